/*
 * Each member is a static, stateless one-line helper that forwards to a grid row collection, a
 * DataRow, an ArrayList, a DBConnect, a business-layer call or a single property of o_Piao_To,
 * o_Soldalix_To, o_Goods or o_NowLib, and returns the result unchanged. The helpers cover the
 * steps of saving an edited ticket: starting a transaction, marking the ticket busy, modifying the
 * ticket, deleting and rewriting its o_Soldalix_To rows, and committing or rolling back. No helper
 * checks the order of these calls; that is up to the caller. Because of
 * MethodImplOptions.NoInlining, the JIT keeps every helper as a separate call frame.
 */
using System;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Parameters.My_System;
using Frame;
using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns the index of the new row that DataGridViewRowCollection.Add() appends, so the
        /// caller can address that row's cells straight away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRow(System.Windows.Forms.DataGridViewRowCollection rows)
        {
            return rows.Add();
        }

        /// <summary>
        /// A column name not in the row's table raises ArgumentException, and a database null comes
        /// back as DBNull.Value rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(DataRow row, string column)
        {
            return row[column];
        }

        /// <summary>
        /// Returns the shared static base_db.dbFunction typed as object, so the caller must cast it
        /// before using its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDbFunction()
        {
            return Frame.Database.base_db.dbFunction;
        }

        /// <summary>
        /// Opens a transaction on the given connection; Commit and RollBack further down act on
        /// that same DBConnect instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(Frame.Database.DBConnect connect)
        {
            connect.BeginTransaction();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiaoToId(o_Piao_To piao, int id)
        {
            piao.调库票ID = id;
        }

        /// <summary>
        /// Passes the bool from 忙状态控制.SetBusy_票 back unchanged, so the caller decides what a false
        /// result means.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetBusyPiao(BusyState_功能 function, int id)
        {
            return 忙状态控制.SetBusy_票(function, id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyPiaoTo(o_Piao_To piao)
        {
            return biz_Piao_To.Modify(piao);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Commit(Frame.Database.DBConnect connect)
        {
            connect.Commit();
        }

        /// <summary>
        /// The exception is passed to the connection together with the rollback request, and no
        /// message is read here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollBack(Frame.Database.DBConnect connect, Exception ex)
        {
            connect.RollBack(ex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        /// <summary>
        /// GetListCount and GetListItem give indexed access to an untyped ArrayList; an index below
        /// zero or at or above Count throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(ArrayList list)
        {
            return list.Count;
        }

        /// <summary>
        /// The item comes back as object, and the caller must cast it to the element type it
        /// stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(ArrayList list, int index)
        {
            return list[index];
        }

        /// <summary>
        /// All ids travel in one string, and the bool from biz_Soldalix_To.Delete is returned as
        /// is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSoldalixTo(string ids)
        {
            return biz_Soldalix_To.Delete(ids);
        }

        /// <summary>
        /// Sets Count to zero but leaves the list's capacity unchanged, so the same ArrayList can
        /// be refilled for the next save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearList(ArrayList list)
        {
            list.Clear();
        }

        /// <summary>
        /// This setter and the ones after it each write one field of an o_Soldalix_To before
        /// ModifySoldalixTo saves it, and none of them validates its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToId(o_Soldalix_To soldalix, int value)
        {
            soldalix.调库帐ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToPiaoId(o_Soldalix_To soldalix, int value)
        {
            soldalix.调库票ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToGoodsId(o_Soldalix_To soldalix, int value)
        {
            soldalix.商品ID = value;
        }

        /// <summary>
        /// Quantity, sub-quantity, amount and purchase price all take decimal, so values copied
        /// from grid cells must already be converted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToSubQuantity(o_Soldalix_To soldalix, decimal value)
        {
            soldalix.副数量 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToAmount(o_Soldalix_To soldalix, decimal value)
        {
            soldalix.金额 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToPurchasePrice(o_Soldalix_To soldalix, decimal value)
        {
            soldalix.进价 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToBatchNo(o_Soldalix_To soldalix, string value)
        {
            soldalix.批号 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToQuantity(o_Soldalix_To soldalix, decimal value)
        {
            soldalix.数量 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToIndex(o_Soldalix_To soldalix, int value)
        {
            soldalix.序号 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToSerialNo(o_Soldalix_To soldalix, string value)
        {
            soldalix.序列号 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToTime(o_Soldalix_To soldalix, DateTime value)
        {
            soldalix.时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSoldalixToSupplierId(o_Soldalix_To soldalix, int value)
        {
            soldalix.帐供应商ID = value;
        }

        /// <summary>
        /// Returns the bool from biz_Soldalix_To.Modify; the row should be fully populated by the
        /// setters above first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifySoldalixTo(o_Soldalix_To soldalix)
        {
            return biz_Soldalix_To.Modify(soldalix);
        }

        /// <summary>
        /// Only this goods getter is typed; the others return object and the caller converts them
        /// as needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(o_Goods goods)
        {
            return goods.商品ID;
        }

        /// <summary>
        /// The text-like goods fields below come back as object, so a caller that compares or
        /// formats them must convert them first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsPinyin(o_Goods goods)
        {
            return goods.拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsMerchantCode(o_Goods goods)
        {
            return goods.商家编码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(o_Goods goods)
        {
            return goods.品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(o_Goods goods)
        {
            return goods.规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(o_Goods goods)
        {
            return goods.单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSubUnit(o_Goods goods)
        {
            return goods.副单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBrand(o_Goods goods)
        {
            return goods.品牌;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarcode(o_Goods goods)
        {
            return goods.条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsRemark(o_Goods goods)
        {
            return goods.商品备注;
        }

        /// <summary>
        /// The purchase price keeps its decimal type, unlike the batch and serial numbers below,
        /// which come back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNowLibPurchasePrice(o_NowLib nowLib)
        {
            return nowLib.进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowLibBatchNo(o_NowLib nowLib)
        {
            return nowLib.批号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowLibSerialNo(o_NowLib nowLib)
        {
            return nowLib.序列号;
        }

        /// <summary>
        /// The store and supplier ids are returned as int, ready for typed setters such as
        /// SetSoldalixToSupplierId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibStoreId(o_NowLib nowLib)
        {
            return nowLib.仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibSupplierId(o_NowLib nowLib)
        {
            return nowLib.供应商ID;
        }
    }
}
