using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 各模块按日期的使用记录 (表 UsedInfo)，日期与模块名称为主键。
    /// </summary>
    public class o_UsedInfo
    {
        private DateTime _日期;
        private string _模块名称;

        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }

        public string 模块名称 { get { return _模块名称; } set { _模块名称 = value; } }

        public o_UsedInfo()
        {
            _日期 = DateTime.MinValue;
            _模块名称 = "";
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("日期") && dr["日期"] != DBNull.Value)
                _日期 = Convert.ToDateTime(dr["日期"]);
            if (cols.Contains("模块名称") && dr["模块名称"] != DBNull.Value)
                _模块名称 = dr["模块名称"].ToString();
        }
    }
}
