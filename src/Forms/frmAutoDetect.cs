/*
 * Lets the user pick a serial port and a target type, start or cancel an automatic target search
 * run by Program.system, and watch its progress. The constructor registers Autodetect_Callback
 * with the system, so progress arrives as pairs of current target and targets found. Each pair is
 * queued onto the form's UI thread and shown in the status labels. A current target of -1 ends the
 * search and restores the idle controls.
 */
using System;
using System.Windows.Forms;

namespace GARVATRA.Forms
{
    public class frmAutoDetect : MetroFramework.Forms.MetroForm
    {
        #region FORM INIT

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpTargetType;
        private System.Windows.Forms.RadioButton radioMover;
        private System.Windows.Forms.RadioButton radioPT61;
        private System.Windows.Forms.GroupBox grpInterface;
        private System.Windows.Forms.RadioButton radioCOM;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.Label lblTargetNum;
        private System.Windows.Forms.Label lblCurrentTarget;
        private System.Windows.Forms.Label lblTargetsFound;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTile btnSearch;
        private MetroFramework.Controls.MetroComboBox metroCmbbxCOMPort;

        public frmAutoDetect()
        {
            InitializeComponent();
            RegisterCallback();

            // Port names are read once, at construction, so ports attached later appear only in a
            // newly created form.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                this.metroCmbbxCOMPort.Items.Add(port);
            }

            if (this.metroCmbbxCOMPort.Items.Count > 0) this.metroCmbbxCOMPort.SelectedIndex = 0;
        }

        #endregion FORM INIT

        #region BUTTONS

        /// <summary>
        /// Hides instead of disposing, so the same instance can be shown again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) => Hide();

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as the state flag: "Search" means idle and "Cancel"
            // means a search is running. StartAutoDetect and StopAutoDetect keep it in step.
            if (btnSearch.Text == "Search")
            {
                // When no port was found or selected, the search is refused and the problem is
                // logged instead.
                if (metroCmbbxCOMPort.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Com port unavailable.");
                    Program.main_form.LogError("COM port not selected in frmAutoDetect:btnStart_Click()");
                    return;
                }
                StartAutoDetect(metroCmbbxCOMPort.Text);
            }
            else if (btnSearch.Text == "Cancel")
            {
                StopAutoDetect();
            }
        }

        #endregion BUTTONS

        #region CALLBACK FUNCTIONS

        /// <summary>
        /// BeginInvoke queues UpdateTargetNumber onto the thread that owns the form, so controls
        /// are touched only there and the caller does not wait.
        /// </summary>
        public void Autodetect_Callback(int curr_target, int targets_found)
        {
            clsMainSystem.CurrentTargetDelegate myDelegate = new clsMainSystem.CurrentTargetDelegate(UpdateTargetNumber);
            this.BeginInvoke(myDelegate, new object[] { curr_target, targets_found });
            btnSearch.BeginInvoke(myDelegate, new object[] { curr_target, targets_found });
        }

        public void RegisterCallback() => Program.system.RegisterAutoDetectCallback(new clsMainSystem.AutoDetectHandler(Autodetect_Callback));
        
        #endregion CALLBACK FUNCTIONS

        #region FUNCTIONS

        public void StartAutoDetect(string port)
        {
            clsTarget.TYPE type;

            // Any state other than PT-61 being checked yields MOVER; the designer checks PT-61 by
            // default.
            if (radioPT61.Checked) type = clsTarget.TYPE.PT61;
            else type = clsTarget.TYPE.MOVER;

            Program.system.AutoDetectTargets(type, port);
            // Disabling Close and the option radios keeps the type and interface fixed while a
            // search runs; StopAutoDetect reverses each of these.
            btnSearch.Text = "Cancel";
            btnClose.Enabled = false;
            radioCOM.Enabled = false;
            radioMover.Enabled = false;
            radioPT61.Enabled = false;
        }

        public void StopAutoDetect()
        {
            // Resets lblTargetNum but leaves lblTargetsFound showing the last count.
            Program.system.AutoDetectCancel();
            btnSearch.Text = "Search";
            btnClose.Enabled = true;
            lblTargetNum.Text = "---";
            radioCOM.Enabled = true;
            radioMover.Enabled = true;
            radioPT61.Enabled = true;
        }

        public void UpdateTargetNumber(int curr_target, int targets_found)
        {
            // -1 is the end-of-search signal: a report of (-1, 3) stops the search and resets the
            // UI, while (2, 1) shows 2 and 1.
            if (curr_target == -1)
            {
                StopAutoDetect();
                return;
            }

            lblTargetNum.Text = curr_target.ToString();
            lblTargetsFound.Text = targets_found.ToString();
        }

        #endregion FUNCTIONS

        #region FORM CODE

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// radioMover starts disabled, so only PT-61 can be picked until StopAutoDetect enables it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoDetect));
            this.grpTargetType = new System.Windows.Forms.GroupBox();
            this.radioMover = new System.Windows.Forms.RadioButton();
            this.radioPT61 = new System.Windows.Forms.RadioButton();
            this.grpInterface = new System.Windows.Forms.GroupBox();
            this.metroCmbbxCOMPort = new MetroFramework.Controls.MetroComboBox();
            this.radioCOM = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.lblTargetsFound = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTargetNum = new System.Windows.Forms.Label();
            this.lblCurrentTarget = new System.Windows.Forms.Label();
            this.btnSearch = new MetroFramework.Controls.MetroTile();
            this.grpTargetType.SuspendLayout();
            this.grpInterface.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTargetType
            // 
            this.grpTargetType.Controls.Add(this.radioMover);
            this.grpTargetType.Controls.Add(this.radioPT61);
            this.grpTargetType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grpTargetType.Location = new System.Drawing.Point(12, 66);
            this.grpTargetType.Name = "grpTargetType";
            this.grpTargetType.Size = new System.Drawing.Size(99, 100);
            this.grpTargetType.TabIndex = 0;
            this.grpTargetType.TabStop = false;
            this.grpTargetType.Text = "Target Type";
            // 
            // radioMover
            // 
            this.radioMover.AutoSize = true;
            this.radioMover.Enabled = false;
            this.radioMover.Location = new System.Drawing.Point(16, 46);
            this.radioMover.Name = "radioMover";
            this.radioMover.Size = new System.Drawing.Size(57, 17);
            this.radioMover.TabIndex = 1;
            this.radioMover.Text = "Mover";
            this.radioMover.UseVisualStyleBackColor = true;
            // 
            // radioPT61
            // 
            this.radioPT61.AutoSize = true;
            this.radioPT61.Checked = true;
            this.radioPT61.Location = new System.Drawing.Point(16, 23);
            this.radioPT61.Name = "radioPT61";
            this.radioPT61.Size = new System.Drawing.Size(52, 17);
            this.radioPT61.TabIndex = 0;
            this.radioPT61.TabStop = true;
            this.radioPT61.Text = "PT-61";
            this.radioPT61.UseVisualStyleBackColor = true;
            // 
            // grpInterface
            // 
            this.grpInterface.Controls.Add(this.metroCmbbxCOMPort);
            this.grpInterface.Controls.Add(this.radioCOM);
            this.grpInterface.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grpInterface.Location = new System.Drawing.Point(117, 66);
            this.grpInterface.Name = "grpInterface";
            this.grpInterface.Size = new System.Drawing.Size(87, 100);
            this.grpInterface.TabIndex = 1;
            this.grpInterface.TabStop = false;
            this.grpInterface.Text = "Interface";
            // 
            // metroCmbbxCOMPort
            // 
            this.metroCmbbxCOMPort.FormattingEnabled = true;
            this.metroCmbbxCOMPort.ItemHeight = 23;
            this.metroCmbbxCOMPort.Location = new System.Drawing.Point(6, 52);
            this.metroCmbbxCOMPort.Name = "metroCmbbxCOMPort";
            this.metroCmbbxCOMPort.Size = new System.Drawing.Size(75, 29);
            this.metroCmbbxCOMPort.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxCOMPort.TabIndex = 2;
            this.metroCmbbxCOMPort.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxCOMPort.UseSelectable = true;
            // 
            // radioCOM
            // 
            this.radioCOM.AutoSize = true;
            this.radioCOM.Checked = true;
            this.radioCOM.Location = new System.Drawing.Point(20, 23);
            this.radioCOM.Name = "radioCOM";
            this.radioCOM.Size = new System.Drawing.Size(51, 17);
            this.radioCOM.TabIndex = 0;
            this.radioCOM.TabStop = true;
            this.radioCOM.Text = "COM";
            this.radioCOM.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.Location = new System.Drawing.Point(374, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 31);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Done";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.lblTargetsFound);
            this.grpStatus.Controls.Add(this.label1);
            this.grpStatus.Controls.Add(this.lblTargetNum);
            this.grpStatus.Controls.Add(this.lblCurrentTarget);
            this.grpStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.grpStatus.Location = new System.Drawing.Point(210, 66);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new System.Drawing.Size(146, 100);
            this.grpStatus.TabIndex = 4;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Status";
            // 
            // lblTargetsFound
            // 
            this.lblTargetsFound.AutoSize = true;
            this.lblTargetsFound.Location = new System.Drawing.Point(110, 37);
            this.lblTargetsFound.Name = "lblTargetsFound";
            this.lblTargetsFound.Size = new System.Drawing.Size(19, 13);
            this.lblTargetsFound.TabIndex = 3;
            this.lblTargetsFound.Text = "---";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Targets Found:";
            // 
            // lblTargetNum
            // 
            this.lblTargetNum.AutoSize = true;
            this.lblTargetNum.Location = new System.Drawing.Point(110, 19);
            this.lblTargetNum.Name = "lblTargetNum";
            this.lblTargetNum.Size = new System.Drawing.Size(19, 13);
            this.lblTargetNum.TabIndex = 1;
            this.lblTargetNum.Text = "---";
            // 
            // lblCurrentTarget
            // 
            this.lblCurrentTarget.AutoSize = true;
            this.lblCurrentTarget.Location = new System.Drawing.Point(16, 20);
            this.lblCurrentTarget.Name = "lblCurrentTarget";
            this.lblCurrentTarget.Size = new System.Drawing.Size(83, 13);
            this.lblCurrentTarget.TabIndex = 0;
            this.lblCurrentTarget.Text = "Current Target:";
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveControl = null;
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(374, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 96);
            this.btnSearch.Style = MetroFramework.MetroColorStyle.Silver;
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "Search";
            this.btnSearch.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.btnSearch.TileImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.TileImage")));
            this.btnSearch.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.UseSelectable = true;
            this.btnSearch.UseTileImage = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // frmAutoDetect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 182);
            this.ControlBox = false;
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpInterface);
            this.Controls.Add(this.grpTargetType);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(485, 182);
            this.MinimumSize = new System.Drawing.Size(485, 182);
            this.Name = "frmAutoDetect";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "Auto Detect Targets";
            this.TopMost = true;
            this.grpTargetType.ResumeLayout(false);
            this.grpTargetType.PerformLayout();
            this.grpInterface.ResumeLayout(false);
            this.grpInterface.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion FORM CODE
    }
}
