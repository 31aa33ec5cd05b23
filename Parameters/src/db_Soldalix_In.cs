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
        
        // The goods columns that the stock-in grid and bills show beside each line; 帐备注 and
        // 帐供应商ID are the line's 备注 and 供应商ID under the names the grid reads.
        private const string sql_帐及商品 = "select Soldalix_In.*,Soldalix_In.备注 as 帐备注,Soldalix_In.供应商ID as 帐供应商ID,"
            + "goods.拼音码,goods.商家编码,goods.品名,goods.分类名称 as 分类,goods.规格,goods.单位,goods.副单位,goods.品牌,goods.条码,goods.商品备注"
            + " from Soldalix_In left join goods on Soldalix_In.商品ID=goods.商品ID";

        /// <summary>
        /// Trial check: true once a stock-in line lies at least 180 calendar days before dtNow and
        /// stock was taken in on more than 120 days. The SQL runs on SQL Server and Access alike.
        /// </summary>
        public bool isOverMonthSix(DateTime dtNow)
        {
            int num600180 = 180;
            int num600200 = 120;
            int compareDate = Count("select count(*) from Soldalix_In where 时间<?", dtNow.Date.AddDays(1 - num600180));
            if (compareDate < 1)
                return false;
            int todayDate = Count("select count(*) from (select distinct year(时间) as y,month(时间) as m,day(时间) as d from Soldalix_In) as t");
            if (todayDate > num600200)
                return true;
            return false;
        }
        private static int Count(string sql, params object[] values)
        {
            DataSet ds = db_Command.Select(sql, values);
            return ds == null ? 0 : Frame.DataType.int_from_obj(ds.Tables[0].Rows[0][0]);
        }
        public DataSet SelectBy_InPiaoID(string InPiaoID)
        {
            return db_Command.Select_KeepEmpty(sql_帐及商品 + " where Soldalix_In.入库票ID=? order by Soldalix_In.序号", SqlCond.Id(InPiaoID));
        }
        public bool DeleteByCond(string cond)
        {
            return dbFunction.ExecuteSQL("delete from Soldalix_In" + SqlCond.Where(cond));
        }
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            return db_Command.Select(sql_帐及商品.Replace(" from ", ",供应商.名称 as 供应商简称 from ") + " left join 供应商 on Soldalix_In.供应商ID=供应商.供应商ID"
                + " where Soldalix_In.入库票ID=? order by Soldalix_In.序号", SqlCond.Id(InPiaoID));
        }
        public int GetAllCount()
        {
            return dbFunction.GetIntValue("select count(*) from Soldalix_In");
        }
        /// <summary>
        /// [获取进价库存] 返回 最新入库 价格
        /// </summary>
        public decimal Get_入库价格_最新进价(int int_商品ID)
        {
            string cond = Biz_Common.get_采购入库过滤条件();
            DataSet ds = db_Command.Select("select top 1 Soldalix_In.进价 from Soldalix_In inner join 入库票 on Soldalix_In.入库票ID=入库票.入库票ID"
                + " where Soldalix_In.商品ID=? and " + cond + " order by Soldalix_In.时间 desc,Soldalix_In.入库帐ID desc", int_商品ID);
            return ds == null ? 0 : Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
        }
        /// <summary>
        /// The lines of a ticket whose supplier is not the ticket's: goods name first.
        /// </summary>
        public DataSet Select_票张供应商不符(string str_票ID, string str_票供应商ID)
        {
            return db_Command.Select("select goods.品名,供应商.名称 as 供应商,Soldalix_In.* from Soldalix_In left join goods on Soldalix_In.商品ID=goods.商品ID"
                + " left join 供应商 on Soldalix_In.供应商ID=供应商.供应商ID where Soldalix_In.入库票ID=? and Soldalix_In.供应商ID<>?", SqlCond.Id(str_票ID), SqlCond.Id(str_票供应商ID));
        }
        /// <summary>
        /// [调帐业务] 复制票ID对应的【帐信息】: the sign goes on 数量, 金额 and 副数量; 进价 stays.
        /// </summary>
        public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
        {
            return db_Command.Execute("insert into Soldalix_In (入库票ID,商品ID,序号,时间,数量,进价,金额,批号,副数量,序列号,有效期,备注,供应商ID)"
                + " select ?,商品ID,序号,?,数量*?,进价,金额*?,批号,副数量*?,序列号,有效期,备注,供应商ID from Soldalix_In where 入库票ID=?",
                SqlCond.Id(str_new票ID), str_时间, int_正负值, int_正负值, int_正负值, SqlCond.Id(str_Old票ID));
        }
        /// <summary>
        /// Every stock-in and sale line that carries the serial number (lines keep their serial
        /// numbers comma-separated), oldest first.
        /// </summary>
        public DataSet Select_流通情况_By序列号(string str_序列号)
        {
            string like = "%," + str_序列号 + ",%";
            return db_Command.Select("select '入库' as 类型,入库票ID as 票ID,商品ID,时间,数量,进价 as 单价 from Soldalix_In where ','+序列号+',' like ?"
                + " union all select '销售',销售票ID,商品ID,时间,数量,卖价 from Soldalix_Out where ','+序列号+',' like ? order by 时间", like, like);
        }
        public DataSet Select_采购明细汇总_ByCond(string cond, int topCount = 0)
        {
            return dbFunction.GetDataSet("select " + (topCount == 0 ? "" : "top " + topCount) + " Soldalix_In.商品ID,goods.品名,goods.规格,goods.单位,sum(Soldalix_In.数量) as 数量,sum(Soldalix_In.金额) as 金额"
                + " from Soldalix_In inner join 入库票 on Soldalix_In.入库票ID=入库票.入库票ID left join goods on Soldalix_In.商品ID=goods.商品ID" + SqlCond.Where(cond)
                + " group by Soldalix_In.商品ID,goods.品名,goods.规格,goods.单位 order by sum(Soldalix_In.金额) desc");
        }
        public DataSet Select_采购明细汇总_票信息_ByCond(string cond, int topCount = 0)
        {
            return dbFunction.GetDataSet("select " + (topCount == 0 ? "" : "top " + topCount) + " 入库票.入库票ID,入库票.票号,入库票.日期,入库票.供应商ID,sum(Soldalix_In.数量) as 数量,sum(Soldalix_In.金额) as 金额"
                + " from Soldalix_In inner join 入库票 on Soldalix_In.入库票ID=入库票.入库票ID" + SqlCond.Where(cond)
                + " group by 入库票.入库票ID,入库票.票号,入库票.日期,入库票.供应商ID order by 入库票.日期 desc");
        }
        /// <summary>
        /// [库存与进价] 获取库存商品: the lines summed per goods and, when asked, per supplier and
        /// per purchase price.
        /// </summary>
        public DataSet Select_同库存商品(string cond, bool is区分供应商, bool is区分进价)
        {
            string by = "商品ID" + (is区分供应商 ? ",供应商ID" : "") + (is区分进价 ? ",进价" : "");
            return dbFunction.GetDataSet("select " + by + ",sum(数量) as 数量,sum(金额) as 金额 from Soldalix_In" + SqlCond.Where(cond) + " group by " + by);
        }
        /// <summary>
        /// 查一个“序列号”的“流通”情况
        /// </summary>
        public DataSet Select_序列号流通(string str_序列号)
        {
            return Select_流通情况_By序列号(str_序列号);
        }
        /// <summary>
        /// 查一个采购非不计算库存商品
        /// </summary>
        public DataSet Query_一个采购非不计算库存商品(string InPiaoID)
        {
            return db_Command.Select("select top 1 Soldalix_In.* from Soldalix_In inner join goods on Soldalix_In.商品ID=goods.商品ID"
                + " where Soldalix_In.入库票ID=? and isnull(goods.不计算库存,0)<>1", SqlCond.Id(InPiaoID));
        }
    }
}
