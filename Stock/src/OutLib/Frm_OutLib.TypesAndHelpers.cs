/*
 * Gives Frm_OutLib a flat set of static helpers that each take untyped object arguments, cast them
 * to a concrete WinForms or DevComponents type, and then set one property, read one property or
 * attach one event handler. The getters return their property as object, so the result can be
 * passed as the first argument of a later helper, for example a BackgroundStyle handed to the
 * ElementStyle setters. Every helper is marked NoInlining, so each stays a separate call. The
 * nested types carry the outcome of a 反审核检查 and match o_NowLib items against a stored DataRow by
 * 商品ID.
 */
namespace Stock.OutLib
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_OutLib : FrmBaseFrame
    {
        #region Static Methods
        /// <summary>
        /// Each setter casts e with an explicit cast, so passing any other kind of object throws
        /// InvalidCastException rather than being ignored. String values arrive as object and go
        /// through (string), which lets null through as a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object o) => ((dgvToolButton)e).ExcelCaption = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object e, bool o) => ((dgvToolButton)e).isToExcelAndPrint = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, ToolStripDropDownDirection o) => ((dgvToolButton)e).menuLocation = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object o) => ((dgvToolButton)e).NoShowColumns = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object e, object o) => ((dgvToolButton)e).TheEndText = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object e, object o) => ((dgvToolButton)e).TheHeaderText = (string)o;

        /// <summary>
        /// Casts to the base DataGridView, so any grid subclass is accepted as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o) => ((DataGridView)e).MultiSelect = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTooltip(object e, object o) => ((ButtonX)e).Tooltip = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEmptyState(object e, bool o) => ((DateTimeInput)e).AllowEmptyState = o;

        /// <summary>
        /// Returns BackgroundStyle as object. SetStyleClass, SetStyleBackColor and the border and
        /// scheme-part setters cast their first argument to ElementStyle, so this value can be
        /// passed straight to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputBackgroundStyle(object e) => ((VisualControlBase)e).BackgroundStyle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object o) => ((ElementStyle)e).Class = (string)o;

        /// <summary>
        /// Returns ButtonDropDown as object. SetButtonShortcut and SetButtonVisible cast their
        /// first argument to InputButtonSettings, so this value fits them when that is its runtime
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonDropDown(object e) => ((DateTimeInput)e).ButtonDropDown;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShortcut(object e, eShortcut o) => ((InputButtonSettings)e).Shortcut = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonVisible(object e, bool o) => ((InputButtonSettings)e).Visible = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomFormat(object e, object o) => ((DateTimeInput)e).CustomFormat = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDateFormat(object e, eDateTimePickerFormat o) => ((DateTimeInput)e).Format = o;

        /// <summary>
        /// Returns MonthCalendar as object. The following helpers take it as MonthCalendarItem, and
        /// GetCalendarBackgroundStyle takes it as CalendarBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendar(object e) => ((DateTimeInput)e).MonthCalendar;

        /// <summary>
        /// o must be a DateTime[] or null. A List&lt;DateTime&gt; or a single DateTime fails the
        /// array cast, and the same holds for SetMarkedDates and SetMonthlyMarkedDates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnnuallyMarkedDates(object e, object o) => ((MonthCalendarItem)e).AnnuallyMarkedDates = (DateTime[])o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object e) => ((CalendarBase)e).BackgroundStyle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor(object e, Color o) => ((ElementStyle)e).BackColor = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCommandsBackgroundStyle(object e) => ((MonthCalendarItem)e).CommandsBackgroundStyle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object e, eColorSchemePart o) => ((ElementStyle)e).BackColor2SchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object e, int o) => ((ElementStyle)e).BackColorGradientAngle = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object e, eColorSchemePart o) => ((ElementStyle)e).BackColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object e, eStyleBorderType o) => ((ElementStyle)e).BorderTop = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopColorSchemePart(object e, eColorSchemePart o) => ((ElementStyle)e).BorderTopColorSchemePart = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object e, int o) => ((ElementStyle)e).BorderTopWidth = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMonth(object e, DateTime o) => ((MonthCalendarItem)e).DisplayMonth = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMarkedDates(object e, object o) => ((MonthCalendarItem)e).MarkedDates = (DateTime[])o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMonthlyMarkedDates(object e, object o) => ((MonthCalendarItem)e).MonthlyMarkedDates = (DateTime[])o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavigationBackgroundStyle(object e) => ((MonthCalendarItem)e).NavigationBackgroundStyle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTodayButtonVisible(object e, bool o) => ((MonthCalendarItem)e).TodayButtonVisible = o;

        /// <summary>
        /// Unlike the marked-date setters, this one needs a DayOfWeek[] rather than DateTime
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeeklyMarkedDays(object e, object o) => ((MonthCalendarItem)e).WeeklyMarkedDays = (DayOfWeek[])o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object e, bool o) => ((Control)e).AutoSize = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object e, bool o) => ((RadioButton)e).TabStop = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object e, bool o) => ((ButtonBase)e).UseVisualStyleBackColor = o;

        /// <summary>
        /// Uses +=, so calling this twice with the same handler makes it run twice per
        /// VisibleChanged. None of these helpers removes a handler, and the same applies to the
        /// Click, FormClosing, Load and Shown helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(object e, object o) => ((Control)e).VisibleChanged += (EventHandler)o;

        /// <summary>
        /// Returns the ToolStrip's own Items collection rather than a snapshot, so items passed to
        /// AddToolStripItems show up on the strip. GetDropDownItems likewise returns a collection
        /// that AddToolStripItems accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e) => ((ToolStrip)e).Items;

        /// <summary>
        /// AddRange appends the whole ToolStripItem[] in array order. A single item or a list fails
        /// the array cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o) => ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object e) => ((ToolStripDropDownItem)e).DropDownItems;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o) => ((ToolStripItem)e).Name = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, Size o) => ((ToolStripItem)e).Size = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o) => ((ToolStripItem)e).Text = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object o) => ((ToolStripItem)e).Click += (EventHandler)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object e, Size o) => ((Form)e).ClientSize = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlCollection(object e) => ((Control)e).Controls;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object o) => ((Control)e).Name = (string)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object e, FormStartPosition o) => ((Form)e).StartPosition = o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object e, object o) => ((Form)e).FormClosing += (FormClosingEventHandler)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object e, object o) => ((Form)e).Load += (EventHandler)o;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object e, object o) => ((Form)e).Shown += (EventHandler)o;

        /// <summary>
        /// e must be a Control.ControlCollection, such as the one GetControlCollection returns. The
        /// index p also sets z-order, with 0 at the front.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlChildIndex(object e, object o, int p) => ((Control.ControlCollection)e).SetChildIndex((Control)o, p);

        /// <summary>
        /// Passes o straight to ResumeLayout: true also runs any pending layout, and false only
        /// ends the suspension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool o) => ((Control)e).ResumeLayout(o);

        /// <summary>
        /// Accepts any component that implements ISupportInitialize, and closes its
        /// BeginInit/EndInit pair. It belongs after that component's BeginInit and its property
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndControlInit(object e) => ((ISupportInitialize)e).EndInit();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e) => ((Control)e).PerformLayout();

        /// <summary>
        /// Makes the same call as ResumeControlLayout. Both cast to Control, so forms are accepted
        /// by either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool o) => ((Control)e).ResumeLayout(o);
        #endregion Static Methods

        #region Nested Types
        /// <summary>
        /// Holds the outcome of a 反审核检查: an error text, a result_反审核检查结果 value and the is_需刷新票列表
        /// flag.
        /// </summary>
        public class result_反审核检查
        {
            /// <summary>
            /// Starts empty rather than null, so callers can read or append to it without a null
            /// check.
            /// </summary>
            public string err = "";

            /// <summary>
            /// Starts at 检查失败 rather than the enum's zero value 取消检查, so an instance that is never
            /// updated reads as a failed check.
            /// </summary>
            public result_反审核检查结果 result = result_反审核检查结果.检查失败;

            /// <summary>
            /// Stays at the bool default of false until a check sets it.
            /// </summary>
            public bool is_需刷新票列表;
        }

        /// <summary>
        /// The values are fixed at 0, 1 and 2. So default(result_反审核检查结果) and a stored zero both
        /// mean 取消检查.
        /// </summary>
        public enum result_反审核检查结果
        {
            取消检查 = 0,
            检查失败 = 1,
            通过检查 = 2
        }

        /// <summary>
        /// Holds one DataRow and tests o_NowLib items against it. Matches has the
        /// Predicate&lt;o_NowLib&gt; shape, so one instance can be passed to a search over items
        /// for that row.
        /// </summary>
        private sealed class NowLibRowMatcher
        {
            /// <summary>
            /// Must be set before Matches is called, because a null row makes the indexer in
            /// GetRowValue throw.
            /// </summary>
            public DataRow dr;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool Matches(o_NowLib item)
            {
                // Resolves the column name through GetColumnName(2874) on every call, reads that
                // cell from dr and converts it with DataType.int_from_obj. For example, an item
                // whose 商品ID is 15 matches a row whose converted value is 15, but not one whose
                // value is 16.
                return GetGoodsId(item) == ToInt(GetRowValue(this.dr, GetColumnName(2874)));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int GetGoodsId(object e) => ((o_NowLib)e).商品ID;

            /// <summary>
            /// Returns whatever ol99ukmDA yields for e. GetRowValue casts it to string and uses it
            /// as the column name, so a name missing from the row's table makes the DataRow indexer
            /// throw ArgumentException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetColumnName(int e) => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetRowValue(object e, object o) => ((DataRow)e)[(string)o];

            /// <summary>
            /// The cell reaches DataType.int_from_obj as a plain object. Handling of the column's
            /// stored type, DBNull included, is left to that method.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int ToInt(object e) => DataType.int_from_obj(e);
        }
        #endregion Nested Types
    }
}
