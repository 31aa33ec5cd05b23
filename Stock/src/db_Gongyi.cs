using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[工艺]: the processing templates; their lines are in 工艺明细 (db_GongYi_Detail).
    /// </summary>
    public class db_Gongyi : base_db
    {
        private const string Table = "工艺";
        private static readonly string[] Fields = { "工艺名称", "备注", "是否停用" };

        private static object[] Values(o_Gongyi obj1)
        {
            return new object[] { obj1.工艺名称, obj1.备注, obj1.是否停用 };
        }

        public bool Insert(o_Gongyi obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_Gongyi obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "工艺ID=?", obj1.工艺ID);
        }

        public bool Delete(string str_工艺ID)
        {
            return db_Command.Execute("DELETE FROM 工艺 WHERE 工艺ID=?", SqlCond.Id(str_工艺ID));
        }

        public DataSet SelectByID(string str_工艺ID)
        {
            return db_Command.Select("SELECT * FROM 工艺 WHERE 工艺ID=?", SqlCond.Id(str_工艺ID));
        }

        /// <summary>
        /// How many templates meet cond; its ? marks take values in order.
        /// </summary>
        public int GetCount(string cond, params object[] values)
        {
            DataSet ds = db_Command.Select("SELECT COUNT(*) FROM 工艺" + SqlCond.Where(cond), values);
            return ds == null ? 0 : Frame.DataType.strToInt(ds.Tables[0].Rows[0][0].ToString());
        }

        /// <summary>
        /// Every line of the templates that meet cond, with its goods, one row per line, in template
        /// order.
        /// </summary>
        public DataSet Return_模版(string cond)
        {
            return dbFunction.GetDataSet("SELECT 工艺.工艺ID, 工艺.工艺名称, 工艺.备注, 工艺.是否停用, 工艺明细.原料或产品, 工艺明细.数量, 商品资料.品名, 商品资料.规格, 商品资料.单位"
                + " FROM (工艺 INNER JOIN 工艺明细 ON 工艺.工艺ID=工艺明细.工艺ID) INNER JOIN 商品资料 ON 工艺明细.商品ID=商品资料.商品ID"
                + SqlCond.Where(cond) + " ORDER BY 工艺.工艺ID");
        }

        /// <summary>
        /// The templates that meet cond, one row each, the ID as ID.
        /// </summary>
        public DataSet Return_模版_双窗口(string cond)
        {
            return dbFunction.GetDataSet("SELECT 工艺ID AS ID, 工艺名称, 备注, 是否停用 FROM 工艺" + SqlCond.Where(cond) + " ORDER BY 工艺ID");
        }

        /// <summary>
        /// The lines of one template: 加工前 gives its 原料, 加工后 its 产品.
        /// </summary>
        public DataSet GetDs_加工前后(string str_工艺ID, string str_加工前或加工后)
        {
            return new db_GongYi_Detail().Get_ListData(" 工艺明细.工艺ID=" + Frame.DataType.strToInt(str_工艺ID)
                + " and 工艺明细.原料或产品='" + (str_加工前或加工后 == "加工前" ? "原料" : "产品") + "'");
        }
    }
}
