using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;
using System.Windows.Forms;

using Parameters;

namespace Parameters
{
    /// <summary>
    /// db_Soldalix_In
    /// </summary>
    public partial class db_Soldalix_In : base_db
    {
        
        public bool isOverMonthSix(DateTime dtNow)
        {
            int num600180 = 180;
            int num600200 = 120;
            int compareDate = dbFunction.GetIntValue(SqlOfficialText.term_6.sql_001);
            if (compareDate < num600180)
                return false;
            int todayDate = dbFunction.GetIntValue(SqlOfficialText.term_6.sql_002);
            if (todayDate > num600200)
                return true;
            return false;
        }
        public DataSet SelectBy_InPiaoID(string InPiaoID)
        {
            string text = SqlOfficialText.term_7.sql_001 + InPiaoID;
            return dbFunction.GetDataSet(text + SqlOfficialText.term_7.sql_002, base_db.constructionDB, false);
        }
        public bool DeleteByCond(string cond)
        {
            string str = SqlOfficialText.term_10.sql_001;
            str = str + SqlOfficialText.term_10.sql_002;
            return dbFunction.ExecuteSQL(str + SqlOfficialText.term_10.sql_003 + cond);
        }
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string text = SqlOfficialText.term_8.sql_001;
            return dbFunction.GetDataSet(text.Replace(SqlOfficialText.term_8.sql_002, InPiaoID));
        }
        public int GetAllCount()
        {
            string text = SqlOfficialText.term_9.sql_001;
            return dbFunction.GetIntValue(text);
        }
        /// <summary>
        /// [获取进价库存] 返回 最新入库 价格
        /// </summary>
        public decimal Get_入库价格_最新进价(int int_商品ID)
        {
            string text = SqlOfficialText.term_15.sql_001;
            text = text.Replace(SqlOfficialText.term_15.sql_004, SqlOfficialText.term_15.sql_003get_最新进价_4 + int_商品ID.ToString());
            string cond = Biz_Common.get_采购入库过滤条件();
            text = text.Replace(SqlOfficialText.term_15.sql_002get_最新进价_2, cond);
            return dbFunction.GetDecimalValue(text);
        }
        public DataSet Select_票张供应商不符(string str_票ID, string str_票供应商ID)
        {
            string text = SqlOfficialText.term_13.sql_001;
            string estr_票ID = text.Replace(SqlOfficialText.term_13.sql_002, str_票ID);
            return dbFunction.GetDataSet(estr_票ID.Replace(SqlOfficialText.term_13.sql_003, str_票供应商ID));
        }
        /// <summary>
        /// [调帐业务] 复制票ID对应的【帐信息】
        /// </summary>
        public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
        {
            string text = SqlOfficialText.term_16.sql_001;
            text = text.Replace(SqlOfficialText.term_16.sql_002, str_new票ID);
            text = text.Replace(SqlOfficialText.term_16.sql_003, str_Old票ID);
            text = text.Replace(SqlOfficialText.term_16.sql_004, str_时间);
            text = text.Replace(SqlOfficialText.term_16.sql_005, int_正负值.ToString());
            return dbFunction.ExecuteSQL(text);
        }
        public DataSet Select_流通情况_By序列号(string str_序列号)
        {
            string text = SqlOfficialText.term_11.sql_001;
            return dbFunction.GetDataSet(text.Replace(SqlOfficialText.term_11.sql_002, str_序列号));
        }
        public DataSet Select_采购明细汇总_ByCond(string cond, int topCount = 0)
        {
            string text = SqlOfficialText.term_12.sql_001;
            return dbFunction.GetDataSet(text.Replace(SqlOfficialText.term_12.sql_003, (topCount == 0) ? "" : (SqlOfficialText.term_12.sql_004get_临时__流通情况_20090419 + topCount)).Replace(SqlOfficialText.term_12.sql_002, cond));
        }
        public DataSet Select_采购明细汇总_票信息_ByCond(string cond, int topCount = 0)
        {
            string text;
            text = SqlOfficialText.term_14.sql_001get_临时__流通情况_开始_20090212;
            return dbFunction.GetDataSet(text.Replace(SqlOfficialText.term_14.sql_003get_临时__流通情况_20090419, cond).Replace(SqlOfficialText.term_14.sql_004get_临时__流通情况_20090419_2, (topCount == 0) ? "" : (SqlOfficialText.term_14.sql_005get_临时__流通情况_20090419_3 + topCount)));
        }
        /// <summary>
        /// [库存与进价] 获取库存商品
        /// </summary>
        public DataSet Select_同库存商品(string cond, bool is区分供应商, bool is区分进价)
        {
            string text = SqlOfficialText.term_17.sql_001;
            text = text.Replace(SqlOfficialText.term_17.sql_004, cond);
            if (!is区分供应商)
                text = text.Replace(SqlOfficialText.term_17.sql_002, "");
            if (!is区分进价)
                text = text.Replace(SqlOfficialText.term_17.sql_003, "");
            return dbFunction.GetDataSet(text);
        }
        /// <summary>
        /// 查一个“序列号”的“流通”情况
        /// </summary>
        public DataSet Select_序列号流通(string str_序列号)
        {
            string text = SqlOfficialText.term_18.sql_001;
            return dbFunction.GetDataSet(text.Replace(SqlOfficialText.term_18.sql_002, str_序列号));
        }
        /// <summary>
        /// 查一个采购非不计算库存商品
        /// </summary>
        public DataSet Query_一个采购非不计算库存商品(string InPiaoID)
        {
            string text = SqlOfficialText.term_19.sql_001;
            return dbFunction.GetDataSet(text.Replace(SqlOfficialText.term_19.sql_002, InPiaoID));
        }
    }
}
