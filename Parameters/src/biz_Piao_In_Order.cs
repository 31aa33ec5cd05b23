using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Piao_In_Order: purchase order tickets.
    /// </summary>
    public class biz_Piao_In_Order
    {
        public static bool Add(o_Piao_In_Order obj1, out int autoID)
        {
            autoID = 0;
            return new db_Piao_In_Order().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In_Order obj1)
        {
            return new db_Piao_In_Order().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Piao_In_Order obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Piao_In_Order().Update(obj1, fieldList) : new db_Piao_In_Order().Update(obj1);
        }

        public static o_Piao_In_Order Query_oByID(string str_订单票ID)
        {
            return First(new db_Piao_In_Order().SelectByID(str_订单票ID));
        }

        public static o_Piao_In_Order Query_oByCond(string cond)
        {
            return First(new db_Piao_In_Order().SelectByCond(cond));
        }

        public static os_Piao_In_Order Query_osByCond(string cond)
        {
            return All(new db_Piao_In_Order().SelectByCond(cond));
        }

        /// <summary>
        /// Saves an order ticket with its lines (db_Piao_In_Order.save).
        /// </summary>
        public static bool save(o_Piao_In_Order piao, System.Collections.Generic.List<o_Soldalix_In_Order> list)
        {
            return new db_Piao_In_Order().save(piao, list);
        }

        private static o_Piao_In_Order First(DataSet ds)
        {
            os_Piao_In_Order obj = new os_Piao_In_Order();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_Piao_In_Order All(DataSet ds)
        {
            os_Piao_In_Order obj = new os_Piao_In_Order();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
