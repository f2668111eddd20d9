namespace GARVATRA.Panels
{
    partial class ucRangeProgram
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
            this.components = new System.ComponentModel.Container();
            this.splitContainerProgram = new System.Windows.Forms.SplitContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbbxProgram = new MetroFramework.Controls.MetroComboBox();
            this.metroDgvProgram = new MetroFramework.Controls.MetroGrid();
            this.metroBtnNew = new MetroFramework.Controls.MetroButton();
            this.metroBtnRename = new MetroFramework.Controls.MetroButton();
            this.metroBtnDelete = new MetroFramework.Controls.MetroButton();
            this.metroBtnAddTime = new MetroFramework.Controls.MetroButton();
            this.metroBtnExport = new MetroFramework.Controls.MetroButton();
            this.metroBtnFriend = new MetroFramework.Controls.MetroButton();
            this.metroBtnEdge = new MetroFramework.Controls.MetroButton();
            this.metroBtnFoe = new MetroFramework.Controls.MetroButton();
            this.metroBtnDown = new MetroFramework.Controls.MetroButton();
            this.metroBtnPause = new MetroFramework.Controls.MetroButton();
            this.metroBtnClear = new MetroFramework.Controls.MetroButton();
            this.metroBtnClearSecond = new MetroFramework.Controls.MetroButton();
            this.metroBtnMove = new MetroFramework.Controls.MetroButton();
            this.metroBtnRun = new MetroFramework.Controls.MetroButton();
            this.metroBtnStop = new MetroFramework.Controls.MetroButton();
            this.metroBtnSendPTX = new MetroFramework.Controls.MetroButton();
            this.metroBtnReceivePTX = new MetroFramework.Controls.MetroButton();
            this.metroCmbbxDest = new MetroFramework.Controls.MetroComboBox();
            this.metroCmbbxSlot = new MetroFramework.Controls.MetroComboBox();
            this.metroTxtbxName = new MetroFramework.Controls.MetroTextBox();
            this.metroTxtbxSpeed = new MetroFramework.Controls.MetroTextBox();
            this.timerRun = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerProgram)).BeginInit();
            this.splitContainerProgram.Panel1.SuspendLayout();
            this.splitContainerProgram.Panel2.SuspendLayout();
            this.splitContainerProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerProgram
            // 
            this.splitContainerProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerProgram.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerProgram.Name = "splitContainerProgram";
            this.splitContainerProgram.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerProgram.Panel1
            // 
            this.splitContainerProgram.Panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitContainerProgram.Panel1.Controls.Add(this.lblTitle);
            this.splitContainerProgram.Panel1.Controls.Add(this.cmbbxProgram);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnNew);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnRename);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnDelete);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnAddTime);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnExport);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnFriend);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnEdge);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnFoe);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnDown);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnPause);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnClear);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnClearSecond);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnMove);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnRun);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnStop);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnSendPTX);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroBtnReceivePTX);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroCmbbxDest);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroCmbbxSlot);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroTxtbxName);
            this.splitContainerProgram.Panel1.Controls.Add(this.metroTxtbxSpeed);
            // 
            // splitContainerProgram.Panel2
            // 
            this.splitContainerProgram.Panel2.Controls.Add(this.metroDgvProgram);
            this.splitContainerProgram.Size = new System.Drawing.Size(1083, 619);
            this.splitContainerProgram.SplitterDistance = 160;
            this.splitContainerProgram.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(14, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            // 
            // cmbbxProgram
            // 
            this.cmbbxProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbxProgram.FormattingEnabled = true;
            this.cmbbxProgram.ItemHeight = 23;
            this.cmbbxProgram.Location = new System.Drawing.Point(18, 44);
            this.cmbbxProgram.Name = "cmbbxProgram";
            this.cmbbxProgram.Size = new System.Drawing.Size(180, 29);
            this.cmbbxProgram.Style = MetroFramework.MetroColorStyle.Orange;
            this.cmbbxProgram.TabIndex = 1;
            this.cmbbxProgram.Theme = MetroFramework.MetroThemeStyle.Light;
            this.cmbbxProgram.UseSelectable = true;
            this.cmbbxProgram.SelectedIndexChanged += new System.EventHandler(this.cmbbxProgram_SelectedIndexChanged);
            // 
            // metroDgvProgram
            // 
            this.metroDgvProgram.AllowUserToAddRows = false;
            this.metroDgvProgram.AllowUserToDeleteRows = false;
            this.metroDgvProgram.AllowUserToResizeRows = false;
            this.metroDgvProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroDgvProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroDgvProgram.Name = "metroDgvProgram";
            this.metroDgvProgram.ReadOnly = true;
            this.metroDgvProgram.RowHeadersWidth = 62;
            this.metroDgvProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.metroDgvProgram.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroDgvProgram.TabIndex = 0;
            this.metroDgvProgram.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroBtnNew
            // 
            this.metroBtnNew.Location = new System.Drawing.Point(370, 44);
            this.metroBtnNew.Name = "metroBtnNew";
            this.metroBtnNew.Size = new System.Drawing.Size(84, 32);
            this.metroBtnNew.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnNew.TabIndex = 3;
            this.metroBtnNew.Text = "New";
            this.metroBtnNew.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnNew.UseSelectable = true;
            this.metroBtnNew.Click += new System.EventHandler(this.metroBtnNew_Click);
            // 
            // metroBtnRename
            // 
            this.metroBtnRename.Location = new System.Drawing.Point(460, 44);
            this.metroBtnRename.Name = "metroBtnRename";
            this.metroBtnRename.Size = new System.Drawing.Size(84, 32);
            this.metroBtnRename.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnRename.TabIndex = 4;
            this.metroBtnRename.Text = "Rename";
            this.metroBtnRename.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnRename.UseSelectable = true;
            this.metroBtnRename.Click += new System.EventHandler(this.metroBtnRename_Click);
            // 
            // metroBtnDelete
            // 
            this.metroBtnDelete.Location = new System.Drawing.Point(550, 44);
            this.metroBtnDelete.Name = "metroBtnDelete";
            this.metroBtnDelete.Size = new System.Drawing.Size(84, 32);
            this.metroBtnDelete.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnDelete.TabIndex = 5;
            this.metroBtnDelete.Text = "Delete";
            this.metroBtnDelete.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnDelete.UseSelectable = true;
            this.metroBtnDelete.Click += new System.EventHandler(this.metroBtnDelete_Click);
            // 
            // metroBtnAddTime
            // 
            this.metroBtnAddTime.Location = new System.Drawing.Point(640, 44);
            this.metroBtnAddTime.Name = "metroBtnAddTime";
            this.metroBtnAddTime.Size = new System.Drawing.Size(90, 32);
            this.metroBtnAddTime.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnAddTime.TabIndex = 6;
            this.metroBtnAddTime.Text = "Add Time";
            this.metroBtnAddTime.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnAddTime.UseSelectable = true;
            this.metroBtnAddTime.Click += new System.EventHandler(this.metroBtnAddTime_Click);
            // 
            // metroBtnExport
            // 
            this.metroBtnExport.Location = new System.Drawing.Point(736, 44);
            this.metroBtnExport.Name = "metroBtnExport";
            this.metroBtnExport.Size = new System.Drawing.Size(100, 32);
            this.metroBtnExport.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnExport.TabIndex = 7;
            this.metroBtnExport.Text = "Export CSV";
            this.metroBtnExport.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnExport.UseSelectable = true;
            this.metroBtnExport.Click += new System.EventHandler(this.metroBtnExport_Click);
            // 
            // metroBtnFriend
            // 
            this.metroBtnFriend.Location = new System.Drawing.Point(18, 84);
            this.metroBtnFriend.Name = "metroBtnFriend";
            this.metroBtnFriend.Size = new System.Drawing.Size(84, 32);
            this.metroBtnFriend.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnFriend.TabIndex = 8;
            this.metroBtnFriend.Text = "Friend";
            this.metroBtnFriend.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnFriend.UseSelectable = true;
            this.metroBtnFriend.Click += new System.EventHandler(this.metroBtnFriend_Click);
            // 
            // metroBtnEdge
            // 
            this.metroBtnEdge.Location = new System.Drawing.Point(108, 84);
            this.metroBtnEdge.Name = "metroBtnEdge";
            this.metroBtnEdge.Size = new System.Drawing.Size(84, 32);
            this.metroBtnEdge.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnEdge.TabIndex = 9;
            this.metroBtnEdge.Text = "Edge";
            this.metroBtnEdge.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnEdge.UseSelectable = true;
            this.metroBtnEdge.Click += new System.EventHandler(this.metroBtnEdge_Click);
            // 
            // metroBtnFoe
            // 
            this.metroBtnFoe.Location = new System.Drawing.Point(198, 84);
            this.metroBtnFoe.Name = "metroBtnFoe";
            this.metroBtnFoe.Size = new System.Drawing.Size(84, 32);
            this.metroBtnFoe.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnFoe.TabIndex = 10;
            this.metroBtnFoe.Text = "Foe";
            this.metroBtnFoe.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnFoe.UseSelectable = true;
            this.metroBtnFoe.Click += new System.EventHandler(this.metroBtnFoe_Click);
            // 
            // metroBtnDown
            // 
            this.metroBtnDown.Location = new System.Drawing.Point(288, 84);
            this.metroBtnDown.Name = "metroBtnDown";
            this.metroBtnDown.Size = new System.Drawing.Size(84, 32);
            this.metroBtnDown.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnDown.TabIndex = 11;
            this.metroBtnDown.Text = "Down";
            this.metroBtnDown.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnDown.UseSelectable = true;
            this.metroBtnDown.Click += new System.EventHandler(this.metroBtnDown_Click);
            // 
            // metroBtnPause
            // 
            this.metroBtnPause.Location = new System.Drawing.Point(378, 84);
            this.metroBtnPause.Name = "metroBtnPause";
            this.metroBtnPause.Size = new System.Drawing.Size(84, 32);
            this.metroBtnPause.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnPause.TabIndex = 12;
            this.metroBtnPause.Text = "Pause";
            this.metroBtnPause.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnPause.UseSelectable = true;
            this.metroBtnPause.Click += new System.EventHandler(this.metroBtnPause_Click);
            // 
            // metroBtnClear
            // 
            this.metroBtnClear.Location = new System.Drawing.Point(468, 84);
            this.metroBtnClear.Name = "metroBtnClear";
            this.metroBtnClear.Size = new System.Drawing.Size(84, 32);
            this.metroBtnClear.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClear.TabIndex = 13;
            this.metroBtnClear.Text = "Clear";
            this.metroBtnClear.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnClear.UseSelectable = true;
            this.metroBtnClear.Click += new System.EventHandler(this.metroBtnClear_Click);
            // 
            // metroBtnClearSecond
            // 
            this.metroBtnClearSecond.Location = new System.Drawing.Point(558, 84);
            this.metroBtnClearSecond.Name = "metroBtnClearSecond";
            this.metroBtnClearSecond.Size = new System.Drawing.Size(110, 32);
            this.metroBtnClearSecond.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClearSecond.TabIndex = 14;
            this.metroBtnClearSecond.Text = "Clear Second";
            this.metroBtnClearSecond.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnClearSecond.UseSelectable = true;
            this.metroBtnClearSecond.Click += new System.EventHandler(this.metroBtnClearSecond_Click);
            // 
            // metroBtnMove
            // 
            this.metroBtnMove.Location = new System.Drawing.Point(866, 84);
            this.metroBtnMove.Name = "metroBtnMove";
            this.metroBtnMove.Size = new System.Drawing.Size(84, 32);
            this.metroBtnMove.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnMove.TabIndex = 15;
            this.metroBtnMove.Text = "Move";
            this.metroBtnMove.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnMove.UseSelectable = true;
            this.metroBtnMove.Click += new System.EventHandler(this.metroBtnMove_Click);
            // 
            // metroBtnRun
            // 
            this.metroBtnRun.Location = new System.Drawing.Point(18, 124);
            this.metroBtnRun.Name = "metroBtnRun";
            this.metroBtnRun.Size = new System.Drawing.Size(84, 32);
            this.metroBtnRun.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnRun.TabIndex = 16;
            this.metroBtnRun.Text = "Run";
            this.metroBtnRun.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnRun.UseSelectable = true;
            this.metroBtnRun.Click += new System.EventHandler(this.metroBtnRun_Click);
            // 
            // metroBtnStop
            // 
            this.metroBtnStop.Location = new System.Drawing.Point(108, 124);
            this.metroBtnStop.Name = "metroBtnStop";
            this.metroBtnStop.Size = new System.Drawing.Size(84, 32);
            this.metroBtnStop.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnStop.TabIndex = 17;
            this.metroBtnStop.Text = "Stop";
            this.metroBtnStop.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnStop.UseSelectable = true;
            this.metroBtnStop.Click += new System.EventHandler(this.metroBtnStop_Click);
            // 
            // metroBtnSendPTX
            // 
            this.metroBtnSendPTX.Location = new System.Drawing.Point(286, 124);
            this.metroBtnSendPTX.Name = "metroBtnSendPTX";
            this.metroBtnSendPTX.Size = new System.Drawing.Size(120, 32);
            this.metroBtnSendPTX.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnSendPTX.TabIndex = 18;
            this.metroBtnSendPTX.Text = "Send to PTX";
            this.metroBtnSendPTX.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnSendPTX.UseSelectable = true;
            this.metroBtnSendPTX.Click += new System.EventHandler(this.metroBtnSendPTX_Click);
            // 
            // metroBtnReceivePTX
            // 
            this.metroBtnReceivePTX.Location = new System.Drawing.Point(412, 124);
            this.metroBtnReceivePTX.Name = "metroBtnReceivePTX";
            this.metroBtnReceivePTX.Size = new System.Drawing.Size(150, 32);
            this.metroBtnReceivePTX.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnReceivePTX.TabIndex = 19;
            this.metroBtnReceivePTX.Text = "Receive from PTX";
            this.metroBtnReceivePTX.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnReceivePTX.UseSelectable = true;
            this.metroBtnReceivePTX.Click += new System.EventHandler(this.metroBtnReceivePTX_Click);
            // 
            // metroCmbbxDest
            // 
            this.metroCmbbxDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.metroCmbbxDest.FormattingEnabled = true;
            this.metroCmbbxDest.ItemHeight = 23;
            this.metroCmbbxDest.Location = new System.Drawing.Point(674, 84);
            this.metroCmbbxDest.Name = "metroCmbbxDest";
            this.metroCmbbxDest.Size = new System.Drawing.Size(110, 29);
            this.metroCmbbxDest.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxDest.TabIndex = 20;
            this.metroCmbbxDest.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxDest.UseSelectable = true;
            // 
            // metroCmbbxSlot
            // 
            this.metroCmbbxSlot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.metroCmbbxSlot.FormattingEnabled = true;
            this.metroCmbbxSlot.ItemHeight = 23;
            this.metroCmbbxSlot.Location = new System.Drawing.Point(210, 124);
            this.metroCmbbxSlot.Name = "metroCmbbxSlot";
            this.metroCmbbxSlot.Size = new System.Drawing.Size(70, 29);
            this.metroCmbbxSlot.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxSlot.TabIndex = 21;
            this.metroCmbbxSlot.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxSlot.UseSelectable = true;
            // 
            // metroTxtbxName
            // 
            this.metroTxtbxName.Location = new System.Drawing.Point(204, 44);
            this.metroTxtbxName.Name = "metroTxtbxName";
            this.metroTxtbxName.Size = new System.Drawing.Size(160, 29);
            this.metroTxtbxName.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroTxtbxName.TabIndex = 22;
            this.metroTxtbxName.Text = "";
            this.metroTxtbxName.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTxtbxName.UseSelectable = true;
            // 
            // metroTxtbxSpeed
            // 
            this.metroTxtbxSpeed.Location = new System.Drawing.Point(790, 84);
            this.metroTxtbxSpeed.Name = "metroTxtbxSpeed";
            this.metroTxtbxSpeed.Size = new System.Drawing.Size(70, 29);
            this.metroTxtbxSpeed.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroTxtbxSpeed.TabIndex = 23;
            this.metroTxtbxSpeed.Text = "3";
            this.metroTxtbxSpeed.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTxtbxSpeed.UseSelectable = true;
            // 
            // timerRun
            // 
            this.timerRun.Interval = 1000;
            this.timerRun.Tick += new System.EventHandler(this.timerRun_Tick);
            // 
            // ucRangeProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerProgram);
            this.Name = "ucRangeProgram";
            this.Size = new System.Drawing.Size(1083, 619);
            this.splitContainerProgram.Panel1.ResumeLayout(false);
            this.splitContainerProgram.Panel1.PerformLayout();
            this.splitContainerProgram.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerProgram)).EndInit();
            this.splitContainerProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroDgvProgram)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainerProgram;
        private System.Windows.Forms.Label lblTitle;
        public MetroFramework.Controls.MetroComboBox cmbbxProgram;
        private MetroFramework.Controls.MetroGrid metroDgvProgram;
        private MetroFramework.Controls.MetroButton metroBtnNew;
        private MetroFramework.Controls.MetroButton metroBtnRename;
        private MetroFramework.Controls.MetroButton metroBtnDelete;
        private MetroFramework.Controls.MetroButton metroBtnAddTime;
        private MetroFramework.Controls.MetroButton metroBtnExport;
        private MetroFramework.Controls.MetroButton metroBtnFriend;
        private MetroFramework.Controls.MetroButton metroBtnEdge;
        private MetroFramework.Controls.MetroButton metroBtnFoe;
        private MetroFramework.Controls.MetroButton metroBtnDown;
        private MetroFramework.Controls.MetroButton metroBtnPause;
        private MetroFramework.Controls.MetroButton metroBtnClear;
        private MetroFramework.Controls.MetroButton metroBtnClearSecond;
        private MetroFramework.Controls.MetroButton metroBtnMove;
        private MetroFramework.Controls.MetroButton metroBtnRun;
        private MetroFramework.Controls.MetroButton metroBtnStop;
        private MetroFramework.Controls.MetroButton metroBtnSendPTX;
        private MetroFramework.Controls.MetroButton metroBtnReceivePTX;
        private MetroFramework.Controls.MetroComboBox metroCmbbxDest;
        private MetroFramework.Controls.MetroComboBox metroCmbbxSlot;
        private MetroFramework.Controls.MetroTextBox metroTxtbxName;
        private MetroFramework.Controls.MetroTextBox metroTxtbxSpeed;
        private System.Windows.Forms.Timer timerRun;
    }
}
