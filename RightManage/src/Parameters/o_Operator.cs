/*
 * Holds one operator record as typed fields and fills them from a DataRow. The constructor gives
 * every field a neutral default (0, empty string, DateTime.MinValue or 0M). Mapping then
 * overwrites only the fields whose column exists in the row's table and whose value is not DBNull,
 * so missing or null columns keep their earlier values. Numeric and date columns are parsed from
 * the value's string form, so a value that does not parse makes Mapping throw. The properties read
 * and write the fields with no checks.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class o_Operator
    {
        private int _操作员ID;
        private int _科室ID;
        private string _输入码;
        private string _权限类别;
        private string _姓名;
        private string _性别;
        private DateTime _有效日期;
        private string _联系方式;
        private string _密码;
        private string _是否停用;
        private decimal _销售优惠限额;
        private string _备注;
        private string _reportIDs;

        /// <summary>
        /// String fields start as "" rather than null, so callers can use them before or without
        /// Mapping; DateTime.MinValue marks a date that was never set.
        /// </summary>
        public o_Operator()
        {
            this._操作员ID = 0;
            this._科室ID = 0;
            this._输入码 = "";
            this._权限类别 = "";
            this._姓名 = "";
            this._性别 = "";
            this._有效日期 = DateTime.MinValue;
            this._联系方式 = "";
            this._密码 = "";
            this._是否停用 = "";
            this._销售优惠限额 = 0M;
            this._备注 = "";
            this._reportIDs = "";
        }

        /// <summary>
        /// Columns are handled one at a time and independently, so a table may carry any subset of
        /// these columns. On an object that was already filled, a missing or DBNull column leaves
        /// the previous value in place rather than resetting it.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // IndexOf returns -1 for an absent column, and the check avoids the exception that
            // reading dr by an unknown column name would throw.
            int index = dr.Table.Columns.IndexOf("操作员ID");
            if (index >= 0)
            {
                if (dr["操作员ID"] != DBNull.Value)
                {
                    // The value goes through its string form: a cell holding 12 becomes "12" and
                    // then 12. A cell like "12.5", or one outside the int range, throws instead.
                    this._操作员ID = int.Parse(dr["操作员ID"].ToString());
                }
            }
            index = dr.Table.Columns.IndexOf("科室ID");
            if (index >= 0)
            {
                if (dr["科室ID"] != DBNull.Value)
                {
                    this._科室ID = int.Parse(dr["科室ID"].ToString());
                }
            }
            index = dr.Table.Columns.IndexOf("输入码");
            if (index >= 0)
            {
                if (dr["输入码"] != DBNull.Value)
                {
                    this._输入码 = dr["输入码"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("权限类别");
            if (index >= 0)
            {
                if (dr["权限类别"] != DBNull.Value)
                {
                    this._权限类别 = dr["权限类别"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("姓名");
            if (index >= 0)
            {
                if (dr["姓名"] != DBNull.Value)
                {
                    this._姓名 = dr["姓名"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("性别");
            if (index >= 0)
            {
                if (dr["性别"] != DBNull.Value)
                {
                    this._性别 = dr["性别"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("有效日期");
            if (index >= 0)
            {
                if (dr["有效日期"] != DBNull.Value)
                {
                    // The value is parsed from its string form using the current culture, so
                    // ToString and Parse must agree on the date format for this to succeed.
                    this._有效日期 = DateTime.Parse(dr["有效日期"].ToString());
                }
            }
            index = dr.Table.Columns.IndexOf("联系方式");
            if (index >= 0)
            {
                if (dr["联系方式"] != DBNull.Value)
                {
                    this._联系方式 = dr["联系方式"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("密码");
            if (index >= 0)
            {
                if (dr["密码"] != DBNull.Value)
                {
                    this._密码 = dr["密码"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("是否停用");
            if (index >= 0)
            {
                if (dr["是否停用"] != DBNull.Value)
                {
                    this._是否停用 = dr["是否停用"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("销售优惠限额");
            if (index >= 0)
            {
                if (dr["销售优惠限额"] != DBNull.Value)
                {
                    // As with the date, the decimal is rebuilt from its string form under the
                    // current culture.
                    this._销售优惠限额 = decimal.Parse(dr["销售优惠限额"].ToString());
                }
            }
            index = dr.Table.Columns.IndexOf("备注");
            if (index >= 0)
            {
                if (dr["备注"] != DBNull.Value)
                {
                    this._备注 = dr["备注"].ToString();
                }
            }
            index = dr.Table.Columns.IndexOf("reportIDs");
            if (index >= 0)
            {
                if (dr["reportIDs"] != DBNull.Value)
                {
                    // The value is stored as the whole string, not split into separate IDs.
                    this._reportIDs = dr["reportIDs"].ToString();
                }
            }
        }

        /// <summary>
        /// This and the following properties are plain accessors, so values set here skip the
        /// DBNull and parsing logic in Mapping.
        /// </summary>
        public int 操作员ID
        {
            get { return this._操作员ID; }
            set { this._操作员ID = value; }
        }

        public int 科室ID
        {
            get { return this._科室ID; }
            set { this._科室ID = value; }
        }

        public string 输入码
        {
            get { return this._输入码; }
            set { this._输入码 = value; }
        }

        public string 权限类别
        {
            get { return this._权限类别; }
            set { this._权限类别 = value; }
        }

        public string 姓名
        {
            get { return this._姓名; }
            set { this._姓名 = value; }
        }

        public string 性别
        {
            get { return this._性别; }
            set { this._性别 = value; }
        }

        public DateTime 有效日期
        {
            get { return this._有效日期; }
            set { this._有效日期 = value; }
        }

        public string 联系方式
        {
            get { return this._联系方式; }
            set { this._联系方式 = value; }
        }

        public string 密码
        {
            get { return this._密码; }
            set { this._密码 = value; }
        }

        public string 是否停用
        {
            get { return this._是否停用; }
            set { this._是否停用 = value; }
        }

        public decimal 销售优惠限额
        {
            get { return this._销售优惠限额; }
            set { this._销售优惠限额 = value; }
        }

        public string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }

        public string reportIDs
        {
            get { return this._reportIDs; }
            set { this._reportIDs = value; }
        }
    }
}
