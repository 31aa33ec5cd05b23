/*
 * Wraps single operations behind static methods that take and return object: reading and setting
 * list-control selections, data sources and value members; reading combo-box items and their
 * count; getting and setting fields of o_GoodsBili and o_Goods; and forwarding to biz_Goods,
 * biz_GoodsBili and CommonBiz for queries, adds and deletes. Each method casts its arguments to
 * the concrete type it needs, so an argument of another type throws InvalidCastException. The
 * methods share no state and can be called in any order. NoInlining keeps each one a separate
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 辅助方法
        /// <summary>
        /// A null control passes the cast but then throws NullReferenceException when the property
        /// is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object control)
        {
            return ((ListControl)control).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            // A null id casts to a null string and is passed on unchanged.
            return biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBoxEx)comboBox).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBiliByCond(object condition)
        {
            return biz_GoodsBili.Query_oByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetParentId(object goodsBili)
        {
            // The cast and property read together throw for a null argument, since the int field
            // cannot come from null.
            return ((o_GoodsBili)goodsBili).上级ID;
        }

        /// <summary>
        /// When the control is bound to a data source, WinForms requires a ValueMember before
        /// SelectedValue can be set, so SetValueMember has to run first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object control, object value)
        {
            ((ListControl)control).SelectedValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSplitRatio(object goodsBili)
        {
            return ((o_GoodsBili)goodsBili).拆分比例;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetChildId(object goodsBili)
        {
            return ((o_GoodsBili)goodsBili).下级ID;
        }

        /// <summary>
        /// Decimal equality compares numeric value and ignores scale, so 1.0m and 1.00m are equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsBilisByCond(object condition)
        {
            return biz_GoodsBili.Query_osByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteGoodsBili(object mode, object condition)
        {
            return biz_GoodsBili.Delete((string)mode, (string)condition);
        }

        /// <summary>
        /// A null text throws NullReferenceException on the ToLower call. The lowering follows the
        /// current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerText(object text)
        {
            return ((string)text).ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSortCode(object goods)
        {
            return ((o_Goods)goods).分类编号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParentId(object goodsBili, int value)
        {
            ((o_GoodsBili)goodsBili).上级ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildId(object goodsBili, int value)
        {
            ((o_GoodsBili)goodsBili).下级ID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitRatio(object goodsBili, decimal value)
        {
            ((o_GoodsBili)goodsBili).拆分比例 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddGoodsBili(object goodsBili)
        {
            return biz_GoodsBili.Add((o_GoodsBili)goodsBili);
        }

        /// <summary>
        /// int_当前商品ID is passed through to CommonBiz unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSameNameGoods(object name, int int_当前商品ID)
        {
            return CommonBiz.Get_同名商品((string)name, int_当前商品ID);
        }

        /// <summary>
        /// All of source is copied into target starting at index. With a 3-element source and a
        /// 5-element target, index 2 fills slots 2 to 4, while index 3 throws ArgumentException for
        /// lack of room.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArray(object source, object target, int index)
        {
            ((Array)source).CopyTo((Array)target, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        /// <summary>
        /// Casting a null valueMember gives a null string, which is then assigned as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object control, object valueMember)
        {
            ((ListControl)control).ValueMember = (string)valueMember;
        }
        #endregion
    }
}
