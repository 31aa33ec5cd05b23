/*
 * Holds one t_pub_emp row: personal details, 提成比例 and three integer 管理权 values. The constructor
 * fills every field with 0, "" or DateTime.MinValue. Mapping then overwrites each field whose
 * column is present and not DBNull and leaves the rest as they were, so one object reused for two
 * rows can carry a value over from the first.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工资料 (表 t_pub_emp)。
    /// </summary>
    public class o_Employee
    {
        private int _员工ID;
        private string _姓名;
        private string _性别;
        private DateTime _出生日期;
        private string _职务;
        private string _身份证号;
        private string _联系电话;
        private string _住址;
        private decimal _提成比例;
        /// <summary>
        /// The three 管理权 fields are plain integers, and nothing in this class limits them to
        /// particular values.
        /// </summary>
        private int _采购管理权;
        private int _销售管理权;
        private int _库存管理权;
        private string _备注;

        public int 员工ID { get { return _员工ID; } set { _员工ID = value; } }

        public string 姓名 { get { return _姓名; } set { _姓名 = value; } }

        public string 性别 { get { return _性别; } set { _性别 = value; } }

        public DateTime 出生日期 { get { return _出生日期; } set { _出生日期 = value; } }

        public string 职务 { get { return _职务; } set { _职务 = value; } }

        public string 身份证号 { get { return _身份证号; } set { _身份证号 = value; } }

        public string 联系电话 { get { return _联系电话; } set { _联系电话 = value; } }

        public string 住址 { get { return _住址; } set { _住址 = value; } }

        public decimal 提成比例 { get { return _提成比例; } set { _提成比例 = value; } }

        public int 采购管理权 { get { return _采购管理权; } set { _采购管理权 = value; } }

        public int 销售管理权 { get { return _销售管理权; } set { _销售管理权 = value; } }

        public int 库存管理权 { get { return _库存管理权; } set { _库存管理权 = value; } }

        public string 备注 { get { return _备注; } set { _备注 = value; } }

        public o_Employee()
        {
            _员工ID = 0;
            _姓名 = "";
            _性别 = "";
            // DateTime.MinValue stands for an unset 出生日期, since a DateTime cannot be null.
            _出生日期 = DateTime.MinValue;
            _职务 = "";
            _身份证号 = "";
            _联系电话 = "";
            _住址 = "";
            _提成比例 = 0;
            _采购管理权 = 0;
            _销售管理权 = 0;
            _库存管理权 = 0;
            _备注 = "";
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Fetched once, so each of the thirteen column checks reads the same collection.
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("员工ID") && dr["员工ID"] != DBNull.Value)
                _员工ID = Convert.ToInt32(dr["员工ID"]);
            if (cols.Contains("姓名") && dr["姓名"] != DBNull.Value)
                _姓名 = dr["姓名"].ToString();
            if (cols.Contains("性别") && dr["性别"] != DBNull.Value)
                _性别 = dr["性别"].ToString();
            // Convert.ToDateTime takes a stored date as it is, keeping its time part. It parses a
            // text value under the current culture, and text that is not a date throws
            // FormatException.
            if (cols.Contains("出生日期") && dr["出生日期"] != DBNull.Value)
                _出生日期 = Convert.ToDateTime(dr["出生日期"]);
            if (cols.Contains("职务") && dr["职务"] != DBNull.Value)
                _职务 = dr["职务"].ToString();
            if (cols.Contains("身份证号") && dr["身份证号"] != DBNull.Value)
                _身份证号 = dr["身份证号"].ToString();
            if (cols.Contains("联系电话") && dr["联系电话"] != DBNull.Value)
                _联系电话 = dr["联系电话"].ToString();
            if (cols.Contains("住址") && dr["住址"] != DBNull.Value)
                _住址 = dr["住址"].ToString();
            // 提成比例 is copied as stored; nothing here checks that it lies within any range.
            if (cols.Contains("提成比例") && dr["提成比例"] != DBNull.Value)
                _提成比例 = Convert.ToDecimal(dr["提成比例"]);
            // A stored 1.5 becomes 2, because Convert.ToInt32 rounds half to even.
            if (cols.Contains("采购管理权") && dr["采购管理权"] != DBNull.Value)
                _采购管理权 = Convert.ToInt32(dr["采购管理权"]);
            if (cols.Contains("销售管理权") && dr["销售管理权"] != DBNull.Value)
                _销售管理权 = Convert.ToInt32(dr["销售管理权"]);
            if (cols.Contains("库存管理权") && dr["库存管理权"] != DBNull.Value)
                _库存管理权 = Convert.ToInt32(dr["库存管理权"]);
            if (cols.Contains("备注") && dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
