/*
 * Shows the product name and the assembly's version in a dialog that Done only hides.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace GARVATRA.Forms
{
    public partial class frmAbout : MetroForm
    {
        public frmAbout()
        {
            InitializeComponent();

            lblTitle.Text = Application.ProductName;
            lblVersion.Text = "Version " + typeof(frmAbout).Assembly.GetName().Version.ToString();
        }

        private void metroButtonDone_Click(object sender, EventArgs e)
        {
            // Hide, not Close, keeps this instance undisposed so it can be shown again.
            Hide();
        }
    }
}
