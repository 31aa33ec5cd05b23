/*
 * Static adapters for the operator-rights form: each takes untyped object arguments, casts them to
 * the grid, tree, list, combo, drawing or business type it expects, and forwards a single member
 * access or call. The helpers keep no state of their own. Shared static state is reached through
 * biz_Right.os_NowOperatorRights and Frame.global_Set. Calls are meant to be chained, for example
 * GetRow, then GetCells, then GetCellByName, then GetCellValue. An argument of the wrong type
 * throws InvalidCastException instead of yielding a default.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// The row indexer throws ArgumentOutOfRangeException unless 0 &lt;= index &lt;
        /// GetRowCount(rows).
        /// </summary>
        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// Lets a loop skip the trailing placeholder row that a grid shows when users may add rows;
        /// that row's cells hold no committed value.
        /// </summary>
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks the cell up by column Name, not header text, and throws ArgumentException for a
        /// name the grid does not have.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// Returns null for a cell that was never assigned, so callers must handle a missing value
        /// before casting it.
        /// </summary>
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static int GetRightID(object right)
        {
            return ((o_Right)right).权限ID;
        }

        /// <summary>
        /// Returns the position the item was stored at: adding to an empty list gives 0, and adding
        /// to a list of three gives 3.
        /// </summary>
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        /// <summary>
        /// Reads the static setting at call time, so a later change to global_Set is seen by the
        /// next call.
        /// </summary>
        internal static object Get成本核算()
        {
            return Frame.global_Set.str_成本核算;
        }

        /// <summary>
        /// Uses string value equality: two nulls count as equal, while null and "" count as
        /// different.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static void SetNodeForeColor(object node, Color color)
        {
            ((TreeNode)node).ForeColor = color;
        }

        /// <summary>
        /// GetEnumeratorCurrent is valid only after EnumeratorMoveNext returns true. The walk ends
        /// once it returns false.
        /// </summary>
        internal static object GetNodeEnumerator(object nodes)
        {
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static bool EnumeratorMoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// Throws FormatException for non-numeric text, ArgumentNullException for null and
        /// OverflowException outside the Int32 range.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Later items shift down by one: removing index 0 from [a, b, c] leaves b at index 0. A
        /// forward loop that removes items must therefore not advance its index after a removal.
        /// </summary>
        internal static void RemoveListItemAt(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        internal static object QueryRoleRight(object role)
        {
            return biz_Right.QueryRoleRight((string)role);
        }

        internal static void SetOperatorID(object operatorRight, int value)
        {
            ((o_OperatorRight)operatorRight).操作员ID = value;
        }

        internal static void SetRightValue(object operatorRight, object value)
        {
            ((o_OperatorRight)operatorRight).权限值 = (string)value;
        }

        internal static int GetOperatorID(object operatorRight)
        {
            return ((o_OperatorRight)operatorRight).操作员ID;
        }

        internal static bool ReadRightCache(object key)
        {
            return biz_OperatorRight.read_权限缓存((string)key);
        }

        /// <summary>
        /// string.Concat treats null pieces as empty, so ("a", null, "b", "c") gives "abc".
        /// </summary>
        internal static object Concat4(object a, object b, object c, object d)
        {
            return string.Concat((string)a, (string)b, (string)c, (string)d);
        }

        internal static object Concat2(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }

        internal static void ShowDialogMessage(object dialog, object message)
        {
            ((FrmD_CommonDialog)dialog).ShowMsg((string)message);
        }

        /// <summary>
        /// Uses DataTable filter-expression syntax. When no row matches, the result is an empty
        /// DataRow array, not null. A malformed filter throws.
        /// </summary>
        internal static object SelectRows(object table, object filter)
        {
            return ((DataTable)table).Select((string)filter);
        }

        /// <summary>
        /// Goes through Frame.DataType.strToInt rather than int.Parse, so its handling of bad text
        /// is whatever that method does.
        /// </summary>
        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        /// <summary>
        /// The business method's result is handed back as object, so the caller casts it to the
        /// type it needs.
        /// </summary>
        internal static object OtherOperatorHasRightManagement(int 操作员ID, int 操作员权限管理ID, bool is保存操作员权限管理)
        {
            return biz_OperatorRight.is除此操作员有操作员权限管理(操作员ID, 操作员权限管理ID, is保存操作员权限管理);
        }

        /// <summary>
        /// True for both null and "", so either counts as no text.
        /// </summary>
        internal static bool IsNullOrEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static DialogResult ShowMessageBox(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static bool IsNodeChecked(object node)
        {
            return ((TreeNode)node).Checked;
        }

        internal static int GetNodeCount(object nodes)
        {
            return ((TreeNodeCollection)nodes).Count;
        }

        internal static void SetOperatorRightID(object operatorRight, int value)
        {
            ((o_OperatorRight)operatorRight).权限ID = value;
        }

        /// <summary>
        /// bSaveIt is forwarded unchanged, and the business layer's bool result is returned as is.
        /// </summary>
        internal static bool SaveOperatorRight(object operatorRight, bool bSaveIt)
        {
            return biz_OperatorRight.SaveIt((o_OperatorRight)operatorRight, bSaveIt);
        }

        /// <summary>
        /// Separates a user's mouse or keyboard check from a Checked value set in code, which
        /// reports TreeViewAction.Unknown. A handler can use this to ignore the events its own
        /// cascading checks raise.
        /// </summary>
        internal static TreeViewAction GetTreeViewAction(object args)
        {
            return ((TreeViewEventArgs)args).Action;
        }

        internal static object GetTreeViewNode(object args)
        {
            return ((TreeViewEventArgs)args).Node;
        }

        internal static object GetParentNode(object node)
        {
            return ((TreeNode)node).Parent;
        }

        /// <summary>
        /// In an owner-drawn combo, paint the background first, then the text, then the focus
        /// rectangle, so each layer draws over the previous one.
        /// </summary>
        internal static void DrawItemBackground(object args)
        {
            ((DrawItemEventArgs)args).DrawBackground();
        }

        /// <summary>
        /// Test the Selected flag here to choose between GetHighlightTextBrush and
        /// GetWindowTextBrush, so the text stays readable on the highlight color.
        /// </summary>
        internal static DrawItemState GetDrawItemState(object args)
        {
            return ((DrawItemEventArgs)args).State;
        }

        internal static object GetHighlightTextBrush()
        {
            return SystemBrushes.HighlightText;
        }

        internal static object GetWindowTextBrush()
        {
            return SystemBrushes.WindowText;
        }

        /// <summary>
        /// Index is -1 when the combo draws with no item, so check it before calling GetComboItem.
        /// </summary>
        internal static int GetDrawItemIndex(object args)
        {
            return ((DrawItemEventArgs)args).Index;
        }

        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBox)comboBox).Items;
        }

        internal static object GetComboItem(object items, int index)
        {
            return ((ComboBox.ObjectCollection)items)[index];
        }

        internal static object GetRightName(object right)
        {
            return ((o_Right)right).业务权限名称;
        }

        internal static object GetDrawItemGraphics(object args)
        {
            return ((DrawItemEventArgs)args).Graphics;
        }

        internal static object GetDrawItemFont(object args)
        {
            return ((DrawItemEventArgs)args).Font;
        }

        internal static Rectangle GetDrawItemBounds(object args)
        {
            return ((DrawItemEventArgs)args).Bounds;
        }

        /// <summary>
        /// Uses the implicit widening conversion: (10, 20, 100, 18) becomes (10f, 20f, 100f, 18f).
        /// </summary>
        internal static RectangleF ToRectangleF(Rectangle rect)
        {
            return rect;
        }

        internal static object GetDefaultStringFormat()
        {
            return StringFormat.GenericDefault;
        }

        internal static void DrawText(object graphics, object text, object font, object brush, RectangleF layout, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, layout, (StringFormat)format);
        }

        internal static void DrawItemFocusRectangle(object args)
        {
            ((DrawItemEventArgs)args).DrawFocusRectangle();
        }

        /// <summary>
        /// When users may add rows, RowCount includes the new-row placeholder.
        /// </summary>
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        /// <summary>
        /// Casts to BaseCollection so that one helper can count any collection deriving from it,
        /// such as the selected-row collection returned by GetSelectedRows.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        internal static object GetSelectedRow(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        /// <summary>
        /// The id is passed to the business query as a string, not an int.
        /// </summary>
        internal static object QueryRightByID(object id)
        {
            return biz_Right.Query_oByID((string)id);
        }

        internal static object GetRightDescription(object right)
        {
            return ((o_Right)right).功能说明;
        }

        internal static object QueryAllByOperatorForced(object operatorID)
        {
            return biz_Right.QueryAllByOperator_强制读取((string)operatorID);
        }

        /// <summary>
        /// Replaces the static rights set that GetNowOperatorRights and anything else reading
        /// biz_Right.os_NowOperatorRights will see next.
        /// </summary>
        internal static void SetNowOperatorRights(object rights)
        {
            biz_Right.os_NowOperatorRights = (os_Right)rights;
        }

        internal static object GetNowOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Asks the given rights set, not necessarily the current one, whether it holds the right
        /// named for the module.
        /// </summary>
        internal static bool HaveRight(object rights, object module, object right)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// Pair with SetCursor before long work, and restore GetDefaultCursor afterwards, or the
        /// control keeps showing the wait cursor.
        /// </summary>
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        internal static void SetCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static bool IsButtonChecked(object button)
        {
            return ((DevComponents.DotNetBar.ButtonX)button).Checked;
        }

        /// <summary>
        /// The four strings are forwarded in the order given, and SaveReg's bool result is
        /// returned.
        /// </summary>
        internal static bool SaveRegistry(object a, object b, object c, object d)
        {
            return Frame.CommonX.SaveReg((string)a, (string)b, (string)c, (string)d);
        }

        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static object GetSelectedItems(object listView)
        {
            // SelectedItems is a live view of the ListView, so its count and contents change as
            // the selection changes.
            return ((ListView)listView).SelectedItems;
        }

        internal static int GetSelectedItemCount(object items)
        {
            return ((ListView.SelectedListViewItemCollection)items).Count;
        }

        internal static object GetSelectedItem(object items, int index)
        {
            return ((ListView.SelectedListViewItemCollection)items)[index];
        }

        internal static object GetItemTag(object item)
        {
            return ((ListViewItem)item).Tag;
        }
    }
}
