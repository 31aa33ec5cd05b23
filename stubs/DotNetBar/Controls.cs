// Stand-in for the DevComponents DotNetBar control library, written from the calls in this tree.
// Each control derives from the Windows Forms control it stands for, so it shows, takes input and
// raises that control's events. Style, colour and border members are plain properties that change
// nothing that is drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The bases of ButtonX, to which the tree casts its buttons.</summary>
    public class BaseItemControl : Button
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    public class PopupItemControl : BaseItemControl { }

    /// <summary>A push button that also keeps a checked state.</summary>
    public class ButtonX : PopupItemControl
    {
        private bool isChecked;
        public event EventHandler CheckedChanged;

        /// <summary>
        /// Checked only stores the state and raises CheckedChanged when it changes, and the Button
        /// underneath is never drawn pressed; the real ButtonX draws a checked button as pressed.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        // The tree also reads and sets the checked state under these two names.
        public bool IsChecked { get { return Checked; } set { Checked = value; } }
        public bool Value { get { return Checked; } set { Checked = value; } }

        /// <summary>
        /// Items added here get no owner control, so this button never shows them; the real ButtonX
        /// shows its SubItems as a drop-down menu.
        /// </summary>
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        /// <summary>
        /// Only kept: no tooltip appears when the mouse rests on the button, unlike the real
        /// ButtonX, which shows this text.
        /// </summary>
        public string Tooltip { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Size ImageFixedSize { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public bool AntiAlias { get; set; }
        public new eButtonImageAlignment ImageAlign { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImageTextSpacing { get; set; }
        public eMenuBoxAlignment MenuBoxAlignment { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public Color TextColor { get; set; }
    }

    /// <summary>A button that picks a colour: a click opens the colour dialog, the choice is SelectedColor.</summary>
    public class ColorPickerButton : ButtonX
    {
        public Color SelectedColor { get; set; }

        /// <summary>
        /// A click opens the system colour dialog at once and changes SelectedColor only when it
        /// closes with OK; the real ColorPickerButton drops down a palette of colours instead.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                if (SelectedColor != Color.Empty) dlg.Color = SelectedColor;
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dlg.Color;
            }
            base.OnClick(e);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class StyleLabel : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A panel styled through an ItemStyle.</summary>
    public class PanelEx : Panel, ISupportInitialize
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle CanvasStyle { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool ShowFocusRectangle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A panel styled through an ElementStyle.</summary>
    public class PanelControl : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>A splitter; ExpandableControl names the control beside it.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Control ExpandableControl { get; set; }
        public eSplitterStyle Style { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    /// <summary>A form with the Office 2007 look; here a plain form.</summary>
    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class Office2007RibbonForm : Office2007Form { }

    /// <summary>Message boxes: the system message box.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>Sets the colour style of the whole application; here only kept.</summary>
    public class StyleManager : Component
    {
        public eStyle ManagerStyle { get; set; }
    }

    public class SuperTooltip : Component { }
}

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public bool DisabledAlternatingRowColors { get; set; }
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Editors.InputButtonSettings ButtonAutoComplete { get; } = new Editors.InputButtonSettings();
        public Editors.InputButtonSettings ButtonCustom { get; } = new Editors.InputButtonSettings();
        public Color DisabledBackColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        /// <summary>
        /// Only kept: nothing is drawn in the empty box, unlike the real TextBoxX, which shows this
        /// text as a hint while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    /// <summary>A combo box; its items are usually DevComponents.Editors.ComboItem, shown by their Text.</summary>
    public class ComboBoxEx : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// As with TextBoxX, the watermark is only kept and never drawn here.
        /// </summary>
        public string WatermarkText { get; set; }
        public bool WatermarkEnabled { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A panel with a title, drawn as a frame with the Text at its top.</summary>
    public class GroupPanel : PanelControl
    {
        public bool DrawTitleBox { get; set; }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int top = Font.Height + 2;
                return new Rectangle(r.X + 1, r.Y + top, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - top - 1));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = Font.Height / 2, right = Width - 1, bottom = Height - 1;
            int gap = TextRenderer.MeasureText(Text, Font).Width;
            Pen pen = SystemPens.ControlDark;
            e.Graphics.DrawLines(pen, new[] { new Point(6, top), new Point(0, top), new Point(0, bottom), new Point(right, bottom), new Point(right, top), new Point(Math.Min(right, 8 + gap), top) });
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 0), ForeColor);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ReflectionLabel : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ListViewEx : ListView { }
}
