namespace Zenritro.ZENLELIX.Mono {
    partial class FormReport {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.waitTimer = new System.Windows.Forms.Timer(this.components);
            this.cmdOK = new System.Windows.Forms.Button();
            this.panelControl2 = new System.Windows.Forms.Panel();
            this.ctrlBrowser = new System.Windows.Forms.ScrollableControl();
            this.ctrlPanelWait = new System.Windows.Forms.Panel();
            this.ctrlRemainingTime = new System.Windows.Forms.Label();
            this.ctrlRemainingTimeLabel = new System.Windows.Forms.Label();
            this.labelControl1 = new System.Windows.Forms.Label();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.ucTitleGradient1 = new Zenritro.ZENLELIX.Mono.UserControls.ucTitleGradient();
            this.panelControl2.SuspendLayout();
            this.ctrlPanelWait.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // waitTimer
            // 
            this.waitTimer.Interval = 1000;
            this.waitTimer.Tick += new System.EventHandler(this.waitTimer_Tick);
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdOK.Enabled = false;
            this.cmdOK.Location = new System.Drawing.Point(34, 26);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(200, 50);
            this.cmdOK.TabIndex = 7;
            this.cmdOK.Text = "P&okračovat";
            this.cmdOK.Visible = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ctrlBrowser);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 302);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1024, 366);
            this.panelControl2.TabIndex = 2;
            // 
            // ctrlBrowser
            // 
            this.ctrlBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBrowser.Location = new System.Drawing.Point(2, 2);
            this.ctrlBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ctrlBrowser.Name = "ctrlBrowser";
            this.ctrlBrowser.Size = new System.Drawing.Size(1020, 362);
            this.ctrlBrowser.TabIndex = 0;
            this.ctrlBrowser.Visible = false;
            this.ctrlBrowser.AutoSize = false;
            this.ctrlBrowser.AutoScroll = true;
            this.ctrlBrowser.Padding = new System.Windows.Forms.Padding(30);
            this.ctrlBrowser.SizeChanged += new System.EventHandler(this.ctrlBrowser_SizeChanged);
            // 
            // ctrlPanelWait
            // 
            this.ctrlPanelWait.Controls.Add(this.ctrlRemainingTime);
            this.ctrlPanelWait.Controls.Add(this.ctrlRemainingTimeLabel);
            this.ctrlPanelWait.Controls.Add(this.labelControl1);
            this.ctrlPanelWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctrlPanelWait.Location = new System.Drawing.Point(0, 199);
            this.ctrlPanelWait.Name = "ctrlPanelWait";
            this.ctrlPanelWait.Size = new System.Drawing.Size(1024, 103);
            this.ctrlPanelWait.TabIndex = 3;
            this.ctrlPanelWait.Visible = false;
            // 
            // ctrlRemainingTime
            // 
            this.ctrlRemainingTime.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlRemainingTime.Location = new System.Drawing.Point(318, 65);
            this.ctrlRemainingTime.Name = "ctrlRemainingTime";
            this.ctrlRemainingTime.Size = new System.Drawing.Size(37, 19);
            this.ctrlRemainingTime.TabIndex = 0;
            this.ctrlRemainingTime.Text = "* * *";
            this.ctrlRemainingTime.Visible = false;
            this.ctrlRemainingTime.AutoSize = true;
            // 
            // ctrlRemainingTimeLabel
            // 
            this.ctrlRemainingTimeLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlRemainingTimeLabel.Location = new System.Drawing.Point(34, 65);
            this.ctrlRemainingTimeLabel.Name = "ctrlRemainingTimeLabel";
            this.ctrlRemainingTimeLabel.Size = new System.Drawing.Size(251, 19);
            this.ctrlRemainingTimeLabel.TabIndex = 0;
            this.ctrlRemainingTimeLabel.Text = "Čas, který zbývá do ukončení testu:";
            this.ctrlRemainingTimeLabel.Visible = false;
            this.ctrlRemainingTimeLabel.AutoSize = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.AutoSize = true;
            this.labelControl1.Location = new System.Drawing.Point(34, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(969, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Výsledky testu nemohou být zobrazeny před vypršením časového limitu. Vyčkej tedy, prosím, dokud tento čas nevyprší.";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmdOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 668);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1024, 100);
            this.panelControl1.TabIndex = 1;
            // 
            // ucTitleGradient1
            // 
            this.ucTitleGradient1.Description = "";
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, "Prohlédni si, prosím, svoje výsledky testu.\r\n\r\n", false);
            this.ucTitleGradient1.addText(System.Drawing.Color.FromArgb(40, 127, 40), "Zeleně", true);
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, " jsou označeny správné odpovědi. Nesprávně zodpovězené otázky jsou označeny ", false);
            this.ucTitleGradient1.addText(System.Drawing.Color.FromArgb(196, 40, 40), "červeně", true);
            this.ucTitleGradient1.addText(System.Drawing.Color.Black, ".", false);
            this.ucTitleGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTitleGradient1.Location = new System.Drawing.Point(0, 0);
            this.ucTitleGradient1.Name = "ucTitleGradient1";
            this.ucTitleGradient1.Size = new System.Drawing.Size(1024, 199);
            this.ucTitleGradient1.TabIndex = 0;
            this.ucTitleGradient1.Title = "Výsledky testu";
            // 
            // FormReport
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.ctrlPanelWait);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ucTitleGradient1);
            this.Name = "FormReport";
            this.Text = "FormReport";
            this.Load += new System.EventHandler(this.FormReport_Load);
            this.panelControl2.ResumeLayout(false);
            this.ctrlPanelWait.ResumeLayout(false);
            this.ctrlPanelWait.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Zenritro.ZENLELIX.Mono.UserControls.ucTitleGradient ucTitleGradient1;
        private System.Windows.Forms.Panel panelControl1;
        private System.Windows.Forms.Panel panelControl2;
        private System.Windows.Forms.ScrollableControl ctrlBrowser;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Panel ctrlPanelWait;
        private System.Windows.Forms.Label labelControl1;
        private System.Windows.Forms.Label ctrlRemainingTime;
        private System.Windows.Forms.Label ctrlRemainingTimeLabel;
        private System.Windows.Forms.Timer waitTimer;
    }
}
