/*
 * Holds the five values of one row (MainID, 类别, 名称, 序号, 备注) and fills them from a DataRow. The
 * constructor sets each field to zero or an empty string. Mapping then overwrites only the columns
 * whose cell is not DBNull, so a null cell keeps its default.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    public class o_doc_small_items
    {
        private int _MainID;
        private string _类别;
        private string _名称;
        private int _序号;
        private string _备注;
        public int MainID
        {
            get
            {
                return _MainID;
            }
            set
            {
                _MainID = value;
            }
        }
        public string 类别
        {
            get
            {
                return _类别;
            }
            set
            {
                _类别 = value;
            }
        }
        public string 名称
        {
            get
            {
                return _名称;
            }
            set
            {
                _名称 = value;
            }
        }
        public int 序号
        {
            get
            {
                return _序号;
            }
            set
            {
                _序号 = value;
            }
        }
        public string 备注
        {
            get
            {
                return _备注;
            }
            set
            {
                _备注 = value;
            }
        }
        /// <summary>
        /// These defaults mean the string properties never return null, even if Mapping is never
        /// called.
        /// </summary>
        public o_doc_small_items()
        {
            _MainID = 0;
            _类别 = "";
            _名称 = "";
            _序号 = 0;
            _备注 = "";
        }
        public void Mapping(System.Data.DataRow dr)
        {
            // Each column is looked up by name, so a row that lacks any of the five columns throws
            // ArgumentException.
            if (dr["MainID"] != System.DBNull.Value)
            {
                // Its text must parse as an int, e.g. "42" gives 42; other text throws
                // FormatException.
                _MainID = int.Parse(dr["MainID"].ToString());
            }
            if (dr["类别"] != System.DBNull.Value)
            {
                // ToString keeps the text form of any non-null value, e.g. a numeric 7 becomes
                // "7".
                _类别 = dr["类别"].ToString();
            }
            if (dr["名称"] != System.DBNull.Value)
            {
                _名称 = dr["名称"].ToString();
            }
            if (dr["序号"] != System.DBNull.Value)
            {
                // Follows the same parse rule as MainID: "3" gives 3, while "3.5" or "" throws
                // FormatException.
                _序号 = int.Parse(dr["序号"].ToString());
            }
            if (dr["备注"] != System.DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
        }
    }
}
