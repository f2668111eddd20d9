// Stand-in for the MetroFramework library (no registry serves it here): a plain Windows Forms form
// with the members the program sets.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }
}
