/*
 * Signs a pupil in to a test with a login code and a password. Each edit of the code box looks up
 * the test header and fills the school, class, test name and pupil labels. Each edit, and each
 * tick of the consent box, re-runs ValidateOKButton, which enables Continue only when the box is
 * ticked and both fields hold text. Continue checks that the test exists and that the keys match,
 * then makes the matched test set current in AppContext. It then asks the pupil to confirm their
 * identity, and on Yes opens every test on its service before closing with OK.
 */
#region using directives

using Zenritro.ZENLELIX.Business;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Business.Service;
using System;
using System.Text;
using System.Windows.Forms;

#endregion

namespace Zenritro.ZENLELIX.Mono
{
    /// <summary>
    /// V tomto formuláři se provádí přihlášení žáka k testu pomocí přihlašovacího kódu a hesla.
    /// </summary>
    public class FormWelcome : BaseForm
    {
        #region Properties

        private string studentKey;
        /// <summary>
        /// Zadaný identifikátor žáka
        /// </summary>
        public string StudentKey
        {
            get { return studentKey; }
            private set { studentKey = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormWelcome()
        {
            InitializeComponent();
            // The designer fills these labels with a placeholder, so they are cleared to keep the
            // details panel blank until a login code matches a test.
            ctrlSchool.Text = ctrlClass.Text = ctrlName.Text = ctrlStudentName.Text = String.Empty;
            // Replaces the text the designer gives this label.
            ctrlVersion.Text = "Zenritro.ZENLELIX.Mono v.2.0.4";
        }

        #endregion

        #region Event handlers

        private void ctrlAgree_CheckedChanged(object sender, EventArgs e)
        {
            ValidateOKButton();
        }

        /// <summary>
        /// Ověří, zdajsou vyplněné veškeré povinné hodnoty, které jsou nutné pro dokončení transakce
        /// s aplikačním serverem A povolí či nepovolí tlačítko pro pokračování v testu.
        /// </summary>
        /// <returns>
        /// Hodnota odpovídající tomu, zda je možné provést dokončení transakce.
        /// </returns>
        private bool ValidateOKButton()
        {
            // The assignment both sets the button state and yields it, so callers get the same
            // answer the button shows. Example: consent ticked, code "ABC", password empty gives
            // false and a disabled button.
            return cmdOK.Enabled = ctrlAgree.Checked && !String.IsNullOrEmpty(ctrlTestKey.Text) && !String.IsNullOrEmpty(ctrlStudentKey.Text);
        }

        private void ctrlTestKey_EditValueChanged(object sender, EventArgs e)
        {
            // The labels are cleared before the lookup. That way, a code that no longer matches,
            // typed one letter at a time, never leaves the details of the previous match on
            // screen.
            ctrlSchool.Text = ctrlClass.Text = ctrlName.Text = ctrlStudentName.Text = String.Empty;
            TestSet testSet = TestSet.GetTestSetHeader2Client(ctrlTestKey.Text);
            if (testSet != null) {
                ctrlSchool.Text = testSet.Class.School.Name;
                ctrlClass.Text = testSet.Class.Name;
                ctrlName.Text = testSet.Name;
                ctrlStudentName.Text = testSet.Student.ToString();
            }
            ValidateOKButton();
        }

        private void ctrlStudentKey_EditValueChanged(object sender, EventArgs e)
        {
            ValidateOKButton();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The check is repeated here so the click does nothing unless all three conditions
            // still hold.
            if (ValidateOKButton()) {
                if (!Zenritro.ZENLELIX.Business.Model.TestSet.Exists2Client(ctrlTestKey.Text)) {
                    LogManager.ErrorFormat("Zenritro.ZENLELIX.Mono.UserControls.FormWelcome.OnButtonOkClick - Test doesn't exist ('{0}')", ctrlTestKey.Text);
                    AppMessageBox.Show(this, String.Format(Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_TestDoesNotExist, Environment.NewLine), Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Zenritro.ZENLELIX.Business.Model.TestSet testSet = null;
                // AreKeysValid supplies the test set through its out parameter, and the code below
                // uses that set only after this check passes.
                if (!Zenritro.ZENLELIX.Business.Model.TestSet.AreKeysValid(ctrlTestKey.Text, ctrlStudentKey.Text, out testSet)) {
                    LogManager.ErrorFormat("Zenritro.ZENLELIX.Mono.UserControls.FormWelcome.OnButtonOkClick - Test cannot be opened ('{0}')", ctrlTestKey.Text);
                    AppMessageBox.Show(this, String.Format(Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_TestCannotBeOpened, Environment.NewLine), Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_Error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                testSet.StudentKey = ctrlStudentKey.Text;
                // The set must be made current before the confirmation and the static OpenTestSet
                // below, because both read the student and keys from
                // AppContext.Current.CurrentTestSet.
                AppContext.Current.OpenTestSet(testSet);
                // The second button (No) is the default, so pressing Enter does not confirm an
                // identity by accident. Cancel closes the form, and No leaves it open with nothing
                // more done.
                DialogResult result = AppMessageBox.Show(this, String.Format(Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_ConfirmIdentity, AppContext.Current.CurrentTestSet.Student), Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_ConfirmIdentityTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel) {
                    this.DialogResult = DialogResult.Cancel;
                    CloseForm();
                } else {
                    if (result==DialogResult.Yes) {
                        // The wait cursor and the disabled buttons last only for the service
                        // calls. Disposing them restores both before the form closes, or before
                        // it stays open after a failed open, for the pupil to try again.
                        using (new WaitCursor(this, cmdOK, cmdCancel))
                            if (!OpenTestSet(testSet))
                                return;
                        this.DialogResult = DialogResult.OK;
                        CloseForm();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the tests one by one: it stamps each with the server time from its two URLs and
        /// then calls OpenTest on a service built from the same URLs. The first exception of any
        /// type stops the loop, shows a message and returns false, and tests handled before it stay
        /// opened. An empty Tests list returns true.
        /// </summary>
        private static bool OpenTestSet(TestSet testSet)
        {
            foreach (Test test in testSet.Tests) {
                try {
                    test.DateOpened = AppContext.Current.GetServerNow(test.ServiceUrl1, test.ServiceUrl2);
                    ITestService service = AppContext.CreateWebServiceReference(test.ServiceUrl1, test.ServiceUrl2);
                    service.OpenTest(AppContext.Current.CurrentTestSet.TestKey, AppContext.Current.CurrentTestSet.StudentKey, test.Id);
                } catch (Exception e) {
                    LogManager.Error("Zenritro.ZENLELIX.Mono.UserControls.FormWelcome.OpenTestSet", e);
                    AppMessageBox.Show(String.Format(Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_CommunicationError_Open,Environment.NewLine), Zenritro.ZENLELIX.Mono.Properties.Resources.MSG_CommunicationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        private void FormWelcome_Load(object sender, EventArgs e)
        {
            // Puts the caret in the login code box, which is the first field the pupil fills in.
            ctrlTestKey.Focus();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void FormWelcome_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down without modifiers move through the tab order, wrapping at the ends.
            // Example: Down from the password box (tab index 3) goes to the consent box (4).
            if ((e.Shift == false) && (e.Control == false) && (e.Alt == false)) {
                if (e.KeyCode == Keys.Down)
                    SelectNextControl(ActiveControl, true, true, true, true);
                else if (e.KeyCode == Keys.Up)
                    SelectNextControl(ActiveControl, false, true, true, true);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Owns the four tooltips, so they are disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Continue starts disabled and only ValidateOKButton enables it. Enter and Esc map to
        /// Continue and End through AcceptButton and CancelButton. Both key boxes force upper case
        /// and take at most 20 characters, and layout stays suspended until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.superToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.superToolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.superToolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.superToolTip4 = new System.Windows.Forms.ToolTip(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWelcome));
            this.ctrlClass = new System.Windows.Forms.Label();
            this.ctrlAgree = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.ctrlName = new System.Windows.Forms.Label();
            this.labelControl2 = new System.Windows.Forms.Label();
            this.labelControl8 = new System.Windows.Forms.Label();
            this.ctrlTestKey = new System.Windows.Forms.TextBox();
            this.ctrlStudentName = new System.Windows.Forms.Label();
            this.ctrlStudentKey = new System.Windows.Forms.TextBox();
            this.panelTestInfo = new System.Windows.Forms.Panel();
            this.labelControl11 = new System.Windows.Forms.Label();
            this.labelControl10 = new System.Windows.Forms.Label();
            this.labelControl4 = new System.Windows.Forms.Label();
            this.ctrlSchool = new System.Windows.Forms.Label();
            this.labelControl5 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.ucTitleGradient1 = new Zenritro.ZENLELIX.Mono.UserControls.ucTitleGradient();
            this.ctrlVersion = new System.Windows.Forms.Label();
            this.panelTestInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrlClass
            // 
            this.ctrlClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlClass.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlClass.AutoEllipsis = true;
            this.ctrlClass.AutoSize = true;
            this.ctrlClass.Location = new System.Drawing.Point(109, 54);
            this.ctrlClass.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlClass.Name = "ctrlClass";
            this.ctrlClass.Size = new System.Drawing.Size(372, 18);
            this.ctrlClass.TabIndex = 1;
            this.ctrlClass.Text = "* * *";
            // 
            // ctrlAgree
            // 
            this.ctrlAgree.Location = new System.Drawing.Point(25, 379);
            this.ctrlAgree.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlAgree.Name = "ctrlAgree";
            this.ctrlAgree.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlAgree.Text = "&Souhlasím se spuštěním testu";
            this.ctrlAgree.Size = new System.Drawing.Size(445, 46);
            this.superToolTip1.ToolTipTitle = "Souhlas se spuštěním testu";
            this.superToolTip1.SetToolTip(this.ctrlAgree, "Pro pokračování v testu je nutné zaškrtnout toto políčko. Bez tohoto souhlasu nebude možné dále pokračovat.");
            this.ctrlAgree.TabIndex = 4;
            this.ctrlAgree.CheckedChanged += new System.EventHandler(this.ctrlAgree_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.Location = new System.Drawing.Point(27, 314);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(111, 29);
            this.superToolTip2.ToolTipTitle = "Kontrolní heslo";
            this.superToolTip2.SetToolTip(this.labelControl3, "Zde zadejte kontrolní heslo.");
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "&Heslo:";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctrlName
            // 
            this.ctrlName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlName.AutoEllipsis = true;
            this.ctrlName.AutoSize = true;
            this.ctrlName.Location = new System.Drawing.Point(109, 98);
            this.ctrlName.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlName.Name = "ctrlName";
            this.ctrlName.Size = new System.Drawing.Size(372, 18);
            this.ctrlName.TabIndex = 1;
            this.ctrlName.Text = "* * *";
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.Location = new System.Drawing.Point(27, 240);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(222, 29);
            this.superToolTip3.ToolTipTitle = "Přihlašovací kód";
            this.superToolTip3.SetToolTip(this.labelControl2, "Zde zadejte přidělený přihlašovací kód");
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "&Přihlašovací kód:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl8.Location = new System.Drawing.Point(11, 54);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(38, 18);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Třída:";
            // 
            // ctrlTestKey
            // 
            this.ctrlTestKey.Text = "";
            this.ctrlTestKey.Location = new System.Drawing.Point(256, 237);
            this.ctrlTestKey.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlTestKey.Name = "ctrlTestKey";
            this.ctrlTestKey.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlTestKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctrlTestKey.MaxLength = 20;
            this.ctrlTestKey.Size = new System.Drawing.Size(214, 35);
            this.superToolTip3.ToolTipTitle = "Přihlašovací kód";
            this.superToolTip3.SetToolTip(this.ctrlTestKey, "Zde zadej přidělený přihlašovací kód testu.");
            this.ctrlTestKey.TabIndex = 1;
            this.ctrlTestKey.TextChanged += new System.EventHandler(this.ctrlTestKey_EditValueChanged);
            // 
            // ctrlStudentName
            // 
            this.ctrlStudentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlStudentName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlStudentName.AutoEllipsis = true;
            this.ctrlStudentName.AutoSize = true;
            this.ctrlStudentName.Location = new System.Drawing.Point(108, 142);
            this.ctrlStudentName.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlStudentName.Name = "ctrlStudentName";
            this.ctrlStudentName.Size = new System.Drawing.Size(373, 18);
            this.ctrlStudentName.TabIndex = 1;
            this.ctrlStudentName.Text = "* * *";
            // 
            // ctrlStudentKey
            // 
            this.ctrlStudentKey.Location = new System.Drawing.Point(256, 311);
            this.ctrlStudentKey.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlStudentKey.Name = "ctrlStudentKey";
            this.ctrlStudentKey.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlStudentKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctrlStudentKey.UseSystemPasswordChar = true;
            this.ctrlStudentKey.MaxLength = 20;
            this.ctrlStudentKey.Size = new System.Drawing.Size(214, 35);
            this.superToolTip4.ToolTipTitle = "Heslo";
            this.superToolTip4.SetToolTip(this.ctrlStudentKey, "Zde zadej přidělené heslo testu.");
            this.ctrlStudentKey.TabIndex = 3;
            this.ctrlStudentKey.TextChanged += new System.EventHandler(this.ctrlStudentKey_EditValueChanged);
            // 
            // panelTestInfo
            // 
            this.panelTestInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTestInfo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panelTestInfo.Controls.Add(this.ctrlClass);
            this.panelTestInfo.Controls.Add(this.ctrlName);
            this.panelTestInfo.Controls.Add(this.labelControl8);
            this.panelTestInfo.Controls.Add(this.ctrlStudentName);
            this.panelTestInfo.Controls.Add(this.labelControl11);
            this.panelTestInfo.Controls.Add(this.labelControl10);
            this.panelTestInfo.Controls.Add(this.labelControl4);
            this.panelTestInfo.Controls.Add(this.ctrlSchool);
            this.panelTestInfo.Location = new System.Drawing.Point(512, 240);
            this.panelTestInfo.Margin = new System.Windows.Forms.Padding(2);
            this.panelTestInfo.Name = "panelTestInfo";
            this.panelTestInfo.Size = new System.Drawing.Size(487, 185);
            this.panelTestInfo.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSize = true;
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl11.Location = new System.Drawing.Point(11, 98);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 18);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Název testu:";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSize = true;
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl10.Location = new System.Drawing.Point(11, 142);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(83, 18);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Jméno žáka:";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl4.Location = new System.Drawing.Point(10, 10);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 18);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Škola:";
            // 
            // ctrlSchool
            // 
            this.ctrlSchool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlSchool.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlSchool.AutoEllipsis = true;
            this.ctrlSchool.AutoSize = true;
            this.ctrlSchool.Location = new System.Drawing.Point(108, 10);
            this.ctrlSchool.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlSchool.Name = "ctrlSchool";
            this.ctrlSchool.Size = new System.Drawing.Size(373, 18);
            this.ctrlSchool.TabIndex = 1;
            this.ctrlSchool.Text = "* * *";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl5.Location = new System.Drawing.Point(512, 207);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(144, 19);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Podrobnosti o testu:";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(270, 476);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(200, 50);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Konec";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.Enabled = false;
            this.cmdOK.Location = new System.Drawing.Point(64, 476);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(200, 50);
            this.cmdOK.TabIndex = 5;
            this.cmdOK.Text = "P&okračovat";
            this.cmdOK.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // ucTitleGradient1
            // 
            this.ucTitleGradient1.Description = "";
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, resources.GetString("ucTitleGradient1.Description1"), false);
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, resources.GetString("ucTitleGradient1.Description2"), true);
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, resources.GetString("ucTitleGradient1.Description3"), false);
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, resources.GetString("ucTitleGradient1.Description4"), true);
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, resources.GetString("ucTitleGradient1.Description5"), false);
            this.ucTitleGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTitleGradient1.Location = new System.Drawing.Point(0, 0);
            this.ucTitleGradient1.Name = "ucTitleGradient1";
            this.ucTitleGradient1.Size = new System.Drawing.Size(1024, 200);
            this.ucTitleGradient1.TabIndex = 21;
            this.ucTitleGradient1.Title = "Zahájení testu";
            // 
            // ctrlVersion
            // 
            this.ctrlVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlVersion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlVersion.ForeColor = System.Drawing.Color.DarkGray;
            this.ctrlVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ctrlVersion.AutoSize = true;
            this.ctrlVersion.Location = new System.Drawing.Point(522, 489);
            this.ctrlVersion.Margin = new System.Windows.Forms.Padding(2);
            this.ctrlVersion.Name = "ctrlVersion";
            this.ctrlVersion.Size = new System.Drawing.Size(471, 16);
            this.ctrlVersion.TabIndex = 0;
            this.ctrlVersion.Text = "NIQES - Testovací aplikace ({0})";
            // 
            // FormWelcome
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.ucTitleGradient1);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.ctrlAgree);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctrlVersion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctrlTestKey);
            this.Controls.Add(this.ctrlStudentKey);
            this.Controls.Add(this.panelTestInfo);
            this.Controls.Add(this.labelControl5);
            this.Name = "FormWelcome";
            this.Text = "FormWelcome";
            this.Load += new System.EventHandler(this.FormWelcome_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormWelcome_KeyDown);
            this.panelTestInfo.ResumeLayout(false);
            this.panelTestInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ctrlClass;
        private System.Windows.Forms.CheckBox ctrlAgree;
        private System.Windows.Forms.Label labelControl3;
        private System.Windows.Forms.Label ctrlName;
        private System.Windows.Forms.Label labelControl2;
        private System.Windows.Forms.Label labelControl8;
        /// <summary>
        /// Login code box; its TextChanged event drives the test header lookup.
        /// </summary>
        private System.Windows.Forms.TextBox ctrlTestKey;
        private System.Windows.Forms.Label ctrlStudentName;
        /// <summary>
        /// Password box; its characters are masked, and the text is copied into the test set's
        /// StudentKey on Continue.
        /// </summary>
        private System.Windows.Forms.TextBox ctrlStudentKey;
        private System.Windows.Forms.Panel panelTestInfo;
        private System.Windows.Forms.Label labelControl11;
        private System.Windows.Forms.Label labelControl10;
        private System.Windows.Forms.Label labelControl4;
        private System.Windows.Forms.Label ctrlSchool;
        private System.Windows.Forms.Label labelControl5;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private Zenritro.ZENLELIX.Mono.UserControls.ucTitleGradient ucTitleGradient1;
        private System.Windows.Forms.Label ctrlVersion;
        private System.Windows.Forms.ToolTip superToolTip1;
        private System.Windows.Forms.ToolTip superToolTip2;
        private System.Windows.Forms.ToolTip superToolTip3;
        private System.Windows.Forms.ToolTip superToolTip4;

        #endregion

    }
}
