/*
 * Reads and sets a radio's channel over a serial port by sending text commands. The constructor
 * fills the port list from the machine's serial ports and the channel list from 0 up to
 * clsCOMPort.MAX_CHANNEL_NUMBER, then shows the saved port name. Both reading and writing go
 * through OpenComPort, which replaces the shared port field with a port opened by name. A write is
 * followed by a fresh read, so the label shows what the radio reports rather than what was asked.
 * Done closes the port, then the form.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using GARVATRA.Forms;
using GARVATRA.Properties;

namespace GARVATRA.Forms
{
    public partial class frmUSBRadioConfig : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Starts as the port object of Program.system.ptx; OpenComPort overwrites it, and Dispose
        /// disposes whichever object it holds last.
        /// </summary>
        private clsCOMPort port;
        private string curr_chan;

        private void InitializeUSBRadioConfig()
        {
            try
            {
                // Any exception here is swallowed, so the form still opens with whatever ports
                // were added before it.
                port = Program.system.ptx.port;

                foreach (string portName in SerialPort.GetPortNames())
                {
                    metroCmbbxCOMPort.Items.Add(portName);
                }

                metroCmbbxCOMPort.Text = Settings.Default.UsbRadioComPort;
            }
            catch (Exception)
            { }

            try
            {
                // The bound is inclusive, so the list has MAX_CHANNEL_NUMBER + 1 entries and each
                // index equals its channel number.
                for (int i = 0; i <= clsCOMPort.MAX_CHANNEL_NUMBER; i++)
                {
                    metroCmbbxNewChan.Items.Add(i.ToString());
                }
                metroCmbbxNewChan.SelectedIndex = 0;
            }
            catch (Exception)
            { }
        }

        public frmUSBRadioConfig()
        {
            //initialize components
            InitializeComponent();

            InitializeUSBRadioConfig();
        }

        private string ReadCurrentChannel()
        {
            string reply = "";
            // Returned unchanged when the radio never answers OK or the channel line times out;
            // the early exit below returns "" instead.
            string channel = clsCOMPort.CURR_CHAN_DEFAULT_TEXT;

            try
            {
                // The message appears only when there is no port object and no name; every other
                // case goes on to OpenComPort.
                if (port == null)
                {
                    if (metroCmbbxCOMPort.Text == "")
                    {
                        MessageBox.Show("Com port unavailable.");
                        return "";
                    }
                }

                OpenComPort(metroCmbbxCOMPort.Text);
                port.port.ReadTimeout = 2000;   //change timesout here
                port.port.WriteTimeout = 500;
                // The pauses give the radio quiet time around the commands; DiscardInBuffer drops
                // any answer to ATCN, so the next ReadLine gets the reply to "+++".
                Thread.Sleep(1100);
                port.SendPacket("ATCN\r");
                Thread.Sleep(1300);
                port.port.DiscardInBuffer();
                port.SendPacket("+++");

                try
                {
                    // Reads up to the "\r" set in OpenComPort, waiting at most 2000 ms; on
                    // timeout, reply stays "" and the channel query is skipped.
                    reply = port.port.ReadLine();
                }
                catch (Exception ex)
                {
                    Program.main_form.LogError(ex);
                }

                if (reply.StartsWith("OK"))
                {
                    port.SendPacket("ATHP\r");
                    try
                    {
                        channel = port.port.ReadLine();
                    }
                    catch (Exception ex)
                    {
                        Program.main_form.LogError("chan not read");
                        Program.main_form.LogError(ex);
                    }

                    // Leaves command mode; the read below takes its reply off the buffer.
                    port.SendPacket("ATCN\r");

                    //drop ok
                    try
                    {
                        reply = port.port.ReadLine();
                    }
                    catch (Exception)
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }

            return channel;
        }

        /// <summary>
        /// Uses the same sequence as the read but sends "ATHP" followed by the decimal channel,
        /// e.g. 3 gives "ATHP3\r".
        /// </summary>
        private void WriteNewChannel(int chan)
        {
            if (port == null)
            {
                if (metroCmbbxCOMPort.Text == "")
                {
                    MessageBox.Show("Com port unavailable.");
                    return ;
                }
            }

            OpenComPort(metroCmbbxCOMPort.Text);
            port.port.ReadTimeout = 1000;   //change timesout here
            port.port.WriteTimeout = 500;
            port.SendPacket("ATCN\r");
            Thread.Sleep(1100);
            port.port.DiscardInBuffer();

            port.SendPacket("+++");
            port.ReadLine();  //drop "OK"

            port.SendPacket("ATHP" + chan.ToString() + "\r");
            port.ReadLine();  //drop "OK"

            // Pause before the caller reads the channel back, which reopens the port.
            Thread.Sleep(250);
        }

        private void UpdateForm()
        {
            lblCurrChan.Text = curr_chan;
        }

        private void metroBtnReadCurChan_Click(object sender, EventArgs e)
        {
            curr_chan = ReadCurrentChannel();
            UpdateForm();
        }

        private void metroBtnWriteNewChannel_Click(object sender, EventArgs e)
        {
            int chan;

            try
            {
                // Throws on empty or non-numeric text typed into the box, and the catch turns that
                // into a message.
                chan = Int32.Parse(metroCmbbxNewChan.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid channel.");
                return;
            }
            WriteNewChannel(chan);
            curr_chan = ReadCurrentChannel();
            UpdateForm();
        }

        private void CloseComPort()
        {
            // Checking IsOpen makes a second close, or a close with nothing opened, do nothing.
            if ((port != null) && (port.port.IsOpen))
                port.ClosePort();
        }

        private void OpenComPort(string port_name)
        {
            if (port_name != "")
            {
                // Sets "\r" as the line end that every ReadLine in this form relies on; callers
                // then set their own timeouts.
                port = Program.system.GetCOMIF(port_name, COM_PORT_TYPE.NORMAL);
                port.port.ReadTimeout = 1000;
                port.port.WriteTimeout = 500;
                port.port.NewLine = "\r";
                port.OpenPort();
                return ;
            }
            MessageBox.Show("Please select a communications port");
        }

        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            CloseComPort();
            Close();
        }

        private void metroCmbbxCOMPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves only when a listed port is picked, as frmPT61RadioConfig does.
            if (metroCmbbxCOMPort.SelectedIndex >= 0)
            {
                // This saved name is what InitializeUSBRadioConfig puts back in the box the next
                // time the form opens.
                Settings.Default.UsbRadioComPort = metroCmbbxCOMPort.Text;
                Settings.Default.Save();
            }
        }
    }
}
