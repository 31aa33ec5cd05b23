/*
 * A flat record of stock-entry line data whose default constructor sets every value to a neutral
 * default. Mapping then overwrites only the properties whose like-named columns exist in a given
 * DataRow and hold non-null values. Callers construct an instance, call Mapping on one row, and
 * read the properties. Anything the row lacks keeps the constructor default. Mapping does no
 * database work itself, so the SqlClient import is not used here.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// 没有进行操作记录
    /// </summary>
    public class o_Soldalix_InNew
    {
        /// <summary>
        /// Sets every backing field through its property, so a fresh instance never holds a null
        /// string. Each number starts at 0, and each date starts at DateTime.MinValue. These
        /// defaults are what survive Mapping when a column is absent or null.
        /// </summary>
        public o_Soldalix_InNew()
        {
            this.入库帐ID = 0;
            this.入库票ID = 0;
            this.商品ID = 0;
            this.序号 = 0;
            this.数量 = 0;
            this.副数量 = 0;
            this.进价 = 0;
            this.金额 = 0;
            this.品名 = "";
            this.规格 = "";
            this.单位 = "";
            this.副单位 = "";
            this.零售价 = 0;
            this.分类编号 = "";
            this.条码 = "";
            this.批号 = "";
            this.备注 = "";
            this.序列号 = "";
            this.品牌 = "";
            this.帐备注 = "";
            // Uses DateTime.MinValue (year 1, 00:00) as the "no value" marker for 时间 and 有效期,
            // because DateTime cannot be null. Code reading these dates should compare against
            // MinValue rather than check for null.
            this.时间 = DateTime.MinValue;
            this.有效期 = DateTime.MinValue;
            this.商家编码 = "";
            this.预警下限 = 0;
            this.默认进价 = 0;
            this.参考售价1 = 0;
            this.参考售价2 = 0;
            this.参考售价3 = 0;
            this.最低限价 = 0;
        }
        /// <summary>
        /// Each private field backs exactly one public property of the same name without the
        /// underscore. The properties add no validation, so any value, including null strings or
        /// negative amounts, can be set directly.
        /// </summary>
        private int _入库帐ID;
        private int _入库票ID;
        private int _商品ID;
        private int _序号;
        /// <summary>
        /// The types matter to Mapping: four fields are int, two are DateTime, the money and
        /// quantity fields are decimal, and the rest are string. Mapping picks the parse call to
        /// match each type.
        /// </summary>
        private DateTime _时间;
        private decimal _数量;
        private decimal _副数量;
        private decimal _进价;
        private decimal _金额;
        private string _品名;
        private string _规格;
        private string _单位;
        private string _副单位;
        private decimal _零售价;
        private string _分类编号;
        private string _条码;
        private string _批号;
        private string _备注;
        private string _品牌;
        private string _序列号;
        private string _帐备注;
        private DateTime _有效期;
        private string _商家编码;
        private decimal _预警下限;
        private decimal _默认进价;
        private decimal _参考售价1;
        private decimal _参考售价2;
        private decimal _参考售价3;
        private decimal _最低限价;

        /// <summary>
        /// The property bodies only read or write their field. Changing a field's type also
        /// requires changing its Parse call in Mapping and its default in the constructor.
        /// </summary>
        public int 入库帐ID
        {
            get { return _入库帐ID; }
            set { _入库帐ID = value; }
        }
        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        public string 品名
        {
            get { return _品名; }
            set { _品名 = value; }
        }
        public string 规格
        {
            get { return _规格; }
            set { _规格 = value; }
        }
        public string 单位
        {
            get { return _单位; }
            set { _单位 = value; }
        }
        public string 副单位
        {
            get { return _副单位; }
            set { _副单位 = value; }
        }
        public decimal 零售价
        {
            get { return _零售价; }
            set { _零售价 = value; }
        }
        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }
        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public string 品牌
        {
            get { return _品牌; }
            set { _品牌 = value; }
        }
        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }
        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }
        public DateTime 有效期
        {
            get { return _有效期; }
            set { _有效期 = value; }
        }
        public string 商家编码
        {
            get { return _商家编码; }
            set { _商家编码 = value; }
        }
        public decimal 预警下限
        {
            get { return _预警下限; }
            set { _预警下限 = value; }
        }
        public decimal 默认进价
        {
            get { return _默认进价; }
            set { _默认进价 = value; }
        }
        public decimal 参考售价1
        {
            get { return _参考售价1; }
            set { _参考售价1 = value; }
        }
        public decimal 参考售价2
        {
            get { return _参考售价2; }
            set { _参考售价2 = value; }
        }
        public decimal 参考售价3
        {
            get { return _参考售价3; }
            set { _参考售价3 = value; }
        }
        public decimal 最低限价
        {
            get { return _最低限价; }
            set { _最低限价 = value; }
        }

        /// <summary>
        /// Copies values from one DataRow by column name. Each property is handled separately, so
        /// the order of the blocks does not change the result. If a Parse call throws, the
        /// properties mapped before it keep their new values and the later ones keep their old
        /// values. A null dr throws a NullReferenceException on the first Table access.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Columns.IndexOf returns -1 when the table has no column of that name. The check lets
            // one method serve queries that select only some of these fields, with no exception
            // raised for the missing ones.
            if (dr.Table.Columns.IndexOf("入库帐ID") >= 0)
            {
                // A database NULL arrives as DBNull.Value, not as a C# null. Skipping it leaves
                // the current value in place, which is 0 here unless an earlier call set it.
                if (dr["入库帐ID"] != DBNull.Value)
                    this.入库帐ID = int.Parse(dr["入库帐ID"].ToString());
            }
            // The integer fields are converted through their text form. A stored 42 becomes "42"
            // and parses back to 42, but the text must be a whole number, or int.Parse throws
            // FormatException.
            if (dr.Table.Columns.IndexOf("入库票ID") >= 0)
            {
                if (dr["入库票ID"] != DBNull.Value)
                    this.入库票ID = int.Parse(dr["入库票ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("商品ID") >= 0)
            {
                if (dr["商品ID"] != DBNull.Value)
                    this.商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("序号") >= 0)
            {
                if (dr["序号"] != DBNull.Value)
                    this.序号 = int.Parse(dr["序号"].ToString());
            }
            // The date is formatted with the current culture by ToString and read back by
            // DateTime.Parse under the same culture. The round trip relies on both steps running
            // with one culture setting.
            if (dr.Table.Columns.IndexOf("时间") >= 0)
            {
                if (dr["时间"] != DBNull.Value)
                    this.时间 = DateTime.Parse(dr["时间"].ToString());
            }
            // Decimal columns take the same text round trip. For example, 12.50 becomes "12.50"
            // and parses back to 12.50. Under a culture that uses a comma as the decimal
            // separator, both sides use the comma, so the value stays consistent.
            if (dr.Table.Columns.IndexOf("数量") >= 0)
            {
                if (dr["数量"] != DBNull.Value)
                    this.数量 = decimal.Parse(dr["数量"].ToString());
            }
            if (dr.Table.Columns.IndexOf("副数量") >= 0)
            {
                if (dr["副数量"] != DBNull.Value)
                    this.副数量 = decimal.Parse(dr["副数量"].ToString());
            }
            if (dr.Table.Columns.IndexOf("进价") >= 0)
            {
                if (dr["进价"] != DBNull.Value)
                    this.进价 = decimal.Parse(dr["进价"].ToString());
            }
            if (dr.Table.Columns.IndexOf("金额") >= 0)
            {
                if (dr["金额"] != DBNull.Value)
                    this.金额 = decimal.Parse(dr["金额"].ToString());
            }
            // String columns are copied with ToString and no parsing, so they cannot throw here. A
            // non-string column type would be stored as its text form.
            if (dr.Table.Columns.IndexOf("品名") >= 0)
            {
                if (dr["品名"] != DBNull.Value)
                    this.品名 = dr["品名"].ToString();
            }
            if (dr.Table.Columns.IndexOf("规格") >= 0)
            {
                if (dr["规格"] != DBNull.Value)
                    this.规格 = dr["规格"].ToString();
            }
            if (dr.Table.Columns.IndexOf("单位") >= 0)
            {
                if (dr["单位"] != DBNull.Value)
                    this.单位 = dr["单位"].ToString();
            }
            if (dr.Table.Columns.IndexOf("副单位") >= 0)
            {
                if (dr["副单位"] != DBNull.Value)
                    this.副单位 = dr["副单位"].ToString();
            }
            // 零售价 is parsed as decimal like the other price fields. It keeps its earlier value
            // when the column is missing or NULL.
            if (dr.Table.Columns.IndexOf("零售价") >= 0)
            {
                if (dr["零售价"] != DBNull.Value)
                    this.零售价 = decimal.Parse(dr["零售价"].ToString());
            }
            if (dr.Table.Columns.IndexOf("分类编号") >= 0)
            {
                if (dr["分类编号"] != DBNull.Value)
                    this.分类编号 = dr["分类编号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("条码") >= 0)
            {
                if (dr["条码"] != DBNull.Value)
                    this.条码 = dr["条码"].ToString();
            }
            if (dr.Table.Columns.IndexOf("批号") >= 0)
            {
                if (dr["批号"] != DBNull.Value)
                    this.批号 = dr["批号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("备注") >= 0)
            {
                if (dr["备注"] != DBNull.Value)
                    this.备注 = dr["备注"].ToString();
            }
            if (dr.Table.Columns.IndexOf("品牌") >= 0)
            {
                if (dr["品牌"] != DBNull.Value)
                    this.品牌 = dr["品牌"].ToString();
            }
            if (dr.Table.Columns.IndexOf("序列号") >= 0)
            {
                if (dr["序列号"] != DBNull.Value)
                    this.序列号 = dr["序列号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("帐备注") >= 0)
            {
                if (dr["帐备注"] != DBNull.Value)
                    this.帐备注 = dr["帐备注"].ToString();
            }
            // 有效期 follows the same DBNull rule as 时间. A row with a NULL date leaves
            // DateTime.MinValue in place on a fresh instance.
            if (dr.Table.Columns.IndexOf("有效期") >= 0)
            {
                if (dr["有效期"] != DBNull.Value)
                    this.有效期 = DateTime.Parse(dr["有效期"].ToString());
            }
            if (dr.Table.Columns.IndexOf("商家编码") >= 0)
            {
                if (dr["商家编码"] != DBNull.Value)
                    this.商家编码 = dr["商家编码"].ToString();
            }
            // The remaining decimal fields, 预警下限 through 最低限价, follow the same pattern: an absent
            // or NULL column leaves the current value, and any other value must parse as decimal.
            if (dr.Table.Columns.IndexOf("预警下限") >= 0)
            {
                if (dr["预警下限"] != DBNull.Value)
                    this.预警下限 = decimal.Parse(dr["预警下限"].ToString());
            }
            if (dr.Table.Columns.IndexOf("默认进价") >= 0)
            {
                if (dr["默认进价"] != DBNull.Value)
                    this.默认进价 = decimal.Parse(dr["默认进价"].ToString());
            }
            if (dr.Table.Columns.IndexOf("参考售价1") >= 0)
            {
                if (dr["参考售价1"] != DBNull.Value)
                    this.参考售价1 = decimal.Parse(dr["参考售价1"].ToString());
            }
            if (dr.Table.Columns.IndexOf("参考售价2") >= 0)
            {
                if (dr["参考售价2"] != DBNull.Value)
                    this.参考售价2 = decimal.Parse(dr["参考售价2"].ToString());
            }
            if (dr.Table.Columns.IndexOf("参考售价3") >= 0)
            {
                if (dr["参考售价3"] != DBNull.Value)
                    this.参考售价3 = decimal.Parse(dr["参考售价3"].ToString());
            }
            // 最低限价 is the last field handled. A column in the row that has no block in this method
            // is ignored.
            if (dr.Table.Columns.IndexOf("最低限价") >= 0)
            {
                if (dr["最低限价"] != DBNull.Value)
                    this.最低限价 = decimal.Parse(dr["最低限价"].ToString());
            }
        }
    }
}
