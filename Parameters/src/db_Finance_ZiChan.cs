using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[Finance_ZiChan] CRUD: the asset accounts (cash, bank, WeChat, ...) and their totals.
    /// </summary>
    public class db_Finance_ZiChan : base_db
    {
        /// <summary>
        /// Column that holds an asset's name, for conditions built by callers.
        /// </summary>
        public const string cStr_资产 = "名称";

        private const string Table = "Finance_ZiChan";
        private static readonly string[] Fields = { "资产类别", "名称", "金额", "图片编号", "备注", "停用" };

        private static object[] Values(o_Finance_ZiChan obj1)
        {
            return new object[] { obj1.资产类别, obj1.名称, obj1.金额, obj1.图片编号, obj1.备注, obj1.停用 };
        }

        public bool Insert(o_Finance_ZiChan obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public bool Insert(o_Finance_ZiChan obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_Finance_ZiChan obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "资产分类ID=?", obj1.资产分类ID);
        }

        public bool Update(o_Finance_ZiChan obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "资产分类ID=?", obj1.资产分类ID);
        }

        public bool Delete(string str_资产分类ID)
        {
            return db_Command.Execute("DELETE FROM Finance_ZiChan WHERE 资产分类ID=?", SqlCond.Id(str_资产分类ID));
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("SELECT * FROM Finance_ZiChan");
        }

        public DataSet SelectByID(string str_资产分类ID)
        {
            return db_Command.Select("SELECT * FROM Finance_ZiChan WHERE 资产分类ID=?", SqlCond.Id(str_资产分类ID));
        }

        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM Finance_ZiChan" + SqlCond.Where(cond));
        }

        /// <summary>
        /// The payment methods a sales receipt dialog offers: the cash and bank-card accounts in
        /// use, the accounts that cond adds (callers write it as " 1=2 or 名称='…'" for WeChat,
        /// Alipay, 往来挂账, 应收账款...), and with is允许欠款 the credit account 赊账. Null when
        /// there is none.
        /// </summary>
        public DataSet SelectByCond_销售收款对话框(string cond, bool is允许欠款)
        {
            string sql = "SELECT * FROM Finance_ZiChan WHERE (停用 IS NULL OR 停用=0) AND (资产类别 IN (?,?)";
            if (is允许欠款)
                sql += " OR 名称='赊账'";
            if ((cond ?? "").Trim() != "")
                sql += " OR (" + cond + ")";
            return db_Command.Select(sql + ") ORDER BY 资产分类ID", dbConst.const_现金, dbConst.const_银行卡);
        }

        /// <summary>
        /// The common payment dialog offers the same accounts as the sales receipt dialog.
        /// </summary>
        public DataSet SelectByCond_公共付款对话框(string cond, bool is允许欠款 = false)
        {
            return SelectByCond_销售收款对话框(cond, is允许欠款);
        }

        /// <summary>
        /// Adds str_金额 (negative to take off) to the total of the asset.
        /// </summary>
        public bool Update_资产金额(string str_金额, string str_资产分类ID)
        {
            decimal dec_金额;
            if (!decimal.TryParse(str_金额, out dec_金额))
            {
                return false;
            }
            return db_Command.Execute("UPDATE Finance_ZiChan SET 金额=金额+? WHERE 资产分类ID=?", dec_金额, SqlCond.Id(str_资产分类ID));
        }
    }
}
