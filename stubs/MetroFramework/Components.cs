// Stand-in for the MetroFramework library (no registry serves it here): the style manager keeps
// the style it is given, the tool tip is a Windows Forms tool tip.
using System.ComponentModel;
using System.Windows.Forms;

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component, ISupportInitialize
    {
        public MetroStyleManager(IContainer container) { container.Add(this); }
        public ContainerControl Owner { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MetroToolTip : ToolTip
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public MetroStyleManager StyleManager { get; set; }
    }
}
