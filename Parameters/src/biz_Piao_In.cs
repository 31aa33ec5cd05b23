using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类 biz_Piao_In: 入库票 (purchase, purchase return, loss and surplus tickets).
    /// </summary>
    public class biz_Piao_In
    {
        public static bool Add(o_Piao_In obj1, ref int autoID)
        {
            return new db_Piao_In().Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In obj1)
        {
            return new db_Piao_In().Update(obj1);
        }

        /// <summary>
        /// Writes the fields of fieldList, or the whole row when fieldList is a note rather than
        /// field names (see SqlCond.IsFieldList).
        /// </summary>
        public static bool Modify(o_Piao_In obj1, string fieldList)
        {
            return SqlCond.IsFieldList(obj1, fieldList) ? new db_Piao_In().Update(obj1, fieldList) : new db_Piao_In().Update(obj1);
        }

        public static bool Delete(string str_入库票ID)
        {
            return new db_Piao_In().Delete(str_入库票ID);
        }

        public static o_Piao_In Query_oByID(string str_入库票ID)
        {
            return First(new db_Piao_In().SelectByID(str_入库票ID));
        }

        /// <summary>
        /// The ticket as db_Piao_In.SelectByPiaoID reads it.
        /// </summary>
        public static o_Piao_In Query_oPiaoByID(string str_入库票ID)
        {
            return First(new db_Piao_In().SelectByPiaoID(str_入库票ID));
        }

        public static o_Piao_In Query_oByCond(string cond)
        {
            return First(new db_Piao_In().SelectByCond(cond));
        }

        public static os_Piao_In Query_osByCond(string cond)
        {
            return All(new db_Piao_In().SelectByCond(cond));
        }

        private static o_Piao_In First(DataSet ds)
        {
            os_Piao_In obj = new os_Piao_In();
            return obj.Mapping(ds) ? obj.objs[0] : null;
        }

        private static os_Piao_In All(DataSet ds)
        {
            os_Piao_In obj = new os_Piao_In();
            return obj.Mapping(ds) ? obj : null;
        }
    }
}
