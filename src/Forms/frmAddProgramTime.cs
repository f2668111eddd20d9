/*
 * Adds a user-entered number of seconds to whichever program is selected in the owning range
 * panel. The constructor stores that panel, and Add reads the range and program names from it at
 * click time, updates the entry through the shared Program.system, and then has the panel
 * redisplay. Plus and minus only rewrite the text box.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;
using GARVATRA.Panels;

namespace GARVATRA.Forms
{
    public partial class frmAddProgramTime : MetroForm
    {
        public ucRangeProgram ParentPanel
        {
            get;
            set;
        }

        public frmAddProgramTime(ucRangeProgram parentpanel)
        {
            InitializeComponent();

            ParentPanel = parentpanel;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The box accepts free text; anything but a whole number adds nothing.
            if (!int.TryParse(updnInitSeconds.Text, out int InitSecs)) return;
            // The panel's current selection is read on every click, so changing the program combo
            // box between clicks changes which program gets the seconds.
            Program.system.
                GetRangeByName(ParentPanel.GetRange()).
                    GetProgramByName(ParentPanel.cmbbxProgram.Text).
                        AddSeconds(InitSecs);

            ParentPanel.DisplayProgram();
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnInitSeconds.Text, out int InitSecs)) return;

            // Values below 1 are left as they are, so 0 stays 0, while 5 becomes 6.
            if (InitSecs >= 1)
            {
                InitSecs += 1;

                updnInitSeconds.Text = Convert.ToString(InitSecs);
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnInitSeconds.Text, out int InitSecs)) return;

            // Stops at 1, so 2 becomes 1 and 1 stays 1.
            if (InitSecs > 1)
            {
                InitSecs -= 1;

                updnInitSeconds.Text = Convert.ToString(InitSecs);
            }
        }

        private void metroButtonDone_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
