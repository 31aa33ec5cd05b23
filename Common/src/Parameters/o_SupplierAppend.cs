using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 供应商的附加信息（名称 / 信息），每条属于一个供应商 (表 供应商附加信息)。
    /// </summary>
    public class o_SupplierAppend
    {
        private int _信息ID;
        private int _供应商ID;
        private string _名称;
        private string _信息;

        public int 信息ID { get { return _信息ID; } set { _信息ID = value; } }

        public int 供应商ID { get { return _供应商ID; } set { _供应商ID = value; } }

        public string 名称 { get { return _名称; } set { _名称 = value; } }

        public string 信息 { get { return _信息; } set { _信息 = value; } }

        public o_SupplierAppend()
        {
            _信息ID = 0;
            _供应商ID = 0;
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
            if (cols.Contains("供应商ID") && dr["供应商ID"] != DBNull.Value)
                _供应商ID = Convert.ToInt32(dr["供应商ID"]);
            if (cols.Contains("名称") && dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (cols.Contains("信息") && dr["信息"] != DBNull.Value)
                _信息 = dr["信息"].ToString();
        }
    }
}
