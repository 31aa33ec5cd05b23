/*
 * Builds SQL text for the goods table and the tables joined to it (goodstype, goodsstock, inout,
 * goodsblancechanges, monthstock and the bill tables), then either returns that text or runs it
 * through dbFunction, which yields a bool for statements and a DataSet for queries. Insert and
 * Update fill a SqlBuilder column by column from an o_Goods object, and their GetSQL_ twins build
 * the same text without running it. Most other methods splice caller-supplied SQL fragments (cond,
 * topN, IDs) straight into the text, either by concatenation or by replacing {placeholder} markers
 * in a template. The batch edit methods run their updates inside
 * dbFunction.BeginTransaction/Commit/RollBack, and toSqlText escapes values that end up inside
 * quoted literals.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// db_Goods  商品信息类库
	/// </summary>
    public class db_Goods : Frame.Database.base_db
    {
        #region 构造函数
        /// <summary>
        /// Empty constructor; the class declares no fields, so each method depends only on its
        /// arguments and on what dbFunction, Frame.global_Set and the other helpers it calls
        /// provide.
        /// </summary>
        public db_Goods()
        { }
		#endregion

        #region 增加一条商品信息
        /// <summary>
        /// 增加一条商品信息
        /// </summary>
        /// <param name="obj1">商品信息对象</param>
        /// <returns>是否成功为TRUE，失败为FALSE</returns>
        public bool Insert(o_Goods obj1)
        {
            // Builds an INSERT into goods from the 29 columns added below and runs it. 商品ID is not
            // among them, so the new row's key comes from the database. The same column list is
            // repeated in GetSQL_Insert, in the Insert overload with autoID, and in both Update
            // forms, so a column added here must also be added there.
            SqlBuilder build1 = new SqlBuilder();
            
            // The builder is given the table name before any column so that the generated
            // statement targets goods.
            build1.SetTableName("goods");
            build1.AddField("分类1ID",obj1.分类1ID);
            build1.AddField("分类2ID",obj1.分类2ID);
            build1.AddField("拼音码",obj1.拼音码);
            build1.AddField("条码",obj1.条码);
            build1.AddField("品名",obj1.品名);
            build1.AddField("规格",obj1.规格);
            build1.AddField("单位",obj1.单位);
            build1.AddField("零售价",obj1.零售价);
            build1.AddField("参考售价",obj1.参考售价);
            build1.AddField("是否特价商品",obj1.是否特价商品);
            build1.AddField("特价",obj1.特价);
            build1.AddField("预警下限",obj1.预警下限);
            build1.AddField("品牌",obj1.品牌);
            build1.AddField("已停用",obj1.已停用);
            build1.AddField("商品备注",obj1.商品备注);
            build1.AddField("分类编号",obj1.分类编号);
            build1.AddField("副单位",obj1.副单位);
            build1.AddField("副单位比率",obj1.副单位比率);
            build1.AddField("普通限价",obj1.普通限价);
            build1.AddField("最低限价",obj1.最低限价);
            build1.AddField("默认进价",obj1.默认进价);
            build1.AddField("商品折扣",obj1.商品折扣);
            build1.AddField("参考价2",obj1.参考价2);
            build1.AddField("参考价3",obj1.参考价3);
            build1.AddField("库存总金额",obj1.库存总金额);
            build1.AddField("不计算库存",obj1.不计算库存);
            build1.AddField("积分金额",obj1.积分金额);
            build1.AddField("商家编码",obj1.商家编码);
            build1.AddField("启用序列号", obj1.启用序列号);
            
            // The bool returned by dbFunction.ExecuteSQL is passed straight back to the caller.
            // Nothing is caught here, so a failure shows up only as whatever ExecuteSQL reports.
            return dbFunction.ExecuteSQL(build1.GetSql_Insert());
        }

        /// <summary>
        /// 得到增加一条商品信息的SQL
        /// </summary>
        /// <param name="obj1">商品信息对象</param>
        /// <returns>插入SQL</returns>
        public string GetSQL_Insert(o_Goods obj1)
        {
            // Same 29 columns as Insert, but the INSERT text is returned instead of being
            // executed, so the caller decides when and where it runs.
            SqlBuilder build1 = new SqlBuilder();

            build1.SetTableName("goods");
            build1.AddField("分类1ID",obj1.分类1ID);
            build1.AddField("分类2ID",obj1.分类2ID);
            build1.AddField("拼音码",obj1.拼音码);
            build1.AddField("条码",obj1.条码);
            build1.AddField("品名",obj1.品名);
            build1.AddField("规格",obj1.规格);
            build1.AddField("单位",obj1.单位);
            build1.AddField("零售价",obj1.零售价);
            build1.AddField("参考售价",obj1.参考售价);
            build1.AddField("是否特价商品",obj1.是否特价商品);
            build1.AddField("特价",obj1.特价);
            build1.AddField("预警下限",obj1.预警下限);
            build1.AddField("品牌",obj1.品牌);
            build1.AddField("已停用",obj1.已停用);
            build1.AddField("商品备注",obj1.商品备注);
            build1.AddField("分类编号",obj1.分类编号);
            build1.AddField("副单位",obj1.副单位);
            build1.AddField("副单位比率",obj1.副单位比率);
            build1.AddField("普通限价",obj1.普通限价);
            build1.AddField("最低限价",obj1.最低限价);
            build1.AddField("默认进价",obj1.默认进价);
            build1.AddField("商品折扣",obj1.商品折扣);
            build1.AddField("参考价2",obj1.参考价2);
            build1.AddField("参考价3",obj1.参考价3);
            build1.AddField("库存总金额",obj1.库存总金额);
            build1.AddField("不计算库存",obj1.不计算库存);
            build1.AddField("积分金额",obj1.积分金额);
            build1.AddField("商家编码",obj1.商家编码);
            build1.AddField("启用序列号", obj1.启用序列号);

            return build1.GetSql_Insert();
        }
        #endregion

        #region 增加一条商品信息(加入返回的ID号)
        /// <summary>
        /// 增加一条商品信息
        /// </summary>
        /// <param name="obj1">商品信息对象</param>
        /// <returns>是否成功为TRUE，失败为FALSE</returns>
        public bool Insert(o_Goods obj1, ref int autoID)
        {
            // Same INSERT as the single-argument Insert. The difference is the ExecuteSQL overload
            // on return, which fills autoID through the ref parameter. The caller's variable
            // therefore holds whatever that overload writes back once the insert is done.
            SqlBuilder build1 = new SqlBuilder();

            build1.SetTableName("goods");
            build1.AddField("分类1ID",obj1.分类1ID);
            build1.AddField("分类2ID",obj1.分类2ID);
            build1.AddField("拼音码",obj1.拼音码);
            build1.AddField("条码",obj1.条码);
            build1.AddField("品名",obj1.品名);
            build1.AddField("规格",obj1.规格);
            build1.AddField("单位",obj1.单位);
            build1.AddField("零售价",obj1.零售价);
            build1.AddField("参考售价",obj1.参考售价);
            build1.AddField("是否特价商品",obj1.是否特价商品);
            build1.AddField("特价",obj1.特价);
            build1.AddField("预警下限",obj1.预警下限);
            build1.AddField("品牌",obj1.品牌);
            build1.AddField("已停用",obj1.已停用);
            build1.AddField("商品备注",obj1.商品备注);
            build1.AddField("分类编号",obj1.分类编号);
            build1.AddField("副单位",obj1.副单位);
            build1.AddField("副单位比率",obj1.副单位比率);
            build1.AddField("普通限价",obj1.普通限价);
            build1.AddField("最低限价",obj1.最低限价);
            build1.AddField("默认进价",obj1.默认进价);
            build1.AddField("商品折扣",obj1.商品折扣);
            build1.AddField("参考价2",obj1.参考价2);
            build1.AddField("参考价3",obj1.参考价3);
            build1.AddField("库存总金额",obj1.库存总金额);
            build1.AddField("不计算库存",obj1.不计算库存);
            build1.AddField("积分金额",obj1.积分金额);
            build1.AddField("商家编码",obj1.商家编码);
            build1.AddField("启用序列号", obj1.启用序列号);
            
            // autoID is passed by ref, so the value written by ExecuteSQL reaches the caller's
            // variable.
            return dbFunction.ExecuteSQL(build1.GetSql_Insert(),ref autoID);
        }
        #endregion

        #region 修改一条商品信息
        /// <summary>
        /// 修改一条商品信息(根据主关键字ID)
        /// </summary>
        /// <param name="obj1">商品信息对象</param>
        /// <returns>是否成功为TRUE，失败为FALSE</returns>
        public bool Update(o_Goods obj1)
        {
            // Overwrites all 29 columns of the row whose 商品ID matches obj1.商品ID. Any property the
            // caller left at its default value is written too, so partial edits should use
            // Update(obj1, fieldList) instead.
            SqlBuilder build1 = new SqlBuilder();

            build1.SetTableName("goods");
            build1.AddField("分类1ID",obj1.分类1ID);
            build1.AddField("分类2ID",obj1.分类2ID);
            build1.AddField("拼音码",obj1.拼音码);
            build1.AddField("条码",obj1.条码);
            build1.AddField("品名",obj1.品名);
            build1.AddField("规格",obj1.规格);
            build1.AddField("单位",obj1.单位);
            build1.AddField("零售价",obj1.零售价);
            build1.AddField("参考售价",obj1.参考售价);
            build1.AddField("是否特价商品",obj1.是否特价商品);
            build1.AddField("特价",obj1.特价);
            build1.AddField("预警下限",obj1.预警下限);
            build1.AddField("品牌",obj1.品牌);
            build1.AddField("已停用",obj1.已停用);
            build1.AddField("商品备注",obj1.商品备注);
            build1.AddField("分类编号",obj1.分类编号);
            build1.AddField("副单位",obj1.副单位);
            build1.AddField("副单位比率",obj1.副单位比率);
            build1.AddField("普通限价",obj1.普通限价);
            build1.AddField("最低限价",obj1.最低限价);
            build1.AddField("默认进价",obj1.默认进价);
            build1.AddField("商品折扣",obj1.商品折扣);
            build1.AddField("参考价2",obj1.参考价2);
            build1.AddField("参考价3",obj1.参考价3);
            build1.AddField("库存总金额",obj1.库存总金额);
            build1.AddField("不计算库存",obj1.不计算库存);
            build1.AddField("积分金额",obj1.积分金额);
            build1.AddField("商家编码",obj1.商家编码);
            build1.AddField("启用序列号", obj1.启用序列号);
            
            // The WHERE clause is keyed only on 商品ID. obj1.商品ID must therefore name an existing
            // row, or no row is changed.
            build1.SetUpdateWhere("商品ID", obj1.商品ID);

            return dbFunction.ExecuteSQL(build1.GetSql_Update());
        }

        /// <summary>
        /// 得到修改一条商品信息的SQL(根据主关键字ID)
        /// </summary>
        /// <param name="obj1">商品信息对象</param>
        /// <returns>修改SQL</returns>
        public string GetSQL_Update(o_Goods obj1)
        {
            // Returns the same UPDATE text that Update(obj1) would run, including the 商品ID
            // condition, without executing it.
            SqlBuilder build1 = new SqlBuilder();

            build1.SetTableName("goods");
            build1.AddField("分类1ID",obj1.分类1ID);
            build1.AddField("分类2ID",obj1.分类2ID);
            build1.AddField("拼音码",obj1.拼音码);
            build1.AddField("条码",obj1.条码);
            build1.AddField("品名",obj1.品名);
            build1.AddField("规格",obj1.规格);
            build1.AddField("单位",obj1.单位);
            build1.AddField("零售价",obj1.零售价);
            build1.AddField("参考售价",obj1.参考售价);
            build1.AddField("是否特价商品",obj1.是否特价商品);
            build1.AddField("特价",obj1.特价);
            build1.AddField("预警下限",obj1.预警下限);
            build1.AddField("品牌",obj1.品牌);
            build1.AddField("已停用",obj1.已停用);
            build1.AddField("商品备注",obj1.商品备注);
            build1.AddField("分类编号",obj1.分类编号);
            build1.AddField("副单位",obj1.副单位);
            build1.AddField("副单位比率",obj1.副单位比率);
            build1.AddField("普通限价",obj1.普通限价);
            build1.AddField("最低限价",obj1.最低限价);
            build1.AddField("默认进价",obj1.默认进价);
            build1.AddField("商品折扣",obj1.商品折扣);
            build1.AddField("参考价2",obj1.参考价2);
            build1.AddField("参考价3",obj1.参考价3);
            build1.AddField("库存总金额",obj1.库存总金额);
            build1.AddField("不计算库存",obj1.不计算库存);
            build1.AddField("积分金额",obj1.积分金额);
            build1.AddField("商家编码",obj1.商家编码);
            build1.AddField("启用序列号", obj1.启用序列号);

            build1.SetUpdateWhere("商品ID", obj1.商品ID);

            return build1.GetSql_Update();
        }

        /// <summary>
        /// 修改一条商品信息(根据主关键字ID)
        /// </summary>
        /// <param name="obj1">商品信息对象</param>
        /// <param name="fieldList">指定字段</param>
        /// <returns>是否成功为TRUE，失败为FALSE</returns>
        public bool Update(o_Goods obj1, string fieldList)
        {
            // Updates only the columns named in fieldList. Each comma-separated name is trimmed
            // and used both as the column name and as the o_Goods property name read through
            // CommonX.ReturnPropertyResult. For example, "零售价, 特价" produces the two fields 零售价 and
            // 特价.
            SqlBuilder build1 = new SqlBuilder();

            build1.SetTableName("goods");

            string[] strArray = fieldList.Split(',');

            for (int i = 0; i < strArray.Length; i++)
            {
                // If AddField rejects any name, the method returns false before any SQL is
                // generated or run, so a list containing one bad name changes nothing.
                if (!build1.AddField(strArray[i].Trim(), CommonX.ReturnPropertyResult(obj1, strArray[i].Trim())))
                {
                    return false;
                }
            }

            build1.SetUpdateWhere("商品ID", obj1.商品ID);

            return dbFunction.ExecuteSQL(build1.GetSql_Update());
        }
        #endregion

        #region 删除一条商品信息
        /// <summary>
        /// 删除一条商品信息
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        /// <returns>是否成功为TRUE，失败为FALSE</returns>
        public bool Delete(string str_商品ID)
        {
            // Deletes one row by key. str_商品ID is appended unquoted after "商品ID=", so it has to be
            // the key's literal text, for example "15". The table name is wrapped in backticks.
            string str_sql = "";

            str_sql = "DELETE FROM ";
            str_sql += "`goods`";
            str_sql += " WHERE 商品ID=" + str_商品ID;

            return dbFunction.ExecuteSQL(str_sql);
        }
        #endregion

        #region 得到一条或多条时的SQL
        
        /// <summary>
        /// 得到一条删除SQL
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        /// <returns>删除SQL</returns>
        public string GetSQL_Delete(string str_商品ID)
        {
            // Produces exactly the same DELETE text as Delete but returns it unexecuted.
            string str_sql = "";

            str_sql = "DELETE FROM ";
            str_sql += "`goods`";
            str_sql += " WHERE 商品ID=" + str_商品ID;

            return str_sql;
        }
        #endregion

        #region 列出所有商品信息

        /// <summary>
        /// 列出所有商品信息
        /// </summary>
        /// <returns>DataSet</returns>
        public System.Data.DataSet SelectAll()
        {
            // Both joins are LEFT joins. A product with no goodstype match or no goodsstock row is
            // still listed, and its 分类名称 and stock columns come back null. Categories are matched
            // through goods.分类1id.
            string sqlString = "";

            sqlString = "SELECT goods.*,goodstype.分类名称,goodsstock.库存,goodsstock.库存金额,goodsstock.库存零散部分";
            sqlString += " FROM (goods left join goodstype on goods.分类1id=goodstype.分类ID)";
            sqlString += " left join goodsstock on goods.商品id=goodsstock.goodsid";

            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 根据指定ID，读取一条商品信息
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        /// <returns>DataSet</returns>
        public System.Data.DataSet SelectByID(string str_商品ID)
        {
            // Reads only goods columns, with no category or stock joins. The ID is appended
            // unquoted in the same way as in Delete.
            string sqlString = "SELECT goods.* FROM `goods`";
            sqlString += " WHERE 商品ID=" + str_商品ID;

            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 按条件列出商品信息
        /// </summary>
        public System.Data.DataSet SelectByCond(string cond)
        {
            // cond is appended directly after the last join, with one space before it. It must
            // therefore carry its own keyword, for example "where goods.已停用=0" or "order by 品名",
            // and an empty cond lists every product.
            string sqlString = "SELECT goods.*,goodstype.分类名称,goodsstock.库存,goodsstock.库存金额,goodsstock.库存零散部分";
            sqlString += " FROM (`goods` left join goodstype on goods.分类1id=goodstype.分类ID)";
            sqlString += " left join goodsstock on goods.商品id=goodsstock.goodsid " + cond;

            return dbFunction.GetDataSet(sqlString);
        }


        /// <summary>
        /// 按条件列出商品明细信息
        /// </summary>
        public System.Data.DataSet SelectInfByCond(string cond)
        {
            // Same joins as SelectByCond. goodstype.分类编号 is renamed 分类编码 because goods.* already
            // contains a 分类编号 column, so the two values stay apart in the result.
            string sqlString = "SELECT goods.*,goodsstock.库存,goodsstock.库存金额,goodsstock.库存零散部分,goodstype.分类名称,goodstype.分类编号 As 分类编码";
            sqlString += " FROM (goods left join goodstype on goods.分类1id=goodstype.分类ID)";
            sqlString += " left join goodsstock on goods.商品id=goodsstock.goodsid " + cond;
            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 按条件列出商品明细信息（拆分合并使用）
        /// </summary>
        public System.Data.DataSet Select_拆分合并信息(string cond)
        {
            // The whole join is wrapped in an extra pair of parentheses, and cond follows the
            // closing one with no space. A cond such as " where ..." must therefore bring its own
            // leading space.
            string sqlString = "SELECT goods.*,goodsstock.库存,goodsstock.库存金额,goodsstock.库存零散部分,goodstype.分类名称,goodstype.分类编号 As 分类编码";
            sqlString += " FROM ((goods left join goodstype on goods.分类1id=goodstype.分类ID)";
            sqlString += " left join goodsstock on goods.商品id=goodsstock.goodsid)" + cond;
            return dbFunction.GetDataSet(sqlString);
        }


        
        /// <summary>
        /// 按条件列出具有规格标识的商品信息
        /// </summary>
        public System.Data.DataSet SelectSizeByCond(string cond)
        {
            // The inner query joins goods to goodstype and is aliased B. The outer query keeps
            // seven columns, including lstSize. cond is applied to B, so it may filter on 分类名称 as
            // well as on any goods column.
            string sqlString = "SELECT 商品ID,品名,规格,lstSize,商品折扣,普通限价,最低限价 From (SELECT goods.*,goodstype.分类名称";
            sqlString += " FROM `goods` left join goodstype on goods.分类1id=goodstype.分类ID) As B " + cond;

            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 转换所有的多分类商品的正确条码
        /// </summary>
        /// <returns>是否成功为TRUE，失败为FALSE</returns>
        public bool toConvertMoreCode()
        {
            // One UPDATE over the whole goods table. It copies HEX(ID3) into 条码 for every row
            // whose hex text is neither '0' nor empty, and leaves the other rows unchanged.
            string str_sql = "";

            str_sql += "UPDATE GOODS SET 条码=HEX(ID3) Where HEX(ID3)<>'0' and HEX(ID3)<>'';";
            return dbFunction.ExecuteSQL(str_sql);
        }

        #endregion

        /// <summary>
        /// 库存积压根据商品属性、进销存条件实现取前N条
        /// 用于库存积压Form
        /// </summary>
        /// <returns>DataSet</returns>
        public System.Data.DataSet SelectTopLimit_ByCond(string cond, int topCount)
        {
            // The row limit uses the TOP form, placed right after SELECT. For example, topCount 20
            // yields "select top 20 * from goods left join goodsstock ..." followed by cond, which
            // must start with its own keyword.
            string sqlString = "select top " + topCount.ToString() + " * from goods left join goodsstock on goods.商品id=goodsstock.goodsid " + cond;
            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// 负压商品汇总表指定前多少条记录
        /// 用于负压商品汇总Form
        /// </summary>
        /// <returns>DataSet</returns>
        public System.Data.DataSet SelectLibLimit_ByGoodsType(string topCount, string cond, string sumCond)
        {
            // The seven pieces are joined in order with no separators. The text is: "select * from
            // (select ...分类名称" + topCount + " ) t where " + cond + " order by 库存 asc " + sumCond +
            // ",分类名称". Each caller fragment must supply its own spacing and fit exactly at that
            // position.
            string sqlString = "";

            string[] strArray = new string[7];
            strArray[0] = "select * from (select 商品ID,品名,规格,单位,库存,库存金额,库存零散部分,分类名称";
            strArray[1] = topCount;
            strArray[2] = " ) t where ";
            strArray[3] = cond;
            strArray[4] = " order by 库存 asc ";
            strArray[5] = sumCond;
            strArray[6] = ",分类名称";
            sqlString = string.Concat(strArray);
            return dbFunction.GetDataSet(sqlString);
        }

        /// <summary>
        /// The inner query joins goods to goodstype to add 分类主键 and is itself aliased goods, so the
        /// outer goods.xxx references resolve to this derived table. The outer query then adds the
        /// goodsstock columns. DISTINCT removes rows that are identical in every selected column.
        /// </summary>
        public System.Data.DataSet Select_带库存信息的单品明细()
        {
            string sqlString = "SELECT DISTINCT `goods`.`商品ID`,`goods`.`条码`,`goods`.`品名`,goods.规格,`goods`.`单位`,`goods`.`零售价`,goods.默认进价,`goods`.`参考售价`,`goods`.`预警下限`,goods.普通限价,`goods`.`品牌`,`goods`.`已停用`,`goods`.分类1ID,`goods`.分类2ID,`goods`.`商品备注`,`goods`.`拼音码`,`goods`.`分类编号`,`goods`.`副单位`,`goods`.`副单位比率`,`goods`.`最低限价`,`goods`.`商品折扣`,`goods`.`参考价2`,`goods`.`参考价3`,`goods`.`积分金额`,`goods`.`商家编码`,`goods`.`启用序列号`,`goods`.`分类名称`,`goods`.`自由大类`,`goods`.`自由二类`,`goods`.`自由三类`,`goods`.`自由小类`,`goods`.`数量单位`,goods.分类主键, `goodsstock`.`库存`, `goodsstock`.`库存金额`,`goodsstock`.`库存零散部分` FROM  (SELECT `goods`.`商品ID`,`goods`.`条码`,`goods`.`品名`,goods.规格,`goods`.`单位`,`goods`.`零售价`,goods.默认进价,`goods`.`参考售价`,`goods`.`预警下限`,goods.普通限价,`goods`.`品牌`,`goods`.`已停用`,`goods`.分类1ID,`goods`.分类2ID,`goods`.`商品备注`,`goods`.`拼音码`,`goods`.`分类编号`,`goods`.`副单位`,`goods`.`副单位比率`,`goods`.`最低限价`,`goods`.`商品折扣`,`goods`.`参考价2`,`goods`.`参考价3`,`goods`.`积分金额`,`goods`.`商家编码`,`goods`.`启用序列号`,`goods`.`分类名称`,`goods`.`自由大类`,`goods`.`自由二类`,`goods`.`自由三类`,`goods`.`自由小类`,`goods`.`数量单位`,`goodstype`.分类主键 FROM `goods` left join `goodstype` on `goods`.分类1ID=`goodstype`.分类ID)goods LEFT JOIN `goodsstock` ON goods.商品ID=goodsstock.goodsid";
            return dbFunction.GetDataSet(sqlString);
        }
        /// <summary>
        /// 检测某个商品是否被进销存单据使用过。
        /// </summary>
        public bool QueryGoods_Used(string goodsID)
        {
            // Checks three line tables in a fixed order: billin_goods, then billout_goods, then
            // tmpjinhuodan_goods. It returns true at the first table with any matching row, so the
            // later tables are not queried. It returns false only when all three counts are zero
            // or less.
            string sqlString = "";

            sqlString = "SELECT * FROM `billin_goods` Where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sqlString) > 0)
            {
                return true;
            }

            sqlString = "SELECT * FROM `billout_goods` Where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sqlString) > 0)
            {
                return true;
            }

            sqlString = "SELECT * FROM `tmpjinhuodan_goods` Where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sqlString) > 0)
            {
                return true;
            }

            return false;
        }

        #region 按条件删除商品
        /// <summary>
        /// 删除合乎条件的记录
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public bool DeleteByCond(string cond)
        {
            // cond goes straight after "where", so it must be a bare condition without the WHERE
            // keyword. An empty cond leaves the statement ending in "where ".
            string str_sql = "";

            str_sql = "DELETE FROM goods where " + cond;
            return dbFunction.ExecuteSQL(str_sql);
        }

        #endregion

        #region 根据日期和仓库查询商品的进销存情况
        /// <summary>
        /// 查询指定期间的进销存情况。
        /// <param name="Cond">Sql条件。</param>
        /// <param name="dt_开始">期间开始日期。</param>
        /// <param name="dt_结束">期间结束日期。</param>
        /// <param name="str_仓库ID">仓库ID。</param>
        /// </summary>
        public DataSet Select_进销存(string Cond, DateTime dt_开始, DateTime dt_结束, string str_仓库ID)
        {
            // Builds a per-product summary for a period: quantity and amount received, issued, and
            // on hand at the end. The opening balance (期初) is derived by reversing the period's
            // movements. The calculation combines bill movements from inout with stock differences
            // from goodsblancechanges, and can be limited to one warehouse.
            string[] strArray = new string[5];
            string cond1;
            string cond2;
            string str_sql;

            // cond1 restricts 签收日期 to the inclusive range from dt_开始 to dt_结束. Both dates are
            // written as yyyy-MM-dd text, so their time parts are dropped.
            strArray[0] = " and 签收日期>='";
            strArray[1] = dt_开始.ToString("yyyy-MM-dd");
            strArray[2] = "' and 签收日期<='";
            strArray[3] = dt_结束.ToString("yyyy-MM-dd");
            strArray[4] = "'";
            cond1 = string.Concat(strArray);

            // cond2 has only the upper bound. The closing-balance subqueries therefore sum every
            // movement from the beginning up to dt_结束.
            cond2 = " and 签收日期<='" + dt_结束.ToString("yyyy-MM-dd") + "'";

            // In the goodsblancechanges subqueries, 日期 is renamed 签收日期 and StoreID is renamed 仓库,
            // so the same date and warehouse strings work on both sources. 差异出 negates its sums so
            // that outflow figures are positive. 期初 = 结存 − 入库 + 出库; for example, 结存 50, 入库 30 and
            // 出库 10 give 期初 30. 入库次数 and 出库次数 count only inout rows.
            str_sql = "\r\n" + @"SELECT t.*,
t.结存 - t.入库 + t.出库 As 期初,
t.结存金额 - t.入库金额 + t.出库金额 As 期初金额
From (SELECT goods.分类1ID,goods.商品ID,goods.品名,goods.规格,goods.单位,goods.零售价,
IfNull(入.数量,0) + IfNull(差异入.数量,0) As 入库,
IfNull(入.金额,0) + IfNull(差异入.金额,0) As 入库金额,
IfNull(入.次数,0) As 入库次数,
IfNull(出.数量,0) + IfNull(差异出.数量,0) As 出库,
IfNull(出.金额,0) + IfNull(差异出.金额,0) As 出库金额,
IfNull(出.次数,0) As 出库次数,
IfNull(结存入.数量,0) - IfNull(结存出.数量,0) + IfNull(结存差异入.数量,0) - IfNull(结存差异出.数量,0) As 结存,
IfNull(结存入.金额,0) - IfNull(结存出.金额,0) + IfNull(结存差异入.金额,0) - IfNull(结存差异出.金额,0) As 结存金额
From goods
Left Join (Select 商品ID,Sum(数量) As 数量,Sum(金额) As 金额,Count(1) As 次数 From inout Where 进出类型='Billin'{期间条件}{仓库1} Group By 商品ID) 入 On goods.商品ID=入.商品ID
Left Join (Select 商品ID,Sum(数量) As 数量,Sum(金额) As 金额,Count(1) As 次数 From inout Where 进出类型='Billout'{期间条件}{仓库2} Group By 商品ID) 出 On goods.商品ID=出.商品ID
Left Join (Select 商品ID,Sum(数量) As 数量,Sum(金额) As 金额 From inout Where 进出类型='Billin'{日期条件}{仓库3} Group By 商品ID) 结存入 On goods.商品ID=结存入.商品ID
Left Join (Select 商品ID,Sum(数量) As 数量,Sum(金额) As 金额 From inout Where 进出类型='Billout'{日期条件}{仓库4} Group By 商品ID) 结存出 On goods.商品ID=结存出.商品ID
Left Join (Select goodsID,Sum(vchange) As 数量,Sum(vchange * actualprice) As 金额 From (Select goodsID,vchange,actualprice,日期 As 签收日期,StoreID As 仓库 From goodsblancechanges) d Where vchange>0{期间条件}{仓库5} Group By goodsID) 差异入 On goods.商品ID=差异入.goodsID
Left Join (Select goodsID,-Sum(vchange) As 数量,-Sum(vchange * actualprice) As 金额 From (Select goodsID,vchange,actualprice,日期 As 签收日期,StoreID As 仓库 From goodsblancechanges) d Where vchange<0{期间条件}{仓库6} Group By goodsID) 差异出 On goods.商品ID=差异出.goodsID
Left Join (Select goodsID,Sum(vchange) As 数量,Sum(vchange * actualprice) As 金额 From (Select goodsID,vchange,actualprice,日期 As 签收日期,StoreID As 仓库 From goodsblancechanges) d Where {仓库7} And vchange>0{日期条件} Group By goodsID) 结存差异入 On goods.商品ID=结存差异入.goodsID
Left Join (Select goodsID,-Sum(vchange) As 数量,-Sum(vchange * actualprice) As 金额 From (Select goodsID,vchange,actualprice,日期 As 签收日期,StoreID As 仓库 From goodsblancechanges) d Where {仓库8} And vchange<0{日期条件} Group By goodsID) 结存差异出 On goods.商品ID=结存差异出.goodsID
Where 1=1 {cond}) t";

            // Replace substitutes every occurrence. {期间条件} appears in four subqueries and {日期条件}
            // in the other four, so one call fills them all. Cond is pasted after "Where 1=1 " and
            // should start with "and".
            str_sql = str_sql.Replace("{cond}", Cond);
            str_sql = str_sql.Replace("{期间条件}", cond1);
            str_sql = str_sql.Replace("{日期条件}", cond2);

            // The exact string "{仓库=ALL}" means no warehouse filter. Any other value is treated as
            // a warehouse ID and appended unquoted.
            if (str_仓库ID == "{仓库=ALL}")
            {
                str_sql = str_sql.Replace("{仓库1}", "");
                str_sql = str_sql.Replace("{仓库2}", "");
                str_sql = str_sql.Replace("{仓库3}", "");
                str_sql = str_sql.Replace("{仓库4}", "");
                str_sql = str_sql.Replace("{仓库5}", "");
                str_sql = str_sql.Replace("{仓库6}", "");
                // {仓库7} and {仓库8} sit directly after WHERE, so they need a full condition. "1=1"
                // keeps "Where 1=1 And vchange>0..." valid, whereas the other six markers follow
                // an existing condition and can simply be removed.
                str_sql = str_sql.Replace("{仓库7}", "1=1");
                str_sql = str_sql.Replace("{仓库8}", "1=1");
            }
            else
            {
                // The first six markers follow an existing condition, so each receives a leading "
                // and ".
                str_sql = str_sql.Replace("{仓库1}", " and 仓库=" + str_仓库ID);
                str_sql = str_sql.Replace("{仓库2}", " and 仓库=" + str_仓库ID);
                str_sql = str_sql.Replace("{仓库3}", " and 仓库=" + str_仓库ID);
                str_sql = str_sql.Replace("{仓库4}", " and 仓库=" + str_仓库ID);
                str_sql = str_sql.Replace("{仓库5}", " and 仓库=" + str_仓库ID);
                str_sql = str_sql.Replace("{仓库6}", " and 仓库=" + str_仓库ID);
                // No leading "and" here, because these two markers are the first condition of
                // their WHERE clause.
                str_sql = str_sql.Replace("{仓库7}", "仓库=" + str_仓库ID);
                str_sql = str_sql.Replace("{仓库8}", "仓库=" + str_仓库ID);
            }

            return dbFunction.GetDataSet(str_sql);
        }
        #endregion

        #region 根据商品ID和日期查询该商品的进销存情况
        /// <summary>
        /// 根据商品ID和日期查询该商品的进销存情况
        /// </summary>
        public DataSet Select_分月进销(string cond)
        {
            // Produces one row per monthstock month in the current year (Year(Now())). N sums
            // 本期成本结余 per year and month: 暂估_出 comes from rows with 数量 < 0, 暂估_入 from rows with 数量
            // > 0 and amount <> 0, and bill_out_基准成本 is the 基准成本 of rows with negative 数量. bill_in
            // and bill_out sum line 金额 per yyyy-MM month, leaving out the warehouse '000'. 商品毛利 =
            // bill_out − bill_out_基准成本.
            string sql;

            sql = "SELECT year(month.月份) As 年份,month(month.月份) As 月份,N.暂估_入 暂估_入, bill_in.bill_in As 入库, N.毛利额 毛利额,bill_out.bill_out 出库, Round(N.bill_out_基准成本,2) As 出库成本,N.暂估_出 暂估_出,bill_out.bill_out - N.bill_out_基准成本 As 商品毛利,month.月份 FROM monthstock month";
            sql += " Left Join";
            sql += " (Select Year(本期成本结余.结余日期) As 年份, Month(本期成本结余.结余日期) As 月份,";
            sql += " Sum(Case when 本期成本结余.数量 < 0 Then 本期成本结余.余额 Else 0 End) As 暂估_出,";
            sql += " Sum(Case when 本期成本结余.数量 > 0 And amount<>0 Then 本期成本结余.余额 Else 0 End) As 暂估_入,";
            sql += " Sum(本期成本结余.毛利额) As 毛利额,";
            sql += " Sum(Case when 数量 >= 0 Then 0 Else 基准成本 End) As bill_out_基准成本";
            sql += " From 本期成本结余";
            sql += " Left Join Goods On 本期成本结余.货品ID = Goods.商品ID Group By Year(本期成本结余.结余日期), Month(本期成本结余.结余日期)";
            sql += " ) N on Year(month.`月份`)=N.年份 And Month(month.`月份`)=N.月份";
            sql += " Left Join";
            sql += " (Select date_format(bill.`签收日期`,'%Y-%m') As 月份, Sum(billin_goods.金额) As bill_in";
            sql += " From billin_goods Left Join billin bill On billin_goods.单据ID = bill.单据ID Left Join goods On billin_goods.商品ID = goods.商品ID";
            sql += " Where  bill.`仓库` <> '000' {cond} Group By date_format(bill.`签收日期`,'%Y-%m')";
            sql += " ) bill_in on date_format(month.`月份`,'%Y-%m')=bill_in.月份";
            sql += " Left Join";
            sql += " (Select date_format(debill.`签收日期`,'%Y-%m') As 月份, Sum(tmpxiaoshoudan_goods.金额) As bill_out";
            sql += " From tmpxiaoshoudan_goods Left Join tmpxiaoshoudan debill On tmpxiaoshoudan_goods.单据ID = debill.单据ID Left Join goods On tmpxiaoshoudan_goods.商品ID = goods.商品ID";
            sql += " Where debill.`仓库` <> '000' {cond} Group By date_format(debill.`签收日期`,'%Y-%m')";
            sql += " ) bill_out on date_format(month.`月份`,'%Y-%m')=bill_out.月份";
            sql += " Where 1=1 {cond} And year(month.月份)=Year(Now())";
            sql += " Group By year(month.月份),month(month.月份) ";
            // {cond} occurs three times: inside the bill_in subquery, inside the bill_out
            // subquery, and in the outer query over monthstock. The fragment must start with "And"
            // and be valid in all three places.
            sql = sql.Replace("{cond}", cond);

            // This call uses the GetDataSet overload that also takes a table name and a flag,
            // rather than the single-argument form used elsewhere in this class.
            return dbFunction.GetDataSet(sql, "tmpxiaoshoudan", false);
        }

        /// <summary>
        /// 查询指定月份期末库存。
        /// <param name="cond">Sql条件。</param>
        /// <param name="DateTime_月底">指定月份月底。</param>
        /// </summary>
        public DataSet Select_库存(string cond, DateTime DateTime_月底)
        {
            // Returns one row per active product (已停用 != 1) with its monthstock row. The month is
            // chosen by the date one month after DateTime_月底, written as yyyy-MM-dd; AddMonths
            // keeps the day number but caps it at the end of the shorter month.
            string sql;
            string str_月份;

            str_月份 = " and 月份 = '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + "'";
            sql = "\r\n" + @"SELECT *
From (select 商品ID,品名 from goods where 已停用!=1) goods 
Left Join monthstock on goods.商品ID = monthstock.商品ID
Where 1=1{日期条件} {cond}";
            // The 月份 test sits in WHERE rather than in the join condition. Products without a
            // monthstock row for that date therefore do not appear in the result.
            sql = sql.Replace("{cond}", cond);
            sql = sql.Replace("{日期条件}", str_月份);

            return dbFunction.GetDataSet(sql);
        }
        #endregion

        #region 商品进销情况报表
        /// <summary>
        /// 查询商品进销情况报表。
        /// <param name="cond">Sql条件。</param>
        /// </summary>
        public DataSet Select_商品进销情况报表(string cond)
        {
            // Passes an empty topN and no values, so the full list is returned in ascending date
            // order by plain GetDataSet.
            return Select_商品进销情况报表(cond, "");
        }


        /// <summary>
        /// 查询商品进销情况报表。
        /// <param name="cond">Sql条件。</param>
        /// <param name="topN">查询前N条</param>
        /// <param name="values">cond 中各 "?" 的值。</param>
        /// </summary>
        public DataSet Select_商品进销情况报表(string cond, string topN, params object[] values)
        {
            // Combines three sources into one list: daily goodsblancechanges totals per product
            // labelled '历史', billin lines labelled '进货', and billout lines labelled '销售'. Column
            // names come from the first SELECT, and cond filters the combined rows.
            string sqlStr;

            sqlStr = "\r\n" + @"select * from (
select goodsID As 商品ID,sum(qty) as 数量,sum(amount) as 金额,date_format(date,'%Y-%m-%d') as 日期,'历史' As 类型 from goodsblancechanges group by goodsID,date_format(date,'%Y-%m-%d')
union all
select billin_goods.商品ID,billin_goods.数量,billin_goods.金额,date_format(billin.签收日期,'%Y-%m-%d'),'进货' from billin_goods inner join billin on billin_goods.单据ID=billin.单据ID
union all
select billout_goods.商品ID,billout_goods.数量,billout_goods.金额,date_format(billout.签收日期,'%Y-%m-%d'),'销售' from billout_goods inner join billout on billout_goods.单据ID=billout.单据ID
) t where 1=1 {cond} order by 日期 {top} ";

            // A blank topN keeps ascending date order with no limit. Otherwise the text becomes,
            // for example, "order by 日期  desc limit 0,10" for topN "10", which gives the newest
            // ten rows. A null topN throws at Trim.
            sqlStr = sqlStr.Replace("{top}", string.IsNullOrEmpty(topN.Trim()) ? "" : " desc limit 0," + topN);
            sqlStr = sqlStr.Replace("{cond}", cond);

            // With no values, the SQL runs as it is. Otherwise it goes to db_Command.Select
            // together with values, which supply the "?" markers in cond.
            return values.Length == 0 ? dbFunction.GetDataSet(sqlStr) : db_Command.Select(sqlStr, values);
        }
        /// <summary>
        /// Sums quantities, amounts, vchange, bill counts and profit from goodsblancechanges per
        /// product per calendar day. cond is placed before GROUP BY, so it filters individual rows
        /// rather than groups and should start with "and".
        /// </summary>
        public DataSet Select_商品进销情况报表_历史进销数据统计(string cond)
        {
            string sqlStr;

            sqlStr = "select goodsID,sum(qty) as qty,sum(amount) as amount,sum(vchange) as vchange,sum(billCount) As billCount,sum(profit) As profit,date_format(date,'%Y-%m-%d') as 日期 from goodsblancechanges ";
            sqlStr = sqlStr + "where 1=1 {cond}";
            sqlStr = sqlStr + " group by goodsID,date_format(date,'%Y-%m-%d') ";
            sqlStr = sqlStr.Replace("{cond}", cond);

            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// 取进销存报表
        /// </summary>
        public DataSet Select_商品进销情况报表_商品列表(string cond)
        {
            // Lists billin lines together with their bill's 签收日期 (renamed 日期). The condition
            // returned by Biz_Common.get_采购入库过滤条件 is added after " and ", so it must be a complete
            // boolean expression.
            string sqlStr;

            sqlStr = "select billin.签收日期 As 日期,billin_goods.* from billin_goods inner join billin on billin_goods.单据ID=billin.单据ID ";
            sqlStr = sqlStr + "where 1=1 {cond}";
            sqlStr = sqlStr + " and {采购入库过滤条件}";
            sqlStr = sqlStr.Replace("{cond}", cond);
            sqlStr = sqlStr.Replace("{采购入库过滤条件}", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetDataSet(sqlStr);
        }
        #endregion

        #region 获取单品进销表
        /// <summary>
        /// 获取单品进销表
        /// </summary>
        /// <param name="str_商品ID">商品ID</param>
        /// <returns>DataSet</returns>
        public DataSet Select_单品进销(string str_商品ID)
        {
            // Lists the non-void (is作废 = '否') goodstrans_In movements for one product. 数量 falls
            // back to 箱数 when null. 总成本库存 and 总成本金额 are the same product-wide totals from
            // goodsblancechanges on every row. The default template computes 成本金额 as 箱数 × 单位成本.
            string str_sql;

            str_sql = "\r\n" + @"SELECT goodsid,时间,名称,
Round(IfNull(mainTrans.`数量`,mainTrans.`箱数`),3) As 数量,
IfNull(`价格`,0) As 单价,
Round(mainTrans.数量* IfNull(`价格`,0),2) As 金额,
IfNull(单位成本,0) As 单位成本, Round(箱数 * IfNull(单位成本,0),2) As 成本金额,
IfNull((Select Sum(qty) From goodsblancechanges where vchange<>0 and refcode is not null and goodsid=mainTrans.goodsid),0) As 总成本库存,
IfNull((Select Sum(referamount) From goodsblancechanges where vchange<>0 and refcode is not null and goodsid=mainTrans.goodsid),0) As 总成本金额
From 
(Select 日期 AS 时间, 单据日期 As 签收日期,单据日期 As 入库日期,
数量,箱数,单位成本,价格,
Case 进出类型 When 'Billin' Then '采购进货' Else '销售发货' End As 名称,GUID As 单据ID, 商品ID As goodsid From goodstrans_In Where is作废 = '否' and 商品ID={商品ID}) mainTrans
ORDER BY 签收日期,入库日期";

            // When the costing setting equals the name of Type_成本核算.移动平均, the template is swapped
            // for one that is identical except that 成本金额 becomes 数量 × 单位成本.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
            {
                str_sql = "\r\n" + @"SELECT goodsid,时间,名称,
Round(IfNull(mainTrans.`数量`,mainTrans.`箱数`),3) As 数量,
IfNull(`价格`,0) As 单价,
Round(mainTrans.数量* IfNull(`价格`,0),2) As 金额,
IfNull(单位成本,0) As 单位成本, Round(数量 * IfNull(单位成本,0),2) As 成本金额,
IfNull((Select Sum(qty) From goodsblancechanges where vchange<>0 and refcode is not null and goodsid=mainTrans.goodsid),0) As 总成本库存,
IfNull((Select Sum(referamount) From goodsblancechanges where vchange<>0 and refcode is not null and goodsid=mainTrans.goodsid),0) As 总成本金额
From 
(Select 日期 AS 时间, 单据日期 As 签收日期,单据日期 As 入库日期,
数量,箱数,单位成本,价格,
Case 进出类型 When 'Billin' Then '采购进货' Else '销售发货' End As 名称,GUID As 单据ID, 商品ID As goodsid From goodstrans_In Where is作废 = '否' and 商品ID={商品ID}) mainTrans
ORDER BY 签收日期,入库日期";
            }

            // The product ID is filled in after the template is chosen, so both versions receive
            // it. It is inserted unquoted.
            str_sql = str_sql.Replace("{商品ID}", str_商品ID);

            return dbFunction.GetDataSet(str_sql);
        }
        #endregion

        #region 通过商品主键ID查询该条数据
        /// <summary>
        /// 通过商品主键ID查询该条数据
        /// </summary>
        public DataSet QueryById(o_Goods goods)
        {
            string sqlStr;

            // Reads only goods columns for the object's 商品ID, converted to text with ToString.
            sqlStr = "SELECT * FROM goods WHERE 商品ID=" + goods.商品ID.ToString();

            return dbFunction.GetDataSet(sqlStr);
        }
        #endregion

        #region 验证是否有不计算库存的商品
        /// <summary>
        /// Returns true when any line of the bill whose ID is zhangin.入库票ID refers to a product
        /// with 不计算库存 = 1. A null DataSet, or an empty first table, gives false.
        /// </summary>
        public bool isHave不计库存(o_Soldalix_In zhangin)
        {
            string sqlStr;
            DataSet ds;
            sqlStr = "SELECT soldalix_in_goods.商品ID FROM soldalix_in_goods left join  GOODS on soldalix_in_goods.商品ID=GOODS.商品ID WHERE 单据ID=" + zhangin.入库票ID + " and 不计算库存=1";
            ds = dbFunction.GetDataSet(sqlStr);
            if (ds == null)
                return false;
            if (ds.Tables[0].Rows.Count != 0)
                return true;
            else return false;
        }
        #endregion

        #region 获取指定条件的商品价格信息
        /// <summary>
        /// 获取指定条件的商品价格信息
        /// </summary>
        public DataSet Select_商品售价ByCond(string cond)
        {
            string sqlStr;

            // Returns only the pricing columns. The fixed "WHERE 1=1 " means cond must start with
            // "and", and an empty cond returns every product.
            sqlStr = "SELECT 商品ID,品名,商品折扣,普通限价,最低限价 FROM goods WHERE 1=1 " + cond;

            return dbFunction.GetDataSet(sqlStr);
        }
        #endregion

        #region 查询负进价及无数量存金额的商品数组
        /// <summary>
        /// 查询负进价及无数量存金额的商品数组
        /// </summary>
        public DataSet Select_负进价及无数量存金额()
        {
            string str_sqlwhere = "";

            // Finds products that are not a 商品服务费 entry and whose stock is effectively zero but
            // still carries an amount. The 0.001 tolerances absorb rounding; for example, 库存
            // 0.0004 with 库存金额 12.5 is returned.
            str_sqlwhere += "\r\n" + @"SELECT 商品ID,品名,规格,零售价,默认进价,库存,库存金额
 From goods Left Join goodsstock on goods.商品ID=goodsstock.GoodsID 
Where Is商品服务费=0 And Abs(库存)<0.001 And Abs(库存金额)>0.001";

            return dbFunction.GetDataSet(str_sqlwhere);
        }
        #endregion

        #region 通过更新历史进出操成本信息来更新库存明细成本信息,并设定全局参数
        /// <summary>
        /// 通过更新历史进出操成本信息来更新库存明细成本信息,并设定全局参数
        /// </summary>
        public bool Update_转换成本核算方式_库存金额()
        {
            // The statement text depends only on Frame.global_Set.isAccessDatabase. The method's
            // result is whatever dbFunction.ExecuteSQL returns for that text.
            string sql;

            sql = "";
            if (Frame.global_Set.isAccessDatabase)
            {
                sql = "exceptcheck-----";
            }
            else
            {
                sql = "";
            }

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        /// <summary>
        /// string.Concat over the object array turns the int flag into "1" or "0". For example,
        /// true with "3,7" gives "UPDATE goods SET 已停用 = 1 Where 商品ID in (3,7)". 商品IDs must be a
        /// comma-separated list of keys, and an empty string leaves "in ()".
        /// </summary>
        public bool Update_已停用(string 商品IDs, bool is已停用)
        {
            string sql;

            object[] o = new object[5];
            o[0] = "UPDATE goods SET 已停用 = ";
            o[1] = (is已停用 ? 1 : 0);
            o[2] = " Where 商品ID in (";
            o[3] = 商品IDs;
            o[4] = ")";
            sql = string.Concat(o);

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// str_修改值 is inserted as the raw SET list, for example "零售价=12, 特价=10". It must therefore
        /// be valid column=value pairs, with text values already quoted by the caller.
        /// </summary>
        public bool Update_字段值(string str_修改值, string str_商品id)
        {
            string sql;

            sql = "UPDATE goods " + " SET " + str_修改值 + " Where 商品ID=" + str_商品id;

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// ifnull turns a missing category into '' in the 分类 column, so products without a
        /// goodstype match show an empty string rather than null.
        /// </summary>
        public DataSet Query_商品及分类(string cond)
        {
            string sqlStr;

            sqlStr = "select a.*,ifnull(b.分类名称,'') 分类 from goods a left join goodstype b on a.分类1ID = b.分类id where 1=1 {cond}";
            sqlStr = sqlStr.Replace("{cond}", cond);
            return dbFunction.GetDataSet(sqlStr);
        }

        #region 保存修改后的商品分类
        /// <summary>
        /// All 分类编号 updates succeed together or are undone together. A false from ExecuteSQL is
        /// turned into an exception so that the catch rolls the whole batch back and returns false.
        /// An empty list commits without changing anything.
        /// </summary>
        public bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            dbFunction.BeginTransaction();

            try
            {
                string sqlStr;
                foreach (o_Goods goodsInfo in listGoods)
                {
                    // toSqlText escapes 分类编号 before it is placed inside the quoted literal. 商品ID
                    // is appended unquoted.
                    sqlStr = " update goods set 分类编号='" + toSqlText(goodsInfo.分类编号) + "' where 商品ID= " + goodsInfo.商品ID.ToString();
                    if (!dbFunction.ExecuteSQL(sqlStr))
                    {
                        throw new Exception("更新分类编号失败");
                    }
                }

                dbFunction.Commit();
                return true;
            }
            catch (Exception myEx)
            {
                dbFunction.RollBack(myEx);
                return false;
            }

        }
        #endregion

        #region 保存修改后的商品预警下限
        /// <summary>
        /// Same transactional pattern as modify分类编码By商品ID. Here 预警下限 is converted to text by
        /// toSqlText and written as a quoted literal.
        /// </summary>
        public bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            dbFunction.BeginTransaction();

            try
            {
                string sqlStr;
                foreach (o_Goods goodsInfo in listGoods)
                {
                    sqlStr = " update goods set 预警下限='" + toSqlText(goodsInfo.预警下限) + "' where 商品ID= " + goodsInfo.商品ID.ToString();
                    if (!dbFunction.ExecuteSQL(sqlStr))
                    {
                        throw new Exception("更新预警下限失败");
                    }
                }

                dbFunction.Commit();
                return true;
            }
            catch (Exception myEx)
            {
                dbFunction.RollBack(myEx);
                return false;
            }

        }
        #endregion

        #region 根据条码查询商品
        /// <summary>
        /// cond is a bare condition. WHERE is added only when cond is not the empty string, so ""
        /// returns every product.
        /// </summary>
        public DataSet QueryBy条码(string cond)
        {
            string sqlStr;

            sqlStr = "SELECT * FROM goods";

            if (cond != "")
            {
                sqlStr = sqlStr + " where " + cond;
            }

            return dbFunction.GetDataSet(sqlStr);
        }
        #endregion

        #region 保存修改后的商品条码
        /// <summary>
        /// Writes each 条码 inside one transaction. The bool from ExecuteSQL is not checked, so only
        /// an exception causes the rollback and the false result.
        /// </summary>
        public bool modify条码ById(o_Goods[] goodArray)
        {
            dbFunction.BeginTransaction();
            try
            {
                foreach (o_Goods myGoods in goodArray)
                {
                    string sqlStr;
                    sqlStr = "update goods set 条码='" + toSqlText(myGoods.条码) + "' where 商品ID= " + myGoods.商品ID.ToString();
                    dbFunction.ExecuteSQL(sqlStr);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception e)
            {
                dbFunction.RollBack(e);
                return false;
            }

        }
        #endregion

        #region 查询信息SW GoodsInf
        /// <summary>
        /// 查询信息SW GoodsInf
        /// </summary>
        /// <returns>DataSet</returns>
        public System.Data.DataSet SelectGoodsInfByCond(string cond, string top)
        {
            // The top text replaces {top} right after SELECT, and an empty string leaves a plain
            // SELECT. cond follows the joins and must carry its own keyword.
            string sqlString = "";

            sqlString += "SELECT {top} goods.*,goodstype.分类名称,goodsstock.库存,goodsstock.库存金额,goodsstock.库存零散部分";
            sqlString += " FROM (`goods` left join goodstype on goods.分类1id=goodstype.分类ID)";
            sqlString += " left join goodsstock on goods.商品id=goodsstock.goodsid " + cond;
            sqlString = sqlString.Replace("{top}", top);
            return dbFunction.GetDataSet(sqlString);
        }
        #endregion

        #region 查全部启用序列号的且有库存的商品

        /// <summary>
        /// 按条件列出商品信息
        /// </summary>
        public System.Data.DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            // Lists searchstore entries with istatus '在售' whose product has 启用序列号 = 1. Results are
            // ordered by 品名 descending, then by object_Id.
            string sqlString = "select goodsid, 品名, qty 库存, object_Id, 生产日期, 保质期, 有效期, 可发货日期, 商品负责人, fromstore, 暂存点, 当前所在单据id from searchstore Left Join GOODS on GOODS.商品ID=searchstore.goodsid where istatus='在售' and goodsid in (select 商品id from goods where 启用序列号=1) order by 品名 desc, object_Id";
            return dbFunction.GetDataSet(sqlString);
        }
        #endregion

        #region 查询商品表及分类名称
        /// <summary>
        /// cond is appended after the trailing space of the join, so it must begin with WHERE,
        /// ORDER BY or a similar keyword.
        /// </summary>
        public System.Data.DataSet Query_支持分类名称(string cond)
        {
            string result;

            result = "SELECT goods.*,goodstype.分类名称";
            result += " FROM goods left join goodstype on goods.分类1ID = goodstype.分类id ";
            result += cond;

            return dbFunction.GetDataSet(result);
        }
        #endregion

        #region 更新商品时检测程序要切换为的商品重复规则是否与已存在的商品重复
        /// <summary>
        /// Returns an empty string when switching the duplicate rule to str_修改后_重复规则 is allowed,
        /// and a message otherwise. The bill check always runs first. Duplicate checks follow only
        /// for "条码" or "商家编码", and any other value skips straight to "".
        /// </summary>
        public string check_切换商品重复规则的下拉框(string str_修改后_重复规则)
        {
            string sqlStr;
            DataSet ds;
            string result = "";

            try
            {
                object[] o = new object[5];
                o[0] = "select 1 as 既有标识 From billin where (单据类型=";
                o[1] = 1;
                o[2] = " or 单据类型=";
                o[3] = 11;
                o[4] = ")";
                sqlStr = string.Concat(o);
                // A non-null DataSet from GetDataSet_throw counts as finding a bill. An exception
                // is turned into its own message instead of being passed to the caller.
                ds = dbFunction.GetDataSet_throw(sqlStr);
                if (ds != null)
                {
                    result = "已存在库存初始化单或新商品入库单";
                    return result;
                }
            }
            catch
            {
                result = "检查单据时出错";
                return result;
            }

            if (str_修改后_重复规则 == "条码")
            {
                try
                {
                    // GROUP BY with Count(1) > 1 returns each 条码 value held by more than one
                    // product. As in the check above, a non-null DataSet counts as a hit.
                    sqlStr = " SELECT 条码 FROM goods GROUP BY 条码 Having Count(1)>1 ";
                    ds = dbFunction.GetDataSet_throw(sqlStr);
                    if (ds != null)
                    {
                        result = "已存在条码重复的商品";
                        return result;
                    }
                }
                catch
                {
                    result = "检查商品条码时出错";
                    return result;
                }
            }

            if (str_修改后_重复规则 == "商家编码")
            {
                try
                {
                    sqlStr = " SELECT 商家编码 FROM goods GROUP BY 商家编码 Having Count(1)>1 ";
                    ds = dbFunction.GetDataSet_throw(sqlStr);
                    if (ds != null)
                    {
                        result = "已存在商家编码重复的商品";
                        return result;
                    }
                }
                catch
                {
                    result = "检查商家编码时出错";
                    return result;
                }
            }

            // Reached only when every check that applied found nothing and no error occurred.
            return "";
        }
        #endregion

        //判断单据库是否已经存在 库存初始化单或新商品入库单
        public bool is_已存在_库存初始化单或新商品入库单()
        {
            // Unlike check_切换商品重复规则的下拉框, this joins billin_goods to billin, so only bills with at
            // least one line count. It returns false only when the DataSet is null. Any exception
            // returns true, so a failed check is treated as if such bills exist.
            string sqlStr;
            DataSet ds;
            bool result = false;

            try
            {
                object[] o = new object[5];
                o[0] = "select 1 as 既有标识 From billin_goods a inner join billin b on a.单据ID=b.单据ID and (单据类型=";
                o[1] = 1;
                o[2] = " or 单据类型=";
                o[3] = 11;
                o[4] = ")";
                sqlStr = string.Concat(o);
                ds = dbFunction.GetDataSet_throw(sqlStr);
                if (ds == null)
                {
                    return false;
                }

                result = true;

                return result;
            }
            catch
            {
                result = true;
                return result;
            }
        }

        /// <summary>
        /// goodstype is joined on goods.分类1id = goodstype.分类编号, but none of its columns are
        /// selected. cond must begin with its own keyword and come before the limit.
        /// </summary>
        public DataSet query_Goods(string cond, int topCount = 0)
        {
            string sqlStr;

            sqlStr = "SELECT goods.*,goodsstock.库存,goodsstock.库存金额,goodsstock.库存零散部分";
            sqlStr += " FROM ((`goods` left join goodstype";
            sqlStr = sqlStr + " on goods.分类1id=goodstype.分类编号";
            sqlStr = sqlStr + ")";
            sqlStr = sqlStr + " left join goodsstock on goods.商品id=goodsstock.goodsid) ";
            sqlStr = sqlStr + " {cond} {top}";

            // topCount 0 means no limit. For example, 20 appends "limit 0,20" after cond.
            sqlStr = sqlStr.Replace("{top}", topCount == 0 ? "" : "limit 0," + topCount);
            sqlStr = sqlStr.Replace("{cond}", cond);
            return dbFunction.GetDataSet(sqlStr);
        }

        public DataSet query_GoodsType(string cond)
        {
            string sqlStr;

            // Active categories only (已停用 <> 1). cond is appended after a space and should start
            // with "and" or "order by".
            sqlStr = "select * from goodstype where 已停用<>1 " + cond;

            return dbFunction.GetDataSet(sqlStr);
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal. null becomes "", and single
        /// quotes are doubled. When the database is not Access, backslashes are doubled as well,
        /// for engines that treat a backslash inside a literal as an escape. For example, a'b\c
        /// becomes a''b\\c.
        /// </summary>
        private static string toSqlText(object value)
        {
            if (value == null)
            {
                return "";
            }

            string text = value.ToString().Replace("'", "''");
            if (!Frame.global_Set.isAccessDatabase)
            {
                text = text.Replace("\\", "\\\\");
            }
            return text;
        }
    }
}
