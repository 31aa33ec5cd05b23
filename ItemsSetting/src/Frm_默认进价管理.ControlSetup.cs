/*
 * Untyped helpers for a form: each one casts its object arguments to a concrete WinForms,
 * DevComponents or project type, then reads, writes, adds a handler to or invokes a single member.
 * Callers pass bare objects, so a wrong type throws InvalidCastException, and a null target passes
 * the cast but throws NullReferenceException on the member access. The helpers cover building the
 * controls, wiring Load, Shown, FormClosing and AfterSelect, walking grid rows through an
 * enumerator, reading key and tree state, and building a condition string whose query result is
 * bound to a grid. Enumeration needs MoveNext to return true before Current is read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        #region VAR
        #endregion

        #region Init
        #endregion

        #region Func

        /// <summary>
        /// Accepts any ButtonBase, so buttons, check boxes and radio buttons all pass the cast.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        internal static void SetTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// TextNumBox is a project control, so what allowDown, allowEnter, allowUp and
        /// AllowNegative do is defined there, not here.
        /// </summary>
        internal static void SetAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        internal static void SetAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        internal static void SetAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        internal static void SetAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the text box's Border as object so that a caller can pass it on to the
        /// ElementStyle setters below, which cast it back.
        /// </summary>
        internal static object GetBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        internal static void SetStyleClass(object target, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).Class = (string)value;
        }

        internal static void SetDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// The value must already be the TextNumBox nested enum type; an int will not convert
        /// implicitly here.
        /// </summary>
        internal static void SetInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        internal static void SetMaxLength(object target, int value)
        {
            ((TextBoxBase)target).MaxLength = value;
        }

        internal static void SetImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        /// <summary>
        /// DisplayMember names the property of each bound item that is shown; an unknown name makes
        /// the list fall back to each item's ToString.
        /// </summary>
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// Returns the ComboBoxEx item collection as object, so AddComboItems below can cast it to
        /// ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// The cast to object[] also accepts a string[] through array covariance, so a
        /// designer-style string list can be added in one AddRange call.
        /// </summary>
        internal static void AddComboItems(object target, object items)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])items);
        }

        internal static void SetComboStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        internal static void SetBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// Ties the tool button to the grid it works on; the value must be a DataGridView or null.
        /// </summary>
        internal static void SetDgvUsing(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetIsToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        internal static void SetNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetTheEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetTheHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        internal static void SetCanEditTree(object target, bool value)
        {
            ((GoodsTree)target).canEditTree = value;
        }

        internal static void SetHideSelection(object target, bool value)
        {
            ((TreeView)target).HideSelection = value;
        }

        internal static void SetTreeItemHeight(object target, int value)
        {
            ((TreeView)target).ItemHeight = value;
        }

        /// <summary>
        /// The handler must be a TreeViewEventHandler; any other delegate type fails the cast, so
        /// nothing is subscribed.
        /// </summary>
        internal static void AddAfterSelect(object target, object handler)
        {
            ((TreeView)target).AfterSelect += (TreeViewEventHandler)handler;
        }

        internal static void SetAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// DataPropertyName picks the data column that a bound grid column shows, which matters
        /// when AutoGenerateColumns is false and only the declared columns are kept.
        /// </summary>
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// Casts to DataGridViewBand, so it works on both columns and rows.
        /// </summary>
        internal static void SetDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// NotSet lets the band inherit resizability from the grid, while True or False overrides
        /// it.
        /// </summary>
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        internal static void SetSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewColumn)target).SortMode = value;
        }

        internal static void SetToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// A .NET format string applied when a cell is shown, for example "N2" shows 3.14159 as
        /// 3.14.
        /// </summary>
        internal static void SetCellFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static void SetMaxInputLength(object target, int value)
        {
            ((DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }

        /// <summary>
        /// NullValue is what the cell shows when its value is null or DBNull.
        /// </summary>
        internal static void SetNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// Once set, pressing Esc on the form clicks the given button; the value must implement
        /// IButtonControl.
        /// </summary>
        internal static void SetCancelButton(object target, object value)
        {
            ((Form)target).CancelButton = (IButtonControl)value;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the whole window ends up larger than
        /// this size.
        /// </summary>
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void AddFormClosing(object target, object handler)
        {
            ((Form)target).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddLoad(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        internal static void AddShown(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// The Resume helpers pair with an earlier SuspendLayout; passing false defers layout until
        /// PerformControlLayout or a later resume with true.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends a BeginInit batch on a control such as a grid, which then applies the property
        /// values set while it was initializing.
        /// </summary>
        internal static void EndInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// With false, binding a data source adds no columns, so only columns whose
        /// DataPropertyName matches a data column get filled.
        /// </summary>
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Reads a shared setting from Frame.global_Set and returns it boxed as object.
        /// </summary>
        internal static object GetPriceScheme()
        {
            return Frame.global_Set.is_售价方案;
        }

        /// <summary>
        /// Casting both sides to string makes == compare text, not references: two equal strings
        /// built separately compare true, and two nulls compare true; a non-string argument throws
        /// InvalidCastException.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Removes by column name; DataGridView throws ArgumentException if no column has that
        /// name.
        /// </summary>
        internal static void RemoveColumn(object target, object columnName)
        {
            ((DataGridViewColumnCollection)target).Remove((string)columnName);
        }

        internal static void RefreshTree(object target)
        {
            ((GoodsTree)target).Refresh_Tree();
        }

        internal static void RefreshAllColumns(object target)
        {
            ((MagicQuery)target).refresh_Dgv所有列();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example while it is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(object target)
        {
            return ((Control)target).Focus();
        }

        /// <summary>
        /// Returns the button the user pressed; with YesNo that is DialogResult.Yes or
        /// DialogResult.No.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static void PerformItemClick(object target)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).PerformClick();
        }

        /// <summary>
        /// GetRows, GetEnumeratorOf, MoveNext, GetCurrent, GetCells, GetCellByName and GetCellValue
        /// chain together to walk each grid row and read one named cell: MoveNext must return true
        /// before GetCurrent is called.
        /// </summary>
        internal static object GetRows(object target)
        {
            return ((DataGridView)target).Rows;
        }

        internal static object GetEnumeratorOf(object target)
        {
            return ((IEnumerable)target).GetEnumerator();
        }

        internal static object GetCurrent(object target)
        {
            return ((IEnumerator)target).Current;
        }

        internal static object GetCells(object target)
        {
            return ((DataGridViewRow)target).Cells;
        }

        /// <summary>
        /// The column name must match a grid column's Name, or the indexer throws
        /// ArgumentException.
        /// </summary>
        internal static object GetCellByName(object target, object columnName)
        {
            return ((DataGridViewCellCollection)target)[(string)columnName];
        }

        /// <summary>
        /// A bound cell holding a database null returns DBNull.Value rather than null.
        /// </summary>
        internal static object GetCellValue(object target)
        {
            return ((DataGridViewCell)target).Value;
        }

        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        internal static bool MoveNext(object target)
        {
            return ((IEnumerator)target).MoveNext();
        }

        /// <summary>
        /// KeyCode drops modifier flags, so Ctrl+Enter reports Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(object target)
        {
            return ((KeyEventArgs)target).KeyCode;
        }

        /// <summary>
        /// Returns null when the grid has no current cell, and GetColumnIndex then throws on it.
        /// </summary>
        internal static object GetCurrentCell(object target)
        {
            return ((DataGridView)target).CurrentCell;
        }

        internal static int GetColumnIndex(object target)
        {
            return ((DataGridViewCell)target).ColumnIndex;
        }

        /// <summary>
        /// Works only on collections derived from the WinForms BaseCollection, such as a cell
        /// collection; other collections fail the cast.
        /// </summary>
        internal static int GetCount(object target)
        {
            return ((BaseCollection)target).Count;
        }

        internal static object GetCurrentRow(object target)
        {
            return ((DataGridView)target).CurrentRow;
        }

        /// <summary>
        /// An index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetCellByIndex(object target, int index)
        {
            return ((DataGridViewCellCollection)target)[index];
        }

        /// <summary>
        /// Moving the current cell this way can run cell validation and may throw if the target
        /// cell cannot be made current.
        /// </summary>
        internal static void SetCurrentCell(object target, object value)
        {
            ((DataGridView)target).CurrentCell = (DataGridViewCell)value;
        }

        /// <summary>
        /// Setting SuppressKeyPress to true also marks the key as handled, so the control neither
        /// processes the key nor raises KeyPress.
        /// </summary>
        internal static void SetSuppressKeyPress(object target, bool value)
        {
            ((KeyEventArgs)target).SuppressKeyPress = value;
        }

        /// <summary>
        /// Returns null when no node is selected; GetNodeLevel and GetNodeTag then throw on it.
        /// </summary>
        internal static object GetSelectedNode(object target)
        {
            return ((TreeView)target).SelectedNode;
        }

        /// <summary>
        /// Root nodes have level 0, their children level 1, and so on.
        /// </summary>
        internal static int GetNodeLevel(object target)
        {
            return ((TreeNode)target).Level;
        }

        internal static object GetNodeTag(object target)
        {
            return ((TreeNode)target).Tag;
        }

        /// <summary>
        /// The node's Tag must be an o_GoodsType for these two reads; any other tag fails the cast.
        /// </summary>
        internal static int GetTypeId(object target)
        {
            return ((o_GoodsType)target).分类ID;
        }

        internal static object GetTypeCode(object target)
        {
            return ((o_GoodsType)target).分类编号;
        }

        /// <summary>
        /// string.Concat treats null parts as empty, so Concat4("a", null, "b", "c") gives "abc";
        /// non-string parts throw InvalidCastException.
        /// </summary>
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetControlText(object target)
        {
            return ((Control)target).Text;
        }

        /// <summary>
        /// A null value throws NullReferenceException instead of returning an empty string.
        /// </summary>
        internal static object TrimText(object value)
        {
            return ((string)value).Trim();
        }

        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Needs a string[]; null elements count as empty, so {"x", null, "y"} gives "xy".
        /// </summary>
        internal static object ConcatArray(object values)
        {
            return string.Concat((string[])values);
        }

        /// <summary>
        /// Passes the code text to CommonFunction.sBianMa_Cond and returns its result as object,
        /// which the Concat helpers can take only if it is a string.
        /// </summary>
        internal static object BuildCodeCondition(object code)
        {
            return CommonFunction.sBianMa_Cond((string)code);
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetWhere(object target)
        {
            return ((MagicQuery)target).getWhere();
        }

        /// <summary>
        /// Runs the goods lookup with the given condition; when the result is a DataSet, GetTables,
        /// then GetTable with index 0, then SetDataSource binds its first table to a grid.
        /// </summary>
        internal static object SelectPriceByCondition(object target, object condition)
        {
            return ((db_Goods)target).Select_商品售价ByCond((string)condition);
        }

        internal static object GetTables(object target)
        {
            return ((DataSet)target).Tables;
        }

        /// <summary>
        /// Index 0 is the first table; an index past the last table throws.
        /// </summary>
        internal static object GetTable(object target, int index)
        {
            return ((DataTableCollection)target)[index];
        }

        /// <summary>
        /// Binding replaces the grid's rows with the source's rows, filling columns by
        /// DataPropertyName when columns are not generated automatically.
        /// </summary>
        internal static void SetDataSource(object target, object value)
        {
            ((DataGridView)target).DataSource = value;
        }

        #endregion

        #region ShowFunc

        #endregion

        #region 操作

       
        #endregion
    }
}
