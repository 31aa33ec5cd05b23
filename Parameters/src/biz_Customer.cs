using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[T_Customer]的业务层。Conditions come as "a=1", "and a=1" or "where a=1" (SqlCond.Where).
    /// </summary>
    public class biz_Customer
    {
        public static bool Add(o_Customer obj1)
        {
            db_Customer db1 = new db_Customer();
            return db1.Insert(obj1);
        }

        public static bool Add(o_Customer obj1, ref int autoID)
        {
            db_Customer db1 = new db_Customer();
            return db1.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Customer obj1)
        {
            db_Customer db1 = new db_Customer();
            return db1.Update(obj1);
        }

        /// <summary>
        /// Writes the fields that fieldList names. Callers also hand a key name here; such a call
        /// writes the whole row (obj1.顾客ID).
        /// </summary>
        public static bool Modify(o_Customer obj1, string fieldList)
        {
            if (SqlCond.IsFieldList(obj1, fieldList))
                return new db_Customer().Update(obj1, fieldList);
            return Modify(obj1);
        }

        /// <summary>
        /// Runs "Update T_Customer set cond_修改赋值 where 顾客ID=..." (e.g. "欠款额=欠款额+5").
        /// </summary>
        public static bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            db_Customer db1 = new db_Customer();
            return db1.Update_顾客(cond_修改赋值, str_顾客ID);
        }

        /// <summary>
        /// Whether any ticket names the customer.
        /// </summary>
        public static bool QueryCustomer_Used(string str_顾客ID)
        {
            db_Customer db1 = new db_Customer();
            return db1.QueryCustomer_Used(str_顾客ID);
        }

        /// <summary>
        /// The customer marked 是否默认顾客=1, or null.
        /// </summary>
        public static o_Customer GetDefaultCustomer()
        {
            return Query_oByCond("是否默认顾客=1");
        }

        /// <summary>
        /// 数据升级 25→26: clears the customers' running totals (累计消费金额, 累计积分). Throws when
        /// the update fails, so that the caller's transaction rolls back.
        /// </summary>
        public static void UpdateDataTo26()
        {
            if (!db_Command.Execute("UPDATE T_Customer SET 累计消费金额=0,累计积分=0"))
                throw new Exception("顾客累计栏目清除失败!");
        }

        public static os_Customer QueryAll()
        {
            db_Customer db1 = new db_Customer();
            os_Customer os1 = new os_Customer();
            if (os1.Mapping(db1.SelectAll()))
                return os1;
            return null;
        }

        public static o_Customer Query_oByID(string str_顾客ID)
        {
            db_Customer db1 = new db_Customer();
            os_Customer os1 = new os_Customer();
            if (os1.Mapping(db1.SelectByID(str_顾客ID)))
                return os1.objs[0];
            return null;
        }

        public static o_Customer Query_oByCond(string cond)
        {
            db_Customer db1 = new db_Customer();
            os_Customer os1 = new os_Customer();
            if (os1.Mapping(db1.SelectByCond(SqlCond.Where(cond))))
                return os1.objs[0];
            return null;
        }

        public static os_Customer Query_osByCond(string cond)
        {
            db_Customer db1 = new db_Customer();
            os_Customer os1 = new os_Customer();
            if (os1.Mapping(db1.SelectByCond(SqlCond.Where(cond))))
                return os1;
            return null;
        }
    }
}
