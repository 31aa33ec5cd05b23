// Stand-in for the DevComponents DotNetBar control library, written from the calls in this tree:
// the input editors (combo items, number and date inputs, calendars).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx; the list shows its Text.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        /// <summary>An entry with a key (as "0", "1", ...) and the text shown for it.</summary>
        public ComboItem(string value, string text)
        {
            Value = value;
            Text = text;
        }

        public string Text { get; set; } = "";
        public object Value { get; set; }
        public Image Image { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public override string ToString() => Text;
    }

    /// <summary>The base of the number inputs: a spin box without the spin box's 0 to 100 bounds.</summary>
    public class VisualControlBase : NumericUpDown
    {
        public VisualControlBase()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        /// <summary>The value as shown; Frame's DataType reads an input's value through ToString.</summary>
        public override string ToString() => Text;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>The base of IntegerInput and DoubleInput: the spin buttons, the empty state and overwriting.</summary>
    public class NumericInputBase : VisualControlBase
    {
        public bool ShowUpDown { get; set; } = true;
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
    }

    /// <summary>A whole-number input.</summary>
    public class IntegerInput : NumericInputBase
    {
        public new int Value { get { return (int)base.Value; } set { base.Value = value; } }
        public int MinValue { get { return (int)Minimum; } set { Minimum = value; } }
        public new int Increment { get { return (int)base.Increment; } set { base.Increment = value; } }
    }

    /// <summary>A decimal-number input.</summary>
    public class DoubleInput : NumericInputBase
    {
        public DoubleInput() { DecimalPlaces = 2; }
        public new double Value { get { return (double)base.Value; } set { base.Value = (decimal)value; } }
    }

    /// <summary>A combo box whose drop-down is a tree; here a plain combo box.</summary>
    public class ComboTree : ComboBox { }

    /// <summary>The settings of a button inside an input.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
        public bool IsSearchDropDown { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>A date and time input.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        public bool DropDownButtonVisible { get { return ButtonDropDown.Visible; } set { ButtonDropDown.Visible = value; } }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public bool FocusHighlightEnabled { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public string SelectNextInputCharacters { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool WatermarkEnabled { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Designers give the input a transparent back colour.</summary>
        public DateTimeInput()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>With AllowEmptyState the input has a check box, and cleared it holds no date.</summary>
        public bool AllowEmptyState { get { return ShowCheckBox; } set { ShowCheckBox = value; } }
        public bool IsEmpty => cleared || (ShowCheckBox && !Checked);
        private bool cleared;

        /// <summary>The date. A date before the calendar's first (such as DateTime.MinValue) clears the
        /// input, which then reads back DateTime.MinValue.</summary>
        public new DateTime Value
        {
            get { return IsEmpty ? DateTime.MinValue : base.Value; }
            set { cleared = value < MinDate; if (!cleared) base.Value = value; }
        }

        public new eDateTimePickerFormat Format
        {
            get { return base.Format == DateTimePickerFormat.Long ? eDateTimePickerFormat.Long : base.Format == DateTimePickerFormat.Short ? eDateTimePickerFormat.Short : eDateTimePickerFormat.Custom; }
            set { base.Format = value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : value == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; }
        }

        /// <summary>Moves the caret to the next field (year, month, day, ...).</summary>
        public void SelectNextInputField()
        {
            if (Focused) SendKeys.Send("{RIGHT}");
        }
    }

    public class CalendarBase
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>The settings of a date input's drop-down calendar.</summary>
    public class MonthCalendarItem : CalendarBase
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        // The tree also sets the yearly dates under this name.
        public DateTime[] AnnualMarkedDates { get { return AnnuallyMarkedDates; } set { AnnuallyMarkedDates = value; } }
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public bool TodayButtonVisible { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public Color TrailingForeColor { get; set; }
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>A month calendar; marked dates are shown in bold. It draws its days itself, so
    /// PaintLabel is not raised.</summary>
    public class MonthCalendarAdv : MonthCalendar
    {
        public event DayPaintEventHandler PaintLabel;

        public DateTime[] AnnuallyMarkedDates { get { return AnnuallyBoldedDates; } set { AnnuallyBoldedDates = value; } }
        public DateTime[] MarkedDates { get { return BoldedDates; } set { BoldedDates = value; } }
        public DateTime[] MonthlyMarkedDates { get { return MonthlyBoldedDates; } set { MonthlyBoldedDates = value; } }
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public DateTime DisplayMonth { get; set; }
        public bool MultiSelect { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    public delegate void DayPaintEventHandler(object sender, DayPaintEventArgs e);

    public enum eDayPaintParts { All, None }

    /// <summary>One day of a calendar.</summary>
    public class DayLabel
    {
        public DateTime Date { get; set; }
        public bool TrackMouse { get; set; }
    }

    /// <summary>The painting of one day label: its handler may paint it itself and stop the default painting.</summary>
    public class DayPaintEventArgs : EventArgs
    {
        private readonly Graphics graphics;
        private readonly Rectangle bounds;
        private readonly string text;
        private readonly Font font;

        public DayPaintEventArgs(Graphics graphics, Rectangle bounds, string text, Font font)
        {
            this.graphics = graphics;
            this.bounds = bounds;
            this.text = text;
            this.font = font;
        }

        public eDayPaintParts RenderParts { get; set; } = eDayPaintParts.All;
        public void PaintBackground() => graphics.FillRectangle(SystemBrushes.Window, bounds);
        public void PaintText(Color color) => TextRenderer.DrawText(graphics, text, font, bounds, color);
    }
}
