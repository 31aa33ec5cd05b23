/*
 * Builds and runs SQL for sales order tickets (t_data_Piao_Out_Order), either joined to their
 * detail lines, catalogue, client, spec and seal tables for list screens, or as single-table
 * insert, update, delete and select. Most query methods paste caller-supplied condition text
 * straight into the statement, so the caller decides the where and sometimes the ordering. Writes
 * go through SqlBuilder, which is fed the table name, an optional update key and the field values,
 * and returns the finished statement. Statements run on dbFunction, except the copy and GetList
 * methods, which use db_Command with values bound to ? placeholders in order.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using Frame.Database;

    /// <summary>
    /// Holds no state of its own; each method builds a fresh statement and passes it to the helper
    /// inherited from base_db.
    /// </summary>
    public class db_Piao_Out_Order : base_db
    {
        #region 一、数据集,不涉及到业务
        /// <summary>
        /// 查询，通用条件
        /// </summary>
        /// <param name="cond">条件，完整的where语句,e.g. where id=001002</param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            // One row per order detail line, because orders join their detail rows; an order with
            // no detail rows still appears once, with null detail columns.
            string str = "select a.*,a.是否计票 as 计票,b.*,b.状态 as 票状态,b.备注 as 票备注,b.类型 as 票类型,b.是否计票 as 票是否计票,c.货号,c.信息说明 as 票信息说明 ";
            str = str + "from t_data_Piao_Out_Order a left join t_data_Piao_Out_Order_Mingxi b on a.订单票ID=b.订单票ID left join t_pub_Piao c on b.票ID=c.票ID";
            // The text before cond ends with no space, so cond must start with a space, e.g. "
            // where a.客户ID=5".
            str = str + cond;
            str = str + " order by a.日期 DESC ";
            return dbFunction.GetDataSet(str);
        }

        /// <summary>
        /// 查询，通用条件
        /// </summary>
        /// <param name="cond">条件，完整的where语句,e.g. where id=001002</param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond_app(string cond,string orderType)
        {
            string str = "select a.*,a.是否计票 as 计票,b.*,b.状态 as 票状态,b.备注 as 票备注,b.类型 as 票类型,b.是否计票 as 票是否计票,c.货号,c.信息说明 as 票信息说明 ";
            str = str + "from t_data_Piao_Out_Order a left join t_data_Piao_Out_Order_Mingxi b on a.订单票ID=b.订单票ID left join t_pub_Piao c on b.票ID=c.票ID";
            str = str + cond;
            // Unlike the method above, no ordering is added; orderType is appended last as given,
            // so it must carry its own leading space and order by clause, or be empty.
            str = str + orderType;
            return dbFunction.GetDataSet(str);
        }

        /// <summary>
        /// 查询，通用条件
        /// </summary>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond商品ID(int 商品ID,string str_经办人)
        {
            // str_经办人 follows the fixed where and must be empty or start with " and". With 商品ID 12
            // and an empty str_经办人 the where reads "where 客户ID>0 and b.商品ID=12".
            string str = "select a.*,a.是否计票 as 计票,b.*,b.状态 as 票状态,b.备注 as 票备注,b.类型 as 票类型,b.是否计票 as 票是否计票,c.货号,c.信息说明 as 票信息说明 \n"
                + "from t_data_Piao_Out_Order a left join t_data_Piao_Out_Order_Mingxi b on a.订单票ID=b.订单票ID left join t_pub_Piao c on b.票ID=c.票ID"
                + "\n where 客户ID>0 and b.商品ID=" + 商品ID.ToString() + ""
                + str_经办人
                + " order by a.日期 DESC ";

            return dbFunction.GetDataSet(str);
        }



        /// <summary>
        /// 查询，订单票明细情况
        /// </summary>
        /// <param name="cond">条件，完整的where语句,e.g. where id=001002</param>        
        /// <returns></returns>
        public DataSet selectPiaoSoldalixByCond(string cond,int topCount=0 )
        {
            string sql = "";

            // The query starts from the detail table and joins the order header, so there is one
            // row per detail line; {top} and {cond} are placeholders filled below.
            sql = "select    {top}" + @"
    a.*,d.客户名称,d.客户名称 as 顾客,g.退信主题,b.经性_化纤规格,b.经性_规定长度,b.经性_门幅,b.经性_纬密,b.经性_经密 ";
            sql += ",m.经办人 as 定坯经办人,m.缝头经办人,m.克重线圈成品数量,m.辅料说明,m.总克重";
            sql += ",o.单位名称 as 单据抬头,e.印章图片,c.类型,c.票ID,f.名称 as 票名称 ,f.货号,f.信息说明 as 票信息说明,b.是否是库存品,sp.类型 as 生批类型,xm.列名 as 求片类型      from t_data_Piao_Out_Order_Mingxi c left join t_data_Piao_Out_Order a        ";
            sql += @"on a.订单票ID = c.订单票ID
            left join t_pub_Client d
            on d.客户ID = a.客户ID
            left join t_pub_Piao f
            on c.票ID = f.票ID        left join t_pub_Spec b on f.规格ID = b.规格ID    
            left join t_data_阿里旺旺_退信主题 g    on a.聊天旺旺帐户 = g.聊天旺旺帐户 
            left join t_data_印章 e        on e.印章名 = a.印章名 
            left join t_data_Sheji_Info_DD_XiaoMing m        on m.订单票ID=a.订单票ID 
            left join t_pub_Unit o        on o.单位ID=a.单据抬头
			left join t_data_Sheji_Info_DD_SPMX sp on sp.订单票ID = a.订单票ID and c.商品ID =sp.商品ID
			left join t_data_印章流水 xm on a.生批印章 = xm.编码
            ";
            sql += "{cond} ";
            sql += " order by a.日期 desc ";
            // topCount 0 means no row limit; topCount 20 turns the start into "select top 20".
            sql = sql.Replace("{top}", topCount == 0 ? "" : " top " + topCount);
            sql = sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(sql);
        }

        public int Select_空票()
        {
            string str = "";
            // Counts live orders with 客户ID=0, the rows that SelectAll leaves out.
            str = "select count(*) from t_data_Piao_Out_Order where 客户ID=0 and 是否删除=0";
            return dbFunction.GetIntValue(str);
        }


        /// <summary>
        /// 查询，为了web界面中的不可编辑表格显示:销售订单管理
        /// </summary>        
        /// <returns></returns>
        public DataSet SelectPiao_销售订单管理(string cond)
        {

            //是特殊跟单员小明的
            string sql = @"";

            // The derived table numbers each 聊天旺旺帐户's messages newest first; the where keeps
            // orders whose top 15 messages include one whose receiver matches a fixed name
            // pattern, or orders with no message at all. An order can therefore repeat, once for
            // each matching message. 企业员工 is HTML: the name plus an em with class txk-2 when 翘班标志
            // is 1, else txk-3.
            sql += @"select 1 as 单据种类,0 as 单据数量,t_data_Piao_Out_Order.*,t_pub_Client.客户名称,(dd.消息主题+'/'+CONVERT(varchar(100), dd.消息日期, 23))  as 最新退信消息,CONVERT(varchar(100), dd.消息日期, 23)  as 最新退信消息日期,(t_pub_emp.姓名+'<em></em>'+case when t_pub_emp.翘班标志 = 1 then '<em class=''txk-2''></em>' else '<em class=''txk-3''></em>' end ) as 企业员工
            from   [t_data_Piao_Out_Order] 
           left join t_pub_Client on t_pub_Client.客户ID=t_data_Piao_Out_Order.客户ID
            left join t_pub_emp on t_pub_emp.员工ID = t_data_Piao_Out_Order.经办人
            left join 
            (select row_number() over(partition by 聊天旺旺帐户 order by 消息日期 desc ) as NoRowNumber,[消息主题],[消息日期],[消息接收方],聊天旺旺帐户 from [t_data_Sheji_Info_DD]) dd on dd.聊天旺旺帐户 = [t_data_Piao_Out_Order].聊天旺旺帐户
            where ((dd.NoRowNumber <= 15 and dd.消息接收方 like '%小明%') or dd.消息主题 is null)  ";

            // A where clause is already present, so cond must start with " and" or an order by.
            sql += cond;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询，为了web界面中的不可编辑表格显示:可转化完成的销售订单
        /// </summary>        
        /// <returns></returns>
        public DataSet SelectPiao_可转化完成的销售订单(string cond)
        {
            string sql = @"";

            sql += @"select 1 as 单据种类,0 as 单据数量,t_data_Piao_Out_Order.*,t_pub_Client.客户名称
            from   [t_data_Piao_Out_Order]               
            left join t_pub_Client  on t_pub_Client.客户ID=t_data_Piao_Out_Order.客户ID ";

            // Nothing follows the joins, so cond supplies the whole where and any ordering.
            sql += cond;

            return dbFunction.GetDataSet(sql);
        }



        /// <summary>
        /// 查询，为了web界面中的不可编辑表格显示:销售订单明细汇总
        /// </summary>        
        /// <returns></returns>
        public DataSet Select_销售订单明细汇总(string cond, int topCount = 0)
        {
            string str = "select  {top}";
            // 单据种类 is 1 for orders whose 状态 is '挂起' and 0 otherwise; 单据数量 is always 0.
            str = str + " (case when a.状态 = '挂起' then 1 else 0 end) as 单据种类,0 as 单据数量,";
            str = str + "d.客户名称,a.*,b.经性_化纤规格,b.经性_规定长度,b.经性_门幅,b.经性_纬密,b.经性_经密  ";
            str = str + "from t_data_Piao_Out_Order a left join t_pub_Client d on d.客户ID=a.客户ID  left join t_data_Piao_Out_Order_Mingxi c on a.订单票ID=c.订单票ID left join t_pub_Piao f on c.票ID=f.票ID  left join t_pub_Spec b on f.规格ID=b.规格ID ";
          
            str = str + "{cond} ";
            // Oldest first, the reverse of the other list queries; there is one row per detail
            // line because of the join.
            str = str + " order by a.日期 asc ";
            str = str.Replace("{top}", topCount == 0 ? "" : " top " + topCount);
            // A null or empty cond becomes "", so the query then returns every order.
            str = str.Replace("{cond}", string.IsNullOrEmpty(cond) ? "" : cond);
            return  dbFunction.GetDataSet(str);
        }
        #endregion






        #region 复制订单

        /// <summary>
        /// 复制帐明细，从旧订单到新订单
        /// </summary>
        /// <param name="str_NewOrderID">新的订单ID</param>
        /// <param name="str_OldOrderID">旧的订单ID</param>
        /// <returns></returns>
        public bool Copy_帐明细_从历史到草稿(string str_NewOrderID, string str_OldOrderID)
        {
            // The first ? binds the new order ID and the second the old one, in that order; the
            // order by makes the copies go in following the original 订单帐ID sequence.
            string str = "insert into Soldalix_Out_Order (订单票ID,商品ID,数量,售价,帐备注,折扣)"
                + " select ?,商品ID,数量,售价,帐备注,折扣 from Soldalix_Out_Order where 订单票ID=? order by 订单帐ID";
            return db_Command.Execute(str, SqlCond.Id(str_NewOrderID), SqlCond.Id(str_OldOrderID));
        }

        #endregion

        #region 二、数据行的增删改


        public db_Piao_Out_Order()
        {
        }
        /// <summary>
        /// 增加－根据表结构
        /// </summary>
        /// <param name="obj1">实体对象</param>
        /// <returns></returns>
        public bool Insert(o_Piao_Out_Order obj1)
        {
            // 订单票ID is not among the twelve fields written, so the insert leaves its value to the
            // database.
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("t_data_Piao_Out_Order");
            builder.AddField("票号", obj1.票号);
            builder.AddField("录入日期", obj1.录入日期);
            builder.AddField("经办人", obj1.经办人);
            builder.AddField("交货日期", obj1.交货日期);
            builder.AddField("强制仓库ID", obj1.强制仓库ID);
            builder.AddField("品种数", obj1.品种数);
            builder.AddField("订单金额", obj1.订单金额);
            builder.AddField("操作员", obj1.操作员);
            builder.AddField("备注", obj1.备注);
            builder.AddField("状态", obj1.状态);
            builder.AddField("单据号", obj1.单据号);
            builder.AddField("顾客ID", obj1.顾客ID);
            string strSql = builder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }
        public bool Insert(o_Piao_Out_Order obj1, ref int autoID)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("t_data_Piao_Out_Order");
            builder.AddField("票号", obj1.票号);
            builder.AddField("录入日期", obj1.录入日期);
            builder.AddField("经办人", obj1.经办人);
            builder.AddField("交货日期", obj1.交货日期);
            builder.AddField("强制仓库ID", obj1.强制仓库ID);
            builder.AddField("品种数", obj1.品种数);
            builder.AddField("订单金额", obj1.订单金额);
            builder.AddField("操作员", obj1.操作员);
            builder.AddField("备注", obj1.备注);
            builder.AddField("状态", obj1.状态);
            builder.AddField("单据号", obj1.单据号);
            builder.AddField("顾客ID", obj1.顾客ID);
            string sql = builder.GetSql_Insert();
            // autoID is passed by ref to dbFunction.ExecuteSQL, which can write a value back to
            // the caller.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        /// <summary>
        /// 更新－根据表结构
        /// </summary>
        /// <param name="obj1">实体对象</param>
        /// <returns></returns>
        public bool Update(o_Piao_Out_Order obj1)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("t_data_Piao_Out_Order");
            // Keys on 订单票ID and overwrites the same twelve fields as Insert, so every one of them
            // must hold its intended value.
            builder.SetUpdateWhere("订单票ID=", obj1.订单票ID);
            builder.AddField("票号", obj1.票号);
            builder.AddField("录入日期", obj1.录入日期);
            builder.AddField("经办人", obj1.经办人);
            builder.AddField("交货日期", obj1.交货日期);
            builder.AddField("强制仓库ID", obj1.强制仓库ID);
            builder.AddField("品种数", obj1.品种数);
            builder.AddField("订单金额", obj1.订单金额);
            builder.AddField("操作员", obj1.操作员);
            builder.AddField("备注", obj1.备注);
            builder.AddField("状态", obj1.状态);
            builder.AddField("单据号", obj1.单据号);
            builder.AddField("顾客ID", obj1.顾客ID);
            string sql = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 更新－指定字段。指定的字段名，必须是在实体对象中存在滴
        /// </summary>
        /// <param name="obj1">实体对象</param>
        /// <param name="fieldList">字段列表用逗号要开</param>
        /// <returns></returns>
        public bool Update(o_Piao_Out_Order obj1, string fieldList)
        {
            SqlBuilder builder = new SqlBuilder();
            builder.SetTableName("t_data_Piao_Out_Order");
            builder.SetUpdateWhere("订单票ID=", obj1.订单票ID);
            // "备注, 状态" splits into two names; each name is trimmed and used both as the column and
            // as the property read from obj1.
            string[] strArray = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < strArray.Length; i++)
            {
                if (!builder.AddField(strArray[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, strArray[i].Trim())))
                {
                    // The first field AddField rejects stops the method before any SQL is run, so
                    // nothing is updated.
                    return false;
                }
            }
            string sql = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 删除－根据订单票ID
        /// </summary>
        /// <param name="str_订单票ID">订单票ID</param>
        /// <returns></returns>
        public bool Delete(string str_订单票ID)
        {
            string sql = "";
            // Single quotes are doubled and the ID is wrapped in quotes, e.g. O'1 becomes 'O''1';
            // a null ID becomes ''.
            sql = string.Concat(new object[] { sql, "delete from t_data_Piao_Out_Order where 订单票ID=", "'" + (str_订单票ID ?? "").Replace("'", "''") + "'" });
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region 三、按ID或其他单一条件所取的数据集，不涉及到业务





        /// <summary>
        /// 查询-全部
        /// </summary>        
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string str = "select * from ";
            str = str + "t_data_Piao_Out_Order";
            // Only orders with 客户ID above 0; the 客户ID=0 rows are the ones Select_空票 counts.
            str = str + " where  客户ID>0 ";

            return dbFunction.GetDataSet(str);
           
        }

        /// <summary>
        /// 查询-根据ID
        /// </summary>        
        /// <returns></returns>
        public DataSet SelectByID(string str_订单票ID)
        {
            // Quotes the ID the same way as Delete, and a null ID becomes ''.
            string sql = "select * from t_data_Piao_Out_Order where 订单票ID=" + "'" + (str_订单票ID ?? "").Replace("'", "''") + "'";

            return dbFunction.GetDataSet(sql); ;
        }
        /// <summary>
        /// 查询：按照条件
        /// </summary>
        /// <param name="cond">条件/e.g.where xxx=000001</param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // The table name is followed directly by cond, so cond needs a leading space.
            string cmdText = "select * from t_data_Piao_Out_Order" + cond;
            return dbFunction.GetDataSet(cmdText);
        }

        /// <summary>
        /// 销售订单列表（销售订单管理）：订单票连同顾客名称，新的在前。
        /// cond 以 a. 指订单票，其中的值用 ? 占位，依次由 values 给出。
        /// </summary>
        public DataSet GetList(string cond, params object[] values)
        {
            // 订单票ID desc breaks ties between orders with the same 录入日期.
            string sql = "select a.*,b.顾客名称 from t_data_Piao_Out_Order a left join T_Customer b on a.顾客ID=b.顾客ID"
                + SqlCond.Where(cond) + " order by a.录入日期 desc,a.订单票ID desc";
            return db_Command.Select(sql, values);
        }
        #endregion
    }
}
