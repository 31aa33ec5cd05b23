/*
 * Writes and reads, through db_YingSF_rec_detail, the ticket rows that payment records settle.
 * Query_osByCond passes cond unchanged and returns the rows as os_YingSF_rec_detail, or null when
 * Mapping reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_YingSF_rec_detail: the tickets each payment record settles.
    /// </summary>
    public class biz_YingSF_rec_detail
    {
        public static bool Add(o_YingSF_rec_detail obj1)
        {
            return new db_YingSF_rec_detail().Insert(obj1);
        }

        public static os_YingSF_rec_detail Query_osByCond(string cond)
        {
            return All(new db_YingSF_rec_detail().SelectByCond(cond));
        }

        private static os_YingSF_rec_detail All(DataSet ds)
        {
            os_YingSF_rec_detail obj = new os_YingSF_rec_detail();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
