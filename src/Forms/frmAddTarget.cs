/*
 * Adds a numbered range of targets of one chosen type to the shared Program.system and refreshes
 * Program.main_form. Two text boxes hold the first and last numbers. The plus and minus buttons
 * step those numbers without going below 1, and each box's TextChanged handler moves the other box
 * so that last never stays below first. After an add, the Cancel button is relabelled Done, and
 * clicking it only hides the form.
 */
using System;
using System.Windows.Forms;

namespace GARVATRA.Forms
{
    public partial class frmAddTarget : MetroFramework.Forms.MetroForm
    {
        public frmAddTarget()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both bounds are inclusive and are re-read from the text boxes on every pass. With
            // the defaults 1 and 10, this adds ten targets numbered 1 to 10. If first is above
            // last, or either is not a whole number, nothing is added.
            if (!int.TryParse(updnFirstTarget.Text, out _) || !int.TryParse(updnLastTarget.Text, out _)) return;
            for (int i = Convert.ToInt32(updnFirstTarget.Text); i <= Convert.ToInt32(updnLastTarget.Text); i++)
            {
                if (radioPT61.Checked)
                    Program.system.AddTarget(i, clsTarget.TYPE.PT61);
                else if (radioMover.Checked)
                    Program.system.AddTarget(i, clsTarget.TYPE.MOVER);

                // The main form is refreshed once per added target, so the default range of ten
                // refreshes it ten times.
                Program.main_form.UpdateTargets();
            }

            metroButtonDone.Text = "Done";
        }

        private void btnPlusFirst_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnFirstTarget.Text, out int temp)) return;

            // Plus only steps values of 1 or more; a typed 0 or negative value is left as it is.
            if (temp >= 1)
            {
                temp++;
                // Setting Text fires updnFirstTarget_TextChanged, which raises last when first
                // passes it: first 10 and last 10 become 11 and 11.
                updnFirstTarget.Text = Convert.ToString(temp);
            }
        }

        private void btnMinusFirst_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnFirstTarget.Text, out int temp)) return;

            // Minus stops at 1: 2 becomes 1, but 1 stays 1.
            if (temp > 1)
            {
                temp--;
                updnFirstTarget.Text = Convert.ToString(temp);
            }
        }

        private void btnPlusLast_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnLastTarget.Text, out int temp)) return;

            if (temp >= 1)
            {
                temp++;
                updnLastTarget.Text = Convert.ToString(temp);
            }
        }

        private void btnMinusLast_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnLastTarget.Text, out int temp)) return;

            if (temp > 1)
            {
                temp--;
                // Setting Text fires updnLastTarget_TextChanged, which lowers first to match when
                // last drops below it: first 5 and last 5 become 4 and 4.
                updnLastTarget.Text = Convert.ToString(temp);
            }
        }

        private void updnFirstTarget_TextChanged(object sender, EventArgs e)
        {
            if (!int.TryParse(updnLastTarget.Text, out int lastTargetNumber) || !int.TryParse(updnFirstTarget.Text, out int firstTargetNumber)) return;
            // The write fires updnLastTarget_TextChanged, which finds the two equal and changes
            // nothing, so the handlers do not loop.
            if (lastTargetNumber < firstTargetNumber) updnLastTarget.Text = Convert.ToString(firstTargetNumber);
        }

        private void updnLastTarget_TextChanged(object sender, EventArgs e)
        {
            if (!int.TryParse(updnLastTarget.Text, out int lastTargetNumber) || !int.TryParse(updnFirstTarget.Text, out int firstTargetNumber)) return;
            if (lastTargetNumber < firstTargetNumber) updnFirstTarget.Text = Convert.ToString(lastTargetNumber);
        }

        private void metroButtonDone_Click(object sender, EventArgs e)
        {
            // Hiding keeps the instance, so the typed range and the chosen type remain if the form
            // is shown again.
            this.Hide();
        }
    }
}
