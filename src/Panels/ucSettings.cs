/*
 * Shows three image tiles on a black panel that fills its parent; each tile's click handler opens
 * a configuration dialog held on the main form, modal to this panel.
 */
using System;
using System.Windows.Forms;

namespace GARVATRA.Panels
{
    /// <summary>
    /// Class to represent the ucSettings global panel
    /// </summary>
    public partial class ucSettings : UserControl
    {

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">parent GUI control</param>
        public ucSettings(Control parent)
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
            // Assigning Parent adds the panel to that control's Controls collection, so the Fill
            // dock takes effect against it.
            Parent = parent;
        }

        #endregion

        #region private methods

        private void metroTilePTX_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and the same dialog instance is shown on
            // every click.
            Program.main_form.frmPTXConfig.ShowDialog(this);
        }

        private void metroTilePT_Click(object sender, EventArgs e)
        {
            Program.main_form.frmPT61RadioConfig.ShowDialog(this);
        }

        private void metroTileUSB_Click(object sender, EventArgs e)
        {
            Program.main_form.frmUSBRadioConfig.ShowDialog(this);
        }

        #endregion

    }
}
