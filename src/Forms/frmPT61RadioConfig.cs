/*
 * A dialog that reads and sets the channel of a PT-61 radio over a serial port, addressing the
 * radio by the serial number typed into the form. Each button handler parses that number, packs it
 * into a six-byte command, opens the port chosen in the combo box through OpenComPort, writes,
 * waits and closes again with CloseComPort. The shared port field carries the open connection
 * between those helpers. Writing a channel finishes by running the read handler, so the label
 * shows what the radio reports after the change.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using GARVATRA;
using GARVATRA.Properties;

namespace GARVATRA.Forms
{
    public class frmPT61RadioConfig : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set by each OpenComPort call and left holding the last port even after it is closed;
        /// CloseComPort and Dispose both check it for null first.
        /// </summary>
        private clsCOMPort port;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCurrChan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private MetroFramework.Controls.MetroButton metroBtnReadCurrentChan;
        private MetroFramework.Controls.MetroButton metroBtnWriteNewChan;
        private MetroFramework.Controls.MetroButton metroBtnClose;
        private MetroFramework.Controls.MetroTextBox metroTxtbxSN;
        private MetroFramework.Controls.MetroComboBox metroCmbbxCOMPort;
        private MetroFramework.Controls.MetroComboBox metroCmbbxNewChan;

        //The constructor for the radio configuration form
        public frmPT61RadioConfig()
        {
            InitializeComponent();
            foreach (string s in SerialPort.GetPortNames())
            {
                metroCmbbxCOMPort.Items.Add(s);
            }

            // Restores the port last saved by the selection handler, even if that name is not
            // among the ports found now.
            metroCmbbxCOMPort.Text = Settings.Default.PT16RadioComPort;

            // The loop bound is inclusive, so channels run from 0 through MAX_CHANNEL_NUMBER.
            for (int i = 0; i <= clsCOMPort.MAX_CHANNEL_NUMBER; i++)
            {
                metroCmbbxNewChan.Items.Add(i.ToString());
            }
        }

        //Converting the SN string to bytes
        private byte[] GetByteArray(string SN)
        {
            // Reads each pair of characters as one hex byte, so the decimal text "123456" becomes
            // 0x12, 0x34, 0x56. Strings longer than six characters skip the loop and come back all
            // zero, and the array is twice the input length, so callers copy only the first three
            // bytes.
            int i;

            //Each two characters converted to byte
            byte[] ByteArray = new byte[SN.Length * 2];
            if (SN.Length <= 6)
            {
                for (i = 0; i < SN.Length / 2; i++)
                {
                    ByteArray[i] = Convert.ToByte(SN.Substring(i * 2, 2), 16);
                }
            }

            return ByteArray;
        }

        //Converting a byte array to string
        private string ByteArrayToStr(byte[] ary)
        {
            // Writes each byte as two lowercase hex digits, so {0x12, 0xAB} gives "12ab".
            string hexstr = "";
            foreach (byte b in ary)
            {
                hexstr = hexstr + string.Format("{0:x2}", b);
            }

            return hexstr;
        }

        //Reading current set channel of PT-61 radio
        private void metroBtnReadCurrentChan_Click(object sender, EventArgs e)
        {
            byte[] command = new byte[6]; //Lead byte + SN + cmd code + channel number

            int nSN;
            //Setting channel label to default
            lblCurrChan.Text = clsCOMPort.CURR_CHAN_DEFAULT_TEXT;

            //Ensuring SN is in the appropriate format
            try
            {
                nSN = Int32.Parse(metroTxtbxSN.Text);
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
                MessageBox.Show("Serial number string not in the proper format.");
                return;
            }

            //Opening com port based on what is selected in the combobox
            OpenComPort();

            //Building command
            command[0] = (byte)clsPT61Packet.PT61_CMD.PGM_BY_SN;
            // "D6" pads the number to six digits, so 42 becomes "000042" and then the bytes 0x00,
            // 0x00, 0x42.
            Array.Copy(GetByteArray(nSN.ToString("D6")), 0, command, 1, 3);
            // A read request uses the same layout as a write, with fixed values in the last two
            // bytes where a write puts the new channel.
            command[4] = 19;
            command[5] = 237;

            try
            {
                // If OpenComPort found no port name and no earlier port exists, port is null here
                // and the resulting exception is handled by this catch.
                port.port.DiscardInBuffer();
                port.port.Write(command, 0, command.Length);
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
                MessageBox.Show("Com port unavailable.");
                CloseComPort();
                return;
            }

            //Wait for radio to handle our request (at least 0.5s)
            System.Threading.Thread.Sleep(1500);

            //The response is always 6 bytes
            try
            {
                // The reply overwrites the request buffer. If the read throws, the buffer keeps
                // the sent bytes, and the range check below still decides what the label shows.
                port.port.Read(command, 0, 6);
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }

            // Byte 5 of the reply is taken as the channel; any value above MAX_CHANNEL_NUMBER puts
            // the default text back.
            if (command[5] <= clsCOMPort.MAX_CHANNEL_NUMBER)
            {
                lblCurrChan.Text = command[5].ToString();
            }
            else
            {
                lblCurrChan.Text = clsCOMPort.CURR_CHAN_DEFAULT_TEXT;
            }

            CloseComPort();
        }

        //Writing new channel to PT-61 radio
        private void metroBtnWriteNewChan_Click(object sender, EventArgs e)
        {
            byte[] command = new byte[6]; //Lead byte + SN + cmd code + channel number
            byte byNewChan;
            int nSN;

            //Ensuring SN is in the appropriate format
            try
            {
                nSN = Int32.Parse(metroTxtbxSN.Text);
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
                MessageBox.Show("Serial number string not in the proper format.");
                return;
            }

            //Checking for empty string
            if (metroCmbbxNewChan.Text != "")
            {
                // The combo box lists only 0 through MAX_CHANNEL_NUMBER, so a selected item always
                // fits in a byte.
                byNewChan = byte.Parse(metroCmbbxNewChan.Text);
            }
            else
            {
                MessageBox.Show("Channel not selected");
                return;
            }

            //Building command
            command[0] = (byte)clsPT61Packet.PT61_CMD.PGM_BY_SN;
            Array.Copy(GetByteArray(nSN.ToString("D6")), 0, command, 1, 3);
            command[4] = 19;
            command[5] = byNewChan;

            //Opening com port based on what is selected in the combobox, as the read does
            OpenComPort();

            //Checking for open com port
            if (port == null)
            {
                MessageBox.Show("Com port unavailable");
                return;
            }

            //Writing command, waiting for response and running query again to display result
            port.port.Write(command, 0, command.Length);
            // Blocks the UI thread for four seconds before the read-back. The read handler opens
            // the port again and closes it, so the CloseComPort call after it finds the port
            // already closed.
            System.Threading.Thread.Sleep(4000);
            metroBtnReadCurrentChan_Click(sender, e);

            //Close port
            CloseComPort();
        }

        //Closing the port
        private void CloseComPort()
        {
            // The IsOpen check lets this be called twice in a row, as the write handler does.
            if (port != null && port.port.IsOpen)
            {
                port.ClosePort();
            }
        }

        //Opening the port
        private void OpenComPort()
        {
            string sPort;

            //Opening com port based on what is selected in the combobox
            sPort = metroCmbbxCOMPort.Text;

            // With a blank selection the port field is left unchanged, so callers can still see a
            // port from an earlier call.
            if (sPort != "")
            {
                port = Program.system.GetCOMIF(sPort, COM_PORT_TYPE.NORMAL);
                // The three-second read timeout covers the wait for the radio's reply after the
                // handlers' sleep.
                port.port.ReadTimeout = 3000;
                port.port.WriteTimeout = 500;
                port.port.NewLine = "\r";
                port.OpenPort();
            }
            else
            {
                MessageBox.Show("Please select a communications port");
            }
        }

        //Close the modal form; it is hidden, not disposed
        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            // Closing a form shown with ShowDialog keeps the instance and its entered values for
            // the next time it is shown.
            Close();
        }

        //Determining the specific port to use for the form's comm operations
        private void metroCmbbxCOMPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when text is typed rather than picked, so only ports chosen from
            // the list are saved.
            if (metroCmbbxCOMPort.SelectedIndex >= 0)
            {
                Settings.Default.PT16RadioComPort = metroCmbbxCOMPort.Text;
                Settings.Default.Save();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Releases the serial wrapper along with the designer components when the form is
            // disposed.
            if(port != null)
            {
                port.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The form has a fixed 353×229 size and no control box, so the Done
        /// button is the only way the form offers to close itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPT61RadioConfig));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCurrChan = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.metroBtnReadCurrentChan = new MetroFramework.Controls.MetroButton();
            this.metroBtnWriteNewChan = new MetroFramework.Controls.MetroButton();
            this.metroBtnClose = new MetroFramework.Controls.MetroButton();
            this.metroTxtbxSN = new MetroFramework.Controls.MetroTextBox();
            this.metroCmbbxCOMPort = new MetroFramework.Controls.MetroComboBox();
            this.metroCmbbxNewChan = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current channel:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "New channel:";
            // 
            // lblCurrChan
            // 
            this.lblCurrChan.AutoSize = true;
            this.lblCurrChan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrChan.Location = new System.Drawing.Point(111, 127);
            this.lblCurrChan.Name = "lblCurrChan";
            this.lblCurrChan.Size = new System.Drawing.Size(19, 13);
            this.lblCurrChan.TabIndex = 2;
            this.lblCurrChan.Text = "---";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "COM Port:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Enter SN From Target:";
            // 
            // metroBtnReadCurrentChan
            // 
            this.metroBtnReadCurrentChan.Location = new System.Drawing.Point(196, 127);
            this.metroBtnReadCurrentChan.Name = "metroBtnReadCurrentChan";
            this.metroBtnReadCurrentChan.Size = new System.Drawing.Size(138, 23);
            this.metroBtnReadCurrentChan.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnReadCurrentChan.TabIndex = 11;
            this.metroBtnReadCurrentChan.Text = "Read Current Channel";
            this.metroBtnReadCurrentChan.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnReadCurrentChan.UseSelectable = true;
            this.metroBtnReadCurrentChan.Click += new System.EventHandler(this.metroBtnReadCurrentChan_Click);
            // 
            // metroBtnWriteNewChan
            // 
            this.metroBtnWriteNewChan.Location = new System.Drawing.Point(196, 158);
            this.metroBtnWriteNewChan.Name = "metroBtnWriteNewChan";
            this.metroBtnWriteNewChan.Size = new System.Drawing.Size(138, 23);
            this.metroBtnWriteNewChan.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnWriteNewChan.TabIndex = 12;
            this.metroBtnWriteNewChan.Text = "Write New Channel";
            this.metroBtnWriteNewChan.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnWriteNewChan.UseSelectable = true;
            this.metroBtnWriteNewChan.Click += new System.EventHandler(this.metroBtnWriteNewChan_Click);
            // 
            // metroBtnClose
            // 
            this.metroBtnClose.Location = new System.Drawing.Point(196, 189);
            this.metroBtnClose.Name = "metroBtnClose";
            this.metroBtnClose.Size = new System.Drawing.Size(138, 21);
            this.metroBtnClose.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroBtnClose.TabIndex = 13;
            this.metroBtnClose.Text = "Done";
            this.metroBtnClose.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBtnClose.UseSelectable = true;
            this.metroBtnClose.Click += new System.EventHandler(this.metroBtnClose_Click);
            // 
            // metroTxtbxSN
            // 
            this.metroTxtbxSN.CustomButton.Image = null;
            this.metroTxtbxSN.CustomButton.Location = new System.Drawing.Point(80, 2);
            this.metroTxtbxSN.CustomButton.Name = "";
            this.metroTxtbxSN.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.metroTxtbxSN.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTxtbxSN.CustomButton.TabIndex = 1;
            this.metroTxtbxSN.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTxtbxSN.CustomButton.UseSelectable = true;
            this.metroTxtbxSN.CustomButton.Visible = false;
            this.metroTxtbxSN.Lines = new string[0];
            this.metroTxtbxSN.Location = new System.Drawing.Point(196, 88);
            this.metroTxtbxSN.MaxLength = 32767;
            this.metroTxtbxSN.Name = "metroTxtbxSN";
            this.metroTxtbxSN.PasswordChar = '\0';
            this.metroTxtbxSN.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTxtbxSN.SelectedText = "";
            this.metroTxtbxSN.SelectionLength = 0;
            this.metroTxtbxSN.SelectionStart = 0;
            this.metroTxtbxSN.ShortcutsEnabled = true;
            this.metroTxtbxSN.Size = new System.Drawing.Size(100, 22);
            this.metroTxtbxSN.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroTxtbxSN.TabIndex = 14;
            this.metroTxtbxSN.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTxtbxSN.UseSelectable = true;
            this.metroTxtbxSN.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTxtbxSN.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroCmbbxCOMPort
            // 
            this.metroCmbbxCOMPort.FormattingEnabled = true;
            this.metroCmbbxCOMPort.ItemHeight = 23;
            this.metroCmbbxCOMPort.Location = new System.Drawing.Point(196, 54);
            this.metroCmbbxCOMPort.Name = "metroCmbbxCOMPort";
            this.metroCmbbxCOMPort.Size = new System.Drawing.Size(100, 29);
            this.metroCmbbxCOMPort.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxCOMPort.TabIndex = 15;
            this.metroCmbbxCOMPort.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxCOMPort.UseSelectable = true;
            this.metroCmbbxCOMPort.SelectedIndexChanged += new System.EventHandler(this.metroCmbbxCOMPort_SelectedIndexChanged);
            // 
            // metroCmbbxNewChan
            // 
            this.metroCmbbxNewChan.FormattingEnabled = true;
            this.metroCmbbxNewChan.ItemHeight = 23;
            this.metroCmbbxNewChan.Location = new System.Drawing.Point(109, 155);
            this.metroCmbbxNewChan.Name = "metroCmbbxNewChan";
            this.metroCmbbxNewChan.Size = new System.Drawing.Size(64, 29);
            this.metroCmbbxNewChan.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroCmbbxNewChan.TabIndex = 16;
            this.metroCmbbxNewChan.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroCmbbxNewChan.UseSelectable = true;
            // 
            // frmPT61RadioConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 229);
            this.ControlBox = false;
            this.Controls.Add(this.metroCmbbxNewChan);
            this.Controls.Add(this.metroCmbbxCOMPort);
            this.Controls.Add(this.metroTxtbxSN);
            this.Controls.Add(this.metroBtnClose);
            this.Controls.Add(this.metroBtnWriteNewChan);
            this.Controls.Add(this.metroBtnReadCurrentChan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCurrChan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(353, 229);
            this.MinimumSize = new System.Drawing.Size(353, 229);
            this.Name = "frmPT61RadioConfig";
            this.Style = MetroFramework.MetroColorStyle.Orange;
            this.Text = "PT-61 Radio Config";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
