/*
 * Wraps db_HistoryPrice for the price history rows. Each method builds a fresh db_HistoryPrice.
 * The query maps the returned DataSet into an os_HistoryPrice and then takes its first object.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[tb_HistoryPrice]的业务层：顾客买过的商品价格。
    /// </summary>
    public class biz_HistoryPrice
    {
        public static bool Add(o_HistoryPrice obj1)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();
            return db1.Insert(obj1);
        }

        public static bool Modify(o_HistoryPrice obj1)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();
            return db1.Update(obj1);
        }

        /// <summary>
        /// The first row that cond (the text after WHERE) selects, or null.
        /// </summary>
        public static o_HistoryPrice Query_oByCond(string cond)
        {
            db_HistoryPrice db1 = new db_HistoryPrice();
            os_HistoryPrice os1 = new os_HistoryPrice();
            // cond reaches SelectByCond unchanged, with no SqlCond.Where step. objs[0] is read
            // only after Mapping reports success; otherwise the caller gets null.
            if (os1.Mapping(db1.SelectByCond(cond)))
                return os1.objs[0];
            return null;
        }
    }
}
