// Stand-in for the MetroFramework library (no registry serves it here): the enums the program sets.
namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
    public enum MetroThemeStyle { Default, Light, Dark }
    public enum MetroLabelWeight { Light, Regular, Bold }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroTileTextWeight { Light, Regular, Bold }
    public enum MetroTileTextSize { Small, Medium, Tall }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroButtonSize { Small, Medium, Tall }
}
