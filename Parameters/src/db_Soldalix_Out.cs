/*
 * Adds hand-written queries on Soldalix_Out that work by sales ticket (销售票ID) rather than by row
 * key. They list, delete, copy and sum a ticket's rows, look up tickets by goods text, and read
 * 经营收入 for one item over a date range. Each method builds SQL by concatenation or by placeholder
 * replacement, escapes every text argument with EscapeSqlText and runs the result through
 * dbFunction. The two private helpers at the end supply the quoting for literal values and column
 * names.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    ///<summary>
    ///销售帐明细访问类
    ///</summary>
    public partial class db_Soldalix_Out : base_db
    {

        ///<summary>
        ///根据销售票ID查询销售帐信息
        ///</summary>
        public DataSet SelectBy_OutPiaoID(string OutPiaoID)
        {

            string sql = "select b.名称,a.* from Soldalix_Out a ";
            sql = sql + "	left join Goods b on a.商品ID=b.ID ";
            sql = sql + "	where a.销售票ID = '" + EscapeSqlText(OutPiaoID);
            sql = sql + "'";

            // Passes "Table" and false to the three-argument GetDataSet overload, unlike the other
            // queries in this class.
            return dbFunction.GetDataSet(sql, "Table", false);

        }
        #region 删除销售帐数据
        /// <summary>
        /// 根据销售票ID删除销售帐表数据
        /// </summary>
        public bool DeleteByPiao(string str_销售票ID)
        {
            string mysql = "";
            mysql = mysql + " delete from Soldalix_Out where ";
            mysql = mysql + " 销售票ID='" + EscapeSqlText(str_销售票ID) + "'";

            return dbFunction.ExecuteSQL(mysql);
        }
        #endregion

        /// <summary>
        /// 根据销售票ID查询销售帐信息
        /// </summary>
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string sql;

            // The inner join drops detail rows whose 商品ID has no Goods row. The left join to
            // Supplier keeps rows without a supplier and leaves 供应商简称 null, and 来源 is the constant
            // 's' on every row.
            sql = "select a.助记符,a.商品编码,a.规格,a.特殊属性,a.产地,a.品牌,a.生产厂家,b.*,c.简称 as 供应商简称,'s' as 来源 from Goods a INNER JOIN Soldalix_Out b ON a.ID = b.商品ID left join Supplier c on b.帐供应商ID=c.ID";

            // where 1=1 lets the following condition start with and.
            sql = sql + " where 1=1";

            sql = sql + " and b.销售票ID = '" + EscapeSqlText(InPiaoID);
            sql = sql + "'";

            return dbFunction.GetDataSet(sql);
        }

        public DataSet GetPiaoIDs(string GoodNameOrShuRuMa, string Type)
        {
            // DISTINCT collapses a ticket with several matching goods lines into a single 销售票ID
            // row.
            string mysql = "SELECT DISTINCT a.销售票ID FROM Soldalix_Out a ";
            mysql += " left join Goods b on a.商品ID=b.ID";
            mysql += " WHERE ";

            // Type picks the Goods column to match: GoodName uses 名称, 助记符 uses 助记符, and ShuRuMa
            // uses 商品条码; each case is a substring match.
            switch (Type)
            {
                case "GoodName":
                    mysql = mysql + " 名称 like '%{0}%' ";
                    break;
                case "助记符":
                    mysql = mysql + " 助记符 like '%{0}%' ";
                    break;
                case "ShuRuMa":
                    mysql = mysql + " 商品条码 like '%{0}%' ";
                    break;
                default:
                    break;
            }
            // The escaped search text replaces {0}, so abc becomes like '%abc%'.
            mysql = mysql.Replace("{0}", EscapeSqlText(GoodNameOrShuRuMa));
            return dbFunction.GetDataSet(mysql);
        }
        /// <summary>
        /// 根据查询类别，返回经营收费明细信息
        /// </summary>
        /// <param name="str_数据">查询类别</param>
        /// <param name="str_项目">指定查询项目</param>
        /// <param name="str_起始日期">起始日期</param>
        /// <param name="str_结束日期">结束日期</param>
        /// <returns></returns>      
        public DataSet Select_经营利润(string str_数据, string str_项目, string str_起始日期, string str_结束日期)
        {
            // Three request values are remapped to column names: 值大于零 and 进货金额 both read 利润, and
            // 销售金额 reads 金额. Any other value is used as the column name as given.
            if (str_数据 == "值大于零")
            {
                str_数据 = "利润";
            }
            if (str_数据 == "进货金额")
            {
                str_数据 = "利润";
            }
            if (str_数据 == "销售金额")
            {
                str_数据 = "金额";
            }

            // The column name goes through QuoteSqlName, so 利润 becomes [利润]. Both date bounds are
            // exclusive, so rows stamped exactly at 起始日期 or 结束日期 are left out.
            string mysql = "select 销售票ID, 利润,金额 from 经营收入 where " + QuoteSqlName(str_数据) + " = '" + EscapeSqlText(str_项目) + "'"
                + " and  时间> '" + EscapeSqlText(str_起始日期) + "'"
                + " and  时间< '" + EscapeSqlText(str_结束日期) + "'";
            return dbFunction.GetDataSet(mysql);

        }

        /// <summary>
        /// 根据销售票ID复制添加帐数据 
        /// </summary>       
        /// <param name="str_new票ID">新票ID</param>
        /// <param name="str_Old票ID">老票ID</param>
        /// <param name="str_时间">新时间</param>      
        /// <param name="int_正负值">数量和金额的正负系数</param>
        public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
        {
            // Copies every row of the old ticket in one insert-select. 销售帐ID and 退入仓库ID are not in
            // the column list, and eight columns (数量, 进价, 卖价, 成本金额, 销售金额, 利润, 副数量 and 折前售价) are
            // multiplied by the factor.
            string mysql = "insert into Soldalix_Out (商品ID,仓库ID,序号,销售票ID,时间,数量,进价,卖价,成本金额,销售金额,利润,批号,是否积分,折扣,副数量,有效期,折前售价,赠品标志,帐供应商ID,序列号,帐备注)"
                + " select 商品ID,仓库ID,序号,'[新票ID]' as 销售票ID,'[新时间]' as 时间,数量*[正负值],进价*[正负值],卖价*[正负值],成本金额*[正负值],销售金额*[正负值],利润*[正负值],批号,是否积分,折扣,副数量*[正负值],有效期,折前售价*[正负值],赠品标志,帐供应商ID,序列号,帐备注"
                + " from Soldalix_Out where 销售票ID='[老票ID]'";

            mysql = mysql.Replace("[新票ID]", EscapeSqlText(str_new票ID));
            mysql = mysql.Replace("[老票ID]", EscapeSqlText(str_Old票ID));
            mysql = mysql.Replace("[新时间]", EscapeSqlText(str_时间));
            // Example: int_正负值 = -1 writes 数量*-1, so a copied 5 becomes -5, while 折扣, 批号 and the
            // other unscaled columns copy unchanged. A factor of 1 gives an exact copy under the
            // new ticket.
            mysql = mysql.Replace("[正负值]", int_正负值.ToString());

            return dbFunction.ExecuteSQL(mysql);
        }


        #region 查询销售商品数量
        /// <summary>
        /// 查询销售商品数量
        /// </summary>
        public DataSet Query_销售商品数量(string str_销售票ID)
        {
            // Rows with a null 商品ID are excluded. Two rows for 商品ID 7 with 数量 2 and 3 come back as
            // one row: 7, 5.
            string mysql = "select 商品ID,sum(数量) as 数量 from Soldalix_Out where 销售票ID='[销售票ID]' and 商品ID is not null group by 商品ID";
            mysql = mysql.Replace("[销售票ID]", EscapeSqlText(str_销售票ID));
            return dbFunction.GetDataSet(mysql);
        }
        #endregion

        #region 查询销售商品数量仓库已停用
        /// <summary>
        /// 查询销售商品数量
        /// </summary>
        public DataSet Query_销售明细仓库已停用(string str_销售票ID)
        {
            // Returns the same two columns as Query_销售商品数量, but taken from H_Goods. The result is
            // one row with 数量 1 whose 商品ID is the H_Goods ID equal to the argument, or no row if
            // none matches.
            string mysql = "select ID 商品ID,1 as 数量 from H_Goods where ID='[销售票ID]' and ID is not null";
            mysql = mysql.Replace("[销售票ID]", EscapeSqlText(str_销售票ID));
            return dbFunction.GetDataSet(mysql);
        }
        #endregion

        /// <summary>
        /// 转义sql字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal: a'b becomes
            // a''b. null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 以方括号包裹sql列名
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            // Wraps a column name in brackets and doubles any ], so a]b becomes [a]]b]; null
            // yields [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }
    }
}
