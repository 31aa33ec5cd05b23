/*
 * Static methods for supplier extra-info rows. Each call creates a new db_SupplierAppend and
 * passes its result back. Queries map the DataSet with os_SupplierAppend.Mapping and return null
 * when there is no table or no row.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 表[供应商附加信息]的具体方法
    /// </summary>
    public class biz_SupplierAppend
    {
        public static bool Add(o_SupplierAppend obj1)
        {
            return new db_SupplierAppend().Insert(obj1);
        }

        public static bool Modify(o_SupplierAppend obj1)
        {
            return new db_SupplierAppend().Update(obj1);
        }

        public static bool Delete(string str_信息ID)
        {
            return new db_SupplierAppend().Delete(str_信息ID);
        }

        public static o_SupplierAppend Query_oByID(string str_信息ID)
        {
            os_SupplierAppend objs = new os_SupplierAppend();
            if (objs.Mapping(new db_SupplierAppend().SelectByID(str_信息ID)) == false) return null;
            // Mapping returned true, so objs has at least one element. Only the first matching row
            // is returned.
            return objs.objs[0];
        }

        public static os_SupplierAppend Query_osByCond(string cond)
        {
            os_SupplierAppend objs = new os_SupplierAppend();
            if (objs.Mapping(new db_SupplierAppend().SelectByCond(cond)) == false) return null;
            return objs;
        }
    }
}
