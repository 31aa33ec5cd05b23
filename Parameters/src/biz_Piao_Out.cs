using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Piao_Out: 销售票 (sales and sales return tickets).
    /// </summary>
    public class biz_Piao_Out
    {
        public static bool Add(o_Piao_Out obj1, ref int autoID)
        {
            return new db_Piao_Out().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_Out obj1)
        {
            return new db_Piao_Out().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Piao_Out obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Piao_Out().Update(obj1, fieldList) : new db_Piao_Out().Update(obj1);
        }

        public static bool Delete(string str_销售票ID)
        {
            return new db_Piao_Out().Delete(str_销售票ID);
        }

        public static o_Piao_Out Query_oByID(string str_销售票ID)
        {
            return First(new db_Piao_Out().SelectByID(str_销售票ID));
        }

        /// <summary>
        /// The ticket as db_Piao_Out.SelectPiaoByID reads it.
        /// </summary>
        public static o_Piao_Out Query_PiaoByID(string str_销售票ID)
        {
            return First(new db_Piao_Out().SelectPiaoByID(str_销售票ID));
        }

        public static o_Piao_Out Query_oByCond(string cond)
        {
            return First(new db_Piao_Out().SelectByCond(SqlCond.Where(cond)));
        }

        public static os_Piao_Out Query_osByCond(string cond)
        {
            return All(new db_Piao_Out().SelectByCond(SqlCond.Where(cond)));
        }

        private static o_Piao_Out First(DataSet ds)
        {
            os_Piao_Out obj = new os_Piao_Out();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_Piao_Out All(DataSet ds)
        {
            os_Piao_Out obj = new os_Piao_Out();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
