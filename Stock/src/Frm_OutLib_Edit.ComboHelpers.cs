/*
 * Static helpers for Frm_OutLib_Edit each cast an untyped target to one concrete WinForms,
 * DevComponents or business type, then set one property, attach one handler, read one value or
 * forward one static call. Most getters return object, so a fetched collection or style object
 * works only with a helper whose cast accepts its runtime type. A wrong target type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException at the member
 * access. NoInlining keeps each helper as its own stack frame. Global settings and rights are read
 * from statics at every call and are never cached here.
 */
using System.Runtime.CompilerServices;

namespace Stock 
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame 
    {
        /// <summary>
        /// Casts to Common.MyComboBox rather than the base ComboBox, so a combo of any other type
        /// throws InvalidCastException; the allow flags, ContentType and option setters below
        /// follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboAllowDown(object target, bool value) {
            ((Common.MyComboBox)target).allowDown = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboAllowEnter(object target, bool value) {
            ((Common.MyComboBox)target).allowEnter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboAllowUp(object target, bool value) {
            ((Common.MyComboBox)target).allowUp = value;
        }
        /// <summary>
        /// ContentType arrives already typed as Common.EnumContentType, so only the target needs a
        /// runtime cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboContentType(object target, Common.EnumContentType value) {
            ((Common.MyComboBox)target).ContentType = value;
        }
        /// <summary>
        /// Casts to the base System.Windows.Forms.ComboBox, so any combo deriving from it is
        /// accepted, unlike the MyComboBox-only helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboDrawMode(object target, System.Windows.Forms.DrawMode value) {
            ((System.Windows.Forms.ComboBox)target).DrawMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value) {
            ((System.Windows.Forms.ComboBox)target).DropDownStyle = value;
        }
        /// <summary>
        /// Casts to ListControl, the shared base of ComboBox and ListBox, so either kind of list
        /// control works here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetListFormattingEnabled(object target, bool value) {
            ((System.Windows.Forms.ListControl)target).FormattingEnabled = value;
        }
        /// <summary>
        /// ComboBox rejects an ItemHeight below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboItemHeight(object target, int value) {
            ((System.Windows.Forms.ComboBox)target).ItemHeight = value;
        }
        /// <summary>
        /// The value is cast from object to string: null passes through as a null option, while any
        /// non-string object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboOption(object target, object value) {
            ((Common.MyComboBox)target).option = (string)value;
        }
        /// <summary>
        /// The value must already be an EventHandler instance; a delegate of another type with the
        /// same signature still fails the cast, because delegate types do not convert to one
        /// another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddComboSelectedIndexChanged(object target, object value) {
            ((System.Windows.Forms.ComboBox)target).SelectedIndexChanged += (System.EventHandler)value;
        }
        /// <summary>
        /// Handlers accumulate, so attaching the same delegate twice makes it run twice on every
        /// text change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddTextChanged(object target, object value) {
            ((System.Windows.Forms.Control)target).TextChanged += (System.EventHandler)value;
        }
        /// <summary>
        /// The handler must be a KeyEventHandler; a plain EventHandler passed here throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddKeyDown(object target, object value) {
            ((System.Windows.Forms.Control)target).KeyDown += (System.Windows.Forms.KeyEventHandler)value;
        }
        /// <summary>
        /// SystemColors follow the current OS colour scheme, so the colour is fetched at each call
        /// rather than fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetActiveCaptionTextColor() {
            return System.Drawing.SystemColors.ActiveCaptionText;
        }
        /// <summary>
        /// Setting an explicit ForeColor stops the control from inheriting its parent's ForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetForeColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.Control)target).ForeColor = value;
        }
        /// <summary>
        /// These setters cast to Frame.TextNumBox; the allow flags here and the AllowNegative,
        /// DecimalPlaces, InputType and character-input setters below all need that type or one
        /// deriving from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxAllowDown(object target, bool value) {
            ((Frame.TextNumBox)target).allowDown = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxAllowEnter(object target, bool value) {
            ((Frame.TextNumBox)target).allowEnter = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxAllowNegative(object target, bool value) {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxAllowUp(object target, bool value) {
            ((Frame.TextNumBox)target).allowUp = value;
        }
        /// <summary>
        /// Returns Border as object; it can be passed to SetStyleBackColor or the other style
        /// setters only if its runtime type is DevComponents.DotNetBar.ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetTextBoxBorder(object target) {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxDecimalPlaces(object target, int value) {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTextBoxFocusHighlight(object target, bool value) {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }
        /// <summary>
        /// Both enum types are nested in Frame.TextNumBox, so values are qualified through that
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value) {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value) {
            ((Frame.TextNumBox)target).InputType = value;
        }
        /// <summary>
        /// Casts to TextBoxBase, so it covers text boxes deriving from it; TextBoxBase throws
        /// ArgumentOutOfRangeException for a negative MaxLength.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTextBoxMaxLength(object target, int value) {
            ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
        }
        /// <summary>
        /// Leave is raised when focus moves off the control; the handler must be an EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddLeave(object target, object value) {
            ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)value;
        }
        /// <summary>
        /// Date helpers cast either to DateTimeInput or, for background style and focus highlight,
        /// to VisualControlBase, so those two also accept other controls of that base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDateAllowEmptyState(object target, bool value) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }
        /// <summary>
        /// The background style comes back as object and suits the style setters below only if it
        /// is an ElementStyle at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetDateBackgroundStyle(object target) {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }
        /// <summary>
        /// Style setters cast to DevComponents.DotNetBar.ElementStyle; BackColor takes a concrete
        /// Color, such as one returned by GetWindowColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBackColor(object target, System.Drawing.Color value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }
        /// <summary>
        /// ButtonDropDown is returned as object; SetButtonShortcut accepts it only if it is an
        /// InputButtonSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetDateButtonDropDown(object target) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value) {
            ((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }
        /// <summary>
        /// CustomFormat is cast from object to string; null passes, and a non-string throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDateCustomFormat(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDateFocusHighlight(object target, bool value) {
            ((DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDateFormat(object target, DevComponents.Editors.eDateTimePickerFormat value) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }
        /// <summary>
        /// MonthCalendar is returned as object; the calendar setters below cast their target to
        /// MonthCalendarItem, and GetCalendarBackgroundStyle to CalendarBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetDateMonthCalendar(object target) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }
        /// <summary>
        /// Annually, monthly and plain marked dates are each cast from object to DateTime[]; null
        /// passes, but a List&lt;DateTime&gt; throws because the cast needs a real array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCalendarAnnuallyMarkedDates(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (System.DateTime[])value;
        }
        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem, so any calendar with that base is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetCalendarBackgroundStyle(object target) {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }
        /// <summary>
        /// Read at call time, so it follows the OS colour scheme in force at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetWindowColor() {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// The commands style, like the navigation style below, comes back as object for the
        /// ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetCalendarCommandsBackgroundStyle(object target) {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBackColorGradientAngle(object target, int value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }
        /// <summary>
        /// The three BorderTop setters cover type, colour scheme part and width of the top edge
        /// only; no helper here touches the other edges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetStyleBorderTopWidth(object target, int value) {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopWidth = value;
        }
        /// <summary>
        /// DisplayMonth takes a typed DateTime, so no unboxing cast is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCalendarDisplayMonth(object target, System.DateTime value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).DisplayMonth = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCalendarMarkedDates(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MarkedDates = (System.DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCalendarMonthlyMarkedDates(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).MonthlyMarkedDates = (System.DateTime[])value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetCalendarNavigationBackgroundStyle(object target) {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).NavigationBackgroundStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCalendarTodayButtonVisible(object target, bool value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).TodayButtonVisible = value;
        }
        /// <summary>
        /// Unlike the other marked-date setters, this one needs a DayOfWeek[]; passing a DateTime[]
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCalendarWeeklyMarkedDays(object target, object value) {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).WeeklyMarkedDays = (System.DayOfWeek[])value;
        }
        /// <summary>
        /// TabIndex and TabStop helpers cast to PictureBox, so they reject other controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetPictureTabIndex(object target, int value) {
            ((System.Windows.Forms.PictureBox)target).TabIndex = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetPictureTabStop(object target, bool value) {
            ((System.Windows.Forms.PictureBox)target).TabStop = value;
        }
        /// <summary>
        /// The value must be a Common.MyComboBox or null; any other object throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetSmallDocComboBox(object target, object value) {
            ((Common.btn_SmallDoc)target).Set_绑定MyComboBox = (Common.MyComboBox)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetSmallDocClass(object target, Common.Small_Class value) {
            ((Common.btn_SmallDoc)target).Set_资料分类 = value;
        }
        /// <summary>
        /// DisplayMember names the property of each bound item shown as its text; the value is cast
        /// from object to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDisplayMember(object target, object value) {
            ((System.Windows.Forms.ListControl)target).DisplayMember = (string)value;
        }
        /// <summary>
        /// Separate from SetTextBoxMaxLength because ComboBox derives from ListControl, not
        /// TextBoxBase, so the text-box helper's cast would fail on a combo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboMaxLength(object target, int value) {
            ((System.Windows.Forms.ComboBox)target).MaxLength = value;
        }
        /// <summary>
        /// Casts to DevComponents ComboBoxEx, a narrower type than the other combo helpers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value) {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }
        /// <summary>
        /// The value is cast to Image; null leaves the picture box empty, and a non-Image throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetPictureImage(object target, object value) {
            ((System.Windows.Forms.PictureBox)target).Image = (System.Drawing.Image)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBalloonInitialDelay(object target, int value) {
            ((DevComponents.DotNetBar.BalloonTip)target).InitialDelay = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBalloonShowCloseButton(object target, bool value) {
            ((DevComponents.DotNetBar.BalloonTip)target).ShowCloseButton = value;
        }
        /// <summary>
        /// ClientSize is the area inside the borders and title bar, so the form's outer size also
        /// depends on FormBorderStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormClientSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Form)target).ClientSize = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormBorderStyle(object target, System.Windows.Forms.FormBorderStyle value) {
            ((System.Windows.Forms.Form)target).FormBorderStyle = value;
        }
        /// <summary>
        /// With KeyPreview true, the form's key handlers see keystrokes before the focused control
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormKeyPreview(object target, bool value) {
            ((System.Windows.Forms.Form)target).KeyPreview = value;
        }
        /// <summary>
        /// The name is cast from object to string; a non-string throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlName(object target, object value) {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }
        /// <summary>
        /// StartPosition is used when the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormStartPosition(object target, System.Windows.Forms.FormStartPosition value) {
            ((System.Windows.Forms.Form)target).StartPosition = value;
        }
        /// <summary>
        /// FormClosing handlers can cancel the close through e.Cancel; FormClosed handlers run
        /// after closing completes and cannot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddFormClosing(object target, object value) {
            ((System.Windows.Forms.Form)target).FormClosing += (System.Windows.Forms.FormClosingEventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddFormClosed(object target, object value) {
            ((System.Windows.Forms.Form)target).FormClosed += (System.Windows.Forms.FormClosedEventHandler)value;
        }
        /// <summary>
        /// Load is raised before the form is first displayed, and Shown only the first time it is
        /// displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddFormLoad(object target, object value) {
            ((System.Windows.Forms.Form)target).Load += (System.EventHandler)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddFormShown(object target, object value) {
            ((System.Windows.Forms.Form)target).Shown += (System.EventHandler)value;
        }
        /// <summary>
        /// Returns the child collection as object; that result is the target SetChildIndex expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetControls(object target) {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        /// <summary>
        /// Index order in the collection is also z-order, so index 0 puts the child in front; a
        /// child not in the collection makes SetChildIndex throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetChildIndex(object target, object child, int index) {
            ((System.Windows.Forms.Control.ControlCollection)target).SetChildIndex((System.Windows.Forms.Control)child, index);
        }
        /// <summary>
        /// ResumeLayout(true) runs pending layout at once, while false leaves it pending; this
        /// helper and ResumeFormLayout both cast to Control, so either accepts a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ResumeControlLayout(object target, bool value) {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        /// <summary>
        /// The target must implement ISupportInitialize, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void EndInitialize(object target) {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }
        /// <summary>
        /// PerformLayout forces a layout pass now instead of waiting for the next layout request.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void PerformControlLayout(object target) {
            ((System.Windows.Forms.Control)target).PerformLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ResumeFormLayout(object target, bool value) {
            ((System.Windows.Forms.Control)target).ResumeLayout(value);
        }
        /// <summary>
        /// DoubleBuffered is a protected Control property and cannot be assigned through an outside
        /// reference, so it is set by name through Frame.CommonX.SetControlProperty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAllDoubleBuffered(object target) {
            Frame.CommonX.SetControlProperty(target, "DoubleBuffered", true);
        }
        /// <summary>
        /// The three state initialisers cast to State_PiaoOut and return the bool from the matching
        /// Set_ method; the saved and audited forms take a PiaoID, the unsaved form takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool InitStateUnsaved(object target) {
            return ((State_PiaoOut)target).Set_初始化为_未保存();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool InitStateSaved(object target, int PiaoID) {
            return ((State_PiaoOut)target).Set_初始化为_已保存(PiaoID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool InitStateAudited(object target, int PiaoID) {
            return ((State_PiaoOut)target).Set_初始化为_已审核(PiaoID);
        }
        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect makes the grid throw InvalidOperationException
        /// while any column has SortMode Automatic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value) {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so either works; the DataGridView
        /// itself is not a band and fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetDefaultCellStyle(object target) {
            return ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle;
        }
        /// <summary>
        /// The target is a Frame.CommFun instance, not the grid; the grid goes in second and is
        /// cast to DataGridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddGridRowNumbers(object target, object grid) {
            ((Frame.CommFun)target).dgv_添加行号((System.Windows.Forms.DataGridView)grid);
        }
        /// <summary>
        /// C# string == compares by value, ordinal and case-sensitive: "ab" against "AB" gives
        /// false, two nulls give true, and null against "" gives false. StringNotEquals returns the
        /// exact opposite.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool StringEquals(object left, object right) {
            return (string)left == (string)right;
        }
        /// <summary>
        /// String + treats null as empty: null + "x" gives "x" and two nulls give "", so the result
        /// is never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object ConcatStrings(object left, object right) {
            return (string)left + (string)right;
        }
        /// <summary>
        /// Reads the static os_NowOperatorRights at each call, so it reflects the current operator
        /// at that moment; the result is the first argument HasRight expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetCurrentOperatorRights() {
            return Parameters.biz_Right.os_NowOperatorRights;
        }
        /// <summary>
        /// rights must be a Parameters.os_Right; module and right are cast to string and passed to
        /// HaveRight in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool HasRight(object rights, object module, object right) {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }
        /// <summary>
        /// With AutoGenerateColumns false, binding a DataSource adds no columns, so only columns
        /// already on the grid show data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetGridAutoGenerateColumns(object target, bool value) {
            ((System.Windows.Forms.DataGridView)target).AutoGenerateColumns = value;
        }
        /// <summary>
        /// The four arguments are cast to string in order, so any non-string throws
        /// InvalidCastException before LoadReg runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object LoadRegistryValue(object first, object second, object third, object fourth) {
            return Frame.CommonX.LoadReg((string)first, (string)second, (string)third, (string)fourth);
        }
        /// <summary>
        /// The flags here and below are read from Frame.global_Set at each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool GetIsSelectSellPrice() {
            return Frame.global_Set.isSelectSellPrice;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetSellPricePlan() {
            return Frame.global_Set.is_售价方案;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetNoShowColumns(object target) {
            return ((Frame.MyControls.dgvToolButton)target).NoShowColumns;
        }
        /// <summary>
        /// Looks up a column by its Name through the collection's string indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetColumnByName(object columns, object name) {
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[(string)name];
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool GetIsExpiryEnabled() {
            return Frame.global_Set.Is_启用有效期;
        }
        /// <summary>
        /// Returns the setting as object, unlike its bool-typed neighbours, so the caller must
        /// convert it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetIsSecondaryUnitEnabled() {
            return Frame.global_Set.Is_启用副单位;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool StringNotEquals(object left, object right) {
            return (string)left != (string)right;
        }
        /// <summary>
        /// ToolStripItem is not a Control, so menu and toolbar items need this helper rather than
        /// SetControlEnabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetToolStripItemEnabled(object target, bool value) {
            ((System.Windows.Forms.ToolStripItem)target).Enabled = value;
        }
        /// <summary>
        /// Disabling a container also disables every child control inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlEnabled(object target, bool value) {
            ((System.Windows.Forms.Control)target).Enabled = value;
        }
        /// <summary>
        /// Trim drops leading and trailing whitespace, so "  A01 " becomes "A01"; a null text
        /// throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object TrimString(object text) {
            return ((string)text).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int GetPiaoID(object state) {
            return ((State_PiaoOut)state).PiaoID;
        }
        /// <summary>
        /// The condition string is passed unchanged to Query_oByCond; GetOrderPiaoID expects its
        /// piao argument to be a Parameters.o_Piao_Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object LoadPiao(object cond) {
            return Parameters.biz_Piao_Out.Query_oByCond((string)cond);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static Enum_State GetState(object state) {
            return ((State_PiaoOut)state).State;
        }
        /// <summary>
        /// The message is cast to string and forwarded with the flag unchanged to
        /// Frame.SaveLog.Write_App.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void WriteAppLog(object message, bool value) {
            Frame.SaveLog.Write_App((string)message, value);
        }
        /// <summary>
        /// MessageBox.Show with only text is modal with a single OK button, so it blocks the
        /// calling thread until dismissed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Windows.Forms.DialogResult ShowMessage(object message) {
            return System.Windows.Forms.MessageBox.Show((string)message);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int GetOrderPiaoID(object piao) {
            return ((Parameters.o_Piao_Out)piao).订单票ID;
        }
        /// <summary>
        /// Both parameters are typed, so no casts occur; the bool comes straight from SetBusy_票.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool SetPiaoBusy(Parameters.My_System.BusyState_功能 function, int piaoId) {
            return Parameters.My_System.忙状态控制.SetBusy_票(function, piaoId);
        }
    }
}
