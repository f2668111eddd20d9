/*
 * Applies hit settings to the PT-61 targets selected in a grid that the caller hands over through
 * SetDGV, which must happen before Set is clicked because the Set handler walks that grid's
 * selected rows. Set reads the hit style from the radio buttons, the sensitivity from the track
 * bar (1 to 10) and the hit count from the text box. It then pushes all three to each selected
 * PT61 row's target, found by the row's number column. Done only hides the form, so the instance
 * and its control values stay in place for the next showing.
 */
using System;
using System.Windows.Forms;
using GARVATRA.Panels;
using MetroFramework.Forms;

namespace GARVATRA.Forms
{
    public partial class frmModifyHitSettings : MetroForm
    {
        public ucTargetConfig ParentPanel { get; set; }
        private DataGridView dgv;

        public frmModifyHitSettings(ucTargetConfig ParentPanel)
        {
            InitializeComponent();
            this.ParentPanel = ParentPanel;
            // The designer sets Value to 3 before it hooks ValueChanged, so without this line the
            // label would keep its placeholder text.
            lblSensitivity.Text = metroTrackSensitivity.Value.ToString();
        }

        public void SetDGV(DataGridView dgv)
        {
            this.dgv = dgv;
        }

        private void metroTrackSensitivity_ValueChanged(object sender, EventArgs e)
        {
            lblSensitivity.Text = metroTrackSensitivity.Value.ToString();
        }

        private void metroBtnSet_Click(object sender, EventArgs e)
        {
            int targ_num;
            // With no radio button checked, the style stays OFF.
            HIT_STYLE style = HIT_STYLE.OFF;
            if (radioOff.Checked)
            {
                style = HIT_STYLE.OFF;
            }
            else if (radioBob.Checked)
            {
                style = HIT_STYLE.BOB;
            }
            else if (radioDie.Checked)
            {
                style = HIT_STYLE.DIE;
            }

            int sensitivity = metroTrackSensitivity.Value;

            // The "Hits to Die" count comes from the text box; a box that holds no whole number
            // changes no target.
            if (!int.TryParse(updnHitsToDie.Text, out int hits_to_die)) return;

            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                // Rows whose type cell does not resolve to PT61 are skipped.
                if (clsTarget.GetTypeFromString(row.Cells[ucTargetConfig.COL_TGT_TYPE].Value.ToString()) == clsTarget.TYPE.PT61)
                {
                    targ_num = int.Parse(row.Cells[ucTargetConfig.COL_TGT_NUM].Value.ToString());

                    clsTargetPT61 targ61 = (clsTargetPT61)Program.system.GetTarget(clsTarget.TYPE.PT61, targ_num);
                    targ61.SetHitSettings(style, sensitivity, hits_to_die);
                    Program.main_form.LogInfo("Changing hit settings on target: " + targ_num.ToString());
                }
            }
        }

        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnHitsToDie.Text, out int hits_to_die)) return;

            // Plus only steps from 1 or more, so a typed 0 or negative value stays as it is.
            if (hits_to_die >= 1)
            {
                hits_to_die++;
                updnHitsToDie.Text = Convert.ToString(hits_to_die);
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(updnHitsToDie.Text, out int hits_to_die)) return;

            // Minus stops at 1, e.g. 2 becomes 1 and 1 stays 1.
            if (hits_to_die > 1)
            {
                hits_to_die--;
                updnHitsToDie.Text = Convert.ToString(hits_to_die);
            }
        }
    }
}
