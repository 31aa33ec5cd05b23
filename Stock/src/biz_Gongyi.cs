/*
 * Static front for the 工艺 table: each call makes a new db_Gongyi and passes its result back
 * unchanged, except Query_oByID, which turns the first row of the select into an o_Gongyi.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Gongyi: the processing templates (工艺).
    /// </summary>
    public class biz_Gongyi
    {
        public static bool Add(o_Gongyi obj1, ref int autoID)
        {
            return new db_Gongyi().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Gongyi obj1)
        {
            return new db_Gongyi().Update(obj1);
        }

        public static bool Delete(string str_工艺ID)
        {
            return new db_Gongyi().Delete(str_工艺ID);
        }

        public static int GetCount(string cond, params object[] values)
        {
            return new db_Gongyi().GetCount(cond, values);
        }

        public static o_Gongyi Query_oByID(string str_工艺ID)
        {
            DataSet ds = new db_Gongyi().SelectByID(str_工艺ID);
            // A failed select (null), a DataSet with no table, or an ID that matches no row all
            // give null, so callers must check for it before use.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            o_Gongyi obj = new o_Gongyi();
            obj.Mapping(ds.Tables[0].Rows[0]);
            return obj;
        }
    }
}
