/*
 * Collects a new range name and registers it with Program.system, refusing an empty name or one
 * already in use, then has the main form reload its ranges.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GARVATRA.Forms
{
    public partial class frmAddRange : MetroForm
    {
        public frmAddRange()
        {
            InitializeComponent();
        }

        private void metroButtonClose_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps this form instance available to be shown again.
            Hide();
        }

        private void metrobtnAddRng_Click(object sender, EventArgs e)
        {
            if (metrotxtbxRangeName.Text != "")
            {
                if (GARVATRA.Program.system.GetRangeByName(metrotxtbxRangeName.Text) != null)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Range name already exists.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                // The two mode flags come from check boxes that the layout hides and starts
                // checked, so both are passed as true.
                GARVATRA.Program.system.AddRange(metrotxtbxRangeName.Text, chkbxLiveMode.Checked, chkbxProgramMode.Checked);

                Program.main_form.UpdateRanges();

                // Change the cancel button to done.
                metroButtonClose.Text = "Done";
            }
        }

    }
}
