/*
 * Holds one supplier record as private fields behind plain get/set properties, and fills it from a
 * DataRow. The constructor sets every string to "" and every number to 0, so a new instance starts
 * with no null strings. Mapping copies each column whose name matches a field, converting numbers
 * by parsing the value's ToString text. A column that is absent or holds DBNull leaves the current
 * value alone, so a partial row, or repeated Mapping calls, only overlays what the row carries. A
 * parse failure throws part-way through Mapping and keeps the fields already assigned.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Supplier
    {
        #region[内部变量]

        /// <summary>
        /// Backing fields are written only by their setters, the constructor and Mapping. No
        /// property validates or converts its value.
        /// </summary>
        private int _供应商ID;
        private string _供应商分类;
        private string _拼音码;
        private string _名称;
        private string _地址;
        private string _联系人;
        private string _联系电话;
        /// <summary>
        /// The decimal amount fields are read through decimal.Parse of the cell's text. For
        /// example, a cell holding 12.50 becomes "12.50" under the current culture and parses back
        /// to 12.50 under that same culture.
        /// </summary>
        private decimal _期初应付额;
        private decimal _期初已付额;
        private decimal _期初欠款额;
        private decimal _期初优惠额;
        private decimal _应付额;
        /// <summary>
        /// _已停用 and _默认供应商 are plain ints. Nothing here restricts their range, and Mapping stores
        /// whatever integer the cell's text parses to.
        /// </summary>
        private int _已停用;
        private int _默认供应商;
        private string _供应商备注;
        private string _账号;
        private string _税号;
        private decimal _预付款;
        private decimal _期初预付额;
        private int _默认资产分类ID;
        private string _联系电话2;
        #endregion

        #region [外部变量]
        /// <summary>
        /// 编号
        /// </summary>
        public int 供应商ID
        {
            get
            {
                return _供应商ID; 
            }
            // The setter stores the value as given. Any int is accepted, including 0, which is
            // also the constructor default.
            set
            {
                _供应商ID = value;
            }
        }

        /// <summary>
        /// 类别（分类名称）
        /// </summary>
        public string 供应商分类
        {
            get
            {
                return _供应商分类; 
            }
            set
            {
                // The string setters accept null, even though the constructor starts every string
                // as "".
                _供应商分类 = value;
            }
        }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string 拼音码
        {
            get
            {
                return _拼音码; 
            }
            set
            {
                _拼音码 = value;
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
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

        /// <summary>
        /// 地址
        /// </summary>
        public string 地址
        {
            get
            {
                return _地址; 
            }
            set
            {
                _地址 = value;
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string 联系人
        {
            get
            {
                return _联系人; 
            }
            set
            {
                _联系人 = value;
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string 联系电话
        {
            get
            {
                return _联系电话; 
            }
            set
            {
                _联系电话 = value;
            }
        }

        /// <summary>
        /// 期初应付额
        /// </summary>
        public decimal 期初应付额
        {
            get
            {
                return _期初应付额; 
            }
            set
            {
                _期初应付额 = value;
            }
        }

        /// <summary>
        /// 期初已付额
        /// </summary>
        public decimal 期初已付额
        {
            get
            {
                return _期初已付额; 
            }
            set
            {
                _期初已付额 = value;
            }
        }

        /// <summary>
        /// 期初欠款额
        /// </summary>
        public decimal 期初欠款额
        {
            get
            {
                return _期初欠款额; 
            }
            set
            {
                _期初欠款额 = value;
            }
        }

        /// <summary>
        /// 期初优惠额
        /// </summary>
        public decimal 期初优惠额
        {
            get
            {
                return _期初优惠额; 
            }
            set
            {
                _期初优惠额 = value;
            }
        }

        /// <summary>
        /// 应付额
        /// </summary>
        public decimal 应付额
        {
            get
            {
                return _应付额; 
            }
            set
            {
                _应付额 = value;
            }
        }

        /// <summary>
        /// 已停用
        /// </summary>
        public int 已停用
        {
            get
            {
                return _已停用; 
            }
            set
            {
                _已停用 = value;
            }
        }

        /// <summary>
        /// 默认供应商
        /// </summary>
        public int 默认供应商
        {
            get
            {
                return _默认供应商; 
            }
            set
            {
                _默认供应商 = value;
            }
        }

        /// <summary>
        /// 供应商备注
        /// </summary>
        public string 供应商备注
        {
            get
            {
                return _供应商备注; 
            }
            set
            {
                _供应商备注 = value;
            }
        }

        /// <summary>
        /// 账号
        /// </summary>
        public string 账号
        {
            get
            {
                return _账号; 
            }
            set
            {
                _账号 = value;
            }
        }

        /// <summary>
        /// 税号
        /// </summary>
        public string 税号
        {
            get
            {
                return _税号; 
            }
            set
            {
                _税号 = value;
            }
        }

        /// <summary>
        /// 预付款
        /// </summary>
        public decimal 预付款
        {
            get
            {
                return _预付款; 
            }
            set
            {
                _预付款 = value;
            }
        }

        /// <summary>
        /// 期初预付额
        /// </summary>
        public decimal 期初预付额
        {
            get
            {
                return _期初预付额; 
            }
            set
            {
                _期初预付额 = value;
            }
        }

        /// <summary>
        /// 默认资产分类ID
        /// </summary>
        public int 默认资产分类ID
        {
            get
            {
                return _默认资产分类ID; 
            }
            set
            {
                _默认资产分类ID = value;
            }
        }

        /// <summary>
        /// 联系电话2
        /// </summary>
        public string 联系电话2
        {
            get
            {
                return _联系电话2; 
            }
            set
            {
                _联系电话2 = value;
            }
        }

        /// <summary>
        /// _采购折扣 is declared apart from the other fields but is handled the same way. It defaults
        /// to 0 in the constructor and is mapped last in Mapping, from the column of the same name.
        /// </summary>
        private decimal _采购折扣;

        /// <summary>
        /// 采购折扣
        /// </summary>
        public decimal 采购折扣
        {
            get
            {
                return _采购折扣; 
            }
            set
            {
                _采购折扣 = value;
            }
        }
        #endregion

        /// <summary>
        /// 构造函数，初始化
        /// </summary>
        public o_Supplier()
        {
            // Every field gets an explicit default here, and Mapping relies on these defaults for
            // columns the row lacks. Without its line, a string field would stay null instead of
            // "".
            _供应商ID = 0;
            _供应商分类 = "";
            _拼音码 = "";
            _名称 = "";
            _地址 = "";
            _联系人 = "";
            _联系电话 = "";
            _期初应付额 = 0;
            _期初已付额 = 0;
            _期初欠款额 = 0;
            _期初优惠额 = 0;
            _应付额 = 0;
            _已停用 = 0;
            _默认供应商 = 0;
            _供应商备注 = "";
            _账号 = "";
            _税号 = "";
            _预付款 = 0;
            _期初预付额 = 0;
            _默认资产分类ID = 0;
            _联系电话2 = "";
            _采购折扣 = 0;
        }

        /// <summary>
        /// 数据映射到对象中
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            // i holds only the IndexOf result for the test that follows. IndexOf returns -1 when
            // the row's table has no column of that name.
            int i;
            // The column set comes from the row's owning table. The same Mapping therefore works
            // for any result whose column names match, whatever extra columns it has and in
            // whatever order.
            DataColumnCollection columns = dr.Table.Columns;
            // The 供应商ID block tests IndexOf directly instead of through i. The effect is the same
            // as in the other blocks.
            if (columns.IndexOf("供应商ID") >= 0)
            {
                // Reading dr by name only after the existence check avoids the exception the
                // indexer throws for an unknown column. The DBNull check keeps the constructor
                // default, or the earlier value, when the cell is empty. For an int target the
                // text must be a plain integer: a value 42 gives "42" and then 42, while text such
                // as "5.0" throws FormatException.
                if (dr["供应商ID"] != DBNull.Value)
                    _供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
            i = columns.IndexOf("供应商分类");
            if (i >= 0)
            {
                // String columns are copied with ToString, so a non-text column is stored as its
                // formatted text rather than rejected.
                if (dr["供应商分类"] != DBNull.Value)
                    _供应商分类 = dr["供应商分类"].ToString();
            }
            i = columns.IndexOf("拼音码");
            if (i >= 0)
            {
                if (dr["拼音码"] != DBNull.Value)
                    _拼音码 = dr["拼音码"].ToString();
            }
            i = columns.IndexOf("名称");
            if (i >= 0)
            {
                if (dr["名称"] != DBNull.Value)
                    _名称 = dr["名称"].ToString();
            }
            i = columns.IndexOf("地址");
            if (i >= 0)
            {
                if (dr["地址"] != DBNull.Value)
                    _地址 = dr["地址"].ToString();
            }
            i = columns.IndexOf("联系人");
            if (i >= 0)
            {
                if (dr["联系人"] != DBNull.Value)
                    _联系人 = dr["联系人"].ToString();
            }
            i = columns.IndexOf("联系电话");
            if (i >= 0)
            {
                if (dr["联系电话"] != DBNull.Value)
                    _联系电话 = dr["联系电话"].ToString();
            }
            i = columns.IndexOf("期初应付额");
            if (i >= 0)
            {
                // If the cell's text is not numeric, decimal.Parse throws FormatException. That
                // exception leaves Mapping after every earlier column in this method has already
                // been written.
                if (dr["期初应付额"] != DBNull.Value)
                    _期初应付额 = decimal.Parse(dr["期初应付额"].ToString());
            }
            i = columns.IndexOf("期初已付额");
            if (i >= 0)
            {
                if (dr["期初已付额"] != DBNull.Value)
                    _期初已付额 = decimal.Parse(dr["期初已付额"].ToString());
            }
            i = columns.IndexOf("期初欠款额");
            if (i >= 0)
            {
                if (dr["期初欠款额"] != DBNull.Value)
                    _期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());
            }
            i = columns.IndexOf("期初优惠额");
            if (i >= 0)
            {
                if (dr["期初优惠额"] != DBNull.Value)
                    _期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());
            }
            i = columns.IndexOf("应付额");
            if (i >= 0)
            {
                if (dr["应付额"] != DBNull.Value)
                    _应付额 = decimal.Parse(dr["应付额"].ToString());
            }
            i = columns.IndexOf("已停用");
            if (i >= 0)
            {
                // If the cell's text is not an integer, for example "True", int.Parse throws here.
                if (dr["已停用"] != DBNull.Value)
                    _已停用 = int.Parse(dr["已停用"].ToString());
            }
            i = columns.IndexOf("默认供应商");
            if (i >= 0)
            {
                if (dr["默认供应商"] != DBNull.Value)
                    _默认供应商 = int.Parse(dr["默认供应商"].ToString());
            }
            i = columns.IndexOf("供应商备注");
            if (i >= 0)
            {
                if (dr["供应商备注"] != DBNull.Value)
                    _供应商备注 = dr["供应商备注"].ToString();
            }
            i = columns.IndexOf("账号");
            if (i >= 0)
            {
                if (dr["账号"] != DBNull.Value)
                    _账号 = dr["账号"].ToString();
            }
            i = columns.IndexOf("税号");
            if (i >= 0)
            {
                if (dr["税号"] != DBNull.Value)
                    _税号 = dr["税号"].ToString();
            }
            i = columns.IndexOf("预付款");
            if (i >= 0)
            {
                if (dr["预付款"] != DBNull.Value)
                    _预付款 = decimal.Parse(dr["预付款"].ToString());
            }
            i = columns.IndexOf("期初预付额");
            if (i >= 0)
            {
                if (dr["期初预付额"] != DBNull.Value)
                    _期初预付额 = decimal.Parse(dr["期初预付额"].ToString());
            }
            i = columns.IndexOf("默认资产分类ID");
            if (i >= 0)
            {
                // int.Parse also throws OverflowException for integer text outside the int range.
                if (dr["默认资产分类ID"] != DBNull.Value)
                    _默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());
            }
            i = columns.IndexOf("联系电话2");
            if (i >= 0)
            {
                if (dr["联系电话2"] != DBNull.Value)
                    _联系电话2 = dr["联系电话2"].ToString();
            }
            // The 采购折扣 column is handled last, so if any earlier parse throws, _采购折扣 keeps its
            // previous value.
            i = columns.IndexOf("采购折扣");
            if (i >= 0)
            {
                // If the column is missing or null, the field keeps 0 from the constructor, or
                // whatever a previous Mapping call or setter left there.
                if (dr["采购折扣"] != DBNull.Value)
                    _采购折扣 = decimal.Parse(dr["采购折扣"].ToString());
            }
        }
    }
}
