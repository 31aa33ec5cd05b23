using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[商品库存]的业务层：the stock batches. Conditions come as "a=1", "and a=1" or "where a=1".
    /// </summary>
    public class biz_NowLib
    {
        public static bool Add(o_NowLib obj1, ref int autoID)
        {
            return new db_NowLib().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_NowLib obj1)
        {
            return new db_NowLib().Update(obj1);
        }

        public static bool Delete(string str_库存ID)
        {
            return new db_NowLib().Delete(str_库存ID);
        }

        public static o_NowLib Query_oByID(string str_库存ID)
        {
            return First(new db_NowLib().SelectByID(str_库存ID));
        }

        public static o_NowLib Query_oByCond(string cond)
        {
            return First(new db_NowLib().SelectByCond(SqlCond.Where(cond)));
        }

        public static os_NowLib Query_osByCond(string cond)
        {
            return ToOs(new db_NowLib().SelectByCond(SqlCond.Where(cond)));
        }

        /// <summary>
        /// The batches that share goods, warehouse and batch number (and, as asked, price and
        /// supplier).
        /// </summary>
        public static os_NowLib Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            return ToOs(new db_NowLib().Query_库存批次重复(bl_进价区分, bl_供应商区分));
        }

        /// <summary>
        /// The summed 库存数量 of the goods list rows that cond selects.
        /// </summary>
        public static decimal QueryShuLiang_ByCond(string cond)
        {
            return new db_NowLib().QueryLib_ShuLiang(SqlCond.Where(cond));
        }

        public static DataSet Get_分类分组(string cond)
        {
            return new db_NowLib().Select_分类分组(cond);
        }

        private static o_NowLib First(DataSet ds)
        {
            os_NowLib os1 = ToOs(ds);
            return os1 == null ? null : os1.objs[0];
        }

        private static os_NowLib ToOs(DataSet ds)
        {
            os_NowLib os1 = new os_NowLib();
            if (os1.Mapping(ds))
                return os1;
            return null;
        }
    }
}
