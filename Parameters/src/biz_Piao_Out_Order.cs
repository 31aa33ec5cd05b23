using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Piao_Out_Order: sales order tickets.
    /// </summary>
    public class biz_Piao_Out_Order
    {
        public static bool Add(o_Piao_Out_Order obj1, out int autoID)
        {
            autoID = 0;
            return new db_Piao_Out_Order().Insert(obj1, ref autoID);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Piao_Out_Order obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Piao_Out_Order().Update(obj1, fieldList) : new db_Piao_Out_Order().Update(obj1);
        }

        public static bool Delete(string str_订单票ID)
        {
            return new db_Piao_Out_Order().Delete(str_订单票ID);
        }

        public static o_Piao_Out_Order Query_oByID(string str_订单票ID)
        {
            return First(new db_Piao_Out_Order().SelectByID(str_订单票ID));
        }

        public static o_Piao_Out_Order Query_oByCond(string cond)
        {
            return First(new db_Piao_Out_Order().SelectByCond(SqlCond.Where(cond)));
        }

        private static o_Piao_Out_Order First(DataSet ds)
        {
            os_Piao_Out_Order obj = new os_Piao_Out_Order();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }
    }
}
