using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ElementStyle { }
    public class ItemStyle { }
    public class ColorEx { }
    public class TabColorScheme { }
    public class BackgroundColorBlend { }
    public class BackgroundColorBlendCollection { }
    public class BaseItemControl : Button { }
    public class PopupItemControl : BaseItemControl { }
    public class ButtonX : PopupItemControl { }
    public class LabelX : Label { }
    public class PanelControl : Panel { }
    public class PanelEx : PanelControl { }
    public class StyleLabel : Label { }
    public class BaseItem : Component { }
    public class ButtonItem : BaseItem { }
    public class LabelItem : BaseItem { }
    public class SubItemsCollection { }
    public class Bar : Control { }
    public class TabItem : BaseItem { }
    public class TabsCollection { }
    public class TabControl : Control { }
    public class TabControlPanel : PanelControl { }
    public class TabStrip : Control { public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e); }
    public class TabStripTabChangedEventArgs : EventArgs { }
    public class ExpandableSplitter : Splitter { }
    public class BalloonTip : Component { }
    public class SuperTooltip : Component { }
    public class StyleManager : Component { }
    public static class MessageBoxEx { }
    public class Office2007Form : Form { }
    public class Office2007RibbonForm : Office2007Form { }
    public class RibbonControl : Control { }
    public class RoundRectangleShapeDescriptor { }
}
namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView { }
    public class TextBoxX : TextBox { }
    public class ComboBoxEx : ComboBox { }
    public class GroupPanel : PanelControl { }
    public class ProgressBarX : ProgressBar { }
    public class CheckBoxX : CheckBox { }
    public class ReflectionLabel : Label { }
    public class ReflectionImage : PictureBox { }
    public class MaskedTextBoxAdv : MaskedTextBox { }
    public class ListViewEx : ListView { }
}
namespace DevComponents.DotNetBar.Rendering { public class Dummy1 { } }
namespace DevComponents.DotNetBar.SuperGrid { public class Dummy2 { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { public class Dummy3 { } }
namespace DevComponents.AdvTree { public class Dummy4 { } }
namespace DevComponents.Editors
{
    public class ComboItem { }
    public class VisualControlBase : Control { }
    public class IntegerInput : VisualControlBase { }
    public class DoubleInput : VisualControlBase { }
    public class InputButtonSettings { }
}
namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker { }
    public class CalendarBase { }
    public class MonthCalendarItem : CalendarBase { }
    public class MonthCalendarAdv : Control { }
}
