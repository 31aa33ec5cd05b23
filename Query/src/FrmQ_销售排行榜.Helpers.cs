/*
 * Most members here are static one-line helpers that take their target as object, cast it to a
 * concrete WinForms, DataGridView, DotNetBar, report-viewer or data-layer type, and make a single
 * member access or call on it. Getters hand their results back as object, so a style or color
 * object read by one helper can be passed straight into a setter that casts it back to its
 * concrete type. No helper reads or writes a field of the form, so they share no state and need no
 * call order beyond the pairing the underlying API expects, such as SuspendLayout before
 * ResumeLayout or BeginInit before EndInit. A target of the wrong type throws InvalidCastException
 * at the cast, and a null target throws NullReferenceException at the member access. The
 * NoInlining attribute keeps each helper as its own call frame, so it shows up by name in stack
 * traces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售排行榜: Frame.FrmBaseFrame
    {
        /// <summary>
        /// Reads the Name of a DataGridViewColumn. The grid's Columns collection is looked up by
        /// this key, which is separate from the header caption the user sees. SetGridColumnName
        /// writes the same property, and SetColumnHeaderText sets the caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumnName(object e)
            {
            // Name is a string but comes back typed as object, so callers must cast it before
            // comparing it as text.
            return ((System.Windows.Forms.DataGridViewColumn)e).Name;
            }
        /// <summary>
        /// With AutoCheck on, checking a RadioButton clears the other radio buttons in the same
        /// container, so this call can change more than the one control passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object e, bool i)
            {
            ((System.Windows.Forms.RadioButton)e).Checked = i;
            }
        /// <summary>
        /// Setting Visible to true still leaves the control hidden while any parent is hidden,
        /// because Visible reads back false unless the whole parent chain is visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object e, bool i)
            {
            ((System.Windows.Forms.Control)e).Visible = i;
            }
        /// <summary>
        /// Calls Refresh on an AxGRDisplayViewer ActiveX wrapper. Any other control type fails at
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshViewer(object e)
            {
            ((AxgrproLib.AxGRDisplayViewer)e).Refresh();
            }
        /// <summary>
        /// Works for any ListControl, such as a ComboBox or ListBox. It yields -1 when nothing is
        /// selected, so callers must guard before using the value as an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e)
            {
            return ((System.Windows.Forms.ListControl)e).SelectedIndex;
            }
        /// <summary>
        /// Returns the Value of a DotNetBar DateTimeInput. DateTime is a value type, so the result
        /// is never null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetDateInputValue(object e)
            {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value;
            }
        /// <summary>
        /// Forwards i, o, u and v, in that order, to Select_经营利润 on a Parameters.db_Soldalix_Out
        /// instance and returns its result untyped. Each argument is cast with (string): a null
        /// passes through as null, but any non-string argument throws InvalidCastException before
        /// the query is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectOperatingProfit(object e, object i, object o, object u, object v)
            {
            return ((Parameters.db_Soldalix_Out)e).Select_经营利润((string)i, (string)o, (string)u, (string)v);
            }
        /// <summary>
        /// Passes a DataTable and three strings, in the same order, to
        /// Common.CommonFunction.convertColumnRowForDataTable and returns its result as object. A
        /// non-DataTable first argument or a non-string in the other slots throws before the call
        /// is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConvertColumnRow(object e, object i, object o, object u)
            {
            return Common.CommonFunction.convertColumnRowForDataTable((System.Data.DataTable)e, (string)i, (string)o, (string)u);
            }
        /// <summary>
        /// Indexes a DataColumnCollection by zero-based position. An index below zero, or at or
        /// past Count, throws IndexOutOfRangeException; with three columns, 2 is the last valid
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataColumnAt(object e, int i)
            {
            return ((System.Data.DataColumnCollection)e)[i];
            }
        /// <summary>
        /// ColumnName is the key the string indexers of DataRow and DataColumnCollection match
        /// against. Combined with GetDataColumnAt, it turns a position into a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataColumnName(object e)
            {
            return ((System.Data.DataColumn)e).ColumnName;
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowItem(object e, int i)
            {
            return ((System.Data.DataRow)e)[i];
            }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double ToDouble(object e)
            {
            return System.Convert.ToDouble((string)e);
            }
        /// <summary>
        /// Math.Round with a digit count rounds midpoints to the even neighbour by default, so
        /// RoundValue(2.5, 0) gives 2 and RoundValue(3.5, 0) gives 4. The digit count must lie
        /// between 0 and 15, or Math.Round throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double RoundValue(double e, int i)
            {
            return System.Math.Round((double)e, i);
            }
        /// <summary>
        /// Shows a modal box with text e and caption i, and blocks until the user closes it. The
        /// returned DialogResult says which of the buttons chosen by o was pressed; for example,
        /// MessageBoxButtons.YesNo yields Yes or No.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object e, object i
                , System.Windows.Forms.MessageBoxButtons o)
            {
            return System.Windows.Forms.MessageBox.Show((string)e, (string)i, o);
            }
        /// <summary>
        /// Returns the SelectedTab of a DotNetBar TabControl, typed as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e)
            {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
            }
        /// <summary>
        /// Count includes the blank new-row placeholder while the grid's AllowUserToAddRows is
        /// true. A grid showing 5 data rows then reports 6; after SetAllowUserToAddRows(grid,
        /// false) it reports 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object e)
            {
            return ((System.Windows.Forms.DataGridViewRowCollection)e).Count;
            }
        /// <summary>
        /// KeyCode is the key without modifier flags, so Ctrl+Enter and plain Enter both yield
        /// Keys.Enter. Modifiers must be read from the event arguments separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e)
            {
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
            }
        /// <summary>
        /// Calls PerformClick on a DotNetBar PopupItemControl, so code can trigger the control's
        /// click without user input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object e)
            {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
            }
        /// <summary>
        /// Passes three strings and an int, in order, to Frame.CommonX.SaveReg and returns its bool
        /// result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegistryValue(object e, object i, object o, int u)
            {
            return Frame.CommonX.SaveReg((string)e, (string)i, (string)o, u);
            }
        /// <summary>
        /// Returns the result of getWhere on a Common.MagicQuery instance, typed as object, so it
        /// must be cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQueryWhere(object e)
            {
            return ((Common.MagicQuery)e).getWhere();
            }
        /// <summary>
        /// The first argument is the Parameters.db_NowLib receiver; only i and o are forwarded, in
        /// that order, to Query_滞销品, and its result is returned untyped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object QuerySlowMovingGoods(object e, object i, object o)
            {
            return ((Parameters.db_NowLib)e).Query_滞销品((string)i, (string)o);
            }
        /// <summary>
        /// Reaches the form's protected Dispose(bool), which is accessible because this helper
        /// belongs to the same class. In the standard dispose pattern, true also releases managed
        /// resources; the form must not be used afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool i)
            {
            ((FrmQ_销售排行榜)e).Dispose(i);
            }
        /// <summary>
        /// Suspends layout so that a batch of size, location and child changes is laid out once.
        /// Suspensions nest by count, so each SuspendLayout needs a matching ResumeLayout on the
        /// same control, or layout stays frozen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendContainerLayout(object e)
            {
            ((System.Windows.Forms.Control)e).SuspendLayout();
            }
        /// <summary>
        /// Starts the ISupportInitialize phase, in which a component such as a DataGridView may
        /// defer handling of interdependent property values. EndInit must follow on the same object
        /// once those properties are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object e)
            {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
            }
        /// <summary>
        /// Behaves exactly like SuspendContainerLayout, so either one may be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
            {
            ((System.Windows.Forms.Control)e).SuspendLayout();
            }
        /// <summary>
        /// The assigned size is clamped by the control's MinimumSize and MaximumSize. Setting those
        /// limits later can change the size again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object e, System.Drawing.Size i)
            {
            ((System.Windows.Forms.Control)e).Size = i;
            }
        /// <summary>
        /// Returns the Style of a DotNetBar PanelEx as object, ready to pass to the ItemStyle
        /// helpers that cast it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
            {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
            }
        /// <summary>
        /// Sets an ItemStyle's Alignment to one of StringAlignment's Near, Center or Far values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object e, System.Drawing.StringAlignment i)
            {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = i;
            }
        /// <summary>
        /// Reads the first background color object of an ItemStyle. SetColorExColor and
        /// SetColorSchemePart accept such a value and cast it to ColorEx to change it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
            {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
            }
        /// <summary>
        /// Color.White is a fixed color; unlike the SystemColors helpers further down, it does not
        /// follow the Windows color settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhiteColor()
            {
            return System.Drawing.Color.White;
            }
        /// <summary>
        /// Gives a ColorEx a fixed Color, for example one made by ColorFromRgb or GetWhiteColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color i)
            {
            ((DevComponents.DotNetBar.ColorEx)e).Color = i;
            }
        /// <summary>
        /// Reads the second background color object of an ItemStyle, in the same way GetBackColor1
        /// reads the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
            {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
            }
        /// <summary>
        /// Builds an opaque color (alpha 255) from red, green and blue in that order;
        /// ColorFromRgb(0, 128, 255) has R 0, G 128 and B 255. Any component outside 0 to 255 makes
        /// Color.FromArgb throw ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int e, int i, int o)
            {
            return System.Drawing.Color.FromArgb(e, i, o);
            }
        /// <summary>
        /// Reads the border color object of an ItemStyle, for use with the ColorEx setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
            {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
            }
        /// <summary>
        /// Ties a ColorEx to a part of the DotNetBar color scheme, chosen by eColorSchemePart,
        /// instead of to a fixed Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
            {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = i;
            }
        /// <summary>
        /// Reads the foreground color object of an ItemStyle, for use with the ColorEx setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object e)
            {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
            }
        /// <summary>
        /// Stores an int GradientAngle on an ItemStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i)
            {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
            }
        /// <summary>
        /// Location is measured from the parent's client area, so the same Point lands in a
        /// different place once AddControl has put the control into another container.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object e, System.Drawing.Point i)
            {
            ((System.Windows.Forms.Control)e).Location = i;
            }
        /// <summary>
        /// Returns the child ControlCollection typed as object, which is exactly what AddControl
        /// expects as its first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
            {
            return ((System.Windows.Forms.Control)e).Controls;
            }
        /// <summary>
        /// Adds control i to collection e. A control that already has a parent is moved out of its
        /// old parent's collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i)
            {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)i);
            }
        /// <summary>
        /// Sets the role reported to accessibility clients such as screen readers;
        /// AccessibleRole.Default lets the control report its own role.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole i)
            {
            ((System.Windows.Forms.Control)e).AccessibleRole = i;
            }
        /// <summary>
        /// Anchored edges keep a fixed distance from the matching parent edges on resize, so Left |
        /// Right stretches the control horizontally. Setting Anchor also resets Dock to None.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles i)
            {
            ((System.Windows.Forms.Control)e).Anchor = i;
            }
        /// <summary>
        /// Casts i to DataGridView before storing it in dgv_Using on a
        /// Frame.MyControls.dgvToolButton. A control of another type therefore fails here, not
        /// inside the tool button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object e, object i)
            {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using = (System.Windows.Forms.DataGridView)i;
            }
        /// <summary>
        /// Stores ExcelCaption on a dgvToolButton; a null argument passes through the string cast
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object e, object i)
            {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
            }
        /// <summary>
        /// Stores the isToExcelAndPrint flag on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object e, bool i)
            {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
            }
        /// <summary>
        /// Stores a ToolStripDropDownDirection, such as BelowLeft or AboveRight, in the
        /// dgvToolButton's menuLocation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection i)
            {
            ((Frame.MyControls.dgvToolButton)e).menuLocation = i;
            }
        /// <summary>
        /// Name is the key that Controls.Find and a ControlCollection's string indexer match
        /// against; it is not displayed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object i)
            {
            ((System.Windows.Forms.Control)e).Name = (string)i;
            }
        /// <summary>
        /// Stores the NoShowColumns string on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object e, object i)
            {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
            }
        /// <summary>
        /// Within one container, Tab moves focus in ascending TabIndex order, for example 0, then
        /// 1, then 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i)
            {
            ((System.Windows.Forms.Control)e).TabIndex = i;
            }
        /// <summary>
        /// Stores TheEndText on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object e, object i)
            {
            ((Frame.MyControls.dgvToolButton)e).TheEndText = (string)i;
            }
        /// <summary>
        /// Stores TheHeaderText on a dgvToolButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object e, object i)
            {
            ((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)i;
            }
        /// <summary>
        /// A control raises DragEnter and DragDrop only while AllowDrop is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object e, bool i)
            {
            ((System.Windows.Forms.Control)e).AllowDrop = i;
            }
        /// <summary>
        /// Turning this off removes the new-row placeholder, which also changes what GetRowCount
        /// reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool i)
            {
            ((System.Windows.Forms.DataGridView)e).AllowUserToAddRows = i;
            }
        /// <summary>
        /// With false, the user can no longer delete rows with the Delete key, but code can still
        /// remove them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool i)
            {
            ((System.Windows.Forms.DataGridView)e).AllowUserToDeleteRows = i;
            }
        /// <summary>
        /// When true, users can drag headers to reorder columns. This changes each column's
        /// DisplayIndex, not its position in the Columns collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object e, bool i)
            {
            ((System.Windows.Forms.DataGridView)e).AllowUserToOrderColumns = i;
            }
        /// <summary>
        /// Controls whether the user may drag row borders to change row heights.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object e, bool i)
            {
            ((System.Windows.Forms.DataGridView)e).AllowUserToResizeRows = i;
            }
        /// <summary>
        /// Sets alignment on a DataGridViewCellStyle. NotSet makes the cell inherit alignment from
        /// the next style up the inheritance chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Alignment = i;
            }
        /// <summary>
        /// SystemColors values follow the user's Windows color settings, so the same call can
        /// return different colors on different machines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGradientActiveCaptionColor()
            {
            return System.Drawing.SystemColors.GradientActiveCaption;
            }
        /// <summary>
        /// Casts i to Font before assigning it to the cell style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Font = (System.Drawing.Font)i;
            }
        /// <summary>
        /// Returns the theme's WindowText color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
            {
            return System.Drawing.SystemColors.WindowText;
            }
        /// <summary>
        /// Sets the text color that cells using this style draw with when not selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object e, System.Drawing.Color i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).ForeColor = i;
            }
        /// <summary>
        /// Returns the theme's Highlight color, commonly paired with SetSelectionBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
            {
            return System.Drawing.SystemColors.Highlight;
            }
        /// <summary>
        /// Background used for selected cells that take this style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object e, System.Drawing.Color i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionBackColor = i;
            }
        /// <summary>
        /// Returns the theme's HighlightText color, the usual partner of Highlight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
            {
            return System.Drawing.SystemColors.HighlightText;
            }
        /// <summary>
        /// Text color used for selected cells that take this style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object e, System.Drawing.Color i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).SelectionForeColor = i;
            }
        /// <summary>
        /// With EnableHeadersVisualStyles left true, the grid draws headers with the visual theme,
        /// and colors in this style may not appear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object i)
            {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
            }
        /// <summary>
        /// When ColumnHeadersHeightSizeMode is AutoSize, the grid sizes the header row itself and
        /// this height is not kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int i)
            {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeight = i;
            }
        /// <summary>
        /// Chooses whether header height is fixed, user-resizable or auto-sized; this decides
        /// whether SetColumnHeadersHeight holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
            {
            ((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = i;
            }
        /// <summary>
        /// The argument must really be a DataGridViewColumn array; an object[] that merely holds
        /// columns fails the cast with InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])i);
            }
        /// <summary>
        /// Returns the theme's Window color, the usual cell background.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
            {
            return System.Drawing.SystemColors.Window;
            }
        /// <summary>
        /// Returns the theme's ControlText color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
            {
            return System.Drawing.SystemColors.ControlText;
            }
        /// <summary>
        /// True wraps cell text over several lines, False keeps it on one line, and NotSet inherits
        /// the setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWrapMode(object e, System.Windows.Forms.DataGridViewTriState i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).WrapMode = i;
            }
        /// <summary>
        /// The grid-wide default style, which column and row styles override wherever they set a
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object e, object i)
            {
            ((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
            }
        /// <summary>
        /// Color of the lines drawn between cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object e, System.Drawing.Color i)
            {
            ((System.Windows.Forms.DataGridView)e).GridColor = i;
            }
        /// <summary>
        /// When false, the grid keeps at most one cell, row or column selected, depending on
        /// SelectionMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool i)
            {
            ((System.Windows.Forms.DataGridView)e).MultiSelect = i;
            }
        /// <summary>
        /// Grid-wide read-only blocks editing in every cell, whatever each column's ReadOnly says.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object e, bool i)
            {
            ((System.Windows.Forms.DataGridView)e).ReadOnly = i;
            }
        /// <summary>
        /// Width in pixels of the row header column on the left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int i)
            {
            ((System.Windows.Forms.DataGridView)e).RowHeadersWidth = i;
            }
        /// <summary>
        /// Returns the RowTemplate, the row that new rows are based on, typed as object so
        /// SetRowHeight and SetBandResizable can act on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
            {
            return ((System.Windows.Forms.DataGridView)e).RowTemplate;
            }
        /// <summary>
        /// Applied to the RowTemplate, this sets the height of rows created afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int i)
            {
            ((System.Windows.Forms.DataGridViewRow)e).Height = i;
            }
        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this works on either. NotSet
        /// defers to the grid's own user-resize setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object e, System.Windows.Forms.DataGridViewTriState i)
            {
            ((System.Windows.Forms.DataGridViewBand)e).Resizable = i;
            }
        /// <summary>
        /// FullRowSelect, for example, highlights the whole row when any cell in it is clicked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode i)
            {
            ((System.Windows.Forms.DataGridView)e).SelectionMode = i;
            }
        /// <summary>
        /// Adds the handler with +=, so adding the same delegate twice makes it run twice per
        /// header click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnHeaderMouseClickHandler(object e, object i)
            {
            ((System.Windows.Forms.DataGridView)e).ColumnHeaderMouseClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)i;
            }
        /// <summary>
        /// Binds the column to the data source member of that name; for a DataTable, this is a
        /// ColumnName such as one read by GetDataColumnName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)i;
            }
        /// <summary>
        /// Sets the caption shown in the column header, which is separate from the column's Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)i;
            }
        /// <summary>
        /// Sets the key by which the column is found in its grid's Columns collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnName(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewColumn)e).Name = (string)i;
            }
        /// <summary>
        /// Band-level read-only; it cannot make cells editable while the grid-wide ReadOnly is
        /// true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool i)
            {
            ((System.Windows.Forms.DataGridViewBand)e).ReadOnly = i;
            }
        /// <summary>
        /// Sets a .NET format string. With "N2" and a culture using comma grouping and a period
        /// decimal, the value 1234.5 displays as 1,234.50.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewCellStyle)e).Format = (System.String)i;
            }
        /// <summary>
        /// A band style overrides the grid's DefaultCellStyle for each value it sets; unset values
        /// are inherited.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object e, object i)
            {
            ((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)i;
            }
        /// <summary>
        /// When true, the control may size itself to its content, overriding a size set by
        /// SetControlSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool i)
            {
            ((System.Windows.Forms.Control)e).AutoSize = i;
            }
        /// <summary>
        /// Returns Color.Transparent, which SetBackColor accepts only on controls that support a
        /// transparent background.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
            {
            return System.Drawing.Color.Transparent;
            }
        /// <summary>
        /// Assigning Color.Transparent throws ArgumentException on a control whose styles do not
        /// support a transparent back color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color i)
            {
            ((System.Windows.Forms.Control)e).BackColor = i;
            }
        /// <summary>
        /// Places a Label's text within its bounds, for example MiddleLeft or MiddleRight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object e, System.Drawing.ContentAlignment i)
            {
            ((System.Windows.Forms.Label)e).TextAlign = i;
            }
        /// <summary>
        /// Returns the Border of a TextBoxX as object, ready for the ElementStyle setters that
        /// follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object e)
            {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)e).Border;
            }
        /// <summary>
        /// Chooses the bottom border type of an ElementStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object e, DevComponents.DotNetBar.eStyleBorderType i)
            {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottom = i;
            }
        /// <summary>
        /// Color of an ElementStyle's bottom border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object e, System.Drawing.Color i)
            {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomColor = i;
            }
        /// <summary>
        /// Width of an ElementStyle's bottom border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object e, int i)
            {
            ((DevComponents.DotNetBar.ElementStyle)e).BorderBottomWidth = i;
            }
        /// <summary>
        /// Stores a style class name in the ElementStyle's Class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object e, object i)
            {
            ((DevComponents.DotNetBar.ElementStyle)e).Class = (string)i;
            }
        /// <summary>
        /// Sets LineColor on a Frame.TextBoxLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object e, System.Drawing.Color i)
            {
            ((Frame.TextBoxLine)e).LineColor = i;
            }
        /// <summary>
        /// Accepts any TextBoxBase. A read-only box still lets the user select and copy text; only
        /// editing is blocked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object e, bool i)
            {
            ((System.Windows.Forms.TextBoxBase)e).ReadOnly = i;
            }
        /// <summary>
        /// Writes _CurrentDate on a Common.DateInterval instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object e, System.DateTime i)
            {
            ((Common.DateInterval)e)._CurrentDate = i;
            }
        /// <summary>
        /// Writes _IsHorizontal on a Common.DateInterval instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object e, bool i)
            {
            ((Common.DateInterval)e)._IsHorizontal = i;
            }
        /// <summary>
        /// Child controls that have no Font of their own inherit this one from their parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object e, object i)
            {
            ((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)i;
            }
        /// <summary>
        /// Size.Empty means no upper limit. A maximum smaller than the current size shrinks the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object e, System.Drawing.Size i)
            {
            ((System.Windows.Forms.Control)e).MaximumSize = i;
            }
        /// <summary>
        /// Size.Empty means no lower limit. A minimum larger than the current size grows the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, System.Drawing.Size i)
            {
            ((System.Windows.Forms.Control)e).MinimumSize = i;
            }
        /// <summary>
        /// Adds the handler with +=, so adding the same delegate twice makes it run twice per
        /// click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i)
            {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)i;
            }
        /// <summary>
        /// When false, a TreeView keeps its selected node highlighted after focus leaves the tree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object e, bool i)
            {
            ((System.Windows.Forms.TreeView)e).HideSelection = i;
            }
    }
}
