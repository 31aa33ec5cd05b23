/*
 * Holds one row of the goods table as a plain object with typed private fields, each exposed
 * through a public property. The constructor gives every field a non-null default: "" for strings
 * and 0 for numbers. Mapping then copies values from an ADO.NET DataRow into the fields. It skips
 * any column the row's table lacks and any cell holding DBNull, so those fields keep their
 * defaults or earlier values. Callers are expected to construct the object first and then call
 * Mapping. A row can map into a new object, or into one that was already filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    /// <summary>
    /// 表[商品表]实体类。
    /// </summary>
    public class o_Goods
    {
        #region 私有变量
        /// <summary>
        /// The backing fields have no logic beyond their properties. They get their first values in
        /// the constructor, and only Mapping or the property setters change them afterwards.
        /// </summary>
        private int _商品ID;
        private int _分类1ID;
        private int _分类2ID;
        private string _拼音码;
        private string _条码;
        private string _品名;
        private string _规格;
        private string _单位;
        private decimal _零售价;
        private decimal _参考售价;
        /// <summary>
        /// The int-typed fields here (是否特价商品, 已停用, 不计算库存 and 启用序列号) store whatever integer the
        /// column or setter supplies. No range is enforced, so the values are not limited to 0 and
        /// 1.
        /// </summary>
        private int _是否特价商品;
        private decimal _特价;
        private decimal _预警下限;
        private string _品牌;
        private int _已停用;
        private string _商品备注;
        private string _分类编号;
        private string _副单位;
        private decimal _副单位比率;
        private decimal _普通限价;
        private decimal _最低限价;
        private decimal _默认进价;
        private decimal _商品折扣;
        private decimal _参考价2;
        private decimal _参考价3;
        /// <summary>
        /// 库存总金额 is only stored here, like every other field. No code in this class derives it from
        /// price or quantity.
        /// </summary>
        private decimal _库存总金额;
        private int _不计算库存;
        private decimal _积分金额;
        private string _商家编码;
        private int _启用序列号;
        #endregion

        #region 公共属性
        /// <summary>
        /// Each property is a plain get/set with no validation. A setter accepts null for string
        /// properties, so the "" default only holds until a caller assigns null.
        /// </summary>
        public int 商品ID
        {
            get { return this._商品ID; }
            set { this._商品ID = value; }
        }

        public int 分类1ID
        {
            get { return this._分类1ID; }
            set { this._分类1ID = value; }
        }

        public int 分类2ID
        {
            get { return this._分类2ID; }
            set { this._分类2ID = value; }
        }

        public string 拼音码
        {
            get { return this._拼音码; }
            set { this._拼音码 = value; }
        }

        public string 条码
        {
            get { return this._条码; }
            set { this._条码 = value; }
        }

        public string 品名
        {
            get { return this._品名; }
            set { this._品名 = value; }
        }

        public string 规格
        {
            get { return this._规格; }
            set { this._规格 = value; }
        }

        public string 单位
        {
            get { return this._单位; }
            set { this._单位 = value; }
        }

        public decimal 零售价
        {
            get { return this._零售价; }
            set { this._零售价 = value; }
        }

        public decimal 参考售价
        {
            get { return this._参考售价; }
            set { this._参考售价 = value; }
        }

        public int 是否特价商品
        {
            get { return this._是否特价商品; }
            set { this._是否特价商品 = value; }
        }

        public decimal 特价
        {
            get { return this._特价; }
            set { this._特价 = value; }
        }

        public decimal 预警下限
        {
            get { return this._预警下限; }
            set { this._预警下限 = value; }
        }

        public string 品牌
        {
            get { return this._品牌; }
            set { this._品牌 = value; }
        }

        public int 已停用
        {
            get { return this._已停用; }
            set { this._已停用 = value; }
        }
        public string 商品备注
        {
            get { return this._商品备注; }
            set { this._商品备注 = value; }
        }

        public string 分类编号
        {
            get { return this._分类编号; }
            set { this._分类编号 = value; }
        }

        public string 副单位
        {
            get { return this._副单位; }
            set { this._副单位 = value; }
        }

        public decimal 副单位比率
        {
            get { return this._副单位比率; }
            set { this._副单位比率 = value; }
        }

        public decimal 普通限价
        {
            get { return this._普通限价; }
            set { this._普通限价 = value; }
        }

        public decimal 最低限价
        {
            get { return this._最低限价; }
            set { this._最低限价 = value; }
        }

        public decimal 默认进价
        {
            get { return this._默认进价; }
            set { this._默认进价 = value; }
        }

        public decimal 商品折扣
        {
            get { return this._商品折扣; }
            set { this._商品折扣 = value; }
        }

        public decimal 参考价2
        {
            get { return this._参考价2; }
            set { this._参考价2 = value; }
        }

        public decimal 参考价3
        {
            get { return this._参考价3; }
            set { this._参考价3 = value; }
        }

         public decimal 库存总金额
         {
             get { return this._库存总金额; }
             set { this._库存总金额 = value; }
         }

         public int 不计算库存
         {
             get { return this._不计算库存; }
             set { this._不计算库存 = value; }
         }
        
         public decimal 积分金额
         {
             get { return this._积分金额; }
             set { this._积分金额 = value; }
         }

         public string 商家编码
         {
             get { return this._商家编码; }
             set { this._商家编码 = value; }
         }

         public int 启用序列号
         {
             get { return this._启用序列号; }
             set { this._启用序列号 = value; }
         }

         

        #endregion

        #region 构造函数
        /// <summary>
        /// The constructor sets all thirty fields explicitly. An object that is never mapped
        /// therefore reads as empty strings and zeros rather than nulls. The expression new
        /// decimal(0) is the same value as 0m.
        /// </summary>
        public o_Goods()
        {
            this._商品ID = 0;
            this._分类1ID = 0;
            this._分类2ID = 0;
            this._拼音码 = "";
            this._条码 = "";
            this._品名 = "";
            this._规格 = "";
            this._单位 = "";
            this._零售价 = new decimal(0);
            this._参考售价 = new decimal(0);
            this._是否特价商品 = 0;
            this._特价 = new decimal(0);
            this._预警下限 = new decimal(0);
            this._品牌 = "";
            this._已停用 = 0;
            this._商品备注 = "";
            this._分类编号 = "";
            this._副单位 = "";
            this._副单位比率 = new decimal(0);
            this._普通限价 = new decimal(0);
            this._最低限价 = new decimal(0);
            this._默认进价 = new decimal(0);
            this._商品折扣 = new decimal(0);
            this._参考价2 = new decimal(0);
            this._参考价3 = new decimal(0);
            this._库存总金额 = new decimal(0);
            this._不计算库存 = 0;
            this._积分金额 = new decimal(0);
            this._商家编码 = "";
            this._启用序列号 = 0;
        }
        #endregion

        #region 方法

        /// <summary>
        /// Mapping copies each known column by name, in a fixed order, from the row into its
        /// matching field. A column missing from dr.Table leaves its field untouched, and so does a
        /// DBNull cell. If one parse throws, the fields assigned before it keep their new values
        /// and the later fields keep their old ones, so the object is left partly updated. A null
        /// dr, or a row with no Table, fails on the first IndexOf.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // index is only used as a presence test. The cells are then read by column name, not
            // by this position.
            int index;

            // Columns.IndexOf returns -1 for a name the table does not have, where the row indexer
            // would throw. For example, a query that selects only 商品ID and 品名 sets those two
            // fields and leaves the other twenty-eight as they were.
            index = dr.Table.Columns.IndexOf(@"商品ID");
            if (index >= 0)
            {
                // A DBNull cell leaves the previous value in place rather than resetting it to 0.
                // When Mapping is called again on an already-filled object, a null in the new row
                // keeps the old row's value.
                if (dr[@"商品ID"] != DBNull.Value)
                    this._商品ID = int.Parse(dr[@"商品ID"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"分类1ID");
            if (index >= 0)
            {
                if (dr[@"分类1ID"] != DBNull.Value)
                    this._分类1ID = int.Parse(dr[@"分类1ID"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"分类2ID");
            if (index >= 0)
            {
                if (dr[@"分类2ID"] != DBNull.Value)
                    this._分类2ID = int.Parse(dr[@"分类2ID"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"拼音码");
            if (index >= 0)
            {
                // String columns go through ToString with no parsing. Any column type is accepted
                // this way; a numeric column, for example, arrives as its text form.
                if (dr[@"拼音码"] != DBNull.Value)
                    this._拼音码 = dr[@"拼音码"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"条码");
            if (index >= 0)
            {
                if (dr[@"条码"] != DBNull.Value)
                    this._条码 = dr[@"条码"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"品名");
            if (index >= 0)
            {
                if (dr[@"品名"] != DBNull.Value)
                    this._品名 = dr[@"品名"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"规格");
            if (index >= 0)
            {
                if (dr[@"规格"] != DBNull.Value)
                    this._规格 = dr[@"规格"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"单位");
            if (index >= 0)
            {
                if (dr[@"单位"] != DBNull.Value)
                    this._单位 = dr[@"单位"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"零售价");
            if (index >= 0)
            {
                // Decimal columns are converted to text and back with decimal.Parse, both under
                // the current culture. A cell holding 12.50 becomes "12.50" and parses to 12.50.
                // Text that is not a number throws FormatException.
                if (dr[@"零售价"] != DBNull.Value)
                    this._零售价 = decimal.Parse(dr[@"零售价"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"参考售价");
            if (index >= 0)
            {
                if (dr[@"参考售价"] != DBNull.Value)
                    this._参考售价 = decimal.Parse(dr[@"参考售价"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"是否特价商品");
            if (index >= 0)
            {
                // Int fields use int.Parse on the cell's text. A cell of 1 becomes "1" and parses
                // to 1, but a boolean cell gives "True" and a decimal cell such as 1.0 gives
                // "1.0", and both throw FormatException. Values above 2147483647 throw
                // OverflowException.
                if (dr[@"是否特价商品"] != DBNull.Value)
                    this._是否特价商品 = int.Parse(dr[@"是否特价商品"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"特价");
            if (index >= 0)
            {
                if (dr[@"特价"] != DBNull.Value)
                    this._特价 = decimal.Parse(dr[@"特价"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"预警下限");
            if (index >= 0)
            {
                if (dr[@"预警下限"] != DBNull.Value)
                    this._预警下限 = decimal.Parse(dr[@"预警下限"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"品牌");
            if (index >= 0)
            {
                if (dr[@"品牌"] != DBNull.Value)
                    this._品牌 = dr[@"品牌"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"已停用");
            if (index >= 0)
            {
                // 已停用 follows the same int rule: only whole-number text parses.
                if (dr[@"已停用"] != DBNull.Value)
                    this._已停用 = int.Parse(dr[@"已停用"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"商品备注");
            if (index >= 0)
            {
                if (dr[@"商品备注"] != DBNull.Value)
                    this._商品备注 = dr[@"商品备注"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"分类编号");
            if (index >= 0)
            {
                if (dr[@"分类编号"] != DBNull.Value)
                    this._分类编号 = dr[@"分类编号"].ToString();
            }

            index = dr.Table.Columns.IndexOf(@"副单位");
            if (index >= 0)
            {
                if (dr[@"副单位"] != DBNull.Value)
                    this._副单位 = dr[@"副单位"].ToString();
            }

            // 副单位比率 is read as a decimal with no check for zero or negative values. Code that
            // divides by it must handle 0 itself, which is also its default.
            index = dr.Table.Columns.IndexOf(@"副单位比率");
            if (index >= 0)
            {
                if (dr[@"副单位比率"] != DBNull.Value)
                    this._副单位比率 = decimal.Parse(dr[@"副单位比率"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"普通限价");
            if (index >= 0)
            {
                if (dr[@"普通限价"] != DBNull.Value)
                    this._普通限价 = decimal.Parse(dr[@"普通限价"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"最低限价");
            if (index >= 0)
            {
                if (dr[@"最低限价"] != DBNull.Value)
                    this._最低限价 = decimal.Parse(dr[@"最低限价"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"默认进价");
            if (index >= 0)
            {
                if (dr[@"默认进价"] != DBNull.Value)
                    this._默认进价 = decimal.Parse(dr[@"默认进价"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"商品折扣");
            if (index >= 0)
            {
                if (dr[@"商品折扣"] != DBNull.Value)
                    this._商品折扣 = decimal.Parse(dr[@"商品折扣"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"参考价2");
            if (index >= 0)
            {
                if (dr[@"参考价2"] != DBNull.Value)
                    this._参考价2 = decimal.Parse(dr[@"参考价2"].ToString());
            }

            index = dr.Table.Columns.IndexOf(@"参考价3");
            if (index >= 0)
            {
                if (dr[@"参考价3"] != DBNull.Value)
                    this._参考价3 = decimal.Parse(dr[@"参考价3"].ToString());
            }

            // The blocks from here to the end of Mapping follow the same presence-then-DBNull
            // pattern as the ones above.
            index = dr.Table.Columns.IndexOf(@"库存总金额");
            if (index >= 0)
            {
                if (dr[@"库存总金额"] != DBNull.Value)
                    this._库存总金额 = decimal.Parse(dr[@"库存总金额"].ToString());
            }
            // 不计算库存 uses the int rule, so the same FormatException cases as 是否特价商品 apply.
            index = dr.Table.Columns.IndexOf(@"不计算库存");
            if (index >= 0)
            {
                if (dr[@"不计算库存"] != DBNull.Value)
                    this._不计算库存 = int.Parse(dr[@"不计算库存"].ToString());
            }
            index = dr.Table.Columns.IndexOf(@"积分金额");
            if (index >= 0)
            {
                if (dr[@"积分金额"] != DBNull.Value)
                    this._积分金额 = decimal.Parse(dr[@"积分金额"].ToString());
            }
            // 商家编码 is copied as text. An empty string in the column and an absent column both
            // leave "" when starting from a new object, so the two cases cannot be told apart
            // afterwards.
            index = dr.Table.Columns.IndexOf(@"商家编码");
            if (index >= 0)
            {
                if (dr[@"商家编码"] != DBNull.Value)
                    this._商家编码 = dr[@"商家编码"].ToString();
            }
            // This is the last mapped column. A new table column needs four matching additions to
            // be carried through: a field, a property, a constructor default and a block here.
            index = dr.Table.Columns.IndexOf(@"启用序列号");
            if (index >= 0)
            {
                if (dr[@"启用序列号"] != DBNull.Value)
                    this._启用序列号 = int.Parse(dr[@"启用序列号"].ToString());
            }
        }
        #endregion
    }
}
