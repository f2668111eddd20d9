namespace GARVATRA.Forms
{
    partial class frmUSBRadioConfig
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
            
            if (port != null)
            {
                port.Dispose();                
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUSBRadioConfig));
            this.label3 = new System.Windows.Forms.Label();
            this.lblCurrChan = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.metroBtnReadCurChan = new MetroFramework.Controls.MetroButton();
            this.metroBtnWriteNewChannel = new MetroFramework.Controls.MetroButton();
            this.metroBtnClose = new MetroFramework.Controls.MetroButton();
            this.metroCmbbxNewChan = new MetroFramework.Controls.MetroComboBox();
            this.metroCmbbxCOMPort = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "COM Port:";
            // 
            // lblCurrChan
            // 
            this.lblCurrChan.AutoSize = true;
            this.lblCurrChan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrChan.Location = new System.Drawing.Point(103, 105);
            this.lblCurrChan.Name = "lblCurrChan";
            this.lblCurrChan.Size = new System.Drawing.Size(19, 13);
            this.lblCurrChan.TabIndex = 10;
            this.lblCurrChan.Text = "---";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "New channel:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Current channel:";
            // 
            // metroBtnReadCurChan
            // 
            this.metroBtnReadCurChan.Location = new System.Drawing.Point(224, 67);
            this.metroBtnReadCurChan.Name = "metroBtnReadCurChan";
            this.metroBtnReadCurChan.Size = new System.Drawing.Size(138, 23);
            this.metroBtnReadCurChan.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnReadCurChan.TabIndex = 17;
            this.metroBtnReadCurChan.Text = "Read Current Channel";
            this.metroBtnReadCurChan.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroBtnReadCurChan.UseSelectable = true;
            this.metroBtnReadCurChan.Click += new System.EventHandler(this.metroBtnReadCurChan_Click);
            // 
            // metroBtnWriteNewChannel
            // 
            this.metroBtnWriteNewChannel.Location = new System.Drawing.Point(224, 102);
            this.metroBtnWriteNewChannel.Name = "metroBtnWriteNewChannel";
            this.metroBtnWriteNewChannel.Size = new System.Drawing.Size(138, 23);
            this.metroBtnWriteNewChannel.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnWriteNewChannel.TabIndex = 18;
            this.metroBtnWriteNewChannel.Text = "Write New Channel";
            this.metroBtnWriteNewChannel.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroBtnWriteNewChannel.UseSelectable = true;
            this.metroBtnWriteNewChannel.Click += new System.EventHandler(this.metroBtnWriteNewChannel_Click);
            // 
            // metroBtnClose
            // 
            this.metroBtnClose.Location = new System.Drawing.Point(224, 135);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new System.Drawing.Size(138, 23);
            this.metroBtnClose.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClose.TabIndex = 19;
            this.metroBtnClose.Text = "Done";
            this.metroBtnClose.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Click += new System.EventHandler(this.metroBtnClose_Click);
            // 
            // metroCmbbxNewChan
            // 
            this.metroCmbbxNewChan.FormattingEnabled = true;
            this.metroCmbbxNewChan.ItemHeight = 23;
            this.metroCmbbxNewChan.Location = new System.Drawing.Point(101, 133);
            this.metroCmbbxNewChan.Name = "metroCmbbxNewChan";
            this.metroCmbbxNewChan.Size = new System.Drawing.Size(110, 29);
            this.metroCmbbxNewChan.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxNewChan.TabIndex = 20;
            this.metroCmbbxNewChan.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroCmbbxNewChan.UseSelectable = true;
            // 
            // metroCmbbxCOMPort
            // 
            this.metroCmbbxCOMPort.FormattingEnabled = true;
            this.metroCmbbxCOMPort.ItemHeight = 23;
            this.metroCmbbxCOMPort.Location = new System.Drawing.Point(102, 63);
            this.metroCmbbxCOMPort.Name = "metroCmbbxCOMPort";
            this.metroCmbbxCOMPort.Size = new System.Drawing.Size(109, 29);
            this.metroCmbbxCOMPort.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxCOMPort.TabIndex = 21;
            this.metroCmbbxCOMPort.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroCmbbxCOMPort.UseSelectable = true;
            this.metroCmbbxCOMPort.SelectedIndexChanged += new System.EventHandler(this.metroCmbbxCOMPort_SelectedIndexChanged);
            // 
            // frmUSBRadioConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 179);
            this.ControlBox = false;
            this.Controls.Add(this.metroCmbbxCOMPort);
            this.Controls.Add(this.metroCmbbxNewChan);
            this.Controls.Add(this.metroBtnClose);
            this.Controls.Add(this.metroBtnWriteNewChannel);
            this.Controls.Add(this.metroBtnReadCurChan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCurrChan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(377, 179);
            this.MinimumSize = new System.Drawing.Size(377, 179);
            this.Name = "frmUSBRadioConfig";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "USB/Bluetooth Radio Config";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

            #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCurrChan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroButton metroBtnReadCurChan;
        private MetroFramework.Controls.MetroButton metroBtnWriteNewChannel;
        private MetroFramework.Controls.MetroButton metroBtnClose;
        private MetroFramework.Controls.MetroComboBox metroCmbbxNewChan;
        private MetroFramework.Controls.MetroComboBox metroCmbbxCOMPort;
    }
}
