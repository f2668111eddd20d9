/*
 * Fills the given parent control with a title label; setting Parent adds it to that control's
 * children.
 */
using System.Windows.Forms;

namespace GARVATRA.Panels
{
    /// <summary>
    /// Home panel
    /// </summary>
    public partial class ucIntro : UserControl
    {
        public ucIntro(Control parent)
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
            Parent = parent;
        }
    }
}
