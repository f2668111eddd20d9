// Stand-in for the MetroFramework library (no registry serves it here): each control is the
// Windows Forms control it stands for, with the style members the program sets.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>
    /// Style, Theme and the Use flags are only stored here and nothing paints with them, so the
    /// button draws as a plain Windows Forms button, unlike MetroFramework, which paints its
    /// controls in the chosen style and theme.
    /// </summary>
    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
        public MetroButtonSize FontSize { get; set; }
    }

    // A tile shows its Text and its TileImage.
    public class MetroTile : MetroButton
    {
        public Control ActiveControl { get; set; }
        public bool PaintTileCount { get; set; }
        public bool UseTileImage { get; set; }
        public MetroTileTextSize TileTextFontSize { get; set; }
        public MetroTileTextWeight TileTextFontWeight { get; set; }
        /// <summary>
        /// The tile image shows whether or not UseTileImage is set, unlike MetroFramework's tile,
        /// which draws its TileImage only when UseTileImage is true.
        /// </summary>
        public Image TileImage { get { return Image; } set { Image = value; } }
        public ContentAlignment TileImageAlign { get { return ImageAlign; } set { ImageAlign = value; } }
    }

    public class MetroLabel : Label
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public MetroLabelWeight FontWeight { get; set; }
        public MetroLabelSize FontSize { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
        public bool WrapToLine { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroButton CustomButton { get; } = new MetroButton();
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }
        public MetroTextBoxSize FontSize { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseCustomForeColor { get; set; }
    }

    public class MetroGrid : DataGridView
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        public MetroColorStyle Style { get; set; }
    }

    public class MetroTrackBar : TrackBar
    {
        public MetroTrackBar() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container) { }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
    }
}
