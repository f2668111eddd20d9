namespace GARVATRA.Forms
{
    partial class frmMoverLiveMove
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoverLiveMove));
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.metroCmbbxDest = new MetroFramework.Controls.MetroComboBox();
            this.btnMinus = new MetroFramework.Controls.MetroButton();
            this.btnPlus = new MetroFramework.Controls.MetroButton();
            this.updnInitSpeed = new MetroFramework.Controls.MetroTextBox();
            this.metroBtnMove = new MetroFramework.Controls.MetroButton();
            this.metroBtnClose = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(108, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Speed (m/s)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "End:";
            // 
            // metroCmbbxDest
            // 
            this.metroCmbbxDest.FormattingEnabled = true;
            this.metroCmbbxDest.ItemHeight = 23;
            this.metroCmbbxDest.Location = new System.Drawing.Point(15, 86);
            this.metroCmbbxDest.Name = "metroCmbbxDest";
            this.metroCmbbxDest.Size = new System.Drawing.Size(81, 29);
            this.metroCmbbxDest.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxDest.TabIndex = 20;
            this.metroCmbbxDest.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxDest.UseSelectable = true;
            // 
            // btnMinus
            // 
            this.btnMinus.BackgroundImage = global::GARVATRA.Properties.Resources.minus;
            this.btnMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMinus.Location = new System.Drawing.Point(282, 85);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(30, 30);
            this.btnMinus.Style = MetroFramework.MetroColorStyle.Orange;
            this.btnMinus.TabIndex = 23;
            this.btnMinus.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnMinus.UseSelectable = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.BackgroundImage = global::GARVATRA.Properties.Resources.plus1;
            this.btnPlus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPlus.Location = new System.Drawing.Point(246, 85);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 30);
            this.btnPlus.Style = MetroFramework.MetroColorStyle.Orange;
            this.btnPlus.TabIndex = 22;
            this.btnPlus.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnPlus.UseSelectable = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // updnInitSpeed
            // 
            this.updnInitSpeed.CustomButton.Image = null;
            this.updnInitSpeed.CustomButton.Location = new System.Drawing.Point(102, 2);
            this.updnInitSpeed.CustomButton.Name = "";
            this.updnInitSpeed.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.updnInitSpeed.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.updnInitSpeed.CustomButton.TabIndex = 1;
            this.updnInitSpeed.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnInitSpeed.CustomButton.UseSelectable = true;
            this.updnInitSpeed.CustomButton.Visible = false;
            this.updnInitSpeed.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.updnInitSpeed.Lines = new string[] {
        "3"};
            this.updnInitSpeed.Location = new System.Drawing.Point(110, 85);
            this.updnInitSpeed.MaxLength = 32767;
            this.updnInitSpeed.Name = "updnInitSpeed";
            this.updnInitSpeed.PasswordChar = '\0';
            this.updnInitSpeed.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.updnInitSpeed.SelectedText = "";
            this.updnInitSpeed.SelectionLength = 0;
            this.updnInitSpeed.SelectionStart = 0;
            this.updnInitSpeed.ShortcutsEnabled = true;
            this.updnInitSpeed.Size = new System.Drawing.Size(130, 30);
            this.updnInitSpeed.Style = MetroFramework.MetroColorStyle.Orange;
            this.updnInitSpeed.TabIndex = 21;
            this.updnInitSpeed.Text = "3";
            this.updnInitSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnInitSpeed.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnInitSpeed.UseSelectable = true;
            this.updnInitSpeed.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.updnInitSpeed.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroBtnMove
            // 
            this.metroBtnMove.Location = new System.Drawing.Point(320, 61);
            this.metroBtnMove.Name = "metroBtnMove";
            this.metroBtnMove.Size = new System.Drawing.Size(97, 33);
            this.metroBtnMove.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnMove.TabIndex = 24;
            this.metroBtnMove.Text = "Move";
            this.metroBtnMove.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnMove.UseSelectable = true;
            this.metroBtnMove.Click += new System.EventHandler(this.metroBtnMove_Click);
            // 
            // metroBtnClose
            // 
            this.metroBtnClose.Location = new System.Drawing.Point(320, 106);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new System.Drawing.Size(97, 33);
            this.metroBtnClose.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClose.TabIndex = 25;
            this.metroBtnClose.Text = "Done";
            this.metroBtnClose.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Click += new System.EventHandler(this.metroBtnClose_Click);
            // 
            // frmMoverLiveMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 160);
            this.ControlBox = false;
            this.Controls.Add(this.metroBtnClose);
            this.Controls.Add(this.metroBtnMove);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.updnInitSpeed);
            this.Controls.Add(this.metroCmbbxDest);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(434, 160);
            this.MinimumSize = new System.Drawing.Size(434, 160);
            this.Name = "frmMoverLiveMove";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Mover Live Mode";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroComboBox metroCmbbxDest;
        private MetroFramework.Controls.MetroButton btnMinus;
        private MetroFramework.Controls.MetroButton btnPlus;
        private MetroFramework.Controls.MetroTextBox updnInitSpeed;
        private MetroFramework.Controls.MetroButton metroBtnMove;
        private MetroFramework.Controls.MetroButton metroBtnClose;
    }
}
