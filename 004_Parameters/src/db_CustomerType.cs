using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[T_CustomerType]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_CustomerType : base_db
    {
        private const string Table = "T_CustomerType";
        private static readonly string[] Fields = { "类型名称", "折扣" };

        private static object[] Values(o_CustomerType obj1)
        {
            return new object[] { obj1.类型名称, obj1.折扣 };
        }

        public bool Insert(o_CustomerType obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Update(o_CustomerType obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "顾客类型ID=?", obj1.顾客类型ID);
        }

        public bool Delete(string str_顾客类型ID)
        {
            return db_Command.Execute("DELETE FROM " + Table + " WHERE 顾客类型ID=?", SqlCond.Id(str_顾客类型ID));
        }

        public DataSet SelectAll()
        {
            return db_Command.Select("SELECT * FROM " + Table);
        }

        public DataSet SelectByID(string str_顾客类型ID)
        {
            return db_Command.Select("SELECT * FROM " + Table + " WHERE 顾客类型ID=?", SqlCond.Id(str_顾客类型ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return db_Command.Select("SELECT * FROM " + Table + SqlCond.Where(cond));
        }
    }
}
