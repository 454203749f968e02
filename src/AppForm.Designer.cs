using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zenritro.ZENLELIX.Mono {
    partial class AppForm {
        protected override void Dispose(Boolean disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppForm));
            this.ctrlMessageInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ctrlMessageInfo
            // 
            this.ctrlMessageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlMessageInfo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ctrlMessageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ctrlMessageInfo.AutoSize = true;
            this.ctrlMessageInfo.Location = new System.Drawing.Point(12, 159);
            this.ctrlMessageInfo.Name = "ctrlMessageInfo";
            this.ctrlMessageInfo.Size = new System.Drawing.Size(402, 19);
            this.ctrlMessageInfo.TabIndex = 0;
            this.ctrlMessageInfo.Text = "* * *";
            // 
            // AppForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 383);
            this.Controls.Add((System.Windows.Forms.Control)this.ctrlMessageInfo);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AppForm";
            this.Text = "NIQES - testování";
            this.Load += new System.EventHandler(this.AppForm_Load);
            this.ResumeLayout(false);
        }
        Label ctrlMessageInfo;
        System.ComponentModel.IContainer components = null;
    }
}
