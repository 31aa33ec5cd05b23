/*
 * Static adapters that take untyped object arguments, cast each one to a concrete WinForms,
 * ADO.NET or DevComponents type, and perform a single property assignment or call on it. They hold
 * no state, and apart from FocusControl's bool and AddTab's index, their results come back typed
 * as object or a plain value. Roughly two groups appear: data and business calls for the dialog
 * (current date, operator name, shift and payment queries, grid sums, the EndWork call), and
 * layout and style setup for panels, number boxes, combo boxes and a tab control. Most helpers do
 * an unchecked cast, so an argument of the wrong runtime type throws InvalidCastException at the
 * cast rather than inside the called member.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Finance
{
    public partial class Frm_EndWord : FrmBaseDialog
    {
        /// <summary>
        /// Turning automatic column generation off before assigning a DataSource keeps the grid to
        /// its declared columns instead of adding one per bound field.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }
        /// <summary>
        /// Delegates to Biz_Common, so this date can differ from GetNow, which reads the local
        /// machine clock.
        /// </summary>
        internal static DateTime GetCurrentDate()
        {
            return Biz_Common.CurrentDate();
        }
        internal static void SetBeginDate(
          object interval,
          DateTime value)
        {
            ((DateInterval)interval)._BeginDate = value;
        }
        internal static void SetEndDate(
          object interval,
          DateTime value)
        {
            ((DateInterval)interval)._EndDate = value;
        }
        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }
        /// <summary>
        /// Unlike SelectControl, this returns whether focus was actually taken; Control.Focus
        /// returns false when the control cannot receive focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }
        internal static object GetOperatorName()
        {
            return global_Set.sNowOperatorName;
        }
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// The column and condition are passed as strings, so a null argument passes through the
        /// string cast and reaches CommFun unchanged.
        /// </summary>
        internal static decimal GetSumFromGrid(object grid, object column, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)condition);
        }
        internal static decimal SelectShiftDiscount(object changeGroup)
        {
            return ((db_ChangeGroup)changeGroup).Select_优惠额_交接班();
        }
        /// <summary>
        /// string.Concat treats a null part as empty, so Concat3(null, "a", "b") yields "ab" rather
        /// than throwing.
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }
        internal static object QueryOperators(object condition)
        {
            return biz_Operator.Query_osByCond((string)condition);
        }
        /// <summary>
        /// On a ComboBox, DisplayMember and ValueMember are resolved against whatever DataSource is
        /// current, so they should name columns of the bound table.
        /// </summary>
        internal static void SetComboDataSource(object combo, object dataSource)
        {
            ((ComboBox)combo).DataSource = dataSource;
        }
        internal static void SetDisplayMember(
          object list,
          object member)
        {
            ((ListControl)list).DisplayMember = (string)member;
        }
        internal static void SetValueMember(
          object list,
          object member)
        {
            ((ListControl)list).ValueMember = (string)member;
        }
        internal static object SelectStatShouKuanByOperator(object changeGroup)
        {
            return ((db_ChangeGroup)changeGroup).SelectStatShouKuanByOperator();
        }
        /// <summary>
        /// Together with GetTable, GetRows and GetCount, this lets the caller walk a returned
        /// DataSet without typed references, for example GetCount(GetRows(GetTable(GetTables(ds),
        /// 0))) gives the row count of the first table.
        /// </summary>
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }
        /// <summary>
        /// The DataTableCollection indexer throws when the index is outside 0 to Count - 1, so an
        /// empty DataSet fails here rather than returning null.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }
        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }
        /// <summary>
        /// The cast target is the shared base of DataTableCollection and DataRowCollection, which
        /// is why both GetTables and GetRows results can be passed in.
        /// </summary>
        internal static int GetCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }
        internal static object SelectShouKuanByOperator(object changeGroup)
        {
            return ((db_ChangeGroup)changeGroup).SelectShouKuanByOperator();
        }
        /// <summary>
        /// RowCount includes the blank new-row placeholder when AllowUserToAddRows is true, so an
        /// empty editable grid reports 1, not 0.
        /// </summary>
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }
        /// <summary>
        /// The argument must be an actual string[]; a null array makes string.Concat throw
        /// ArgumentNullException, while null elements count as empty strings.
        /// </summary>
        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }
        internal static object GetBeginDateText(object interval)
        {
            return ((DateInterval)interval)._strBeginDate;
        }
        internal static object GetEndDateText(object interval)
        {
            return ((DateInterval)interval)._strEndDate;
        }
        internal static object QueryShifts(object condition)
        {
            return biz_ChangeGroup.Query_osByCond((string)condition);
        }
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }
        /// <summary>
        /// Uses the string == operator, an ordinal value comparison, so two nulls are equal and a
        /// null never equals an empty string.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }
        /// <summary>
        /// Returns whichever button the user pressed, so callers can branch on results such as Yes
        /// or OK that the buttons argument allows.
        /// </summary>
        internal static DialogResult ShowMessageBox(
          object text,
          object caption,
          MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }
        /// <summary>
        /// A null argument throws NullReferenceException here, unlike the Concat helpers, which
        /// accept null parts.
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }
        internal static decimal ToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }
        /// <summary>
        /// Both amounts are forwarded in the order given, firstAmount before the operator name and
        /// secondAmount after it; the result is returned as object, and its meaning depends on
        /// 交接班.EndWork.
        /// </summary>
        internal static object EndWork(
          object license,
          decimal firstAmount,
          object operatorName,
          decimal secondAmount)
        {
            return Parameters.CaiWu.交接班.EndWork((string)license, firstAmount, (string)operatorName, secondAmount);
        }
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        /// <summary>
        /// Shows only an OK button with no caption, so the returned result carries no choice to
        /// branch on.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }
        /// <summary>
        /// Assigning a DialogResult to a form shown with ShowDialog closes it and hands that value
        /// back to the ShowDialog caller.
        /// </summary>
        internal static void SetFormDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }
        /// <summary>
        /// KeyCode carries the key without modifier flags, so Ctrl+Enter and plain Enter both
        /// report Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }
        internal static void PerformClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }
        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }
        /// <summary>
        /// Dispose(bool) is protected, so this call compiles only because the helper is a member of
        /// Frm_EndWord itself.
        /// </summary>
        internal static void DisposeDialog(object dialog, bool disposing)
        {
            ((Frm_EndWord)dialog).Dispose(disposing);
        }
        /// <summary>
        /// SuspendLayout calls nest and must be balanced by the same number of ResumeLayout calls
        /// before the control lays out its children again.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        /// <summary>
        /// BeginInit defers the component's initialization work until the matching EndInit call.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }
        /// <summary>
        /// Performs the same SuspendLayout call as SuspendControlLayout, and the same nesting rule
        /// applies.
        /// </summary>
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        internal static void SetButtonDialogResult(
          object button,
          DialogResult result)
        {
            ((ButtonX)button).DialogResult = result;
        }
        internal static void AddClickHandler(
          object control,
          object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }
        internal static void SetLocation(
          object control,
          Point location)
        {
            ((Control)control).Location = location;
        }
        internal static void SetSize(
          object control,
          Size size)
        {
            ((Control)control).Size = size;
        }
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }
        internal static void SetAlignment(
          object style,
          StringAlignment alignment)
        {
            ((ItemStyle)style).Alignment = alignment;
        }
        internal static object GetBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }
        internal static Color GetWhite() => Color.White;
        internal static void SetColor(
          object colorEx,
          Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }
        internal static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }
        /// <summary>
        /// Alpha is fixed at 255, so colors built here are fully opaque; any component outside 0 to
        /// 255 makes Color.FromArgb throw ArgumentException.
        /// </summary>
        internal static Color FromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
        internal static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }
        internal static void SetColorSchemePart(
          object colorEx,
          eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }
        internal static object GetForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }
        internal static void SetGradientAngle(
          object style,
          int angle)
        {
            ((ItemStyle)style).GradientAngle = angle;
        }
        /// <summary>
        /// The returned ControlCollection is the parent's live child list, so AddControl and
        /// SetChildIndex on it change the parent directly.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }
        /// <summary>
        /// Adding a control that already has a parent moves it into this collection and removes it
        /// from the old one.
        /// </summary>
        internal static void AddControl(
          object controls,
          object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }
        internal static void SetTabIndex(
          object control,
          int index)
        {
            ((Control)control).TabIndex = index;
        }
        /// <summary>
        /// The child index is the z-order: index 0 is drawn on top and is docked last, so
        /// reordering changes how docked siblings share space.
        /// </summary>
        internal static void SetChildIndex(
          object controls,
          object control,
          int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }
        internal static void SetAutoSize(
          object control,
          bool value)
        {
            ((Control)control).AutoSize = value;
        }
        /// <summary>
        /// A transparent BackColor is only accepted by controls that support transparent
        /// backgrounds; others throw ArgumentException when it is assigned.
        /// </summary>
        internal static Color GetTransparent() => Color.Transparent;
        internal static void SetBackColor(
          object control,
          Color color)
        {
            ((Control)control).BackColor = color;
        }
        internal static void SetName(
          object control,
          object name)
        {
            ((Control)control).Name = (string)name;
        }
        internal static void SetNumAllowDown(
          object box,
          bool value)
        {
            ((TextNumBox)box).allowDown = value;
        }
        internal static void SetNumAllowEnter(
          object box,
          bool value)
        {
            ((TextNumBox)box).allowEnter = value;
        }
        internal static void SetAllowNegative(
          object box,
          bool value)
        {
            ((TextNumBox)box).AllowNegative = value;
        }
        internal static void SetNumAllowUp(
          object box,
          bool value)
        {
            ((TextNumBox)box).allowUp = value;
        }
        /// <summary>
        /// Returns the box's Border style object so properties such as Class can then be set on it
        /// through SetStyleClass.
        /// </summary>
        internal static object GetTextBoxBorder(object box)
        {
            return ((TextBoxX)box).Border;
        }
        internal static void SetStyleClass(
          object style,
          object className)
        {
            ((ElementStyle)style).Class = (string)className;
        }
        internal static void SetDecimalPlaces(
          object box,
          int places)
        {
            ((TextNumBox)box).DecimalPlaces = places;
        }
        internal static void SetFocusHighlightEnabled(
          object box,
          bool value)
        {
            ((TextBoxX)box).FocusHighlightEnabled = value;
        }
        /// <summary>
        /// ImeMode only affects controls that accept text input through an input method editor.
        /// </summary>
        internal static void SetImeMode(
          object control,
          ImeMode mode)
        {
            ((Control)control).ImeMode = mode;
        }
        internal static void SetCharInputControl(
          object box,
          TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)box).Input_字符输入控制 = value;
        }
        internal static void SetInputType(
          object box,
          TextNumBox.enumInputType value)
        {
            ((TextNumBox)box).InputType = value;
        }
        /// <summary>
        /// The limit applies to what the user types; text assigned in code is not cut to MaxLength.
        /// </summary>
        internal static void SetTextMaxLength(
          object box,
          int length)
        {
            ((TextBoxBase)box).MaxLength = length;
        }
        internal static void SetAddSpace(
          object combo,
          bool value)
        {
            ((MyComboBox)combo).Add_Space = value;
        }
        internal static void SetComboAllowDown(
          object combo,
          bool value)
        {
            ((MyComboBox)combo).allowDown = value;
        }
        internal static void SetComboAllowEnter(
          object combo,
          bool value)
        {
            ((MyComboBox)combo).allowEnter = value;
        }
        internal static void SetComboAllowUp(
          object combo,
          bool value)
        {
            ((MyComboBox)combo).allowUp = value;
        }
        internal static void SetContentType(
          object combo,
          EnumContentType value)
        {
            ((MyComboBox)combo).ContentType = value;
        }
        internal static void SetDrawMode(
          object combo,
          DrawMode mode)
        {
            ((ComboBox)combo).DrawMode = mode;
        }
        internal static void SetFormattingEnabled(
          object list,
          bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }
        internal static void SetItemHeight(
          object combo,
          int height)
        {
            ((ComboBox)combo).ItemHeight = height;
        }
        internal static void SetComboMaxLength(
          object combo,
          int length)
        {
            ((ComboBox)combo).MaxLength = length;
        }
        internal static void SetOption(
          object combo,
          object option)
        {
            ((MyComboBox)combo).option = (string)option;
        }
        internal static void SetComboStyle(
          object combo,
          eDotNetBarStyle style)
        {
            ((ComboBoxEx)combo).Style = style;
        }
        internal static void SetMultiline(
          object box,
          bool value)
        {
            ((TextBoxBase)box).Multiline = value;
        }
        /// <summary>
        /// The handler is cast to KeyEventHandler, so a delegate of a different type fails at the
        /// cast rather than when the key event fires.
        /// </summary>
        internal static void AddKeyDownHandler(
          object control,
          object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }
        internal static void SetCanReorderTabs(
          object tabControl,
          bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }
        internal static void SetDock(
          object control,
          DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }
        internal static void SetSelectedTabFont(
          object tabControl,
          object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }
        /// <summary>
        /// The index counts tabs in the Tabs collection, so it should be set after the tabs are
        /// added with AddTab.
        /// </summary>
        internal static void SetSelectedTabIndex(
          object tabControl,
          int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }
        internal static void SetTabStyle(
          object tabControl,
          eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }
        internal static void SetTabLayoutType(
          object tabControl,
          eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }
        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }
        /// <summary>
        /// Returns the position at which the tab was added, which can then be passed to
        /// SetSelectedTabIndex.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((TabsCollection)tabs).Add((TabItem)tabItem);
        }
        internal static void SetPadding(
          object control,
          System.Windows.Forms.Padding padding)
        {
            ((Control)control).Padding = padding;
        }
        internal static void SetStyleBorder(
          object style,
          eBorderType border)
        {
            ((ItemStyle)style).Border = border;
        }
        internal static void SetBorderSide(
          object style,
          eBorderSide side)
        {
            ((ItemStyle)style).BorderSide = side;
        }
        /// <summary>
        /// Links a panel to its tab item so that selecting that tab shows this panel.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((TabControlPanel)panel).TabItem = (TabItem)tabItem;
        }
    }
}
