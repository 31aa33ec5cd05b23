using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[Table_BusyState]的业务层：忙状态控制 reads and writes the busy rows through it.
    /// </summary>
    public class biz_BusyState
    {
        public static bool Add(o_BusyState obj1)
        {
            db_BusyState db1 = new db_BusyState();
            return db1.Insert(obj1);
        }

        public static bool Modify(o_BusyState obj1)
        {
            db_BusyState db1 = new db_BusyState();
            return db1.Update(obj1);
        }

        /// <summary>
        /// The row of one machine and one function, or null.
        /// </summary>
        public static o_BusyState Query_oByID(string str_本机号, string str_功能)
        {
            db_BusyState db1 = new db_BusyState();
            os_BusyState os1 = new os_BusyState();
            if (os1.Mapping(db1.SelectByID(str_本机号, str_功能)))
                return os1.objs[0];
            return null;
        }

        /// <summary>
        /// The first row that cond selects, or null.
        /// </summary>
        public static o_BusyState Query_oByCond(string cond)
        {
            db_BusyState db1 = new db_BusyState();
            os_BusyState os1 = new os_BusyState();
            if (os1.Mapping(db1.SelectByCond(cond)))
                return os1.objs[0];
            return null;
        }
    }
}
