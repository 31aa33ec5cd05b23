/*
 * Holds one record's values in private fields behind plain get/set properties and fills them from
 * an ADO.NET DataRow. The constructor first gives every field a known default: empty string for
 * text, zero for numbers and DateTime.MinValue for dates. Mapping then walks a fixed sequence of
 * column names. For each column that is present in the row's table and not DBNull, it converts the
 * cell through ToString (and int.Parse, decimal.Parse or DateTime.Parse where needed) and
 * overwrites the field paired with that column. Anything the row lacks keeps its prior value, so
 * the result depends on the constructor defaults and on any earlier Mapping call on the same
 * instance.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// A mutable holder with no validation. Until Mapping runs or callers set properties, it
    /// carries only the constructor defaults, and those cannot be told apart from real zero or
    /// empty values loaded from a row.
    /// </summary>
    public class o_Customer
    {
        /// <summary>
        /// Backing fields for the properties below. Mapping assigns these fields directly, not
        /// through the setters, so any logic later added to a setter will not run when a row is
        /// loaded.
        /// </summary>
        private int _顾客ID;
        /// <summary>
        /// Text fields start as empty strings, but the setters accept null, so once callers assign
        /// values, readers cannot assume a non-null string.
        /// </summary>
        private string _顾客名称;
        private string _拼音码;
        private string _条码;
        private string _证件号码;
        private int _顾客类型ID;
        private string _所属区域;
        /// <summary>
        /// Date fields default to DateTime.MinValue. Mapping leaves that value in place when the
        /// column is absent or DBNull, so MinValue is how this object shows that no date was read.
        /// </summary>
        private DateTime _开户日期;
        private string _联系电话;
        private string _顾客地址;
        /// <summary>
        /// Decimal fields are filled with decimal.Parse on the cell's text. A stored 12.50 becomes
        /// "12.50" and parses back to 12.50 with its scale kept.
        /// </summary>
        private decimal _积分;
        private decimal _期初应收额;
        private decimal _期初已收额;
        private decimal _期初欠款额;
        private decimal _期初优惠额;
        private decimal _应收额;
        private decimal _储值金额;
        private string _上次积分兑现;
        private string _上次兑现内容;
        /// <summary>
        /// The int fields from here on are loaded with int.Parse, so the source columns must hold
        /// integral values whose text form has no decimal point or word form.
        /// </summary>
        private int _是否允许欠款;
        private int _是否正式会员;
        private int _是否默认顾客;
        private int _已停用;
        private string _顾客备注;
        private decimal _预收款;
        private decimal _期初预收额;
        private string _分类编号;
        private DateTime _生日;
        private string _选定价格;
        private int _默认资产分类ID;
        private int _默认业务员ID;
        private string _传真号;
        private string _Email;
        private string _QQ;
        private string _联系方式2;
        private string _联系人;
        private decimal _欠款限额;
        private decimal _累计积分;
        private decimal _累计消费金额;

        /// <summary>
        /// Each property is a direct pass-through to its field with no checks or recomputation.
        /// This class has no method that writes values back into a DataRow, so setting a property
        /// changes only this object.
        /// </summary>
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }

        public string 顾客名称
        {
            get { return _顾客名称; }
            set { _顾客名称 = value; }
        }

        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }

        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }

        public string 证件号码
        {
            get { return _证件号码; }
            set { _证件号码 = value; }
        }

        public int 顾客类型ID
        {
            get { return _顾客类型ID; }
            set { _顾客类型ID = value; }
        }

        public string 所属区域
        {
            get { return _所属区域; }
            set { _所属区域 = value; }
        }

        public DateTime 开户日期
        {
            get { return _开户日期; }
            set { _开户日期 = value; }
        }

        public string 联系电话
        {
            get { return _联系电话; }
            set { _联系电话 = value; }
        }

        public string 顾客地址
        {
            get { return _顾客地址; }
            set { _顾客地址 = value; }
        }

        public decimal 积分
        {
            get { return _积分; }
            set { _积分 = value; }
        }

        public decimal 期初应收额
        {
            get { return _期初应收额; }
            set { _期初应收额 = value; }
        }

        public decimal 期初已收额
        {
            get { return _期初已收额; }
            set { _期初已收额 = value; }
        }

        public decimal 期初欠款额
        {
            get { return _期初欠款额; }
            set { _期初欠款额 = value; }
        }

        public decimal 期初优惠额
        {
            get { return _期初优惠额; }
            set { _期初优惠额 = value; }
        }

        public decimal 应收额
        {
            get { return _应收额; }
            set { _应收额 = value; }
        }

        public decimal 储值金额
        {
            get { return _储值金额; }
            set { _储值金额 = value; }
        }

        public string 上次积分兑现
        {
            get { return _上次积分兑现; }
            set { _上次积分兑现 = value; }
        }

        public string 上次兑现内容
        {
            get { return _上次兑现内容; }
            set { _上次兑现内容 = value; }
        }

        public int 是否允许欠款
        {
            get { return _是否允许欠款; }
            set { _是否允许欠款 = value; }
        }

        public int 是否正式会员
        {
            get { return _是否正式会员; }
            set { _是否正式会员 = value; }
        }

        public int 是否默认顾客
        {
            get { return _是否默认顾客; }
            set { _是否默认顾客 = value; }
        }

        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }

        public string 顾客备注
        {
            get { return _顾客备注; }
            set { _顾客备注 = value; }
        }

        public decimal 预收款
        {
            get { return _预收款; }
            set { _预收款 = value; }
        }

        public decimal 期初预收额
        {
            get { return _期初预收额; }
            set { _期初预收额 = value; }
        }

        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }

        public DateTime 生日
        {
            get { return _生日; }
            set { _生日 = value; }
        }

        public string 选定价格
        {
            get { return _选定价格; }
            set { _选定价格 = value; }
        }

        public int 默认资产分类ID
        {
            get { return _默认资产分类ID; }
            set { _默认资产分类ID = value; }
        }

        public int 默认业务员ID
        {
            get { return _默认业务员ID; }
            set { _默认业务员ID = value; }
        }

        public string 传真号
        {
            get { return _传真号; }
            set { _传真号 = value; }
        }

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        public string QQ
        {
            get { return _QQ; }
            set { _QQ = value; }
        }

        public string 联系方式2
        {
            get { return _联系方式2; }
            set { _联系方式2 = value; }
        }

        public string 联系人
        {
            get { return _联系人; }
            set { _联系人 = value; }
        }

        public decimal 欠款限额
        {
            get { return _欠款限额; }
            set { _欠款限额 = value; }
        }

        public decimal 累计积分
        {
            get { return _累计积分; }
            set { _累计积分 = value; }
        }

        public decimal 累计消费金额
        {
            get { return _累计消费金额; }
            set { _累计消费金额 = value; }
        }

        /// <summary>
        /// Sets each field to a default so a fresh instance holds no null strings. Mapping relies
        /// on these defaults for every column the row lacks or holds as DBNull.
        /// </summary>
        public o_Customer()
        {
            this._顾客ID = 0;
            this._顾客名称 = "";
            this._拼音码 = "";
            this._条码 = "";
            this._证件号码 = "";
            this._顾客类型ID = 0;
            this._所属区域 = "";
            // MinValue is year 1, midnight. Callers that need to know whether a date was loaded
            // should compare against it, because Mapping skips absent and NULL dates without
            // touching this value.
            this._开户日期 = DateTime.MinValue;
            this._联系电话 = "";
            this._顾客地址 = "";
            this._积分 = 0;
            this._期初应收额 = 0;
            this._期初已收额 = 0;
            this._期初欠款额 = 0;
            this._期初优惠额 = 0;
            this._应收额 = 0;
            this._储值金额 = 0;
            this._上次积分兑现 = "";
            this._上次兑现内容 = "";
            this._是否允许欠款 = 0;
            this._是否正式会员 = 0;
            this._是否默认顾客 = 0;
            this._已停用 = 0;
            this._顾客备注 = "";
            this._预收款 = 0;
            this._期初预收额 = 0;
            this._分类编号 = "";
            this._生日 = DateTime.MinValue;
            this._选定价格 = "";
            this._默认资产分类ID = 0;
            this._默认业务员ID = 0;
            this._传真号 = "";
            this._Email = "";
            this._QQ = "";
            this._联系方式2 = "";
            this._联系人 = "";
            this._欠款限额 = 0;
            this._累计积分 = 0;
            this._累计消费金额 = 0;
        }
        /// <summary>
        /// Copies values out of dr into the fields, one column at a time in a fixed order. dr must
        /// not be null, because dr.Table is read first. Columns are found by name, so the row can
        /// come from any query whose column names match; extra columns are ignored and missing ones
        /// leave fields unchanged. A parse failure throws out of the method after earlier fields
        /// have already been assigned, leaving the object partly updated.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // index serves only as a presence test. Each value is fetched again by name through
            // dr[...], not by this position.
            int index;
            // IndexOf returns -1 when the table has no such column. The check must come before
            // dr[...] because indexing a DataRow by an unknown column name throws
            // ArgumentException.
            index = dr.Table.Columns.IndexOf("顾客ID");
            if (index >= 0)
            {
                // DBNull is skipped rather than mapped to a default. A NULL cell keeps whatever
                // the field already held: 0 from the constructor, or the previous row's value if
                // the same instance is reused for several rows.
                if (dr["顾客ID"] != DBNull.Value)
                {
                    // Conversion goes through text. An int cell holding 42 gives "42" and parses
                    // to 42. A bigint holding 3000000000 throws OverflowException, and non-numeric
                    // text throws FormatException.
                    this._顾客ID = int.Parse(dr["顾客ID"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("顾客名称");
            if (index >= 0)
            {
                if (dr["顾客名称"] != DBNull.Value)
                {
                    // String fields take ToString directly, so a column of any type loads without
                    // error; a numeric column holding 7 is stored as "7".
                    this._顾客名称 = dr["顾客名称"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("拼音码");
            if (index >= 0)
            {
                if (dr["拼音码"] != DBNull.Value)
                {
                    this._拼音码 = dr["拼音码"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("条码");
            if (index >= 0)
            {
                if (dr["条码"] != DBNull.Value)
                {
                    this._条码 = dr["条码"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("证件号码");
            if (index >= 0)
            {
                if (dr["证件号码"] != DBNull.Value)
                {
                    this._证件号码 = dr["证件号码"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("顾客类型ID");
            if (index >= 0)
            {
                if (dr["顾客类型ID"] != DBNull.Value)
                {
                    // Loaded the same way as the first ID field above, so the same integral-text
                    // rule and overflow limit apply.
                    this._顾客类型ID = int.Parse(dr["顾客类型ID"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("所属区域");
            if (index >= 0)
            {
                if (dr["所属区域"] != DBNull.Value)
                {
                    this._所属区域 = dr["所属区域"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("开户日期");
            if (index >= 0)
            {
                if (dr["开户日期"] != DBNull.Value)
                {
                    // The date makes a round trip through the current culture's text form. Both
                    // ToString and DateTime.Parse use that culture, but the default ToString drops
                    // fractions of a second, so 10:15:30.250 comes back as 10:15:30.
                    this._开户日期 = DateTime.Parse(dr["开户日期"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("联系电话");
            if (index >= 0)
            {
                if (dr["联系电话"] != DBNull.Value)
                {
                    this._联系电话 = dr["联系电话"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("顾客地址");
            if (index >= 0)
            {
                if (dr["顾客地址"] != DBNull.Value)
                {
                    this._顾客地址 = dr["顾客地址"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("积分");
            if (index >= 0)
            {
                if (dr["积分"] != DBNull.Value)
                {
                    // decimal.Parse uses NumberStyles.Number, which does not allow exponents. A
                    // float or double cell holding 0.00001 prints as "1E-05" and makes this line
                    // throw FormatException.
                    this._积分 = decimal.Parse(dr["积分"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("期初应收额");
            if (index >= 0)
            {
                if (dr["期初应收额"] != DBNull.Value)
                {
                    this._期初应收额 = decimal.Parse(dr["期初应收额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("期初已收额");
            if (index >= 0)
            {
                if (dr["期初已收额"] != DBNull.Value)
                {
                    this._期初已收额 = decimal.Parse(dr["期初已收额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("期初欠款额");
            if (index >= 0)
            {
                if (dr["期初欠款额"] != DBNull.Value)
                {
                    this._期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("期初优惠额");
            if (index >= 0)
            {
                if (dr["期初优惠额"] != DBNull.Value)
                {
                    this._期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("应收额");
            if (index >= 0)
            {
                if (dr["应收额"] != DBNull.Value)
                {
                    this._应收额 = decimal.Parse(dr["应收额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("储值金额");
            if (index >= 0)
            {
                if (dr["储值金额"] != DBNull.Value)
                {
                    this._储值金额 = decimal.Parse(dr["储值金额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("上次积分兑现");
            if (index >= 0)
            {
                if (dr["上次积分兑现"] != DBNull.Value)
                {
                    this._上次积分兑现 = dr["上次积分兑现"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("上次兑现内容");
            if (index >= 0)
            {
                if (dr["上次兑现内容"] != DBNull.Value)
                {
                    this._上次兑现内容 = dr["上次兑现内容"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("是否允许欠款");
            if (index >= 0)
            {
                if (dr["是否允许欠款"] != DBNull.Value)
                {
                    // A bit or bool column would read as "True" or "False", which int.Parse
                    // rejects with FormatException. A decimal cell such as 1.0 gives "1.0" and
                    // fails in the same way.
                    this._是否允许欠款 = int.Parse(dr["是否允许欠款"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("是否正式会员");
            if (index >= 0)
            {
                if (dr["是否正式会员"] != DBNull.Value)
                {
                    this._是否正式会员 = int.Parse(dr["是否正式会员"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("是否默认顾客");
            if (index >= 0)
            {
                if (dr["是否默认顾客"] != DBNull.Value)
                {
                    this._是否默认顾客 = int.Parse(dr["是否默认顾客"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("删除人ID");
            if (index >= 0)
            {
                if (dr["删除人ID"] != DBNull.Value)
                {
                    this._已停用 = int.Parse(dr["删除人ID"].ToString());
                }
            }

            // Text columns like this one are copied as-is, with no trimming or length check.
            index = dr.Table.Columns.IndexOf("顾客备注");
            if (index >= 0)
            {
                if (dr["顾客备注"] != DBNull.Value)
                {
                    this._顾客备注 = dr["顾客备注"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("预收款");
            if (index >= 0)
            {
                if (dr["预收款"] != DBNull.Value)
                {
                    this._预收款 = decimal.Parse(dr["预收款"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("期初预收额");
            if (index >= 0)
            {
                if (dr["期初预收额"] != DBNull.Value)
                {
                    this._期初预收额 = decimal.Parse(dr["期初预收额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("分类编号");
            if (index >= 0)
            {
                if (dr["分类编号"] != DBNull.Value)
                {
                    this._分类编号 = dr["分类编号"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("生日");
            if (index >= 0)
            {
                if (dr["生日"] != DBNull.Value)
                {
                    // A date-only cell arrives as a DateTime at midnight and is stored that way;
                    // compare on .Date if only the day matters.
                    this._生日 = DateTime.Parse(dr["生日"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("选定价格");
            if (index >= 0)
            {
                if (dr["选定价格"] != DBNull.Value)
                {
                    this._选定价格 = dr["选定价格"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("默认资产分类ID");
            if (index >= 0)
            {
                if (dr["默认资产分类ID"] != DBNull.Value)
                {
                    // Like the other ID fields, a DBNull cell here leaves 0 from the constructor,
                    // so 0 also stands for "not set".
                    this._默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("默认业务员ID");
            if (index >= 0)
            {
                if (dr["默认业务员ID"] != DBNull.Value)
                {
                    this._默认业务员ID = int.Parse(dr["默认业务员ID"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("传真号");
            if (index >= 0)
            {
                if (dr["传真号"] != DBNull.Value)
                {
                    this._传真号 = dr["传真号"].ToString();
                }
            }

            // Email and the contact fields after it are stored exactly as read; no format check
            // happens here.
            index = dr.Table.Columns.IndexOf("Email");
            if (index >= 0)
            {
                if (dr["Email"] != DBNull.Value)
                {
                    this._Email = dr["Email"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("QQ");
            if (index >= 0)
            {
                if (dr["QQ"] != DBNull.Value)
                {
                    this._QQ = dr["QQ"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("联系方式2");
            if (index >= 0)
            {
                if (dr["联系方式2"] != DBNull.Value)
                {
                    this._联系方式2 = dr["联系方式2"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("联系人");
            if (index >= 0)
            {
                if (dr["联系人"] != DBNull.Value)
                {
                    this._联系人 = dr["联系人"].ToString();
                }
            }

            index = dr.Table.Columns.IndexOf("欠款限额");
            if (index >= 0)
            {
                if (dr["欠款限额"] != DBNull.Value)
                {
                    // Same decimal path as the other amounts, so the exponent-notation limit noted
                    // above applies here too.
                    this._欠款限额 = decimal.Parse(dr["欠款限额"].ToString());
                }
            }

            index = dr.Table.Columns.IndexOf("累计积分");
            if (index >= 0)
            {
                if (dr["累计积分"] != DBNull.Value)
                {
                    this._累计积分 = decimal.Parse(dr["累计积分"].ToString());
                }
            }

            // This is the last column handled. A field added to the class needs its own block here
            // and a constructor default; otherwise it stays at the runtime default (null for
            // strings) and never loads.
            index = dr.Table.Columns.IndexOf("累计消费金额");
            if (index >= 0)
            {
                if (dr["累计消费金额"] != DBNull.Value)
                {
                    this._累计消费金额 = decimal.Parse(dr["累计消费金额"].ToString());
                }
            }
        }
    }
}
