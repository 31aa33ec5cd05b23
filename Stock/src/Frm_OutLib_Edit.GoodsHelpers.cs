/*
 * Static helpers that each take an untyped object, cast it to one of the Parameters record types
 * (o_Goods, o_GoodsType, o_NowLib, o_NowLib_serial, o_Lib, o_Piao_Out) and return a single field.
 * Two of them instead cast a string key and pass it to biz_GoodsType.Query_oByCond or
 * biz_Lib.Query_oByID. The rest compare two dates, remove an ArrayList entry, or declare a
 * three-state enum. No helper keeps state, so they can be called in any order.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// NoInlining keeps each helper a separate call that the JIT will not fold into its caller.
        /// The same attribute is on every helper below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object goods)
        {
            // An argument that is not an o_Goods throws InvalidCastException. A null argument
            // casts to null and then throws NullReferenceException on the field read.
            return ((Parameters.o_Goods)goods).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSubUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBrand(object goods)
        {
            return ((Parameters.o_Goods)goods).品牌;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsRemark(object goods)
        {
            return ((Parameters.o_Goods)goods).商品备注;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarCode(object goods)
        {
            return ((Parameters.o_Goods)goods).条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeNo(object goods)
        {
            return ((Parameters.o_Goods)goods).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsTypeByCond(object condition)
        {
            // The string cast passes a null condition through unchanged. Any argument that is not
            // a string throws InvalidCastException before the query runs.
            return Parameters.biz_GoodsType.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsTypeName(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNowLibCost(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowLibBatchNo(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).批号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSerialNo(object serial)
        {
            return ((Parameters.o_NowLib_serial)serial).序列号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibStoreID(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNowLibExpiry(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).有效期;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateDiffers(DateTime first, DateTime second)
        {
            // DateTime inequality compares ticks only and ignores Kind. For example, 10:00 Local
            // and 10:00 Utc count as equal here, so the result is false.
            return first != second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryLibByID(object id)
        {
            return Parameters.biz_Lib.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLibName(object lib)
        {
            return ((Parameters.o_Lib)lib).仓库名称;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNowLibProviderID(object nowLib)
        {
            return ((Parameters.o_NowLib)nowLib).供应商ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveListAt(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPiaoOutVarietyCount(object piaoOut)
        {
            return ((Parameters.o_Piao_Out)piaoOut).品种数;
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches none of the three named states.
        /// </summary>
        private enum Type_显示状态
        {
            不显示 = 1,
            显示不可用 = 2,
            显示可用 = 3
        }
    }
}
