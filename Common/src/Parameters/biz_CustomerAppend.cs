/*
 * Static methods for customer extra-info rows. Each call creates a new db_CustomerAppend and
 * passes its result back. Queries map the returned DataSet with os_CustomerAppend.Mapping and
 * return null when there is no table or no row, rather than an empty result.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[顾客附加信息]的具体方法
    /// </summary>
    public class biz_CustomerAppend
    {
        public static bool Add(o_CustomerAppend obj1)
        {
            return new db_CustomerAppend().Insert(obj1);
        }

        public static bool Modify(o_CustomerAppend obj1)
        {
            return new db_CustomerAppend().Update(obj1);
        }

        public static bool Delete(string str_信息ID)
        {
            return new db_CustomerAppend().Delete(str_信息ID);
        }

        public static o_CustomerAppend Query_oByID(string str_信息ID)
        {
            os_CustomerAppend objs = new os_CustomerAppend();
            if (objs.Mapping(new db_CustomerAppend().SelectByID(str_信息ID)) == false) return null;
            // Mapping returned true, so objs has at least one element. Only the first row is
            // returned, even when the ID matches several rows.
            return objs.objs[0];
        }

        public static os_CustomerAppend Query_osByCond(string cond)
        {
            os_CustomerAppend objs = new os_CustomerAppend();
            if (objs.Mapping(new db_CustomerAppend().SelectByCond(cond)) == false) return null;
            return objs;
        }
    }
}
