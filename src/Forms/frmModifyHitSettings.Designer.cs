namespace GARVATRA.Forms
{
    partial class frmModifyHitSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifyHitSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioDie = new System.Windows.Forms.RadioButton();
            this.radioBob = new System.Windows.Forms.RadioButton();
            this.radioOff = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.metroTrackSensitivity = new MetroFramework.Controls.MetroTrackBar();
            this.lblSensitivity = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.metroBtnSet = new MetroFramework.Controls.MetroButton();
            this.metroBtnClose = new MetroFramework.Controls.MetroButton();
            this.btnMinus = new MetroFramework.Controls.MetroButton();
            this.btnPlus = new MetroFramework.Controls.MetroButton();
            this.updnHitsToDie = new MetroFramework.Controls.MetroTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioDie);
            this.groupBox1.Controls.Add(this.radioBob);
            this.groupBox1.Controls.Add(this.radioOff);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(83, 97);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hit Style";
            // 
            // radioDie
            // 
            this.radioDie.AutoSize = true;
            this.radioDie.Location = new System.Drawing.Point(18, 68);
            this.radioDie.Name = "radioDie";
            this.radioDie.Size = new System.Drawing.Size(42, 17);
            this.radioDie.TabIndex = 2;
            this.radioDie.TabStop = true;
            this.radioDie.Text = "Die";
            this.radioDie.UseVisualStyleBackColor = true;
            // 
            // radioBob
            // 
            this.radioBob.AutoSize = true;
            this.radioBob.Location = new System.Drawing.Point(18, 44);
            this.radioBob.Name = "radioBob";
            this.radioBob.Size = new System.Drawing.Size(46, 17);
            this.radioBob.TabIndex = 1;
            this.radioBob.TabStop = true;
            this.radioBob.Text = "Bob";
            this.radioBob.UseVisualStyleBackColor = true;
            // 
            // radioOff
            // 
            this.radioOff.AutoSize = true;
            this.radioOff.Location = new System.Drawing.Point(18, 21);
            this.radioOff.Name = "radioOff";
            this.radioOff.Size = new System.Drawing.Size(42, 17);
            this.radioOff.TabIndex = 0;
            this.radioOff.TabStop = true;
            this.radioOff.Text = "Off";
            this.radioOff.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.metroTrackSensitivity);
            this.groupBox2.Controls.Add(this.lblSensitivity);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(101, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(138, 97);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sensitivity";
            // 
            // metroTrackSensitivity
            // 
            this.metroTrackSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.metroTrackSensitivity.Location = new System.Drawing.Point(8, 32);
            this.metroTrackSensitivity.Maximum = 10;
            this.metroTrackSensitivity.Minimum = 1;
            this.metroTrackSensitivity.Name = "metroTrackSensitivity";
            this.metroTrackSensitivity.Size = new System.Drawing.Size(124, 20);
            this.metroTrackSensitivity.TabIndex = 1;
            this.metroTrackSensitivity.Text = "metroTrackBar1";
            this.metroTrackSensitivity.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTrackSensitivity.Value = 3;
            this.metroTrackSensitivity.ValueChanged += new System.EventHandler(this.metroTrackSensitivity_ValueChanged);
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.Location = new System.Drawing.Point(57, 68);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(17, 13);
            this.lblSensitivity.TabIndex = 2;
            this.lblSensitivity.Text = "xx";
            // 
            // groupBox3
            // 
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(246, 55);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 97);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hits to Die";
            // 
            // metroBtnSet
            // 
            this.metroBtnSet.Location = new System.Drawing.Point(484, 75);
            this.metroBtnSet.Name = "metroBtnSet";
            this.metroBtnSet.Size = new System.Drawing.Size(100, 32);
            this.metroBtnSet.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnSet.TabIndex = 8;
            this.metroBtnSet.Text = "Set";
            this.metroBtnSet.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnSet.UseSelectable = true;
            this.metroBtnSet.Click += new System.EventHandler(this.metroBtnSet_Click);
            // 
            // metroBtnClose
            // 
            this.metroBtnClose.Location = new System.Drawing.Point(484, 113);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new System.Drawing.Size(100, 29);
            this.metroBtnClose.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClose.TabIndex = 9;
            this.metroBtnClose.Text = "Done";
            this.metroBtnClose.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Click += new System.EventHandler(this.metroBtnClose_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackgroundImage = global::GARVATRA.Properties.Resources.minus;
            this.btnMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMinus.Location = new System.Drawing.Point(429, 82);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(30, 30);
            this.btnMinus.TabIndex = 20;
            this.btnMinus.UseSelectable = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackgroundImage = global::GARVATRA.Properties.Resources.plus1;
            this.btnPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPlus.Location = new System.Drawing.Point(393, 83);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 30);
            this.btnPlus.TabIndex = 19;
            this.btnPlus.UseSelectable = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // updnHitsToDie
            // 
            this.updnHitsToDie.CustomButton.Image = null;
            this.updnHitsToDie.CustomButton.Location = new System.Drawing.Point(102, 2);
            this.updnHitsToDie.CustomButton.Name = "";
            this.updnHitsToDie.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.updnHitsToDie.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.updnHitsToDie.CustomButton.TabIndex = 1;
            this.updnHitsToDie.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnHitsToDie.CustomButton.UseSelectable = true;
            this.updnHitsToDie.CustomButton.Visible = false;
            this.updnHitsToDie.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.updnHitsToDie.Lines = new string[] {
        "1"};
            this.updnHitsToDie.Location = new System.Drawing.Point(257, 82);
            this.updnHitsToDie.MaxLength = 32767;
            this.updnHitsToDie.Name = "updnHitsToDie";
            this.updnHitsToDie.PasswordChar = '\0';
            this.updnHitsToDie.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.updnHitsToDie.SelectedText = "";
            this.updnHitsToDie.SelectionLength = 0;
            this.updnHitsToDie.SelectionStart = 0;
            this.updnHitsToDie.ShortcutsEnabled = true;
            this.updnHitsToDie.Size = new System.Drawing.Size(130, 30);
            this.updnHitsToDie.Style = MetroFramework.MetroColorStyle.Orange;
            this.updnHitsToDie.TabIndex = 18;
            this.updnHitsToDie.Text = "1";
            this.updnHitsToDie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnHitsToDie.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnHitsToDie.UseSelectable = true;
            this.updnHitsToDie.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.updnHitsToDie.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // frmModifyHitSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 169);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.updnHitsToDie);
            this.Controls.Add(this.metroBtnClose);
            this.Controls.Add(this.metroBtnSet);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(602, 169);
            this.MinimumSize = new System.Drawing.Size(602, 169);
            this.Name = "frmModifyHitSettings";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Modify PT-61 Hit Settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioDie;
        private System.Windows.Forms.RadioButton radioBob;
        private System.Windows.Forms.RadioButton radioOff;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSensitivity;
        private System.Windows.Forms.GroupBox groupBox3;
        private MetroFramework.Controls.MetroTrackBar metroTrackSensitivity;
        private MetroFramework.Controls.MetroButton metroBtnSet;
        private MetroFramework.Controls.MetroButton metroBtnClose;
        private MetroFramework.Controls.MetroButton btnMinus;
        private MetroFramework.Controls.MetroButton btnPlus;
        private MetroFramework.Controls.MetroTextBox updnHitsToDie;
    }
}
