/*
 * A modal dialog for finding and choosing the serial port of the PTX device and for showing its
 * firmware version and program-slot occupancy. Each time it becomes active after being constructed
 * or closed with Done, a one-shot timer probes every port listed at construction. Each probe
 * temporarily points the shared Program.system.ptx at that port and then restores it. A port that
 * answers is saved to Settings and left open, as is any port the user picks in the combo box.
 * UpdatePTX refreshes the labels from the shared PTX object's firmware version and slot status.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;


using GARVATRA.Properties;


using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace GARVATRA.Forms
{
	public class frmPTXConfig: MetroForm
	{
		/// <summary>
		/// Created once in the constructor and shown modally over this form on each Hit Scores
		/// click, so the same instance is reused.
		/// </summary>
		private frmPTXHitScores frmPTXHitScores;
		private const string COMM_OK_STRING = "Comm OK!";
		private const string COMM_NOK_STRING = "Comm Error!";

		private IContainer components;
		private Label lblCommPortlabel;
		private Label lblSlotsUsedlabel;
		private Label lblSlotsOpenLabel;
		private Label lblCommStatus;
		private Label lblSlotsUsed;
		private Label lblSlotsOpen;
		private Label lblPTXFW;
		private Label lblCommStatusLabel;
		private MetroButton metroBtnQueryDevice;
		private MetroButton metroBtnClose;
		private MetroButton metroBtnHitScores;
		private Timer timerAutoDetect;
		private MetroComboBox metroCmbbxCOMPort;

		public frmPTXConfig()
		{
			InitializeComponent();
			frmPTXHitScores = new frmPTXHitScores();

			// The port list is read only here, so a port that appears later is not offered or
			// scanned by this instance.
			string[] ports = SerialPort.GetPortNames();

			foreach (string port in ports)
				metroCmbbxCOMPort.Items.Add(port);
		}

		public void UpdatePTX()
		{
			lblPTXFW.Text = Program.system.ptx.fw_ver;

			// Communication is judged only from fw_ver: any value other than UNKNOWN_STRING or
			// empty counts as OK.
			if (lblPTXFW.Text != clsPTX.UNKNOWN_STRING && lblPTXFW.Text != "")
			{
				lblCommStatus.Visible = true;
				lblCommStatus.Text = COMM_OK_STRING;
			}

			else
			{
				lblCommStatus.Visible = true;
				lblCommStatus.Text = COMM_NOK_STRING;
			}

			lblSlotsOpen.Text = "";
			lblSlotsUsed.Text = "";

			string[] Slots = Program.system.ptx.GetSlotStatus();

			try
			{
				for (int i = 0; i < clsPTX.NUM_PROG_SLOTS; i++)
				{
					// Slots are shown 1-based and comma-separated by their first character; for
					// example, EMPTY codes at indices 0 and 2 give "1,3". Null or empty entries
					// and other codes are skipped.
					if (Slots[i] != null && Slots[i] != "")
					{
						switch (Slots[i][0])
						{
							case (char)SLOT_STATUS.EMPTY:

								if (lblSlotsOpen.Text != "")
								{
									lblSlotsOpen.Text += ",";
								}

								lblSlotsOpen.Text += (i + 1).ToString();
								break;

							case (char)SLOT_STATUS.ENGAGED:
							case (char)SLOT_STATUS.PTX_NOT_SEEN:

								if (lblSlotsUsed.Text != "")
								{
									lblSlotsUsed.Text += ",";
								}

								lblSlotsUsed.Text += (i + 1).ToString();
								break;

							default:
								break;
						}
					}

					Update();
				}
			}

			catch (Exception ex)
			{
				// A failure here, such as a status array shorter than NUM_PROG_SLOTS, leaves the
				// slot labels holding whatever was built before it.
				Program.main_form.LogError(ex);
			}
		}

		private void metroBtnQueryDevice_Click(object sender, EventArgs e)
		{
			if (metroCmbbxCOMPort.Text != "")
			{
				// Resetting fw_ver first means UpdatePTX reports Comm Error unless the
				// interrogation supplies a new version.
				Program.system.ptx.fw_ver = clsPTX.UNKNOWN_STRING;
				Program.system.ptx.SetPort(Program.system.GetCOMIF(metroCmbbxCOMPort.Text, COM_PORT_TYPE.NORMAL));
				Program.system.ptx.Interrogate();
			}

			else
			{
				MessageBox.Show("Please select Com port.");
                Program.main_form.LogError("COM port not selected in metroBtnQueryDevice_Click");
			}
		}

		private void metroBtnClose_Click(object sender, EventArgs e)
		{
			// Re-arms auto-detect for the next showing; Close on a modal form hides it without disposing
			// it, so this instance is reused, and the owner is enabled again.
			m_AutoDetect = true;
			lblCommStatus.Visible = false;
            Close();
		}

		private void metroBtnHitScores_Click(object sender, EventArgs e)
		{
			frmPTXHitScores.ShowDialog(this);
		}

		private void MetroButton1_Click(object sender, EventArgs e)
		{
			lblCommStatus.Text = "gone to interrogate";
		}

		/// <summary>
		/// Activated also fires when focus returns, for example from the hit-scores dialog, so this
		/// flag limits the scan to once per showing.
		/// </summary>
		private bool m_AutoDetect = true;
		private void frmPTXConfig_Activated(object sender, EventArgs e)
		{
			if (m_AutoDetect)
			{
				timerAutoDetect.Enabled = true;
				m_AutoDetect = false;
			}
		}

		private string CheckForPTX(string port_name)
		{
			string found = "";
			// The probe leaves the PTX on the port it had.
			clsCOMPort ptx_port = Program.system.ptx.port;
			// OpenComPort's 200 ms read timeout caps how long a port with no device stalls the scan.
			OpenComPort(port_name);
			found = Program.system.ptx.IsPTXAttached();
			if (found != "")
				found = " (" + found + " on " + port_name + ")";
			Program.system.ptx.port.ClosePort();
			Program.system.ptx.SetPort(ptx_port);
			return found;
		}

		private static void CloseComPort()
		{
			if (Program.system.ptx.port != null)
			{
				if (Program.system.ptx.port.port.IsOpen)
					Program.system.ptx.port.ClosePort();
			}
		}

		private static void OpenComPort(string port_name)
		{
			Program.system.ptx.SetPort(Program.system.GetCOMIF(port_name, COM_PORT_TYPE.NORMAL));
			Program.system.ptx.port.port.ReadTimeout = 200;
			Program.system.ptx.port.port.WriteTimeout = 500;
			Program.system.ptx.port.port.NewLine = "\r";
			Program.system.ptx.port.OpenPort();
		}

		private void timerAutoDetect_Tick(object sender, EventArgs e)
		{
			// Disabling first makes the timer a one-shot, which keeps the scan out of the
			// Activated handler.
			timerAutoDetect.Enabled = false;
			lblCommStatus.Text = "";
			CloseComPort();
			// There is no break, so if several ports answer, the last one ends up selected, saved
			// and open.
			foreach (string port_name in metroCmbbxCOMPort.Items)
			{
				var found = CheckForPTX(port_name);
				found = CheckForPTX(port_name);
				if (found != "")
				{
					metroCmbbxCOMPort.Text = port_name;
					Settings.Default.PTXComPort = port_name;
					Settings.Default.Save();
					OpenComPort(port_name);
					lblCommStatus.Text = found;
					lblCommStatus.Visible = true;
				}
			}
		}

		private void metroCmbbxCOMPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A negative index means nothing is selected, so no port is opened.
			if (metroCmbbxCOMPort.SelectedIndex >= 0)
			{
				CloseComPort();
				Settings.Default.PTXComPort = metroCmbbxCOMPort.Text;
				Settings.Default.Save();
				OpenComPort(metroCmbbxCOMPort.Text);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The timer is created with the components container, so it is disposed along with the
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPTXConfig));
			this.lblCommPortlabel = new Label();
			this.lblSlotsUsedlabel = new Label();
			this.lblSlotsOpenLabel = new Label();
			this.lblCommStatus = new Label();
			this.lblSlotsUsed = new Label();
			this.lblSlotsOpen = new Label();
			this.lblPTXFW = new Label();
			this.lblCommStatusLabel = new Label();
			this.metroBtnQueryDevice = new MetroButton();
			this.metroBtnClose = new MetroButton();
			this.metroBtnHitScores = new MetroButton();
			this.timerAutoDetect = new Timer(this.components);
			this.metroCmbbxCOMPort = new MetroComboBox();
			this.SuspendLayout();
			// 
			// lblCommPortlabel
			// 
			this.lblCommPortlabel.AutoSize = true;
			this.lblCommPortlabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCommPortlabel.Location = new Point(18, 100);
			this.lblCommPortlabel.Margin = new Padding(4, 0, 4, 0);
			this.lblCommPortlabel.Name = "lblCommPortlabel";
			this.lblCommPortlabel.Size = new Size(89, 23);
			this.lblCommPortlabel.TabIndex = 1;
			this.lblCommPortlabel.Text = "COM Port:";
			// 
			// lblSlotsUsedlabel
			// 
			this.lblSlotsUsedlabel.AutoSize = true;
			this.lblSlotsUsedlabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSlotsUsedlabel.Location = new Point(14, 185);
			this.lblSlotsUsedlabel.Margin = new Padding(4, 0, 4, 0);
			this.lblSlotsUsedlabel.Name = "lblSlotsUsedlabel";
			this.lblSlotsUsedlabel.Size = new Size(93, 23);
			this.lblSlotsUsedlabel.TabIndex = 2;
			this.lblSlotsUsedlabel.Text = "Slots Used:";
			// 
			// lblSlotsOpenLabel
			// 
			this.lblSlotsOpenLabel.AutoSize = true;
			this.lblSlotsOpenLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSlotsOpenLabel.Location = new Point(12, 220);
			this.lblSlotsOpenLabel.Margin = new Padding(4, 0, 4, 0);
			this.lblSlotsOpenLabel.Name = "lblSlotsOpenLabel";
			this.lblSlotsOpenLabel.Size = new Size(97, 23);
			this.lblSlotsOpenLabel.TabIndex = 3;
			this.lblSlotsOpenLabel.Text = "Slots Open:";
			// 
			// lblCommStatus
			// 
			this.lblCommStatus.AutoSize = true;
			this.lblCommStatus.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblCommStatus.Location = new Point(18, 288);
			this.lblCommStatus.Margin = new Padding(4, 0, 4, 0);
			this.lblCommStatus.Name = "lblCommStatus";
			this.lblCommStatus.Size = new Size(204, 23);
			this.lblCommStatus.TabIndex = 4;
			this.lblCommStatus.Text = "Communication status...";
			this.lblCommStatus.Visible = false;
			// 
			// lblSlotsUsed
			// 
			this.lblSlotsUsed.AutoSize = true;
			this.lblSlotsUsed.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSlotsUsed.Location = new Point(114, 185);
			this.lblSlotsUsed.Margin = new Padding(4, 0, 4, 0);
			this.lblSlotsUsed.Name = "lblSlotsUsed";
			this.lblSlotsUsed.Size = new Size(80, 23);
			this.lblSlotsUsed.TabIndex = 6;
			this.lblSlotsUsed.Text = "unknown";
			// 
			// lblSlotsOpen
			// 
			this.lblSlotsOpen.AutoSize = true;
			this.lblSlotsOpen.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblSlotsOpen.Location = new Point(114, 220);
			this.lblSlotsOpen.Margin = new Padding(4, 0, 4, 0);
			this.lblSlotsOpen.Name = "lblSlotsOpen";
			this.lblSlotsOpen.Size = new Size(80, 23);
			this.lblSlotsOpen.TabIndex = 7;
			this.lblSlotsOpen.Text = "unknown";
			// 
			// lblPTXFW
			// 
			this.lblPTXFW.AutoSize = true;
			this.lblPTXFW.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblPTXFW.Location = new Point(114, 254);
			this.lblPTXFW.Margin = new Padding(4, 0, 4, 0);
			this.lblPTXFW.Name = "lblPTXFW";
			this.lblPTXFW.Size = new Size(80, 23);
			this.lblPTXFW.TabIndex = 8;
			this.lblPTXFW.Text = "unknown";
			// 
			// lblCommStatusLabel
			// 
			this.lblCommStatusLabel.AutoSize = true;
			this.lblCommStatusLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblCommStatusLabel.Location = new Point(12, 254);
			this.lblCommStatusLabel.Margin = new Padding(4, 0, 4, 0);
			this.lblCommStatusLabel.Name = "lblCommStatusLabel";
			this.lblCommStatusLabel.Size = new Size(68, 23);
			this.lblCommStatusLabel.TabIndex = 9;
			this.lblCommStatusLabel.Text = "FW Ver:";
			// 
			// metroBtnQueryDevice
			// 
			this.metroBtnQueryDevice.Location = new Point(264, 102);
			this.metroBtnQueryDevice.Margin = new Padding(4, 5, 4, 5);
			this.metroBtnQueryDevice.Name = "metroBtnQueryDevice";
			this.metroBtnQueryDevice.Size = new Size(138, 49);
			this.metroBtnQueryDevice.Style = MetroColorStyle.Orange;
			this.metroBtnQueryDevice.TabIndex = 12;
			this.metroBtnQueryDevice.Text = "Query Device";
			this.metroBtnQueryDevice.Theme = MetroThemeStyle.Light;
			this.metroBtnQueryDevice.UseSelectable = true;
			this.metroBtnQueryDevice.Click += new EventHandler(this.metroBtnQueryDevice_Click);
			// 
			// metroBtnClose
			// 
			this.metroBtnClose.Location = new Point(264, 220);
			this.metroBtnClose.Margin = new Padding(4, 5, 4, 5);
			this.metroBtnClose.Name = "metroBtnClose";
			this.metroBtnClose.Size = new Size(138, 49);
			this.metroBtnClose.Style = MetroColorStyle.Orange;
			this.metroBtnClose.TabIndex = 13;
			this.metroBtnClose.Text = "Done";
			this.metroBtnClose.Theme = MetroThemeStyle.Light;
			this.metroBtnClose.UseSelectable = true;
			this.metroBtnClose.Click += new EventHandler(this.metroBtnClose_Click);
			// 
			// metroBtnHitScores
			// 
			this.metroBtnHitScores.Location = new Point(264, 161);
			this.metroBtnHitScores.Margin = new Padding(4, 5, 4, 5);
			this.metroBtnHitScores.Name = "metroBtnHitScores";
			this.metroBtnHitScores.Size = new Size(138, 49);
			this.metroBtnHitScores.Style = MetroColorStyle.Orange;
			this.metroBtnHitScores.TabIndex = 14;
			this.metroBtnHitScores.Text = "Hit Scores";
			this.metroBtnHitScores.Theme = MetroThemeStyle.Light;
			this.metroBtnHitScores.UseSelectable = true;
			this.metroBtnHitScores.Click += new EventHandler(this.metroBtnHitScores_Click);
			// 
			// timerAutoDetect
			// 
			this.timerAutoDetect.Tick += new EventHandler(this.timerAutoDetect_Tick);
			// 
			// metroCmbbxCOMPort
			// 
			this.metroCmbbxCOMPort.FormattingEnabled = true;
			this.metroCmbbxCOMPort.ItemHeight = 23;
			this.metroCmbbxCOMPort.Location = new Point(16, 125);
			this.metroCmbbxCOMPort.Margin = new Padding(4, 5, 4, 5);
			this.metroCmbbxCOMPort.Name = "metroCmbbxCOMPort";
			this.metroCmbbxCOMPort.Size = new Size(180, 29);
			this.metroCmbbxCOMPort.TabIndex = 15;
			this.metroCmbbxCOMPort.UseSelectable = true;
			this.metroCmbbxCOMPort.SelectedIndexChanged += new EventHandler(this.metroCmbbxCOMPort_SelectedIndexChanged);
			// 
			// frmPTXConfig
			// 
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(420, 338);
			this.ControlBox = false;
			this.Controls.Add(this.metroCmbbxCOMPort);
			this.Controls.Add(this.metroBtnHitScores);
			this.Controls.Add(this.metroBtnClose);
			this.Controls.Add(this.metroBtnQueryDevice);
			this.Controls.Add(this.lblCommStatusLabel);
			this.Controls.Add(this.lblPTXFW);
			this.Controls.Add(this.lblSlotsOpen);
			this.Controls.Add(this.lblSlotsUsed);
			this.Controls.Add(this.lblCommStatus);
			this.Controls.Add(this.lblSlotsOpenLabel);
			this.Controls.Add(this.lblSlotsUsedlabel);
			this.Controls.Add(this.lblCommPortlabel);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new Padding(4, 5, 4, 5);
			this.MaximumSize = new Size(420, 338);
			this.MinimumSize = new Size(420, 323);
			this.Name = "frmPTXConfig";
			this.Padding = new Padding(30, 92, 30, 31);
			this.Style = MetroColorStyle.Orange;
			this.Text = "Configure PTX";
			this.Activated += new EventHandler(this.frmPTXConfig_Activated);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
