/*
 * Sends the mover targets selected in the parent panel's live list to a chosen location at a
 * chosen speed. The destination box is filled with every LOCATIONS name and starts on the first.
 * Move maps the box text back to a LOCATIONS value and scales the speed. It then calls Move on
 * each selected item whose target, in the parent's current range, is a clsTargetMover.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using GARVATRA.Panels;

namespace GARVATRA.Forms
{
    public partial class frmMoverLiveMove : MetroForm
    {
        public ucRangeLive ParentPanel { get; set; }

        public frmMoverLiveMove(ucRangeLive ParentPanel)
        {
            InitializeComponent();

            this.ParentPanel = ParentPanel;

            foreach (LOCATIONS loc in Enum.GetValues(typeof(LOCATIONS)))
            {
                metroCmbbxDest.Items.Add(loc.ToString());
            }
            metroCmbbxDest.SelectedIndex = 0;
        }

        private void metroBtnMove_Click(object sender, EventArgs e)
        {
            clsTarget targ;

            // If no name matches the box text, the destination falls back to POS_HOME.
            LOCATIONS dest = LOCATIONS.POS_HOME;
            foreach (LOCATIONS loc in Enum.GetValues(typeof(LOCATIONS)))
            {
                if (loc.ToString() == metroCmbbxDest.Text)
                {
                    dest = loc;
                    break;
                }
            }

            // The entered value is scaled by 10 before it is passed to Move, e.g. 3 becomes 30. A
            // box that holds no whole number moves nothing.
            if (!int.TryParse(updnInitSpeed.Text, out int speed)) return;
            speed *= 10;

            foreach (ListViewItem litem in this.ParentPanel.listviewTargets.SelectedItems)
            {
                // The list item's position is used as the target index, so this relies on the list
                // showing the range's targets in the same order.
                targ = Program.system.GetRangeByName(ParentPanel.GetRange()).GetTarget(litem.Index);
                // Selected targets of other types are skipped.
                if (targ is clsTargetMover)
                {
                    ((clsTargetMover)targ).Move(dest, speed);
                }
            }
        }

        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnInitSpeed.Text, out int val)) return;

            // Plus only steps from 1 or more, and minus stops at 1.
            if (val >= 1)
            {
                val++;
                updnInitSpeed.Text = Convert.ToString(val);
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnInitSpeed.Text, out int val)) return;

            if (val > 1)
            {
                val--;
                updnInitSpeed.Text = Convert.ToString(val);
            }
        }
    }
}
