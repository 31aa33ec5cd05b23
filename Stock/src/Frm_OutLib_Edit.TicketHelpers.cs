/*
 * Thin static forwarders for the partial form class. Each takes loosely typed object arguments,
 * casts them to one concrete type (the bill header o_Piao_Out, the bill line o_Soldalix_Out, a
 * grid, a data set, a connection or a state object), then reads a property, writes a property or
 * calls one method. No helper holds state: everything they touch lives on the passed object or in
 * global_Set, base_db, SaveLog and the business classes. Every cast is direct, so an argument of
 * the wrong type throws InvalidCastException at the call, and a null target throws when its member
 * is used. Transaction and first-save steps are separate helpers, so pairing them is left to the
 * calling code, which must use the same object throughout.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Frame;
using Frame.Database;
using Parameters;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Accepts any BaseCollection-derived collection. The MethodImpl attribute, repeated on
        /// every helper here, stops the JIT from inlining the call, so each helper keeps its own
        /// frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBaseCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        /// <summary>
        /// Looks the header up by its id as text, e.g. 42 becomes "42". A null result, or a result
        /// of another type, fails the pattern and gives false. Otherwise the result is true only
        /// when 票状态 equals FrmState.新增. It is returned boxed as object, so callers must unbox it to
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IsDraftBill(int piaoId)
        {
            return biz_Piao_Out.Query_oByID(piaoId.ToString()) is o_Piao_Out o && o.票状态 == FrmState.新增;
        }

        /// <summary>
        /// The date and the time live in separate fields: 日期 is set here and 时间 by SetPiaoTime.
        /// Setting one leaves the other unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoDate(object piao, DateTime value)
        {
            ((o_Piao_Out)piao).日期 = value;
        }

        /// <summary>
        /// The (string) cast lets null through, leaving 备注 null, but a non-string such as a boxed
        /// int throws InvalidCastException. The same holds for every string setter in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoRemark(object piao, object value)
        {
            ((o_Piao_Out)piao).备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoSalesman(object piao, object value)
        {
            ((o_Piao_Out)piao).业务员 = (string)value;
        }

        /// <summary>
        /// Reads global_Set.sNowOperatorName at each call rather than caching it, so a change there
        /// is seen by the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorName()
        {
            return global_Set.sNowOperatorName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoOperator(object piao, object value)
        {
            ((o_Piao_Out)piao).操作员 = (string)value;
        }

        /// <summary>
        /// 顾客ID takes the int as given; zero and negative ids are not rejected here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoCustomerId(object piao, int value)
        {
            ((o_Piao_Out)piao).顾客ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoTime(object piao, DateTime value)
        {
            ((o_Piao_Out)piao).时间 = value;
        }

        /// <summary>
        /// No check ties 品种数 to the number of grid rows; any int is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoVarietyCount(object piao, int value)
        {
            ((o_Piao_Out)piao).品种数 = value;
        }

        /// <summary>
        /// The grid and both column names go to CommFun.GetSumFrom_Dgv unchanged, so how the marker
        /// column filters rows is decided there. Both names must be strings or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumGridColumn(object grid, object columnName, object markColumnName)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)columnName, (string)markColumnName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoSalesAmount(object piao, decimal value)
        {
            ((o_Piao_Out)piao).销售金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoCostAmount(object piao, decimal value)
        {
            ((o_Piao_Out)piao).成本金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoSaleMode(object piao, object value)
        {
            ((o_Piao_Out)piao).销售方式 = (string)value;
        }

        /// <summary>
        /// Reads back the same 成本金额 field that SetPiaoCostAmount writes, so on one header object a
        /// read returns the last value set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetPiaoCostAmount(object piao)
        {
            return ((o_Piao_Out)piao).成本金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoProfit(object piao, decimal value)
        {
            ((o_Piao_Out)piao).利润 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoDocumentNo(object piao, object value)
        {
            ((o_Piao_Out)piao).单据号 = (string)value;
        }

        /// <summary>
        /// Returns the current global_Set.LimitLibID value on each call, not a copy taken earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibId()
        {
            return global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// The header has three separate store ids: 强制仓库ID here, 退入仓库ID in SetPiaoReturnStoreId and
        /// 仓库ID in SetPiaoStoreId. Each helper writes only its own field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoForcedStoreId(object piao, int value)
        {
            ((o_Piao_Out)piao).强制仓库ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoReturnStoreId(object piao, int value)
        {
            ((o_Piao_Out)piao).退入仓库ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoStoreId(object piao, int value)
        {
            ((o_Piao_Out)piao).仓库ID = value;
        }

        /// <summary>
        /// The state object must be a State_PiaoOut. The bool from set_准备第一次保存 is passed back
        /// unchanged for the caller to act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PrepareFirstSave(object state)
        {
            return ((State_PiaoOut)state).set_准备第一次保存();
        }

        /// <summary>
        /// Returns nothing, so no outcome of set_撤销第一次保存 reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelFirstSave(object state)
        {
            ((State_PiaoOut)state).set_撤销第一次保存();
        }

        /// <summary>
        /// Forwards the bill id to set_结束第一次保存 and returns its bool untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FinishFirstSave(object state, int PiaoID)
        {
            return ((State_PiaoOut)state).set_结束第一次保存(PiaoID);
        }

        /// <summary>
        /// 选定价格 comes back as object, boxed if it is a value type, so the caller must cast or
        /// compare it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCustomerSelectedPrice(object customer)
        {
            return ((o_Customer)customer).选定价格;
        }

        /// <summary>
        /// Only reads the discount 折扣; how it is applied to prices is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerTypeDiscount(object customerType)
        {
            return ((o_CustomerType)customerType).折扣;
        }

        /// <summary>
        /// Color is a struct, so each call hands the caller its own copy of the predefined red
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        /// <summary>
        /// Sets ReadOnly on this one cell only; other cells in the same row or column keep their
        /// own setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellReadOnly(object cell, bool value)
        {
            ((DataGridViewCell)cell).ReadOnly = value;
        }

        /// <summary>
        /// Returns the cell's own DataGridViewCellStyle object, so changes made through it, such as
        /// ForeColor, apply to that cell alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellStyle(object cell)
        {
            return ((DataGridViewCell)cell).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// These header getters return their field typed as object, so callers cast back to string
        /// where they need text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoNumber(object piao)
        {
            return ((o_Piao_Out)piao).票号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoSalesman(object piao)
        {
            return ((o_Piao_Out)piao).业务员;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoRemark(object piao)
        {
            return ((o_Piao_Out)piao).备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiaoDocumentNo(object piao)
        {
            return ((o_Piao_Out)piao).单据号;
        }

        /// <summary>
        /// Reads 仓库ID, the same field SetPiaoStoreId writes; GetPiaoReturnStoreId below reads
        /// 退入仓库ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPiaoStoreId(object piao)
        {
            return ((o_Piao_Out)piao).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPiaoReturnStoreId(object piao)
        {
            return ((o_Piao_Out)piao).退入仓库ID;
        }

        /// <summary>
        /// Both ids are passed as strings, so numeric ids must be converted to text before the
        /// call; a non-string argument fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectOrderGoodsWithoutStock(object orderDb, object piaoId, object libId)
        {
            return ((db_Soldalix_Out_Order)orderDb).Select_销售订单无库存商品((string)piaoId, (string)libId);
        }

        /// <summary>
        /// Returns the data set's DataTableCollection untyped; GetTableAt then indexes into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// The index is zero-based; a value outside 0 to Count-1 throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Format is the style's .NET format string, e.g. "N2" for two decimals. It can be empty
        /// when no format is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleFormat(object style)
        {
            return ((DataGridViewCellStyle)style).Format;
        }

        /// <summary>
        /// Show sets the control's Visible property to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Refresh invalidates the control and its children and repaints them at once, so a display
        /// updates even while a long loop keeps the UI thread busy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        /// <summary>
        /// Add() with no arguments appends one row built from the grid's row template and returns
        /// that row's index, e.g. 5 when rows 0 to 4 already exist.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object rows)
        {
            return ((DataGridViewRowCollection)rows).Add();
        }

        /// <summary>
        /// amount and total go straight to Frm_进度条.AddValue; nothing here keeps amount within
        /// total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgress(object progressForm, int amount, int total)
        {
            ((Frm_进度条)progressForm).AddValue(amount, total);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSoldalixGoodsId(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).商品ID;
        }

        /// <summary>
        /// 不计算库存 is an int flag, not a bool; which values mean that stock is skipped is decided by
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsNoStockFlag(object goods)
        {
            return ((o_Goods)goods).不计算库存;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSoldalixStoreId(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).仓库ID;
        }

        /// <summary>
        /// parts must be an object[]. Null elements add nothing, so {"A", null, 3} gives "A3", but
        /// a null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object parts)
        {
            return string.Concat((object[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSoldalixBatchNo(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).批号;
        }

        /// <summary>
        /// The condition text goes to biz_NowLib.Query_oByCond as given, so building it correctly
        /// is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryNowLibByCondition(object condition)
        {
            return biz_NowLib.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixPrice(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).卖价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixQuantity(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).数量;
        }

        /// <summary>
        /// Reads the stored 销售金额 as is; it is not recomputed from 卖价 and 数量 here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixSalesAmount(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).销售金额;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSoldalixRemark(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).帐备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSoldalixSerialNo(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).序列号;
        }

        /// <summary>
        /// The three text arguments must be strings or null. flag is forwarded unchanged, and the
        /// int result comes straight from CommonX.LoadReg.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LoadRegistry(object section, object key, object defaultValue, int flag)
        {
            return CommonX.LoadReg((string)section, (string)key, (string)defaultValue, flag);
        }

        /// <summary>
        /// Mirrors LoadRegistry for writing and returns CommonX.SaveReg's bool unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveRegistry(object section, object key, object value, int flag)
        {
            return CommonX.SaveReg((string)section, (string)key, (string)value, flag);
        }

        /// <summary>
        /// Nulls count as empty and other objects use their ToString, so ("No", null) gives "No"
        /// and ("Row", 3) gives "Row3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatPair(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Inserts an existing row object at index. The index must lie within 0 to Count, and a row
        /// that already belongs to a grid is rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertGridRow(object rows, int index, object row)
        {
            ((DataGridViewRowCollection)rows).Insert(index, (DataGridViewRow)row);
        }

        /// <summary>
        /// RowIndex is the first added row only. When one event adds several rows, their number is
        /// in RowCount, which this helper does not return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAddedRowIndex(object args)
        {
            return ((DataGridViewRowsAddedEventArgs)args).RowIndex;
        }

        /// <summary>
        /// Both arguments must be strings; the result is returned untyped for the caller to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectOrderByOutPiaoId2(object orderDb, object piaoId, object condition)
        {
            return ((db_Soldalix_Out_Order)orderDb).SelectBy_OutPiaoID2((string)piaoId, (string)condition);
        }

        /// <summary>
        /// Works for any InternalDataCollectionBase, such as a DataRowCollection or a
        /// DataTableCollection. The enumerator comes back as object, so the caller casts it to
        /// IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// A missing column name throws ArgumentException, and a database null comes back as
        /// DBNull.Value rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEmployeeName(object employee)
        {
            return ((o_Employee)employee).姓名;
        }

        /// <summary>
        /// The bill id is passed as text; the result is returned untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixByOutPiaoId(object soldalixDb, object piaoId)
        {
            return ((db_Soldalix_Out)soldalixDb).SelectBy_OutPiaoID((string)piaoId);
        }

        /// <summary>
        /// Zero-based index into a DataRowCollection; an index out of range throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// The type id is forwarded to return_商品的分类名称, and the name comes back untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeName(object goodsTypeDb, int typeId)
        {
            return ((db_GoodsType)goodsTypeDb).return_商品的分类名称(typeId);
        }

        /// <summary>
        /// Returns the shared base_db.dbFunction value as read at the time of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDbFunction()
        {
            return base_db.dbFunction;
        }

        /// <summary>
        /// Opens a transaction on the DBConnect. CommitTransaction or RollBackTransaction, called
        /// on the same object, ends it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object connection)
        {
            ((DBConnect)connection).BeginTransaction();
        }

        /// <summary>
        /// message must be a string or null; it is handed to SaveLog.do_上传需要上传的异常 unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UploadPendingErrors(object message)
        {
            SaveLog.do_上传需要上传的异常((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoNumber(object piao, object value)
        {
            ((o_Piao_Out)piao).票号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoId(object piao, int value)
        {
            ((o_Piao_Out)piao).销售票ID = value;
        }

        /// <summary>
        /// Returns Modify's bool unchanged, so the caller can stop or roll back when it is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyPiao(object piao)
        {
            return biz_Piao_Out.Modify((o_Piao_Out)piao);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifySoldalix(object soldalix)
        {
            return biz_Soldalix_Out.Modify((o_Soldalix_Out)soldalix);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).销售帐ID = value;
        }

        /// <summary>
        /// Count, GetListItem and ClearList all act on one ArrayList passed in by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// The index must lie within 0 to Count-1, or ArgumentOutOfRangeException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// The key must be a string; the delete result is returned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSoldalix(object key)
        {
            return biz_Soldalix_Out.Delete((string)key);
        }

        /// <summary>
        /// Takes the header id as an int and returns the result of do_更新销售票_品种数_成本金额_销售金额 untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UpdatePiaoTotals(object piaoDb, int piaoId)
        {
            return ((db_Piao_Out)piaoDb).do_更新销售票_品种数_成本金额_销售金额(piaoId);
        }

        /// <summary>
        /// Empties the list in place, so any other holder of the same reference also sees it empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(object list)
        {
            ((ArrayList)list).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object connection)
        {
            ((DBConnect)connection).Commit();
        }

        /// <summary>
        /// Hands the causing exception to RollBack together with the rollback request; error must
        /// be an Exception or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollBackTransaction(object connection, object error)
        {
            ((DBConnect)connection).RollBack((Exception)error);
        }

        /// <summary>
        /// Returns only the top exception's Message; the text of inner exceptions is not included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object error)
        {
            return ((Exception)error).Message;
        }

        /// <summary>
        /// count is forwarded to SaveLog.return_最近执行过sql to choose how many recent statements come
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRecentSql(int count)
        {
            return SaveLog.return_最近执行过sql(count);
        }

        /// <summary>
        /// The line setters that follow each write exactly one field of the o_Soldalix_Out and
        /// never recompute related fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixPiaoId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).销售票ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixGoodsId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).商品ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixStoreId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).仓库ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSecondaryQuantity(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).副数量 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixPurchasePrice(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).进价 = value;
        }

        /// <summary>
        /// Writes 折扣 only; 卖价 and 销售金额 are not adjusted to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixDiscount(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).折扣 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixDiscount(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).折扣;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixPrice(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).卖价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixBatchNo(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).批号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixQuantity(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).数量 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSalesAmount(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).销售金额 = value;
        }

        /// <summary>
        /// Reads back 进价 as last set on the same line object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixPurchasePrice(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixCostAmount(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).成本金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixCostAmount(object soldalix)
        {
            return ((o_Soldalix_Out)soldalix).成本金额;
        }

        /// <summary>
        /// 利润 is stored as passed; nothing here derives it from cost and sales amounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixProfit(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).利润 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSequence(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).序号 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSerialNo(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).序列号 = (string)value;
        }

        /// <summary>
        /// 赠品标志 is an int flag, not a bool, and any value is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixGiftFlag(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).赠品标志 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixTime(object soldalix, DateTime value)
        {
            ((o_Soldalix_Out)soldalix).时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixRemark(object soldalix, object value)
        {
            ((o_Soldalix_Out)soldalix).帐备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixSupplierId(object soldalix, int value)
        {
            ((o_Soldalix_Out)soldalix).帐供应商ID = value;
        }

        /// <summary>
        /// 折前售价 is kept separately from 卖价, so writing one leaves the other unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixListPrice(object soldalix, decimal value)
        {
            ((o_Soldalix_Out)soldalix).折前售价 = value;
        }

        /// <summary>
        /// Parses using the current culture. Null text throws ArgumentNullException, and text that
        /// cannot be parsed, such as a month of 13, throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixExpiryDate(object soldalix, DateTime value)
        {
            ((o_Soldalix_Out)soldalix).有效期 = value;
        }

        /// <summary>
        /// Reads the goods id from an o_NowLib_serial entry rather than from a bill line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSerialGoodsId(object serial)
        {
            return ((o_NowLib_serial)serial).商品ID;
        }

        /// <summary>
        /// The three goods text getters return their field typed as object; a null field comes back
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsPinyin(object goods)
        {
            return ((o_Goods)goods).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsMerchantCode(object goods)
        {
            return ((o_Goods)goods).商家编码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object goods)
        {
            return ((o_Goods)goods).品名;
        }
    }
}
