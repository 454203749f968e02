/*
 * Shows a full-screen info page for one Test before it starts, and starts it when the user
 * confirms. The constructor stores the Test, and the Load handler copies its template, set, school
 * and student data into labels. Load also puts resource-based type names into the title
 * placeholders, and for the first test of the current set it builds a note listing every test type
 * in the set. The button asks for confirmation, except for SurveyAfter. It then calls StartTest,
 * which stamps the server start time and notifies the service, and closes with DialogResult.OK
 * only if that succeeded. The static helpers map TestType values to resource strings for this form
 * and its callers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Zenritro.ZENLELIX.Mono.Properties;
using System.Drawing;
using Zenritro.ZENLELIX.Business;
using Zenritro.ZENLELIX.Business.Model;
using Zenritro.ZENLELIX.Mono.UserControls;
using Zenritro.ZENLELIX.Business.Service;

namespace Zenritro.ZENLELIX.Mono
{
    public class FormTestInfo : BaseForm
    {
        #region #SETS# Fields
        /// <summary>
        /// Set once in the constructor and read by Load and the button handler; StartTest also
        /// writes its DateStarted.
        /// </summary>
        private Test m_test;
        #endregion

        #region #NESTED# Controls

        private Zenritro.ZENLELIX.Mono.UserControls.ucTitleGradient ucTitleGradient1;
        private Label labelControl5;
        private Label labelControl13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ctrlClass;
        private System.Windows.Forms.Label ctrlSubject;
        private System.Windows.Forms.Label labelControl7;
        private System.Windows.Forms.Label ctrlSchool;
        private System.Windows.Forms.Label labelControl2;
        private System.Windows.Forms.Label labelControl6;
        private System.Windows.Forms.Label labelControl1;
        private System.Windows.Forms.Label ctrlAddress;
        private System.Windows.Forms.Label labelControl8;
        private System.Windows.Forms.Label ctrlStudent;
        private System.Windows.Forms.Label labelControl11;
        private System.Windows.Forms.Label labelControl4;
        private System.Windows.Forms.Label ctrlName;
        private System.Windows.Forms.Label labelControl9;
        private System.Windows.Forms.Label labelControl10;
        private System.Windows.Forms.Label ctrlQuestionCount;
        private Panel panelControl1;
        private Label labelControl3;
        private Label ctrlDuration;
        private Label ctrlAdmin;
        private Panel panelControl2;
        private Panel ctrlNotePanel;
        private Label ctrlNote;
        private Label labelControl17;
        private Panel panelControl3;
        private Button cmdOK;
        #endregion

        #region #NORED# Constructors
        /// <summary>
        /// Load dereferences test, its TestTemplate (and Category), TestSet (Admin, Class.School,
        /// Student) and TestQuestions without null checks, so all of these must be populated.
        /// </summary>
        public FormTestInfo(Test test)
        {
            // Uloz test
            m_test = test;
            // The labels keep the designer's "* * *" text until Load overwrites them.
            InitializeComponent();
        }
        #endregion

        #region #NORED# Properties
        #endregion

        #region #NORED# Methods

        /// <summary>
        /// Each of the six TestType members has its own resource string, and any other value throws
        /// ApplicationException. Load uses it for the "{0}" in the title text pieces, and
        /// cmdOK_Click uses it lower-cased in the confirmation box.
        /// </summary>
        public static string GetTestTypeName2Case(TestType testType)
        {
            switch (testType)
            {
                case TestType.Certification:
                    return Resources.UI_TestCertification_Title_2Case;

                case TestType.School:
                    return Resources.UI_TestSchool_Title_2Case;

                case TestType.Home:
                    return Resources.UI_TestHome_Title_2Case;

                case TestType.Test:
                    return Resources.UI_TestTest_Title_2Case;

                case TestType.SurveyBefore:
                    return Resources.UI_TestSurveyBefore_Title_2Case;

                case TestType.SurveyAfter:
                    return Resources.UI_TestSurveyAfter_Title_2Case;

                default:
                    throw new ApplicationException(string.Format("Application Error. Unknown test type: '{0}'", testType));
            }
        }

        /// <summary>
        /// Same switch over different resources; Load uses it only to fill the {0} in the title
        /// format string.
        /// </summary>
        public static string GetTestTypeName6Case(TestType testType)
        {
            switch (testType)
            {
                case TestType.Certification:
                    return Resources.UI_TestCertification_6Case;

                case TestType.School:
                    return Resources.UI_TestSchool_6Case;

                case TestType.Home:
                    return Resources.UI_TestHome_6Case;

                case TestType.Test:
                    return Resources.UI_TestTest_6Case;

                case TestType.SurveyBefore:
                    return Resources.UI_TestSurveyBefore_6Case;

                case TestType.SurveyAfter:
                    return Resources.UI_TestSurveyAfter_6Case;

                default:
                    throw new ApplicationException(string.Format("Application Error. Unknown test type: '{0}'", testType));
            }
        }

        /// <summary>
        /// DisplayNote calls this once per test in the current set to build the note.
        /// </summary>
        public static string GetTestTypeName4Case(TestType testType)
        {
            switch (testType)
            {
                case TestType.Certification:
                    return Resources.UI_TestCertification_4Case;

                case TestType.School:
                    return Resources.UI_TestSchool_4Case;

                case TestType.Home:
                    return Resources.UI_TestHome_4Case;

                case TestType.Test:
                    return Resources.UI_TestTest_4Case;

                case TestType.SurveyBefore:
                    return Resources.UI_TestSurveyBefore_4Case;

                case TestType.SurveyAfter:
                    return Resources.UI_TestSurveyAfter_4Case;

                default:
                    throw new ApplicationException(string.Format("Application Error. Unknown test type: '{0}'", testType));
            }
        }

        /// <summary>
        /// Groups the four non-survey types under one shared test string and both survey types
        /// under one survey string, so callers cannot tell types apart within a group.
        /// </summary>
        public static string GetShortTestTypeName4Case(TestType testType)
        {
            switch (testType)
            {
                case TestType.Certification:
                case TestType.School:
                case TestType.Home:
                case TestType.Test:
                    return Resources.UI_TestTest_Short_4Case;

                case TestType.SurveyBefore:
                case TestType.SurveyAfter:
                    return Resources.UI_TestSurvey_Short_4Case;

                default:
                    throw new ApplicationException(string.Format("Application Error. Unknown test type: '{0}'", testType));
            }
        }

        /// <summary>
        /// StartTest uses this grouped name in its communication error message.
        /// </summary>
        public static string GetShortTestTypeName2Case(TestType testType)
        {
            switch (testType)
            {
                case TestType.Certification:
                case TestType.School:
                case TestType.Home:
                case TestType.Test:
                    return Resources.UI_TestTest_Short_2Case;

                case TestType.SurveyBefore:
                case TestType.SurveyAfter:
                    return Resources.UI_TestSurvey_Short_2Case;

                default:
                    throw new ApplicationException(string.Format("Application Error. Unknown test type: '{0}'", testType));
            }
        }

        #endregion

        #region #RED# Event Handlers
        private void FormTestInfo_Load(object sender, EventArgs e)
        {
            // Vykresli titulek
            ucTitleGradient1.Title = string.Format(ucTitleGradient1.Title, GetTestTypeName6Case(m_test.TestTemplate.Type));
            // The Title format runs once per load on the designer text "Informace o {0}".
            // replaceText is handed the literal "{0}" that the designer placed in the red addText
            // fragment.
            ucTitleGradient1.replaceText("{0}", GetTestTypeName2Case(m_test.TestTemplate.Type));

            // Vypln obsah UI
            ctrlSubject.Text = m_test.TestTemplate.Category.Name;
            ctrlName.Text = m_test.TestTemplate.Name;
            // The number of TestQuestions is shown as a plain integer.
            ctrlQuestionCount.Text = m_test.TestQuestions.Count.ToString();
            // Only types for which AppContext.IsTimeKeeping returns true show Duration through its
            // ToString. The others show the no-limit resource message.
            if(AppContext.IsTimeKeeping(m_test.TestTemplate.Type))
                ctrlDuration.Text = m_test.Duration.ToString();
            else
                ctrlDuration.Text = Resources.MSG_TestHasNoLimit;
            // Admin and Student are shown through their own ToString, so their format is set by
            // those classes.
            ctrlAdmin.Text = m_test.TestSet.Admin.ToString();
            ctrlSchool.Text = m_test.TestSet.Class.School.Name;
            ctrlClass.Text = m_test.TestSet.Class.Name;
            ctrlStudent.Text = m_test.TestSet.Student.ToString();

            // Pokud je to prvni test, tak pridej informaci o dalsich testech 
            if (m_test.Id == AppContext.Current.CurrentTestSet.Tests[0].Id)
            {
                // The check compares against AppContext.Current.CurrentTestSet rather than
                // m_test.TestSet, so the note appears only on the form whose test has the same Id
                // as the first test of the current set. It assumes that set has at least one test.
                DisplayNote();
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Zjisti typ testu
            string translatedTestType = GetTestTypeName2Case(m_test.TestTemplate.Type).ToLower();

            // Zajisti potvrzeni - ale pouze pokud nejde o dotaznik po testu
            if( (m_test.TestTemplate.Type != TestType.SurveyAfter) && 
                (AppMessageBox.Show(this, string.Format(Resources.MSG_ConfirmLaunch, Environment.NewLine, translatedTestType), string.Format(Resources.MSG_ConfirmLaunchTitle, translatedTestType), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes))
            {
                // Because && short-circuits, SurveyAfter never shows the box. For the other types,
                // any answer but Yes leaves the form open, and Button2 makes No the default, so
                // pressing Enter there cancels.
                return;
            }

            // Zobraz cekaci kurzor
            using (new WaitCursor(this, cmdOK))
            {
                // Pokus se spustit test 
                // When it fails the error box has been shown and the form stays open, so the
                // start can be tried again.
                if (!StartTest())
                    return;
            }

            // Reached only after StartTest returned true; DialogResult is set before CloseForm so
            // the caller sees OK.
            DialogResult = DialogResult.OK;
            CloseForm();
        }
        #endregion

        #region #GRED# Utils
        /// <summary>
        /// Returns true when both service calls complete and false after any exception. It never
        /// throws, so cmdOK_Click can rely on its result.
        /// </summary>
        private bool StartTest()
        {
            try
            {
                // Vytvor referenci na sluzbu testu
                ITestService _service = AppContext.CreateWebServiceReference(m_test.ServiceUrl1, m_test.ServiceUrl2);
                
                // SERVICE CALL: Zaznamenej ze se test spustil (a ze studnet je pripraven)
                m_test.DateStarted = AppContext.Current.GetServerNow(m_test.ServiceUrl1, m_test.ServiceUrl2);
                // DateStarted is assigned before the service call. If StartTest then throws, the
                // field still holds the new server time, and the next attempt overwrites it.
                _service.StartTest(m_test.TestSet.TestKey, m_test.TestSet.StudentKey, m_test.Id);

                // Spusteni ok
                return true;
            }
            catch (Exception e)
            {
                // The catch covers creating the reference, reading server time and the StartTest
                // call. The error is logged under a fixed source string, then the user sees a
                // message with the grouped type name and false is returned.
                LogManager.Error("Zenritro.ZENLELIX.Mono.UserControls.FormTestInfo.StartTest", e);
                AppMessageBox.Show(string.Format(Resources.MSG_CommunicationError_Start, Environment.NewLine, GetShortTestTypeName2Case(m_test.TestTemplate.Type)), Resources.MSG_CommunicationErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Builds the sentence shown in the note panel from the 4Case type names of every test in
        /// the current set, in list order.
        /// </summary>
        private void DisplayNote()
        {
            // The capacity is preset to the number of tests, since exactly one name is added per
            // test.
            IList<string> testTypeNameList = new List<string>(AppContext.Current.CurrentTestSet.Tests.Count);

            // Vyber nazvy testu
            foreach (Test test in AppContext.Current.CurrentTestSet.Tests)
            {
                testTypeNameList.Add(GetTestTypeName4Case(test.TestTemplate.Type));
            }

            // Mam jaky pocet testu ? 
            if (testTypeNameList.Count == 0) return;
            // The designer starts this panel hidden, so it becomes visible only when at least one
            // name was collected.
            ctrlNotePanel.Visible = true;

            // Pokud je 1 tak, zobrazim hlasku o 1 
            if (testTypeNameList.Count == 1)
            {
                // With one test, the whole sentence comes from a single resource, including any
                // final punctuation.
                ctrlNote.Text = string.Format(Resources.MSG_TestContains1, testTypeNameList[0]);
            }
            else
            {
                // Pokud je 2-x tak, zobrazim hlasku o vice
                StringBuilder sb = new StringBuilder();

                // For names A, B, C: MSG_TestContains2 gets A, MSG_TestContains_Comma gets B,
                // MSG_TestContains_AND gets C, then "." is added. With two names, the loop runs
                // once and uses only the AND form for B.
                sb.AppendFormat(Resources.MSG_TestContains2, testTypeNameList[0]);
                for (int i = 1; i < testTypeNameList.Count; i++)
                {
                    if (i == testTypeNameList.Count - 1)
                        sb.AppendFormat(Resources.MSG_TestContains_AND, testTypeNameList[i]);
                    else
                        sb.AppendFormat(Resources.MSG_TestContains_Comma, testTypeNameList[i]);
                }

                // The period is appended only in the multi-test branch.
                sb.Append(".");

                // Vypln zpravu
                ctrlNote.Text = sb.ToString();
            }
        }
        #endregion

        #region Designer generated
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when called from Dispose rather than from the
            // finalizer, then lets BaseForm release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Every panel docks Top, and docking follows reverse Controls.Add order. So the title (0)
        /// sits above panelControl1 (199), panel1 (346), panelControl2 (466), ctrlNotePanel (540)
        /// and panelControl3 (622), matching the Location values. Label captions are fixed Czech
        /// text, and only the ctrl labels are rewritten in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucTitleGradient1 = new Zenritro.ZENLELIX.Mono.UserControls.ucTitleGradient();
            this.labelControl5 = new System.Windows.Forms.Label();
            this.labelControl13 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctrlClass = new System.Windows.Forms.Label();
            this.ctrlSubject = new System.Windows.Forms.Label();
            this.labelControl7 = new System.Windows.Forms.Label();
            this.ctrlSchool = new System.Windows.Forms.Label();
            this.labelControl2 = new System.Windows.Forms.Label();
            this.labelControl6 = new System.Windows.Forms.Label();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.ctrlAddress = new System.Windows.Forms.Label();
            this.labelControl8 = new System.Windows.Forms.Label();
            this.ctrlStudent = new System.Windows.Forms.Label();
            this.labelControl11 = new System.Windows.Forms.Label();
            this.labelControl4 = new System.Windows.Forms.Label();
            this.ctrlName = new System.Windows.Forms.Label();
            this.labelControl9 = new System.Windows.Forms.Label();
            this.labelControl10 = new System.Windows.Forms.Label();
            this.ctrlQuestionCount = new System.Windows.Forms.Label();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.labelControl3 = new System.Windows.Forms.Label();
            this.ctrlDuration = new System.Windows.Forms.Label();
            this.ctrlAdmin = new System.Windows.Forms.Label();
            this.panelControl2 = new System.Windows.Forms.Panel();
            this.ctrlNotePanel = new System.Windows.Forms.Panel();
            this.ctrlNote = new System.Windows.Forms.Label();
            this.labelControl17 = new System.Windows.Forms.Label();
            this.panelControl3 = new System.Windows.Forms.Panel();
            this.cmdOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.ctrlNotePanel.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucTitleGradient1
            // 
            this.ucTitleGradient1.Description = "";
            this.ucTitleGradient1.addText(Color.Black, "Přečti si níže uvedené informace a ", false);
            this.ucTitleGradient1.addText(Color.FromArgb(196, 0, 0), "VYČKEJ POKYNŮ PRO ZAHÁJENÍ {0}", true);
            this.ucTitleGradient1.addText(Color.Black, "\r\n\r\nTeprve poté stiskni tlačítko ", false);
            this.ucTitleGradient1.addText(Color.Black, "Pokračovat", true);
            this.ucTitleGradient1.addText(Color.Black, ".", false);
            this.ucTitleGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTitleGradient1.Location = new System.Drawing.Point(0, 0);
            this.ucTitleGradient1.Name = "ucTitleGradient1";
            this.ucTitleGradient1.Size = new System.Drawing.Size(1024, 199);
            this.ucTitleGradient1.TabIndex = 0;
            this.ucTitleGradient1.Title = "Informace o {0}";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl5.Location = new System.Drawing.Point(40, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 19);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Délka testu:";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSize = true;
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl13.Location = new System.Drawing.Point(462, 43);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 19);
            this.labelControl13.TabIndex = 3;
            this.labelControl13.Text = "Bydliště:";
            this.labelControl13.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ctrlClass);
            this.panel1.Controls.Add(this.ctrlSubject);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.ctrlSchool);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 120);
            this.panel1.TabIndex = 3;
            // 
            // ctrlClass
            // 
            this.ctrlClass.AutoSize = true;
            this.ctrlClass.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlClass.Location = new System.Drawing.Point(186, 68);
            this.ctrlClass.Name = "ctrlClass";
            this.ctrlClass.Size = new System.Drawing.Size(37, 19);
            this.ctrlClass.TabIndex = 4;
            this.ctrlClass.Text = "* * *";
            // 
            // ctrlSubject
            // 
            this.ctrlSubject.AutoSize = true;
            this.ctrlSubject.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlSubject.Location = new System.Drawing.Point(186, 93);
            this.ctrlSubject.Name = "ctrlSubject";
            this.ctrlSubject.Size = new System.Drawing.Size(37, 19);
            this.ctrlSubject.TabIndex = 6;
            this.ctrlSubject.Text = "* * *";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl7.Location = new System.Drawing.Point(41, 68);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 19);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Třída:";
            // 
            // ctrlSchool
            // 
            this.ctrlSchool.AutoSize = true;
            this.ctrlSchool.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlSchool.Location = new System.Drawing.Point(187, 43);
            this.ctrlSchool.Name = "ctrlSchool";
            this.ctrlSchool.Size = new System.Drawing.Size(37, 19);
            this.ctrlSchool.TabIndex = 2;
            this.ctrlSchool.Text = "* * *";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Location = new System.Drawing.Point(41, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 19);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Předmět:";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl6.Location = new System.Drawing.Point(41, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 19);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Název školy:";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Location = new System.Drawing.Point(16, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(249, 25);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Základní informace o škole";
            // 
            // ctrlAddress
            // 
            this.ctrlAddress.AutoSize = true;
            this.ctrlAddress.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlAddress.Location = new System.Drawing.Point(608, 43);
            this.ctrlAddress.Name = "ctrlAddress";
            this.ctrlAddress.Size = new System.Drawing.Size(37, 19);
            this.ctrlAddress.TabIndex = 4;
            this.ctrlAddress.Text = "* * *";
            this.ctrlAddress.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl8.Location = new System.Drawing.Point(41, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(89, 19);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Jméno žáka:";
            // 
            // ctrlStudent
            // 
            this.ctrlStudent.AutoSize = true;
            this.ctrlStudent.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlStudent.Location = new System.Drawing.Point(186, 43);
            this.ctrlStudent.Name = "ctrlStudent";
            this.ctrlStudent.Size = new System.Drawing.Size(37, 19);
            this.ctrlStudent.TabIndex = 2;
            this.ctrlStudent.Text = "* * *";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSize = true;
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl11.Location = new System.Drawing.Point(16, 12);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(130, 25);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Osobní údaje:";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl4.Location = new System.Drawing.Point(41, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(94, 19);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Počet otázek:";
            // 
            // ctrlName
            // 
            this.ctrlName.AutoSize = true;
            this.ctrlName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlName.Location = new System.Drawing.Point(186, 43);
            this.ctrlName.Name = "ctrlName";
            this.ctrlName.Size = new System.Drawing.Size(37, 19);
            this.ctrlName.TabIndex = 2;
            this.ctrlName.Text = "* * *";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = true;
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl9.Location = new System.Drawing.Point(40, 118);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(130, 19);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Zkušební komisař:";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSize = true;
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl10.Location = new System.Drawing.Point(16, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(249, 25);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Základní informace o testu";
            // 
            // ctrlQuestionCount
            // 
            this.ctrlQuestionCount.AutoSize = true;
            this.ctrlQuestionCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlQuestionCount.Location = new System.Drawing.Point(186, 68);
            this.ctrlQuestionCount.Name = "ctrlQuestionCount";
            this.ctrlQuestionCount.Size = new System.Drawing.Size(37, 19);
            this.ctrlQuestionCount.TabIndex = 4;
            this.ctrlQuestionCount.Text = "* * *";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.ctrlDuration);
            this.panelControl1.Controls.Add(this.ctrlAdmin);
            this.panelControl1.Controls.Add(this.ctrlName);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.ctrlQuestionCount);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 199);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 147);
            this.panelControl1.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Location = new System.Drawing.Point(41, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 19);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Název testu:";
            // 
            // ctrlDuration
            // 
            this.ctrlDuration.AutoSize = true;
            this.ctrlDuration.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlDuration.Location = new System.Drawing.Point(186, 93);
            this.ctrlDuration.Name = "ctrlDuration";
            this.ctrlDuration.Size = new System.Drawing.Size(37, 19);
            this.ctrlDuration.TabIndex = 6;
            this.ctrlDuration.Text = "* * *";
            // 
            // ctrlAdmin
            // 
            this.ctrlAdmin.AutoSize = true;
            this.ctrlAdmin.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlAdmin.Location = new System.Drawing.Point(186, 118);
            this.ctrlAdmin.Name = "ctrlAdmin";
            this.ctrlAdmin.Size = new System.Drawing.Size(37, 19);
            this.ctrlAdmin.TabIndex = 8;
            this.ctrlAdmin.Text = "* * *";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.ctrlAddress);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.ctrlStudent);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 466);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1024, 74);
            this.panelControl2.TabIndex = 5;
            // 
            // ctrlNotePanel
            // 
            this.ctrlNotePanel.Controls.Add(this.ctrlNote);
            this.ctrlNotePanel.Controls.Add(this.labelControl17);
            this.ctrlNotePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlNotePanel.Location = new System.Drawing.Point(0, 540);
            this.ctrlNotePanel.Name = "ctrlNotePanel";
            this.ctrlNotePanel.Size = new System.Drawing.Size(1024, 82);
            this.ctrlNotePanel.TabIndex = 7;
            this.ctrlNotePanel.Visible = false;
            // 
            // ctrlNote
            // 
            this.ctrlNote.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlNote.AutoEllipsis = true;
            this.ctrlNote.AutoSize = true;
            this.ctrlNote.Location = new System.Drawing.Point(41, 43);
            this.ctrlNote.Name = "ctrlNote";
            this.ctrlNote.Size = new System.Drawing.Size(971, 19);
            this.ctrlNote.TabIndex = 1;
            this.ctrlNote.Text = "* * *";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSize = true;
            this.labelControl17.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl17.Location = new System.Drawing.Point(16, 12);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(101, 25);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Poznámka:";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cmdOK);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 622);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1024, 100);
            this.panelControl3.TabIndex = 8;
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.Location = new System.Drawing.Point(40, 25);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(200, 50);
            this.cmdOK.TabIndex = 7;
            this.cmdOK.Text = "P&okračovat";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // FormTestInfo
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.ctrlNotePanel);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ucTitleGradient1);
            this.Name = "FormTestInfo";
            this.Text = "FormTestInfo";
            this.Load += new System.EventHandler(this.FormTestInfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ctrlNotePanel.ResumeLayout(false);
            this.ctrlNotePanel.PerformLayout();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
