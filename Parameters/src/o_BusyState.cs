/*
 * Holds one Table_BusyState row in memory: the constructor starts it empty, and Mapping fills it
 * from a DataRow.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 一台机器在某功能下打开的票 (表 Table_BusyState)，本机号与功能为主键。
    /// </summary>
    public class o_BusyState
    {
        private int _本机号;
        private string _功能;
        private int _打开票ID;

        public int 本机号 { get { return _本机号; } set { _本机号 = value; } }

        public string 功能 { get { return _功能; } set { _功能 = value; } }

        public int 打开票ID { get { return _打开票ID; } set { _打开票ID = value; } }

        /// <summary>
        /// Fields start as 0 and "", so after Mapping from a row that lacks a column, a 0 or ""
        /// cannot be told apart from a value actually stored.
        /// </summary>
        public o_BusyState()
        {
            _本机号 = 0;
            _功能 = "";
            _打开票ID = 0;
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("本机号") && dr["本机号"] != DBNull.Value)
                _本机号 = Convert.ToInt32(dr["本机号"]);
            if (cols.Contains("功能") && dr["功能"] != DBNull.Value)
                _功能 = dr["功能"].ToString();
            if (cols.Contains("打开票ID") && dr["打开票ID"] != DBNull.Value)
                _打开票ID = Convert.ToInt32(dr["打开票ID"]);
        }
    }
}
