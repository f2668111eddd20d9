/*
 * Asks the PTX device on its chosen port for hit scores and lists each target and hit count in a
 * read-only grid; failures go to the main form's log.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace GARVATRA.Forms
{
    public partial class frmPTXHitScores : MetroForm
    {
        public frmPTXHitScores()
        {
            InitializeComponent();
        }

        private void metroBtnGet_Click(object sender, EventArgs e)
        {
            clsCOMPort port = Program.system.ptx.port;

            // Without a chosen port the user is told, and the grid keeps its old rows.
            if (port == null)
            {
                MessageBox.Show("Please choose the PTX port first.");
                return;
            }

            metroDgvHitScores.Rows.Clear();
            try
            {
                port.SendPacket(new clsPTXPacket(clsPTXPacket.PTX_CMDS.GET_HIT_SCORES));
                // The fixed 200 ms wait gives the reply time to arrive; ReadExisting returns only
                // what is buffered by then.
                System.Threading.Thread.Sleep(200);

                // One line a target: "<target number>,<hits>", each ended by the port's NewLine.
                foreach (string line in port.port.ReadExisting().Split(new string[] { port.port.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] split = line.Trim().Split(',');
                    // Other lines, such as "3,5,1", are skipped.
                    if (split.Length == 2)
                    {
                        metroDgvHitScores.Rows.Add(split[0], split[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.main_form.LogError(ex);
            }
        }

        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
