/*
 * Holds one T_CustomerType row, a type name and its 折扣, filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客类型及其折扣 (表 T_CustomerType)。
    /// </summary>
    public class o_CustomerType
    {
        private int _顾客类型ID;
        private string _类型名称;
        private decimal _折扣;

        public int 顾客类型ID { get { return _顾客类型ID; } set { _顾客类型ID = value; } }

        public string 类型名称 { get { return _类型名称; } set { _类型名称 = value; } }

        public decimal 折扣 { get { return _折扣; } set { _折扣 = value; } }

        /// <summary>
        /// 折扣 defaults to 0, and that value stays when the row lacks the column or holds DBNull.
        /// </summary>
        public o_CustomerType()
        {
            _顾客类型ID = 0;
            _类型名称 = "";
            _折扣 = 0;
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("顾客类型ID") && dr["顾客类型ID"] != DBNull.Value)
                _顾客类型ID = Convert.ToInt32(dr["顾客类型ID"]);
            if (cols.Contains("类型名称") && dr["类型名称"] != DBNull.Value)
                _类型名称 = dr["类型名称"].ToString();
            // 折扣 is taken as stored, with no range check. Convert.ToDecimal accepts any numeric
            // column type, so a float 0.9 becomes 0.9m.
            if (cols.Contains("折扣") && dr["折扣"] != DBNull.Value)
                _折扣 = Convert.ToDecimal(dr["折扣"]);
        }
    }
}
