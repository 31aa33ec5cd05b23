/*
 * Saves one price change record through db_PriceChange.Insert and returns whether the insert
 * succeeded.
 */
using System;

namespace Parameters
{
    /// <summary>
    /// 表[数据表调价记录]的业务层
    /// </summary>
    public class biz_PriceChange
    {
        public static bool Add(o_PriceChange obj1)
        {
            db_PriceChange db1 = new db_PriceChange();
            return db1.Insert(obj1);
        }
    }
}
