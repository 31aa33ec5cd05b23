using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表[提成设置]的数据层：值都以参数传入 (db_Command)。
    /// </summary>
    public class db_TiCheng_Setting : base_db
    {
        private const string Table = "提成设置";
        private static readonly string[] Fields = { "商品ID", "百分比提成", "单品提成" };

        public bool Insert(o_TiCheng_Setting obj1)
        {
            return db_Command.Insert(Table, Fields, new object[] { obj1.商品ID, obj1.百分比提成, obj1.单品提成 });
        }

        public bool Update(o_TiCheng_Setting obj1)
        {
            return db_Command.Update(Table, new[] { "百分比提成", "单品提成" }, new object[] { obj1.百分比提成, obj1.单品提成 }, "商品ID=?", obj1.商品ID);
        }

        /// <summary>
        /// The stored setting of one goods; null when it has none.
        /// </summary>
        public static o_TiCheng_Setting GetModel(string str_商品ID)
        {
            DataSet ds = db_Command.Select("SELECT * FROM " + Table + " WHERE 商品ID=?", SqlCond.Id(str_商品ID));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
                return null;
            o_TiCheng_Setting o = new o_TiCheng_Setting();
            o.Mapping(ds.Tables[0].Rows[0]);
            return o;
        }

        /// <summary>
        /// Every goods with its commission (0 where it has no setting) and 已设置 1 or 0, for the
        /// 提成设置 screen; cond is a condition on the goods columns, in any form SqlCond takes.
        /// </summary>
        public DataSet DsQuery(string cond)
        {
            return db_Command.Select("SELECT * FROM (SELECT g.商品ID, g.分类编号, g.品名, g.拼音码, g.条码, g.规格, g.单位, g.品牌, g.零售价 AS 售价, g.商品备注 AS 备注,"
                + " ISNULL(t.百分比提成, 0) AS 百分比提成, ISNULL(t.单品提成, 0) AS 单品提成,"
                + " CASE WHEN t.商品ID IS NULL THEN 0 ELSE 1 END AS 已设置"
                + " FROM goods g LEFT JOIN " + Table + " t ON g.商品ID = t.商品ID) a" + SqlCond.Where(cond));
        }

        /// <summary>
        /// The goods that have a commission setting, with their names.
        /// </summary>
        public DataSet Get_All(string cond)
        {
            return db_Command.Select("SELECT * FROM (SELECT t.商品ID, g.品名, g.规格, g.单位, t.百分比提成, t.单品提成 FROM "
                + Table + " t INNER JOIN goods g ON g.商品ID = t.商品ID) a" + SqlCond.Where(cond));
        }

        /// <summary>
        /// The commission lines of the sales (View_提成, as db_Piao_Out reads it).
        /// </summary>
        public DataSet BuildSQL_GetTable(string cond)
        {
            return db_Command.Select("SELECT * FROM View_提成" + SqlCond.Where(cond));
        }
    }
}
