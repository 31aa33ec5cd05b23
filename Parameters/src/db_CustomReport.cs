/*
 * Builds and runs SQL for the CustomReport table from o_CustomReport objects. Inserts, updates and
 * deletes either run through dbFunction.ExecuteSQL or, in the GetSQL_ variants, return the same
 * statement text without executing it. Insert and update statements are assembled by SqlBuilder
 * from the same nine columns, and updates are keyed on ReportID. Deletes and reads concatenate
 * their SQL by hand, and reads return a DataSet from dbFunction.GetDataSet. No state is kept
 * between calls; each method creates its own builder or string.
 */
using System;
using System.Linq;
using Frame.Database;
using System.Windows.Forms;
using System.Data;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 自定义类报表 的数据库逻辑实现类
    /// </summary>
    public class db_CustomReport : base_db
    {
        /// <summary>创建对象实体</summary> 
        public db_CustomReport() { }

        /// <summary>
        /// 数据插入
        /// </summary>
        /// <param name="obj1">数据对象实体</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Insert(o_CustomReport obj1)
        {
		    // A fresh builder per call keeps fields from carrying over between statements. The
		    // table name here comes from o_CustomReport.TableName(), while Delete and the selects
		    // write CustomReport literally.
		    SqlBuilder sb = new SqlBuilder();
		    sb.SetTableName(o_CustomReport.TableName());

            // ReportID is not added, so these nine columns are everything except the key. The same
            // list is repeated in GetSQL_Insert, the ref Insert, Update and GetSQL_Update, so a
            // new column has to be added in all five places.
            sb.AddField("报表类型", obj1.报表类型);
            sb.AddField("报表名称", obj1.报表名称);
            sb.AddField("明细网格sql", obj1.明细网格sql);
            sb.AddField("参数sql", obj1.参数sql);
            sb.AddField("FileID", obj1.FileID);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("备注", obj1.备注);
            sb.AddField("创建时间", obj1.创建时间);
            sb.AddField("序号", obj1.序号);

            string sql = sb.GetSql_Insert();
            return  dbFunction.ExecuteSQL(sql);
        }
        /// <summary> 
        /// 获取数据库操作语句，插入数据
        /// </summary>
        /// <param name="obj1">对象实体</param>
        /// <returns>返回sql语句</returns>
        public string GetSQL_Insert(o_CustomReport obj1)
        {
		    // The field list matches Insert exactly, and the statement text is returned without
		    // touching the database.
		    SqlBuilder sb = new SqlBuilder();
		    sb.SetTableName(o_CustomReport.TableName());

            sb.AddField("报表类型", obj1.报表类型);
            sb.AddField("报表名称", obj1.报表名称);
            sb.AddField("明细网格sql", obj1.明细网格sql);
            sb.AddField("参数sql", obj1.参数sql);
            sb.AddField("FileID", obj1.FileID);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("备注", obj1.备注);
            sb.AddField("创建时间", obj1.创建时间);
            sb.AddField("序号", obj1.序号);

            return  sb.GetSql_Insert();
        }


        /// <summary>
        /// 带自动编号的插入
        /// </summary>
        /// <param name="obj1">数据对象实体</param>
        /// <param name="autoID">插入成功后，得到的自动编号值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Insert(o_CustomReport obj1, ref int autoID)
        {
		    SqlBuilder sb = new SqlBuilder();
		    sb.SetTableName(o_CustomReport.TableName());

            sb.AddField("报表类型", obj1.报表类型);
            sb.AddField("报表名称", obj1.报表名称);
            sb.AddField("明细网格sql", obj1.明细网格sql);
            sb.AddField("参数sql", obj1.参数sql);
            sb.AddField("FileID", obj1.FileID);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("备注", obj1.备注);
            sb.AddField("创建时间", obj1.创建时间);
            sb.AddField("序号", obj1.序号);

            string sql = sb.GetSql_Insert();
            // The ref overload of ExecuteSQL fills autoID with the automatic number of the new
            // row. Check the returned bool before relying on autoID.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="obj1">数据对象实体</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Update(o_CustomReport obj1)
        {
		    SqlBuilder sb = new SqlBuilder();
		    sb.SetTableName(o_CustomReport.TableName());

            // Every column, including 创建时间, is written back, so obj1 must hold the full current
            // row and not only the changed values. For partial updates, use the fieldList
            // overload.
            sb.AddField("报表类型", obj1.报表类型);
            sb.AddField("报表名称", obj1.报表名称);
            sb.AddField("明细网格sql", obj1.明细网格sql);
            sb.AddField("参数sql", obj1.参数sql);
            sb.AddField("FileID", obj1.FileID);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("备注", obj1.备注);
            sb.AddField("创建时间", obj1.创建时间);
            sb.AddField("序号", obj1.序号);

            // The WHERE clause matches only on ReportID, so only rows whose ReportID equals
            // obj1.ReportID change, and a ReportID that matches no row changes nothing.
            sb.SetUpdateWhere("ReportID", obj1.ReportID);
            string sql = sb.GetSql_Update();

            return  dbFunction.ExecuteSQL(sql);
        }
        /// <summary> 
        /// 获取数据库操作语句，修改数据
        /// </summary>
        /// <param name="obj1">对象实体</param>
        /// <returns>返回sql语句</returns>
        public string GetSQL_Update(o_CustomReport obj1)
        {
		    SqlBuilder sb = new SqlBuilder();
		    sb.SetTableName(o_CustomReport.TableName());

            sb.AddField("报表类型", obj1.报表类型);
            sb.AddField("报表名称", obj1.报表名称);
            sb.AddField("明细网格sql", obj1.明细网格sql);
            sb.AddField("参数sql", obj1.参数sql);
            sb.AddField("FileID", obj1.FileID);
            sb.AddField("已停用", obj1.已停用);
            sb.AddField("备注", obj1.备注);
            sb.AddField("创建时间", obj1.创建时间);
            sb.AddField("序号", obj1.序号);

            sb.SetUpdateWhere("ReportID", obj1.ReportID);

            return sb.GetSql_Update();
        }
        /// <summary>
        /// 数据修改，只修改列表中指定的某些字段
        /// </summary>
        /// <param name="obj1">数据对象实体</param>
        /// <param name="fieldList">字段列表,如：ID,Name</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Update(o_CustomReport obj1, string fieldList)
        {
		    SqlBuilder sb = new SqlBuilder();
		    sb.SetTableName(o_CustomReport.TableName());

            // Names are split on commas and trimmed, so "报表名称, 序号" yields the two columns 报表名称 and
            // 序号. Each value is read from obj1 by that name through CommonX.ReturnPropertyResult.
            string[] arrStr = fieldList.Split(',');
            for (int i = 0; i < arrStr.Length; i++) { 
                // If AddField rejects any name, the method returns false before any SQL is built
                // or run, so nothing is updated.
                if (!sb.AddField(arrStr[i].Trim(), CommonX.ReturnPropertyResult(obj1, arrStr[i].Trim())))
                    return false;
            }

            sb.SetUpdateWhere("ReportID", obj1.ReportID);
            string sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 数据删除，根据ReportID字段的值来删除
        /// </summary>
        /// <param name="str_ReportID">用来进行删除的编号</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Delete(string str_ReportID)
        {
		    string sql;
            int reportID;
            // A non-numeric or empty str_ReportID leaves reportID at 0, and the statement then
            // targets ReportID=0. Because the value is parsed to an int, only a number reaches the
            // SQL text.
            int.TryParse(str_ReportID, out reportID);
            sql = "Delete from CustomReport";
            sql = sql + " where ReportID=" + reportID ;
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary> 
        /// 获取数据库操作语句，根据指定编号删除表格中的数据
        /// </summary>
        /// <param name="str_ReportID">编号</param>
        /// <returns>返回sql语句</returns>
        public string GetSQL_Delete(string str_ReportID)
        {
		    string sql;
            int reportID;
            // Parsing works as in Delete: "12" gives "Delete from CustomReport where ReportID=12",
            // and "abc" gives ReportID=0.
            int.TryParse(str_ReportID, out reportID);
            sql = "Delete from CustomReport";
            sql = sql + " where ReportID=" + reportID ;
            return sql;
        }

        /// <summary>用来读取整张表的数据，返回dataset</summary>   
        public DataSet SelectAll()
        {
            string SQLStr;

            SQLStr = "select 序号,ReportID,报表类型,报表名称,明细网格sql,参数sql,FileID,已停用,备注,创建时间 from CustomReport";
            // Rows come back sorted by 序号. The other selects have no ORDER BY, so their row order
            // is left to the database.
            SQLStr = SQLStr + " order by 序号";
            return dbFunction.GetDataSet(SQLStr);
        }
        /// <summary>用来读取指定编号的数据，返回dataset</summary> 
        /// <param name="str_ReportID">用来进行查询的字段</param>
        public DataSet SelectByID(string str_ReportID)
        {
            int reportID;
            // As in Delete, an unparsable id becomes 0, so the query looks for ReportID=0.
            int.TryParse(str_ReportID, out reportID);
		    string SQLStr = "select 序号,ReportID,报表类型,报表名称,明细网格sql,参数sql,FileID,已停用,备注,创建时间 from CustomReport";
            SQLStr = SQLStr + " where ReportID=" + reportID ;
            return dbFunction.GetDataSet(SQLStr);
        }

        /// <summary>用来读取按指的条件查出来的数据集</summary> 
        /// <param name="cond">用来进行查询的条件字段，如ID=1</param>
        public DataSet SelectByCond(string cond)
        {
		    // cond is appended verbatim after WHERE; for example, "已停用=0" gives "... from
		    // CustomReport where 已停用=0". The caller must supply a complete condition, because an
		    // empty one leaves the statement ending in "where ".
		    string SQLStr = "select 序号,ReportID,报表类型,报表名称,明细网格sql,参数sql,FileID,已停用,备注,创建时间 from CustomReport where " + cond;
            return dbFunction.GetDataSet(SQLStr);
        }
    }
}
