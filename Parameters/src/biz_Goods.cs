using System;
using System.Collections.Generic;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[goods]的业务层。Conditions come as "a=1", "and a=1" or "where a=1" (SqlCond.Where).
    /// </summary>
    public class biz_Goods
    {
        public static bool Add(o_Goods obj1)
        {
            db_Goods db1 = new db_Goods();
            return db1.Insert(obj1);
        }

        public static bool Add(o_Goods obj1, ref int autoID)
        {
            db_Goods db1 = new db_Goods();
            return db1.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Goods obj1)
        {
            db_Goods db1 = new db_Goods();
            return db1.Update(obj1);
        }

        /// <summary>
        /// Writes the fields that fieldList names. Callers also hand the goods ID, the operator or
        /// the business type here; such a call writes the whole row (obj1.商品ID).
        /// </summary>
        public static bool Modify(o_Goods obj1, string fieldList)
        {
            if (SqlCond.IsFieldList(obj1, fieldList))
                return new db_Goods().Update(obj1, fieldList);
            return Modify(obj1);
        }

        public static o_Goods Query_oByID(string str_商品ID)
        {
            db_Goods db1 = new db_Goods();
            return First(db1.SelectByID(str_商品ID));
        }

        public static o_Goods Query_oByCond(string cond)
        {
            db_Goods db1 = new db_Goods();
            return First(db1.SelectByCond(SqlCond.Where(cond)));
        }

        public static os_Goods Query_osByCond(string cond)
        {
            db_Goods db1 = new db_Goods();
            return ToOs(db1.SelectByCond(SqlCond.Where(cond)));
        }

        public static DataSet Query_支持分类名称(string cond)
        {
            return new db_Goods().Query_支持分类名称(cond);
        }

        /// <summary>
        /// str条码 "无条码" lists the goods without a barcode; "" lists all.
        /// </summary>
        public static os_Goods QueryBy条码(string str条码)
        {
            db_Goods db1 = new db_Goods();
            return ToOs(db1.QueryBy条码(str条码 == "无条码" ? "(条码 is null or 条码='')" : ""));
        }

        public static bool modify条码ById(o_Goods[] goodArray)
        {
            return new db_Goods().modify条码ById(goodArray);
        }

        public static bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            return new db_Goods().modify分类编码By商品ID(listGoods);
        }

        public static bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            return new db_Goods().modify预警下限By商品ID(listGoods);
        }

        /// <summary>
        /// Whether any bill names the goods.
        /// </summary>
        public static bool QueryGoods_Used(string str_商品ID)
        {
            return new db_Goods().QueryGoods_Used(str_商品ID);
        }

        public static bool isHave不计库存(o_Soldalix_In zhangin)
        {
            return new db_Goods().isHave不计库存(zhangin);
        }

        public static o_GoodsType GetGoodsType(string cond)
        {
            return biz_GoodsType.Query_oByCond(cond);
        }

        /// <summary>
        /// The quantity in the secondary unit: 1 单位 = 副单位比率 副单位. 0 when the goods is unknown.
        /// </summary>
        public static decimal Get_商品副数量(int int_商品ID, decimal deci_数量)
        {
            o_Goods oGoods = Query_oByID(int_商品ID.ToString());
            return oGoods == null ? 0 : deci_数量 * oGoods.副单位比率;
        }

        /// <summary>
        /// 零售价 with the discount of the customer type (折扣 in tenths, 10 = none); the plain 零售价
        /// when the type is unknown, 0 when the goods is.
        /// </summary>
        public static decimal f_获得会员价(string str_顾客类型ID, string str_商品ID)
        {
            o_Goods oGoods = Query_oByID(str_商品ID);
            if (oGoods == null)
                return 0;
            o_CustomerType oType = biz_CustomerType.Query_oByID(str_顾客类型ID);
            if (oType == null)
                return oGoods.零售价;
            return Math.Round(oGoods.零售价 * oType.折扣 / 10, 2);
        }

        /// <summary>
        /// The condition for db_Goods.Select_商品售价ByCond: the goods of the chosen categories
        /// (quoted 分类编号 list, "" for all) that also meet str_条件.
        /// </summary>
        public static string get巡检售价(string str_分类编号列表, string str_条件)
        {
            string cond = "";
            if (!string.IsNullOrEmpty(str_分类编号列表))
                cond = " and 分类编号 in (" + str_分类编号列表 + ")";
            return cond + " " + str_条件;
        }

        private static o_Goods First(DataSet ds)
        {
            os_Goods os1 = ToOs(ds);
            return os1 == null ? null : os1.objs[0];
        }

        private static os_Goods ToOs(DataSet ds)
        {
            os_Goods os1 = new os_Goods();
            if (os1.Mapping(ds))
                return os1;
            return null;
        }
    }
}
