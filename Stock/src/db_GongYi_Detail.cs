using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[工艺明细]: the 原料 and 产品 lines of a processing template (o_GongYi_Detail).
    /// </summary>
    public class db_GongYi_Detail : base_db
    {
        private const string Table = "工艺明细";
        private static readonly string[] Fields = { "工艺ID", "商品ID", "数量", "原料或产品", "仓库ID" };

        public bool Add(o_GongYi_Detail obj1)
        {
            return db_Command.Insert(Table, Fields, new object[] { obj1.工艺ID, obj1.商品ID, obj1.数量, obj1.原料或产品, obj1.仓库ID });
        }

        /// <summary>
        /// Removes one kind of line (原料 or 产品) of a template.
        /// </summary>
        public bool Delete(string str_工艺ID, string str_原料或产品)
        {
            return db_Command.Execute("DELETE FROM 工艺明细 WHERE 工艺ID=? AND 原料或产品=?", SqlCond.Id(str_工艺ID), str_原料或产品);
        }

        public bool DeleteBy工艺ID(string str_工艺ID)
        {
            return db_Command.Execute("DELETE FROM 工艺明细 WHERE 工艺ID=?", SqlCond.Id(str_工艺ID));
        }

        /// <summary>
        /// The lines that meet cond, each with its goods' 品名, 规格, 单位, 品牌 and its 仓库 name.
        /// </summary>
        public DataSet Get_ListData(string cond)
        {
            return dbFunction.GetDataSet("SELECT 工艺明细.工艺明细ID, 工艺明细.工艺ID, 工艺明细.商品ID, 工艺明细.数量, 工艺明细.原料或产品, 工艺明细.仓库ID,"
                + " 商品资料.品名, 商品资料.规格, 商品资料.单位, 商品资料.品牌, 仓库.仓库名称 AS 仓库"
                + " FROM (工艺明细 INNER JOIN 商品资料 ON 工艺明细.商品ID=商品资料.商品ID) LEFT JOIN 仓库 ON 工艺明细.仓库ID=仓库.仓库ID"
                + SqlCond.Where(cond) + " ORDER BY 工艺明细.工艺明细ID");
        }

        /// <summary>
        /// All lines of one template.
        /// </summary>
        public DataSet Select_明细(string str_工艺ID)
        {
            return Get_ListData(" 工艺明细.工艺ID=" + Frame.DataType.strToInt(str_工艺ID));
        }
    }
}
