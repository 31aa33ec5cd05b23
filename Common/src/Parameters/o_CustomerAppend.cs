using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客的附加信息（名称 / 信息），每条属于一个顾客 (表 顾客附加信息)。
    /// </summary>
    public class o_CustomerAppend
    {
        private int _信息ID;
        private int _顾客ID;
        private string _名称;
        private string _信息;

        public int 信息ID { get { return _信息ID; } set { _信息ID = value; } }

        public int 顾客ID { get { return _顾客ID; } set { _顾客ID = value; } }

        public string 名称 { get { return _名称; } set { _名称 = value; } }

        public string 信息 { get { return _信息; } set { _信息 = value; } }

        public o_CustomerAppend()
        {
            _信息ID = 0;
            _顾客ID = 0;
            _名称 = "";
            _信息 = "";
        }

        /// <summary>
        /// The row's ID column is 信息ID. A column that the row lacks, or that holds DBNull, keeps
        /// the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("ID") && dr["ID"] != DBNull.Value)
                _信息ID = Convert.ToInt32(dr["ID"]);
            if (cols.Contains("顾客ID") && dr["顾客ID"] != DBNull.Value)
                _顾客ID = Convert.ToInt32(dr["顾客ID"]);
            if (cols.Contains("名称") && dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (cols.Contains("信息") && dr["信息"] != DBNull.Value)
                _信息 = dr["信息"].ToString();
        }
    }
}
