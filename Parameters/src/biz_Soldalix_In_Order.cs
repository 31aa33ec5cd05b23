/*
 * Adds purchase order lines through db_Soldalix_In_Order. The out overload starts autoID at 0
 * before Insert, so callers need not set it first.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Soldalix_In_Order: the lines of purchase orders.
    /// </summary>
    public class biz_Soldalix_In_Order
    {
        public static bool Add(o_Soldalix_In_Order obj1)
        {
            return new db_Soldalix_In_Order().Insert(obj1);
        }

        public static bool Add(o_Soldalix_In_Order obj1, out int autoID)
        {
            autoID = 0;
            return new db_Soldalix_In_Order().Insert(obj1, ref autoID);
        }
    }
}
