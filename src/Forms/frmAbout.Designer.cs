namespace GARVATRA.Forms
{
    partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new MetroFramework.Controls.MetroLabel();
            this.lblVersion = new MetroFramework.Controls.MetroLabel();
            this.metroButtonDone = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTitle.Location = new System.Drawing.Point(23, 70);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(23, 100);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 1;
            // 
            // metroButtonDone
            // 
            this.metroButtonDone.Location = new System.Drawing.Point(248, 130);
            this.metroButtonDone.Name = "metroButtonDone";
            this.metroButtonDone.Size = new System.Drawing.Size(96, 30);
            this.metroButtonDone.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonDone.TabIndex = 2;
            this.metroButtonDone.Text = "Done";
            this.metroButtonDone.UseSelectable = true;
            this.metroButtonDone.Click += new System.EventHandler(this.metroButtonDone_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 180);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.metroButtonDone);
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lblTitle;
        private MetroFramework.Controls.MetroLabel lblVersion;
        private MetroFramework.Controls.MetroButton metroButtonDone;
    }
}
