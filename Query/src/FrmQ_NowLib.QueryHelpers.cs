/*
 * Thin static forwarders for the query form. Each one takes its arguments as object, casts them to
 * the concrete WinForms, DotNetBar, ADO.NET or business type, and makes exactly one member call or
 * property access. None of them reads or writes form fields, so they share no state and can be
 * called in any order. Results can feed one another by type, as GetTables output fits GetTableAt
 * and GetRows output fits GetRowCollectionCount. Every cast is unchecked, so an argument of the
 * wrong type throws InvalidCastException inside the helper, and NoInlining keeps each helper its
 * own call frame.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Common;
using Parameters;
using System.Data;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallGetNowLibByCond(object db, object top, object cond, object having, bool isDetail, bool showVirtualStock, object virtualStockMode, object cond2)
        {
            // The string casts let a null argument through as null, but any non-string object
            // throws here before the query runs.
            return ((db_NowLib)db).GetNowLibByCond((string)top, (string)cond, (string)having, isDetail, showVirtualStock, (string)virtualStockMode, (string)cond2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            // Returns the collection itself rather than a table, so GetTableAt must index it next.
            return ((DataSet)dataSet).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            // The int indexer throws for an index past the last table rather than returning null.
            return ((DataTableCollection)tables)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            // RowCount includes the placeholder new row when AllowUserToAddRows is true, so an
            // empty bound grid can report 1.
            return ((DataGridView)grid).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            // The object overload of string.Concat turns null into an empty string and formats
            // other values through ToString, so non-string parts such as numbers are accepted.
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object columns, object name)
        {
            // The string indexer returns null when no column has that name, so passing its result
            // straight to IsBandVisible would throw NullReferenceException.
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object band)
        {
            return ((DataGridViewBand)band).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromGrid(object grid, object column, object filter)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)filter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabStripSelectedTab(object tabStrip)
        {
            return ((TabStrip)tabStrip).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemTag(object tabItem)
        {
            return ((TabItem)tabItem).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCodeCondition(object code)
        {
            return CommonFunction.sBianMa_Cond((string)code);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            // Unlike ConcatThree, each part is cast to string, so a boxed number throws here while
            // null still joins as empty.
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLibWarehouseId(object lib)
        {
            return ((o_Lib)lib).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedNode(object tree)
        {
            // SelectedNode is null when nothing is selected, so GetNodeLevel and GetNodeTag need a
            // guard on this result.
            return ((TreeView)tree).SelectedNode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNodeLevel(object node)
        {
            // Root nodes are level 0, and a child of a root is level 1.
            return ((TreeNode)node).Level;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeTag(object node)
        {
            // Tag is untyped, so the caller must cast it, for example to o_GoodsType before
            // GetGoodsTypeCode.
            return ((TreeNode)node).Tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((o_GoodsType)goodsType).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSplitterDistance(object splitContainer)
        {
            return ((SplitContainer)splitContainer).SplitterDistance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegValue(object section, object form, object key, int value)
        {
            // The section, form and key are passed in the same order as in LoadRegValue, so one
            // triple addresses the value in both calls.
            return Frame.CommonX.SaveReg((string)section, (string)form, (string)key, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LoadRegValue(object section, object form, object key, int defaultValue)
        {
            return Frame.CommonX.LoadReg((string)section, (string)form, (string)key, defaultValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // Local time is read fresh on each call, so two calls in one operation can return
            // different values.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            // SelectedValue is null when the list has no selection.
            return ((ListControl)listControl).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallGetNowLibByCondition(object db, object cond)
        {
            // The one-argument overload of GetNowLibByCond, unlike the seven-argument form in
            // CallGetNowLibByCond.
            return ((db_NowLib)db).GetNowLibByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCollectionCount(object rows)
        {
            // Like RowCount, this count includes the new-row placeholder when users may add rows.
            return ((DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHeaderCell(object column)
        {
            return ((DataGridViewColumn)column).HeaderCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCategoryGroups(object cond)
        {
            return biz_NowLib.Get_分类分组((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectWarehouseGroups(object db, object cond)
        {
            return ((db_NowLib)db).Select_仓库分组((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawSalesRatioCells(object grid, object column)
        {
            Frame.CommFun.Set_绘制dgv单元格销量比例((DataGridView)grid, (string)column);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlSelectedTab(object tabControl)
        {
            // Both System.Windows.Forms and DevComponents.DotNetBar are imported and each defines
            // TabControl, so the name is qualified to pick the DotNetBar control.
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            // Focus returns false instead of throwing when the control cannot take focus, for
            // example while hidden or disabled.
            return ((Control)control).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow is null when the grid has no current cell, for instance when it is empty.
            return ((DataGridView)grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object name)
        {
            // Unlike the column indexer, the cell indexer throws ArgumentException for an unknown
            // column name instead of returning null.
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QuerySerialsByCond(object cond)
        {
            return biz_NowLib_serial.Query_osByCond((string)cond);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSerialNumber(object serial)
        {
            return ((o_NowLib_serial)serial).序列号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the dialog closes and returns how it was closed.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindParentForm(object control)
        {
            // FindForm returns null when the control is not yet placed on a form.
            return ((Control)control).FindForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(object owner, object owned)
        {
            ((Form)owner).AddOwnedForm((Form)owned);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsPicture(object pictureForm, object goodsCode)
        {
            ((FrmD_商品图片)pictureForm).Show_图片((string)goodsCode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            // The Visible getter also returns false when any parent is hidden, even if the
            // control's own flag is set.
            return ((Control)control).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }
    }
}
