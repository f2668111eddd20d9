namespace GARVATRA.Forms
{
    partial class frmAddProgramTime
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddProgramTime));
            this.metroButtonDone = new MetroFramework.Controls.MetroButton();
            this.btnAdd = new MetroFramework.Controls.MetroTile();
            this.btnMinus = new MetroFramework.Controls.MetroButton();
            this.btnPlus = new MetroFramework.Controls.MetroButton();
            this.updnInitSeconds = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // metroButtonDone
            // 
            this.metroButtonDone.Location = new System.Drawing.Point(248, 165);
            this.metroButtonDone.Name = "metroButtonDone";
            this.metroButtonDone.Size = new System.Drawing.Size(96, 30);
            this.metroButtonDone.TabIndex = 1;
            this.metroButtonDone.Text = "Done";
            this.metroButtonDone.UseSelectable = true;
            this.metroButtonDone.Click += new System.EventHandler(this.metroButtonDone_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveControl = null;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(248, 63);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(96, 96);
            this.btnAdd.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnAdd.TileImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.TileImage")));
            this.btnAdd.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.UseSelectable = true;
            this.btnAdd.UseTileImage = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.BackgroundImage = global::GARVATRA.Properties.Resources.minus;
            this.btnMinus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMinus.Location = new System.Drawing.Point(193, 126);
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
            this.btnPlus.Location = new System.Drawing.Point(157, 127);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(30, 30);
            this.btnPlus.TabIndex = 19;
            this.btnPlus.UseSelectable = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // updnInitSeconds
            // 
            // 
            // 
            // 
            this.updnInitSeconds.CustomButton.Image = null;
            this.updnInitSeconds.CustomButton.Location = new System.Drawing.Point(102, 2);
            this.updnInitSeconds.CustomButton.Name = "";
            this.updnInitSeconds.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.updnInitSeconds.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.updnInitSeconds.CustomButton.TabIndex = 1;
            this.updnInitSeconds.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnInitSeconds.CustomButton.UseSelectable = true;
            this.updnInitSeconds.CustomButton.Visible = false;
            this.updnInitSeconds.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.updnInitSeconds.Lines = new string[] {
        "30"};
            this.updnInitSeconds.Location = new System.Drawing.Point(21, 126);
            this.updnInitSeconds.MaxLength = 32767;
            this.updnInitSeconds.Name = "updnInitSeconds";
            this.updnInitSeconds.PasswordChar = '\0';
            this.updnInitSeconds.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.updnInitSeconds.SelectedText = "";
            this.updnInitSeconds.SelectionLength = 0;
            this.updnInitSeconds.SelectionStart = 0;
            this.updnInitSeconds.ShortcutsEnabled = true;
            this.updnInitSeconds.Size = new System.Drawing.Size(130, 30);
            this.updnInitSeconds.Style = MetroFramework.MetroColorStyle.Silver;
            this.updnInitSeconds.TabIndex = 18;
            this.updnInitSeconds.Text = "30";
            this.updnInitSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnInitSeconds.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnInitSeconds.UseSelectable = true;
            this.updnInitSeconds.UseStyleColors = true;
            this.updnInitSeconds.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.updnInitSeconds.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // frmAddProgramTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 238);
            this.ControlBox = false;
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.updnInitSeconds);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.metroButtonDone);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(378, 238);
            this.MinimumSize = new System.Drawing.Size(378, 238);
            this.Name = "frmAddProgramTime";
            this.ShowInTaskbar = false;
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Add Program Time";
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton metroButtonDone;
        private MetroFramework.Controls.MetroTile btnAdd;
        private MetroFramework.Controls.MetroButton btnMinus;
        private MetroFramework.Controls.MetroButton btnPlus;
        private MetroFramework.Controls.MetroTextBox updnInitSeconds;
    }
}
