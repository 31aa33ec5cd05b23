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
