using System;
using System.Windows.Forms;

namespace GARVATRA.Panels
{
    /// <summary>
    /// Log panel: a time-stamped line for each error and info message of every part.
    /// </summary>
    public partial class ucLog : UserControl
    {
        private delegate void LogDelegate(string line);

        public ucLog(Control parent)
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
            Parent = parent;
        }

        public void LogError(Exception ex)
        {
            LogError(ex.GetType().Name + ": " + ex.Message);

            if (ex is MsgBoxException)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void LogError(string error)
        {
            AddLine("ERROR: " + error);
        }

        public void LogInfo(string info)
        {
            AddLine("INFO: " + info);
        }

        // Called from timer and serial threads too, so the list is changed on the UI thread.
        private void AddLine(string line)
        {
            line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + line;
            if (InvokeRequired)
            {
                Invoke(new LogDelegate(AddLineLocal), line);
            }
            else
            {
                AddLineLocal(line);
            }
        }

        private void AddLineLocal(string line)
        {
            lstLog.Items.Add(line);
            lstLog.TopIndex = lstLog.Items.Count - 1;
        }
    }
}
