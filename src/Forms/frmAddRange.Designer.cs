namespace GARVATRA.Forms
{
    partial class frmAddRange
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRange));
            this.chkbxLiveMode = new System.Windows.Forms.CheckBox();
            this.chkbxProgramMode = new System.Windows.Forms.CheckBox();
            this.metrobtnAddRng = new MetroFramework.Controls.MetroTile();
            this.metroButtonClose = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metrotxtbxRangeName = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // chkbxLiveMode
            // 
            this.chkbxLiveMode.AutoSize = true;
            this.chkbxLiveMode.Checked = true;
            this.chkbxLiveMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxLiveMode.Location = new System.Drawing.Point(172, 90);
            this.chkbxLiveMode.Name = "chkbxLiveMode";
            this.chkbxLiveMode.Size = new System.Drawing.Size(76, 17);
            this.chkbxLiveMode.TabIndex = 4;
            this.chkbxLiveMode.Text = "Live Mode";
            this.chkbxLiveMode.UseVisualStyleBackColor = true;
            this.chkbxLiveMode.Visible = false;
            // 
            // chkbxProgramMode
            // 
            this.chkbxProgramMode.AutoSize = true;
            this.chkbxProgramMode.Checked = true;
            this.chkbxProgramMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxProgramMode.Location = new System.Drawing.Point(172, 65);
            this.chkbxProgramMode.Name = "chkbxProgramMode";
            this.chkbxProgramMode.Size = new System.Drawing.Size(95, 17);
            this.chkbxProgramMode.TabIndex = 5;
            this.chkbxProgramMode.Text = "Program Mode";
            this.chkbxProgramMode.UseVisualStyleBackColor = true;
            this.chkbxProgramMode.Visible = false;
            // 
            // metrobtnAddRng
            // 
            this.metrobtnAddRng.ActiveControl = null;
            this.metrobtnAddRng.BackColor = System.Drawing.Color.White;
            this.metrobtnAddRng.Location = new System.Drawing.Point(284, 53);
            this.metrobtnAddRng.Name = "metrobtnAddRng";
            this.metrobtnAddRng.Size = new System.Drawing.Size(96, 96);
            this.metrobtnAddRng.Style = MetroFramework.MetroColorStyle.Silver;
            this.metrobtnAddRng.TabIndex = 2;
            this.metrobtnAddRng.Text = "Add";
            this.metrobtnAddRng.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metrobtnAddRng.TileImage = global::GARVATRA.Properties.Resources.RANGEPLUSCLR;
            this.metrobtnAddRng.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metrobtnAddRng.UseSelectable = true;
            this.metrobtnAddRng.UseTileImage = true;
            this.metrobtnAddRng.Click += new System.EventHandler(this.metrobtnAddRng_Click);
            // 
            // metroButtonClose
            // 
            this.metroButtonClose.Location = new System.Drawing.Point(284, 17);
            this.metroButtonClose.Name = "metroButtonClose";
            this.metroButtonClose.Size = new System.Drawing.Size(96, 30);
            this.metroButtonClose.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonClose.TabIndex = 3;
            this.metroButtonClose.Text = "Cancel";
            this.metroButtonClose.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonClose.UseSelectable = true;
            this.metroButtonClose.Click += new System.EventHandler(this.metroButtonClose_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(22, 104);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(86, 19);
            this.metroLabel1.TabIndex = 14;
            this.metroLabel1.Text = "Range name:";
            // 
            // metrotxtbxRangeName
            // 
            // 
            // 
            // 
            this.metrotxtbxRangeName.CustomButton.Image = null;
            this.metrotxtbxRangeName.CustomButton.Location = new System.Drawing.Point(222, 2);
            this.metrotxtbxRangeName.CustomButton.Name = "";
            this.metrotxtbxRangeName.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.metrotxtbxRangeName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metrotxtbxRangeName.CustomButton.TabIndex = 1;
            this.metrotxtbxRangeName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metrotxtbxRangeName.CustomButton.UseSelectable = true;
            this.metrotxtbxRangeName.CustomButton.Visible = false;
            this.metrotxtbxRangeName.Lines = new string[0];
            this.metrotxtbxRangeName.Location = new System.Drawing.Point(23, 127);
            this.metrotxtbxRangeName.MaxLength = 32767;
            this.metrotxtbxRangeName.Name = "metrotxtbxRangeName";
            this.metrotxtbxRangeName.PasswordChar = '\0';
            this.metrotxtbxRangeName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metrotxtbxRangeName.SelectedText = "";
            this.metrotxtbxRangeName.SelectionLength = 0;
            this.metrotxtbxRangeName.SelectionStart = 0;
            this.metrotxtbxRangeName.ShortcutsEnabled = true;
            this.metrotxtbxRangeName.Size = new System.Drawing.Size(242, 22);
            this.metrotxtbxRangeName.Style = MetroFramework.MetroColorStyle.Silver;
            this.metrotxtbxRangeName.TabIndex = 1;
            this.metrotxtbxRangeName.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metrotxtbxRangeName.UseSelectable = true;
            this.metrotxtbxRangeName.UseStyleColors = true;
            this.metrotxtbxRangeName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metrotxtbxRangeName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // frmAddRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 166);
            this.ControlBox = false;
            this.Controls.Add(this.metrotxtbxRangeName);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroButtonClose);
            this.Controls.Add(this.metrobtnAddRng);
            this.Controls.Add(this.chkbxProgramMode);
            this.Controls.Add(this.chkbxLiveMode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(392, 166);
            this.MinimumSize = new System.Drawing.Size(392, 166);
            this.Name = "frmAddRange";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Add Range";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.LightGray;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox chkbxLiveMode;
        private System.Windows.Forms.CheckBox chkbxProgramMode;
        private MetroFramework.Controls.MetroTile metrobtnAddRng;
        private MetroFramework.Controls.MetroButton metroButtonClose;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metrotxtbxRangeName;
    }
}
