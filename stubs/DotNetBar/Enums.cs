// Enumerations of the DotNetBar stand-in: only the values that this tree names. Style, colour and
// layout values are kept by the controls as plain properties and change nothing that is drawn.
namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, LeftToRight }
    public enum eBackgroundImagePosition { Stretch, Tile, BottomRight }
    public enum eBallonStyle { Balloon }
    public enum eBalloonStem { Top }
    public enum eBarType { Toolbar, StatusBar }
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { None, SingleLine, Etched, Raised, Sunken }
    public enum eButtonColor { Blue, BlueOrb, BlueWithBackground, Flat, Magenta, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonImageAlignment { Near, Far }
    public enum eButtonTextAlignment { Center, Left, Near }
    // The tree also names the four panel parts by number (51 to 54).
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ItemBorder, ItemPressedBackground, StatusBarBackground,
        TabItemBackground, TabItemBackground2, TabItemBorder, TabItemText,
        PanelBackground = 51, PanelBackground2 = 52, PanelBorder = 53, PanelText = 54
    }
    public enum eCommandLayout { Horizontal }
    public enum eCornerType { Square, Rectangular, Rounded }
    public enum eDotNetBarStyle { Office2000, Office2003, VS2005, Office2007, Office2010, Windows7, Metro, StyleManager, StyleManagerControlled }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eGradientType { Linear, Radial }
    public enum eHotTrackingStyle { Default }
    public enum eImagePosition { Left, Top }
    public enum eItemAlignment { Near, Far }
    public enum eMenuBoxAlignment { Left, Right }
    public enum ePopupSide { Default }
    public enum eRenderMode { Instance }
    public enum eShortcut { None, AltDown }
    public enum eSplitterStyle { Office2007 }
    public enum eStyle { Office2007Blue }
    public enum eStyleBorderType { None, Default, Solid, Etched, RaisedInner, RaisedTab, RecessedTab }
    public enum eStyleTextAlignment { Near, Center }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabItemColor { Default, Apple }
    public enum eTabLayoutType { FixedWithNavigationBox, MultilineWithNavigationBox }
    public enum eTabStripAlignment { Top, Left }
    public enum eTabStripStyle { Flat, Metro, Office2007Dock, Office2007Document, SimulatedTheme }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Custom }
}
