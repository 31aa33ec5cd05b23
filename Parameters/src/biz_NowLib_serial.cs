using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[库存明细]的业务层：the serial numbers in stock. Conditions come as "a=1", "and a=1" or
    /// "where a=1".
    /// </summary>
    public class biz_NowLib_serial
    {
        public static bool Add(o_NowLib_serial obj1)
        {
            return new db_NowLib_serial().Insert(obj1);
        }

        /// <summary>
        /// Changes the rows that cond selects (e.g. "序列号='A1'"): see db_NowLib_serial.UpdateByCond.
        /// </summary>
        public static bool Modify(o_NowLib_serial obj1, string cond)
        {
            return new db_NowLib_serial().UpdateByCond(obj1, cond);
        }

        public static bool Delete(string str_序列号)
        {
            return new db_NowLib_serial().Delete(str_序列号);
        }

        /// <summary>
        /// Deletes the stored serial; once its goods has no serial left, the goods record's
        /// 启用序列号 is cleared.
        /// </summary>
        public static bool delete_删除列号并更新商品资料状态(string str_序列号)
        {
            return new db_NowLib_serial().Delete_并更新商品(str_序列号);
        }

        public static o_NowLib_serial Query_oByCond(string cond)
        {
            os_NowLib_serial os1 = Query_osByCond(cond);
            return os1 == null ? null : os1.objs[0];
        }

        public static os_NowLib_serial Query_osByCond(string cond)
        {
            os_NowLib_serial os1 = new os_NowLib_serial();
            if (os1.Mapping(new db_NowLib_serial().SelectByCond(cond)))
                return os1;
            return null;
        }
    }
}
