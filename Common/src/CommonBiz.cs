/*
 * Static helpers shared across the program. They strip quote and pipe characters from text, load a
 * resource image by name, and reach the goods-selection window through the framework's interaction
 * object. They also map two business types to finance category IDs, list same-named goods for a
 * picker, and round a sale price using settings from global configuration. None of the methods
 * keeps state; each reads what it needs from database helpers or global settings when called.
 */
using System;
using System.Data;

namespace Common
{
    public static class CommonBiz
    {
        #region 数值换算
        public static string To_过滤特殊字符(string TextStr)
        {
            // Every single quote and pipe character is removed and the rest is kept as is; for
            // example "a'b|c" becomes "abc".
            return TextStr.Replace("'", "").Replace("|", "");
        }
        #endregion
        #region 资源管理
        /// <summary>
        /// 获取系统资源图片
        /// </summary>
        /// <param name="sName"></param>
        /// <returns></returns>
        public static System.Drawing.Image GetImageResource(string sName)
        {
            // ResourceManager.GetObject returns null when no resource has that name, so the result
            // is then null.
            return (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject(sName);
        }
        #endregion
        #region 界面对象
        /// <summary>
        /// 获取选择商品窗体对象
        /// </summary>
        /// <returns></returns>
        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            return (FrmD_SelectGoodsX)Frame.global_Set.IInteraction.GetWindows_SelectGoods();
        }

        /// <summary>
        /// 刷新选择商品界面树
        /// </summary>
        public static void RefreshTree_SelectGoods()
        {
            Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
        }
        #endregion
        #region 经营类
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only the two listed types are looked up, each by a fixed category name; any other
            // type falls through to -1.
            switch (type_JingYing)
            {
                case Type_JingYing.收入_销售收入:
                    Parameters.o_Finance_JingYing o_销售收入 = Parameters.biz_Finance_JingYing.Query_oByCond("经营分类名='销售总收入'");
                    return o_销售收入.经营分类ID;
                case Type_JingYing.支出_采购支出:
                    Parameters.o_Finance_JingYing o_采购支出 = Parameters.biz_Finance_JingYing.Query_oByCond("经营分类名='采购总支出'");
                    return o_采购支出.经营分类ID;
            }
            return -1;
        }
        #endregion
        #region 商品
        /// <summary>
        /// 查询同名商品（排除当前商品），末项为商品ID为0的新增项
        /// </summary>
        /// <param name="str_商品品名"></param>
        /// <param name="int_当前商品ID">注：为了排除当前商品ID用</param>
        /// <returns></returns>
        public static Parameters.o_Goods[] Get_同名商品(string str_商品品名, int int_当前商品ID)
        {
            Parameters.o_Goods[] o_Goods_Array = null;;
            DataSet ds_商品 = null;

            // Single quotes are doubled so the name fits inside the quoted SQL literal; a null
            // name stays null and concatenates as an empty string.
            string str_条件品名 = str_商品品名 == null ? null : str_商品品名.Replace("'", "''");
            ds_商品 = new Parameters.db_Goods().Query_商品及分类("品名='" + str_条件品名 + "'");
            // When there is no data set or no row, the result holds only the ID-0 "新增商品"
            // entry.
            if (ds_商品 == null || ds_商品.Tables[0].Rows.Count == 0)
            {
                o_Goods_Array = new Parameters.o_Goods[1];
                o_Goods_Array[0] = new Parameters.o_Goods();
                o_Goods_Array[0].商品ID = 0;
                o_Goods_Array[0].品名 = "新增商品";
            }
            else
            {
                DataTable dt_基本档案 = ds_商品.Tables[0];

                // One extra slot past the row count is reserved for the new-item entry.
                o_Goods_Array = new Parameters.o_Goods[dt_基本档案.Rows.Count + 1];

                int int_序号 = 0;
                for (int i = 0; i < dt_基本档案.Rows.Count; i++)
                {
                    int int_商品ID = Frame.DataType.int_from_obj(dt_基本档案.Rows[i]["商品ID"]);
                    string str_品名 = Frame.DataType.string_from_obj(dt_基本档案.Rows[i]["品名"]);
                    string str_店铺名 = Frame.DataType.string_from_obj(dt_基本档案.Rows[i]["店铺名"]);
                    string str_商品名 = Frame.DataType.string_from_obj(dt_基本档案.Rows[i]["商品名"]);
                    string str_品牌名 = Frame.DataType.string_from_obj(dt_基本档案.Rows[i]["品牌名"]);

                    // Skipping the current goods leaves a slot unused. For example, 3 rows with
                    // one matching int_当前商品ID give an array of 4 and two kept entries; the resize
                    // below makes it 3, with the new-item entry at index 2.
                    if (int_当前商品ID == int_商品ID)
                    {
                        continue;
                    }

                    o_Goods_Array[int_序号] = new Parameters.o_Goods();
                    o_Goods_Array[int_序号].商品ID = int_商品ID;
                    // The display text joins 品名, 店铺名, 品牌名 and 商品名 with hyphens, in that order.
                    o_Goods_Array[int_序号].品名 = str_品名 + "-" + str_店铺名 + "-" + str_品牌名 + "-" + str_商品名;
                    int_序号++;
                }

                // The last slot always holds the ID-0 "新增商品" entry. The array is trimmed so that
                // it follows the last kept row directly.
                Array.Resize(ref o_Goods_Array, int_序号 + 1);
                int int_末项 = int_序号;
                o_Goods_Array[int_末项] = new Parameters.o_Goods();
                o_Goods_Array[int_末项].商品ID = 0;
                o_Goods_Array[int_末项].品名 = "新增商品";
            }
            return o_Goods_Array;
        }
        #endregion
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            // Any setting value not matched below keeps 0, the same as "角".
            int int_保留小数点位=0;
            string str_取整单位 = Frame.global_Set.str_售价取整单位;
            if ( str_取整单位 == "角")
                int_保留小数点位 = 0;
            if (str_取整单位 == "分")
                int_保留小数点位 = 1;
            if (str_取整单位 == "四舍五入")
                int_保留小数点位 = 2;
            if (str_取整单位 == "进位")
                int_保留小数点位 = -1;


            // The decimal count chosen above and the global carry rule are both passed to the
            // framework rounding routine.
            return Frame.CommFun.To_四舍五入(deci_价格,
                     int_保留小数点位, Frame.global_Set.str_售价进位规则);
        }

    }
    





}
