namespace GARVATRA.Forms
{
    partial class frmAddTarget
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's components along with the form's own resources when disposing.
        /// </summary>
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
        /// The defaults set here are first 1, last 10, type PT-61 and interface COM. COM is the
        /// only interface option.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddTarget));
            this.grpTargetType = new System.Windows.Forms.GroupBox();
            this.radioMover = new System.Windows.Forms.RadioButton();
            this.radioPT61 = new System.Windows.Forms.RadioButton();
            this.lblFirstTarget = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLastTarget = new System.Windows.Forms.Label();
            this.grpInterface = new System.Windows.Forms.GroupBox();
            this.radioCOM = new System.Windows.Forms.RadioButton();
            this.btnAdd = new MetroFramework.Controls.MetroTile();
            this.metroButtonDone = new MetroFramework.Controls.MetroButton();
            this.btnMinusFirst = new MetroFramework.Controls.MetroButton();
            this.btnPlusFirst = new MetroFramework.Controls.MetroButton();
            this.updnFirstTarget = new MetroFramework.Controls.MetroTextBox();
            this.btnMinusLast = new MetroFramework.Controls.MetroButton();
            this.btnPlusLast = new MetroFramework.Controls.MetroButton();
            this.updnLastTarget = new MetroFramework.Controls.MetroTextBox();
            this.grpTargetType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpInterface.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTargetType
            // 
            this.grpTargetType.Controls.Add(this.radioMover);
            this.grpTargetType.Controls.Add(this.radioPT61);
            this.grpTargetType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTargetType.Location = new System.Drawing.Point(12, 74);
            this.grpTargetType.Name = "grpTargetType";
            this.grpTargetType.Size = new System.Drawing.Size(89, 96);
            this.grpTargetType.TabIndex = 1;
            this.grpTargetType.TabStop = false;
            this.grpTargetType.Text = "Target Type";
            // 
            // radioMover
            // 
            this.radioMover.AutoSize = true;
            this.radioMover.Location = new System.Drawing.Point(16, 43);
            this.radioMover.Name = "radioMover";
            this.radioMover.Size = new System.Drawing.Size(57, 17);
            this.radioMover.TabIndex = 1;
            this.radioMover.TabStop = true;
            this.radioMover.Text = "Mover";
            this.radioMover.UseVisualStyleBackColor = true;
            // 
            // radioPT61
            // 
            this.radioPT61.AutoSize = true;
            this.radioPT61.Checked = true;
            this.radioPT61.Location = new System.Drawing.Point(16, 19);
            this.radioPT61.Name = "radioPT61";
            this.radioPT61.Size = new System.Drawing.Size(52, 17);
            this.radioPT61.TabIndex = 0;
            this.radioPT61.TabStop = true;
            this.radioPT61.Text = "PT-61";
            this.radioPT61.UseVisualStyleBackColor = true;
            // 
            // lblFirstTarget
            // 
            this.lblFirstTarget.AutoSize = true;
            this.lblFirstTarget.Location = new System.Drawing.Point(16, 31);
            this.lblFirstTarget.Name = "lblFirstTarget";
            this.lblFirstTarget.Size = new System.Drawing.Size(66, 13);
            this.lblFirstTarget.TabIndex = 7;
            this.lblFirstTarget.Text = "First Target:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblLastTarget);
            this.groupBox1.Controls.Add(this.lblFirstTarget);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(204, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(303, 96);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quantity";
            // 
            // lblLastTarget
            // 
            this.lblLastTarget.AutoSize = true;
            this.lblLastTarget.Location = new System.Drawing.Point(16, 66);
            this.lblLastTarget.Name = "lblLastTarget";
            this.lblLastTarget.Size = new System.Drawing.Size(64, 13);
            this.lblLastTarget.TabIndex = 8;
            this.lblLastTarget.Text = "Last Target:";
            // 
            // grpInterface
            // 
            this.grpInterface.Controls.Add(this.radioCOM);
            this.grpInterface.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpInterface.Location = new System.Drawing.Point(107, 74);
            this.grpInterface.Name = "grpInterface";
            this.grpInterface.Size = new System.Drawing.Size(91, 96);
            this.grpInterface.TabIndex = 9;
            this.grpInterface.TabStop = false;
            this.grpInterface.Text = "Interface";
            // 
            // radioCOM
            // 
            this.radioCOM.AutoSize = true;
            this.radioCOM.Checked = true;
            this.radioCOM.Location = new System.Drawing.Point(6, 22);
            this.radioCOM.Name = "radioCOM";
            this.radioCOM.Size = new System.Drawing.Size(51, 17);
            this.radioCOM.TabIndex = 0;
            this.radioCOM.TabStop = true;
            this.radioCOM.Text = "COM";
            this.radioCOM.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveControl = null;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(526, 74);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(96, 96);
            this.btnAdd.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnAdd.TileImage = global::GARVATRA.Properties.Resources.TGTPLUSCLR;
            this.btnAdd.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.UseSelectable = true;
            this.btnAdd.UseTileImage = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // metroButtonDone
            // 
            this.metroButtonDone.Location = new System.Drawing.Point(526, 28);
            this.metroButtonDone.Name = "metroButtonDone";
            this.metroButtonDone.Size = new System.Drawing.Size(96, 30);
            this.metroButtonDone.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroButtonDone.TabIndex = 12;
            this.metroButtonDone.Text = "Cancel";
            this.metroButtonDone.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButtonDone.UseSelectable = true;
            this.metroButtonDone.Click += new System.EventHandler(this.metroButtonDone_Click);
            // 
            // btnMinusFirst
            // 
            this.btnMinusFirst.BackgroundImage = global::GARVATRA.Properties.Resources.minus;
            this.btnMinusFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMinusFirst.Location = new System.Drawing.Point(459, 97);
            this.btnMinusFirst.Name = "btnMinusFirst";
            this.btnMinusFirst.Size = new System.Drawing.Size(30, 30);
            this.btnMinusFirst.TabIndex = 20;
            this.btnMinusFirst.UseSelectable = true;
            this.btnMinusFirst.Click += new System.EventHandler(this.btnMinusFirst_Click);
            // 
            // btnPlusFirst
            // 
            this.btnPlusFirst.BackgroundImage = global::GARVATRA.Properties.Resources.plus1;
            this.btnPlusFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPlusFirst.Location = new System.Drawing.Point(423, 98);
            this.btnPlusFirst.Name = "btnPlusFirst";
            this.btnPlusFirst.Size = new System.Drawing.Size(30, 30);
            this.btnPlusFirst.TabIndex = 19;
            this.btnPlusFirst.UseSelectable = true;
            this.btnPlusFirst.Click += new System.EventHandler(this.btnPlusFirst_Click);
            // 
            // updnFirstTarget
            // 
            // 
            // 
            // 
            this.updnFirstTarget.CustomButton.Image = null;
            this.updnFirstTarget.CustomButton.Location = new System.Drawing.Point(102, 2);
            this.updnFirstTarget.CustomButton.Name = "";
            this.updnFirstTarget.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.updnFirstTarget.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.updnFirstTarget.CustomButton.TabIndex = 1;
            this.updnFirstTarget.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnFirstTarget.CustomButton.UseSelectable = true;
            this.updnFirstTarget.CustomButton.Visible = false;
            this.updnFirstTarget.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.updnFirstTarget.Lines = new string[] {
        "1"};
            this.updnFirstTarget.Location = new System.Drawing.Point(287, 97);
            this.updnFirstTarget.MaxLength = 32767;
            this.updnFirstTarget.Name = "updnFirstTarget";
            this.updnFirstTarget.PasswordChar = '\0';
            this.updnFirstTarget.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.updnFirstTarget.SelectedText = "";
            this.updnFirstTarget.SelectionLength = 0;
            this.updnFirstTarget.SelectionStart = 0;
            this.updnFirstTarget.ShortcutsEnabled = true;
            this.updnFirstTarget.Size = new System.Drawing.Size(130, 30);
            this.updnFirstTarget.Style = MetroFramework.MetroColorStyle.Orange;
            this.updnFirstTarget.TabIndex = 18;
            this.updnFirstTarget.Text = "1";
            this.updnFirstTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnFirstTarget.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnFirstTarget.UseSelectable = true;
            this.updnFirstTarget.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.updnFirstTarget.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.updnFirstTarget.TextChanged += new System.EventHandler(this.updnFirstTarget_TextChanged);
            // 
            // btnMinusLast
            // 
            this.btnMinusLast.BackgroundImage = global::GARVATRA.Properties.Resources.minus;
            this.btnMinusLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMinusLast.Location = new System.Drawing.Point(459, 133);
            this.btnMinusLast.Name = "btnMinusLast";
            this.btnMinusLast.Size = new System.Drawing.Size(30, 30);
            this.btnMinusLast.TabIndex = 23;
            this.btnMinusLast.UseSelectable = true;
            this.btnMinusLast.Click += new System.EventHandler(this.btnMinusLast_Click);
            // 
            // btnPlusLast
            // 
            this.btnPlusLast.BackgroundImage = global::GARVATRA.Properties.Resources.plus1;
            this.btnPlusLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPlusLast.Location = new System.Drawing.Point(423, 134);
            this.btnPlusLast.Name = "btnPlusLast";
            this.btnPlusLast.Size = new System.Drawing.Size(30, 30);
            this.btnPlusLast.TabIndex = 22;
            this.btnPlusLast.UseSelectable = true;
            this.btnPlusLast.Click += new System.EventHandler(this.btnPlusLast_Click);
            // 
            // updnLastTarget
            // 
            // 
            // 
            // 
            this.updnLastTarget.CustomButton.Image = null;
            this.updnLastTarget.CustomButton.Location = new System.Drawing.Point(102, 2);
            this.updnLastTarget.CustomButton.Name = "";
            this.updnLastTarget.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.updnLastTarget.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.updnLastTarget.CustomButton.TabIndex = 1;
            this.updnLastTarget.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnLastTarget.CustomButton.UseSelectable = true;
            this.updnLastTarget.CustomButton.Visible = false;
            this.updnLastTarget.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.updnLastTarget.Lines = new string[] {
        "10"};
            this.updnLastTarget.Location = new System.Drawing.Point(287, 133);
            this.updnLastTarget.MaxLength = 32767;
            this.updnLastTarget.Name = "updnLastTarget";
            this.updnLastTarget.PasswordChar = '\0';
            this.updnLastTarget.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.updnLastTarget.SelectedText = "";
            this.updnLastTarget.SelectionLength = 0;
            this.updnLastTarget.SelectionStart = 0;
            this.updnLastTarget.ShortcutsEnabled = true;
            this.updnLastTarget.Size = new System.Drawing.Size(130, 30);
            this.updnLastTarget.Style = MetroFramework.MetroColorStyle.Orange;
            this.updnLastTarget.TabIndex = 21;
            this.updnLastTarget.Text = "10";
            this.updnLastTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updnLastTarget.Theme = MetroFramework.MetroThemeStyle.Light;
            this.updnLastTarget.UseSelectable = true;
            this.updnLastTarget.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.updnLastTarget.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.updnLastTarget.TextChanged += new System.EventHandler(this.updnLastTarget_TextChanged);
            // 
            // frmAddTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 200);
            this.ControlBox = false;
            this.Controls.Add(this.btnMinusLast);
            this.Controls.Add(this.btnPlusLast);
            this.Controls.Add(this.updnLastTarget);
            this.Controls.Add(this.btnMinusFirst);
            this.Controls.Add(this.btnPlusFirst);
            this.Controls.Add(this.updnFirstTarget);
            this.Controls.Add(this.metroButtonDone);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grpInterface);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpTargetType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(650, 200);
            this.MinimumSize = new System.Drawing.Size(650, 200);
            this.Name = "frmAddTarget";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Add Targets";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.LightGray;
            this.grpTargetType.ResumeLayout(false);
            this.grpTargetType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpInterface.ResumeLayout(false);
            this.grpInterface.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTargetType;
        private System.Windows.Forms.RadioButton radioMover;
        private System.Windows.Forms.RadioButton radioPT61;
        private System.Windows.Forms.Label lblFirstTarget;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblLastTarget;
        private System.Windows.Forms.GroupBox grpInterface;
        private System.Windows.Forms.RadioButton radioCOM;
        private MetroFramework.Controls.MetroTile btnAdd;
        private MetroFramework.Controls.MetroButton metroButtonDone;
        private MetroFramework.Controls.MetroButton btnMinusFirst;
        private MetroFramework.Controls.MetroButton btnPlusFirst;
        private MetroFramework.Controls.MetroTextBox updnFirstTarget;
        private MetroFramework.Controls.MetroButton btnMinusLast;
        private MetroFramework.Controls.MetroButton btnPlusLast;
        private MetroFramework.Controls.MetroTextBox updnLastTarget;
    }
}
