/*
 * Static one-line helpers on the supplier dialog class. Each takes its target as object, casts it
 * to a concrete WinForms, DataGridView, DotNetBar, data or supplier type, and then sets one
 * property, reads one value or makes one call. No helper keeps state or checks its input. A target
 * of the wrong type raises InvalidCastException at the cast, and a null target raises
 * NullReferenceException at the member access. Some helpers only make sense in sequence: the
 * enumerator trio follows the IEnumerator protocol, the resume and EndInit helpers close a suspend
 * or begin phase, and the table helpers hand a query result on to a combo box binding. NoInlining
 * keeps every helper as its own call frame rather than letting the JIT fold it into its caller.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using Frame;

namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// The role is what accessibility clients report for the control, replacing its default
        /// role. Any Control subclass passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// A fixed named color, unlike the SystemColors getters below, which follow the current
        /// Windows color scheme at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// Only the tab item is dereferenced here, so a null control passes its cast and is
        /// assigned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        /// <summary>
        /// A non-string name throws InvalidCastException at the cast; a null name passes it
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// When true, the grid shows an extra new-row line and counts it in Rows. For example, 5
        /// data rows give Rows.Count 6 with the flag on and 5 with it off, so loops over Rows
        /// depend on this setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges when the parent
        /// resizes. Anchoring both Left and Right stretches the control horizontally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// Alignment applies to every cell that takes this style, unless a more specific cell style
        /// sets its own alignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// SystemColors.Control is the theme's face color for dialogs and buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }

        /// <summary>
        /// A null font passes the cast, and a cell style with no font inherits it from the next
        /// style up the chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        /// <summary>
        /// True wraps cell text onto more lines, False keeps it on one line, and NotSet lets the
        /// value come from an inherited style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)style).WrapMode = wrapMode;
        }

        /// <summary>
        /// The style object becomes the base look of every column header cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// With AutoSize, the header height follows the header content instead of a fixed height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's live column collection as object, so additions through it, for
        /// example via AddColumnRange, change the grid itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The array cast also accepts a more derived array such as DataGridViewTextBoxColumn[]
        /// through array covariance. Columns are appended in array order, so element 0 lands left
        /// of element 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        /// <summary>
        /// Window is the theme's background for editable content; ControlText below is the theme's
        /// text color on control faces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// The grid's default style is the base layer; column, row and cell styles set on top of it
        /// override single properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// GridColor is the color of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        /// <summary>
        /// With false, clicking or shift-clicking keeps at most one row, cell or column selected,
        /// depending on SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// Read-only on the grid blocks editing of every cell, whatever the columns' own read-only
        /// flags say.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// The row header column is the strip at the left of each row. Widths below the grid's
        /// minimum of 4 throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// The template row is not shown. Rows the grid creates afterwards copy its settings, so a
        /// height set on it reaches new rows only, not rows already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Works on the template or on any row. Heights below the row's MinimumHeight throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// Names the data source field the column binds to. When AutoGenerateColumns is off, only
        /// columns given this name receive data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        /// <summary>
        /// Name is the key for lookups such as Columns[name]; HeaderText above is only the caption
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// DataGridViewBand is the base class of both rows and columns, so this helper and the next
        /// two accept either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// A hidden band stays in its collection and keeps its index; it is only not drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// Widths below the column's MinimumWidth throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        /// <summary>
        /// This helper and the four after it write straight into members of the project combo box
        /// type; nothing else happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        /// <summary>
        /// DisplayMember names the field whose value is shown for each item. The ListControl cast
        /// lets any list or combo box use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object member)
        {
            ((ListControl)listControl).DisplayMember = (string)member;
        }

        /// <summary>
        /// With an owner-draw mode the control paints no item text itself, so a DrawItem handler
        /// has to do the drawing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDrawMode(object comboBox, DrawMode mode)
        {
            ((ComboBox)comboBox).DrawMode = mode;
        }

        /// <summary>
        /// DropDownList limits the box to its listed items with no typed text; DropDown allows free
        /// entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        /// <summary>
        /// When enabled, item text goes through the list control's formatting, including
        /// FormatString and the Format event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        /// <summary>
        /// Applies a DotNetBar visual style to a ComboBoxEx; a plain ComboBox fails this cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        /// <summary>
        /// Links the button to the combo box passed in through the button's member with the name
        /// shown; the combo box must be the project type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocBoundComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocClass(object button, Small_Class value)
        {
            ((btn_SmallDoc)button).Set_资料分类 = value;
        }

        /// <summary>
        /// Pressing Enter anywhere on the form then clicks this button. The object must implement
        /// IButtonControl or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// The design-time font or DPI size that the scaling mode below measures against when the
        /// form scales to the running system.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize is the inner area without border and title bar, so the outer form size grows
        /// with the border style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        /// <summary>
        /// With KeyPreview on, the form's key events fire before those of the focused control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormKeyPreview(object form, bool value)
        {
            ((Form)form).KeyPreview = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        /// <summary>
        /// The user and layout cannot shrink the control below this size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load fires once before the form is first shown, and Shown fires after the first display.
        /// Adding the same handler twice runs it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout. Passing true applies the layout queued since then
        /// at once; false leaves it pending until the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass now, whatever layout is pending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Closes the batch that BeginInit opened on the component. Components that do not
        /// implement ISupportInitialize fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same as the plain resume helper above, but the cast requires a DotNetBar TabControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// With false, binding a data source adds no column per field; only the columns set up
        /// beforehand show data. The flag has to be set before DataSource is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// The condition must be a string, and the flag is passed through unchanged. The query's
        /// result comes back typed as object, so the caller has to cast it back to the type that
        /// query method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPaymentSuppliers(object finance, object condition, bool flag)
        {
            return ((Parameters.db_Finance_ZiChan)finance).SelectByCond_公共付款对话框((string)condition, flag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// The index is zero-based; an index with no table throws instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Assigning a data source fills the combo box's items from it. DisplayMember and
        /// ValueMember then pick fields out of each row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// ValueMember must name a field of the bound source, otherwise the list control throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object listControl, object member)
        {
            ((ListControl)listControl).ValueMember = (string)member;
        }

        /// <summary>
        /// String == compares contents and accepts nulls: "a" and "a" are equal, null and null are
        /// equal, and null and "" differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right)
        {
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// Disabling a control also disables all of its child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ("A", null) gives "A" rather than
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// A control's Controls collection derives from ArrangedElementCollection, so it passes
        /// this cast. The enumerator comes back typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetElementEnumerator(object elements)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)elements).GetEnumerator();
        }

        /// <summary>
        /// Only valid after EnumeratorMoveNext has returned true; before the first move or after
        /// the end, Current is undefined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Returns the bare member name, without type or namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberName(object member)
        {
            return ((MemberInfo)member).Name;
        }

        /// <summary>
        /// Turns the ComboBoxEx focus highlight on or off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExFocusHighlightEnabled(object comboBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// Returns false once the collection is exhausted, and that ends the loop. Read Current
        /// only after a true result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// On a form shown modally, a result other than None also ends the dialog, without needing
        /// CloseForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Strips leading and trailing white space: "  ab " becomes "ab". A null string throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Null parts count as empty: ("x", null, "z") gives "xz".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// The supplier getters below cast to the supplier type and return one member each: text
        /// members as object and amounts as decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSupplierId(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).供应商ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierPinyinCode(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierAddress(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).地址;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierContact(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).联系人;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierPhone(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).联系电话;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierPhone2(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).联系电话2;
        }

        /// <summary>
        /// The four amount getters return decimal, so money keeps exact decimal digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierOpeningPayable(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).期初应付额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierOpeningPrepaid(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).期初预付额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPayable(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).应付额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSupplierPrepayment(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).预付款;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierRemark(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).供应商备注;
        }

        /// <summary>
        /// Returns the member as int, not bool; the caller decides which numbers count as set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSupplierDisabled(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).已停用;
        }

        /// <summary>
        /// Setting a new value raises the box's CheckedChanged event, so any handler on it runs
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        /// <summary>
        /// Also returned as int, the same as the flag getter above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSupplierIsDefault(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).默认供应商;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierCategory(object supplier)
        {
            return ((Parameters.o_Supplier)supplier).供应商分类;
        }
    }
}
