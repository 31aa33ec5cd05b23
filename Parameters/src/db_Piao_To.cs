using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[调库票]. The lines of a ticket are in 帐调单 (db_Soldalix_To).
    /// </summary>
    public class db_Piao_To : base_db
    {
        private const string Table = "调库票";
        private static readonly string[] Fields = { "从仓库ID", "到仓库ID", "日期", "票号", "调库金额", "票状态", "备注" };

        private static object[] Values(o_Piao_To obj1)
        {
            return new object[] { obj1.从仓库ID, obj1.到仓库ID, obj1.日期, obj1.票号, obj1.调库金额, obj1.票状态, obj1.备注 };
        }

        public bool Insert(o_Piao_To obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public bool Update(o_Piao_To obj1)
        {
            return db_Command.Update(Table, Fields, Values(obj1), "调库票ID=?", obj1.调库票ID);
        }

        public bool Update(o_Piao_To obj1, string fieldList)
        {
            return db_Command.Update(Table, obj1, fieldList, "调库票ID=?", obj1.调库票ID);
        }

        public bool Delete(string str_调库票ID)
        {
            return db_Command.Execute("DELETE FROM 调库票 WHERE 调库票ID=?", SqlCond.Id(str_调库票ID));
        }

        public DataSet SelectByID(string str_调库票ID)
        {
            return db_Command.Select("SELECT * FROM 调库票 WHERE 调库票ID=?", SqlCond.Id(str_调库票ID));
        }

        /// <summary>
        /// Transfer tickets printed more than once, as db_Piao_In.Select_重复打印 reads them for
        /// stock-in tickets, narrowed by cond.
        /// </summary>
        public DataSet Select_重复打印(string cond)
        {
            return dbFunction.GetDataSet("select * from (select count(调库票ID) as 打印次数,调库票ID from 调库票打印表 group by 调库票ID) as wp,调库票 where (wp.调库票ID=调库票.调库票ID) and (wp.打印次数>1) and " + cond);
        }

        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM 调库票" + SqlCond.Where(cond));
        }

        public int select_count(string strCond)
        {
            return dbFunction.GetIntValue("SELECT COUNT(调库票ID) FROM 调库票" + SqlCond.Where(strCond));
        }

        /// <summary>
        /// Number of transfer tickets without any line.
        /// </summary>
        public int Select_空票()
        {
            return dbFunction.GetIntValue("SELECT COUNT(*) FROM 调库票 WHERE 调库票ID NOT IN (SELECT 调库票ID FROM 帐调单)");
        }

        /// <summary>
        /// "" when the ticket exists, has lines and, once 调库金额 is set, that amount matches the sum
        /// of its lines within 0.1; otherwise the message.
        /// </summary>
        public string Check_票帐数据一致性(int ID_调库票)
        {
            DataSet ds = db_Command.Select("SELECT 调库金额, (SELECT COUNT(*) FROM 帐调单 WHERE 帐调单.调库票ID=调库票.调库票ID) AS 明细数,"
                + " (SELECT SUM(金额) FROM 帐调单 WHERE 帐调单.调库票ID=调库票.调库票ID) AS 明细金额 FROM 调库票 WHERE 调库票ID=?", ID_调库票);
            if (ds == null)
            {
                return "调库票不存在";
            }
            DataRow dr = ds.Tables[0].Rows[0];
            if (Frame.DataType.strToInt(dr["明细数"].ToString()) < 1)
            {
                return "调库票没有明细";
            }
            decimal dec_票金额 = Frame.DataType.strToDecimal(dr["调库金额"].ToString());
            decimal dec_明细金额 = Frame.DataType.strToDecimal(dr["明细金额"].ToString());
            if (dec_票金额 != 0 && Math.Abs(dec_票金额 - dec_明细金额) > 0.1M)
            {
                return "调库票的值=" + dec_票金额 + ",与明细的值" + dec_明细金额 + "不一致(金额)";
            }
            return "";
        }
    }
}
