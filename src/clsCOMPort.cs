/*
 * Wraps a SerialPort opened with class-wide settings of 9600 baud, 8 data bits, no parity and one
 * stop bit, and adds open, close, read and write helpers that log their outcome to the main form.
 * Exceptions in these helpers are caught and logged instead of propagating. Received bytes are
 * drained one at a time into RxStateMachine, which does nothing here; clsTargetCOMPort overrides
 * it and attaches port_DataReceived to the port's event.
 */
using System;
using System.IO.Ports;

namespace GARVATRA
{
    public class clsCOMPort : IDisposable
    {
        public const string PORT_NEWLINE_STRING = "\r";

        protected string port_name;
        public static string CURR_CHAN_DEFAULT_TEXT = "---";
        public static int MAX_CHANNEL_NUMBER = 6;

        // Serial port communications
        public SerialPort port;
        /// <summary>
        /// Static and read only by the constructor, so a change affects ports created afterwards,
        /// not existing ones.
        /// </summary>
        public static int baudrate = 9600;
        public static Parity parity = Parity.None;
        public static int databits = 8;
        public static StopBits stopbits = StopBits.One;

        protected byte[] rx_bytes;

        //Checksum is a simple summing of bytes from indexes "start" to "end-1"
        public static ushort GetChkSum(ref byte[] ary, int start, int end)
        {
            // The sum is a ushort and wraps modulo 65536; with start equal to end it is 0.
            ushort checksum = 0;
            for (int i = start; i < end; i++)
            {
                checksum += ary[i];
            }

            return checksum;
        }

        public clsCOMPort(string port)
        {
            port_name = port;

            // An empty name leaves port null; ClosePort checks for that, while the other helpers
            // reach their catch blocks instead.
            if (port_name != "")
                this.port = new SerialPort(port_name, baudrate, parity, databits, stopbits);
        }

        protected virtual void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // One DataReceived event can cover several bytes, so the loop empties the driver
                // buffer; SerialPort raises this event on a worker thread, not the UI thread.
                while (port.BytesToRead > 0)
                {
                    RxStateMachine((byte)port.ReadByte());
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        public void Dispose()
        {
            try
            {
                port.Dispose();
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        public void ClosePort()
        {
            try
            {
                if (port != null)
                {
                    Program.main_form.LogInfo("Port " + port_name + " is open, closing...");
                    port.Close();
                    if (!port.IsOpen) Program.main_form.LogInfo("Port " + port_name + " closed successfully.");
                    else Program.main_form.LogError("Port " + port_name + " did not close.");                    
                }
            }
            catch (Exception ex)
            {
                if (Program.main_form != null)
                    Program.main_form.LogError(ex);
            }
        }

        public void OpenPort()
        {
            try
            {
                if (!port.IsOpen)
                {
                    Program.main_form.LogInfo("Port " + port_name + " not open, opening...");
                    port.Open();
                    if (port.IsOpen) Program.main_form.LogInfo("Port " + port_name + " opened successfully.");
                    else Program.main_form.LogError("Port " + port_name + " did not open.");
                }
                else
                {
                    Program.main_form.LogInfo("Port " + port_name + " was already open");
                }
            }
            catch (Exception ex)
            {
                if (Program.main_form != null)
                    Program.main_form.LogError(ex);
            }
        }

        /// <summary>
        /// Blocks until the port's newline arrives or its read timeout expires; on any exception
        /// the error is logged and an empty string returned.
        /// </summary>
        public string ReadLine()
        {
            string reply = "";
            try
            {
                reply = port.ReadLine();
            }
            catch (Exception ex)
            {
                if (Program.main_form != null) 
                    Program.main_form.LogError(ex);
            }

            return reply;
        }

        protected virtual void RxStateMachine(byte b)
        {
            //base class implements empty method
        }

        // Sends packet, opening the port first if it is closed
        public virtual void SendPacket(clsPacket pkt)
        {
            try
            {
                // If OpenPort fails it only logs, so the second IsOpen test is what skips the
                // write. Only the first GetLen() bytes of the packet buffer are sent.
                if (!port.IsOpen)
                    OpenPort();
                if (port.IsOpen)
                    port.Write(pkt.GetByteArray(), 0, pkt.GetLen());
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        // Sends packet if port is open
        public virtual void SendPacket(string str)
        {
            try
            {
                // Unlike the packet overload this never opens the port; on a closed port the
                // string is dropped without a log entry.
                if (port.IsOpen)
                    port.Write(str);
            }
            catch (Exception ex)
            {
                if (Program.main_form != null)
                    Program.main_form.LogError(ex);
            }
        }

        public override string ToString() { return port_name; }
    }
}
