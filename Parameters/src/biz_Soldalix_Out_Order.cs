/*
 * Adds sales order lines and reads them back through db_Soldalix_Out_Order. All gives the rows as
 * os_Soldalix_Out_Order, or null when Mapping reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_Out_Order: the lines of sales orders.
    /// </summary>
    public class biz_Soldalix_Out_Order
    {
        public static bool Add(o_Soldalix_Out_Order obj1, out int autoID)
        {
            // An out parameter must be assigned, so it is set here before Insert receives it by
            // ref.
            autoID = 0;
            return new db_Soldalix_Out_Order().Insert(obj1, ref autoID);
        }

        public static os_Soldalix_Out_Order Query_osByCond(string cond)
        {
            return All(new db_Soldalix_Out_Order().SelectByCond(cond));
        }

        private static os_Soldalix_Out_Order All(DataSet ds)
        {
            os_Soldalix_Out_Order obj = new os_Soldalix_Out_Order();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
