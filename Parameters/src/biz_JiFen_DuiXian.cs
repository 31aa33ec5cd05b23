/*
 * Passes points redemption records to db_JiFen_DuiXian: inserts, deletes by record ID, and a
 * one-row lookup whose DataSet is mapped through os_JiFen_DuiXian.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_JiFen_DuiXian: points redeemed or adjusted.
    /// </summary>
    public class biz_JiFen_DuiXian
    {
        public static bool Add(o_JiFen_DuiXian obj1)
        {
            return new db_JiFen_DuiXian().Insert(obj1);
        }

        public static bool Delete(string str_兑现记录ID)
        {
            return new db_JiFen_DuiXian().Delete(str_兑现记录ID);
        }

        public static o_JiFen_DuiXian Query_oByCond(string cond)
        {
            // cond is handed on as given, without the SqlCond.Where step that other classes apply.
            return First(new db_JiFen_DuiXian().SelectByCond(cond));
        }

        private static o_JiFen_DuiXian First(DataSet ds)
        {
            os_JiFen_DuiXian obj = new os_JiFen_DuiXian();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }
    }
}
