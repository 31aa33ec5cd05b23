/*
 * Holds one row of the CustomReport table as typed fields and fills them from a DataRow. Each
 * field starts at an empty or zero value. Mapping overwrites only the fields whose column exists
 * in the row's table and is not DBNull, so the others keep what they had. Integer and date columns
 * are read through their text form and parsed. TableName gives the table name to callers.
 */
using System;

namespace Parameters
{
    public class o_CustomReport
    {
        private int _ReportID = 0;
        private string _报表类型 = "";
        private string _报表名称 = "";
        private string _明细网格sql = "";
        private string _参数sql = "";
        private string _FileID = "";
        private int _已停用 = 0;
        private string _备注 = "";
        /// <summary>
        /// Stays DateTime.MinValue when Mapping finds no usable 创建时间 value.
        /// </summary>
        private DateTime _创建时间 = DateTime.MinValue;
        private int _序号 = 0;

        /// <summary>
        /// The table the definitions are kept in.
        /// </summary>
        public static string TableName()
        {
            return "CustomReport";
        }

        public int ReportID
        {
            set { _ReportID = value; }
            get { return _ReportID; }
        }

        public string 报表类型
        {
            set { _报表类型 = value; }
            get { return _报表类型; }
        }

        public string 报表名称
        {
            set { _报表名称 = value; }
            get { return _报表名称; }
        }

        public string 明细网格sql
        {
            set { _明细网格sql = value; }
            get { return _明细网格sql; }
        }

        public string 参数sql
        {
            set { _参数sql = value; }
            get { return _参数sql; }
        }

        public string FileID
        {
            set { _FileID = value; }
            get { return _FileID; }
        }

        public int 已停用
        {
            set { _已停用 = value; }
            get { return _已停用; }
        }

        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }

        public DateTime 创建时间
        {
            set { _创建时间 = value; }
            get { return _创建时间; }
        }

        public int 序号
        {
            set { _序号 = value; }
            get { return _序号; }
        }

        /// <summary>
        /// DataRow to Model
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // Checking IndexOf before indexing lets rows from queries that select only some
            // columns map without an ArgumentException. Each later block repeats the same guard.
            if (dr.Table.Columns.IndexOf("ReportID") >= 0 && dr["ReportID"] != DBNull.Value)
            {
                // The value is turned to text and then parsed, so any column type works as long as
                // its text is a plain integer. Text "12" gives 12, while "12.0" makes int.Parse
                // throw FormatException, which leaves Mapping with the earlier fields already set.
                _ReportID = int.Parse(dr["ReportID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("报表类型") >= 0 && dr["报表类型"] != DBNull.Value)
            {
                _报表类型 = dr["报表类型"].ToString();
            }
            if (dr.Table.Columns.IndexOf("报表名称") >= 0 && dr["报表名称"] != DBNull.Value)
            {
                _报表名称 = dr["报表名称"].ToString();
            }
            if (dr.Table.Columns.IndexOf("明细网格sql") >= 0 && dr["明细网格sql"] != DBNull.Value)
            {
                _明细网格sql = dr["明细网格sql"].ToString();
            }
            if (dr.Table.Columns.IndexOf("参数sql") >= 0 && dr["参数sql"] != DBNull.Value)
            {
                _参数sql = dr["参数sql"].ToString();
            }
            if (dr.Table.Columns.IndexOf("FileID") >= 0 && dr["FileID"] != DBNull.Value)
            {
                _FileID = dr["FileID"].ToString();
            }
            if (dr.Table.Columns.IndexOf("已停用") >= 0 && dr["已停用"] != DBNull.Value)
            {
                _已停用 = int.Parse(dr["已停用"].ToString());
            }
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if (dr.Table.Columns.IndexOf("创建时间") >= 0 && dr["创建时间"] != DBNull.Value)
            {
                // For a DateTime column the value is formatted and then parsed back in the current
                // culture. The default format drops fractional seconds, so a stored 10:15:30.750
                // comes back as 10:15:30.
                _创建时间 = DateTime.Parse(dr["创建时间"].ToString());
            }
            if (dr.Table.Columns.IndexOf("序号") >= 0 && dr["序号"] != DBNull.Value)
            {
                _序号 = int.Parse(dr["序号"].ToString());
            }
        }
    }
}
