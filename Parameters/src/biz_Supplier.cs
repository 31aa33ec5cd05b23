/*
 * Static supplier operations that turn DataSets returned by db_Supplier into o_Supplier or
 * os_Supplier objects through os_Supplier.Mapping. 保存供应商 builds on the query and write methods: it
 * validates the object, checks for a duplicate name with Query_oByCond, calls
 * UpdateDefaultValueForTable when the incoming supplier is marked default and a default row
 * already exists, and then inserts when 供应商ID is 0 or updates otherwise. The class keeps no
 * fields. Apart from 保存供应商, which works only through the other methods, each method creates its
 * own db_Supplier for the call.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 业务逻辑类:biz_Supplier 供应商(Supplier)
    /// </summary>
    public class biz_Supplier
    {
        /// <summary>
        /// 补充更新供应商表值:更新树状结构值为顶级值“1”等
        /// </summary>
        /// <returns></returns>
        public static bool UpdateDefaultValueForTable()
        {
            db_Supplier db = new db_Supplier();
            return db.UpdateDefaultValueForTable();
        }

        /// <summary>
        /// 查询供应商表中的默认供应商值,如果查询不到则返回null
        /// </summary>
        /// <returns>返回默认供应商的属性值</returns>
        public static o_Supplier GetDefaultSupplier()
        {
            db_Supplier db = new db_Supplier();
            // The default is found with the condition 默认供应商 = 1 through Query_oByCond, so if
            // several rows match, only the first mapped row is returned.
            return biz_Supplier.Query_oByCond("默认供应商 = 1");
        }

        /// <summary>
        /// 获取供应商分类
        /// </summary>
        /// <returns>分类字符串</returns>
        public static string getSupplierType()
        {
            string str_供应商分类 = ""; db_Supplier obj = null;

            obj = new db_Supplier();
            DataSet ds = obj.Select_供应商分类();
            // Yields an empty string when the DataSet is null or its first table has no rows.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each value is prefixed with a comma, so rows A and B give ",A,B", with a
                    // leading comma before the first category.
                    str_供应商分类 = str_供应商分类 + "," + ds.Tables[0].Rows[i]["供应商分类"].ToString();
                }

                return str_供应商分类;
            }
            else
            {
                str_供应商分类 = "";
            }

            return str_供应商分类;
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="Cond_修改值">修改值</param>
        /// <param name="str_供应商ID">供应商ID</param>
        /// <returns>true-成功,false-失败</returns>
        public static bool Update_供应商(string Cond_修改值, string str_供应商ID)
        {
            db_Supplier db = new db_Supplier();
            // Cond_修改值 goes unchanged to db_Supplier.Update_供应商 along with the ID, and the way it
            // is applied is decided there.
            return db.Update_供应商(Cond_修改值, str_供应商ID);
        }

        /// <summary>
        /// 保存供应商
        /// </summary>
        /// <param name="saveSupplier">保存供应商对象</param>
        /// <param name="Int_供应商ID">返回ID</param>
        /// <returns></returns>
        public static string 保存供应商(o_Supplier saveSupplier, ref int Int_供应商ID)
        {
            // Returns an empty string on success and a message otherwise. The checks run in the
            // order null object, empty name, purchase discount, duplicate name, so only the first
            // failing check is reported, and a 采购折扣 of 0 or less is rejected.
            if (saveSupplier == null)
            {
                return "保存对象不能为空";
            }
            if (string.IsNullOrEmpty(saveSupplier.名称))
            {
                return "供应商名称不能为空";
            }
            if (saveSupplier.采购折扣 <= 0)
            {
                return "供应商的采购折扣必须大于0，清重新输入。";
            }

            string strCond;
            // Doubling single quotes keeps the name inside the SQL literal, and excluding the
            // supplier's own ID lets an edit keep its name. For example, name O'Neil with ID 5
            // gives: 名称 = 'O''Neil' and 供应商ID <> 5.
            strCond = string.Concat(new object[]{
            "名称 = '",
            saveSupplier.名称.Replace("'", "''"),
            "' and 供应商ID <> ",
            saveSupplier.供应商ID
            });

            o_Supplier o = biz_Supplier.Query_oByCond(strCond);
            if (o != null)
            {
                return "供应商名称已存在";
            }

            // This step runs only when the incoming supplier is flagged default and some row
            // already has 默认供应商 = 1, and it runs before the insert or update below.
            if (saveSupplier.默认供应商 == 1)//主表中默认值
            {
                o_Supplier p = biz_Supplier.Query_oByCond("默认供应商 = 1");
                if (p != null)
                {
                    biz_Supplier.UpdateDefaultValueForTable();
                }
            }

            if (saveSupplier.供应商ID == 0)
            {
                //如果ID为0，则新增
                if (Frame.global_Set.isApp == true)
                {
                    if (biz_Supplier.Add(saveSupplier))
                    {
                        return "";
                    }
                    else
                    {
                        return "保存失败";
                    }
                }

                if (biz_Supplier.Add(saveSupplier, ref Int_供应商ID))
                {
                    return "";
                }
                else
                {
                    return "保存失败";
                }
            }
            else
            {
                // Only the listed columns are written. The comma-separated list uses the same
                // format Modify(obj1, fieldList) expects.
                if (biz_Supplier.Modify(saveSupplier, "名称,编码,分类,负责人,联系方式,备注,助记码,折扣,供应商ID,采购折扣,默认供应商,停用标记"))
                {
                    return "";
                }
                else
                {
                    return "保存失败";
                }
            }
        }

        #region 增删改查方法

        /// <summary>
        /// 增加数据对象(Add)
        /// </summary>
        /// <param name="obj1">要增加的数据对象</param>
        /// <returns>true-成功,false-失败</returns>
        public static bool Add(o_Supplier obj1)
        {
            db_Supplier db = new db_Supplier();
            // Insert outcome is returned directly; no generated ID is reported back.
            return db.Insert(obj1);
        }

        /// <summary>
        /// 增加数据对象(Add)
        /// </summary>
        /// <param name="obj1">要增加的数据对象</param>
        /// <param name="autoID">添加后返回的自动编号</param>
        /// <returns>true-成功,false-失败</returns>
        public static bool Add(o_Supplier obj1, ref int autoID)
        {
            db_Supplier db = new db_Supplier();
            // autoID receives the generated number from db.Insert, which lets 保存供应商 hand the new
            // ID to its caller.
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// 修改数据对象(Modify)
        /// </summary>
        /// <param name="obj1">要修改的数据对象</param>
        /// <returns>true-成功,false-失败</returns>
        public static bool Modify(o_Supplier obj1)
        {
            db_Supplier db = new db_Supplier();
            return db.Update(obj1);
        }

        /// <summary>
        /// 修改数据对象(Table:Supplier ,Key:供应商ID)
        /// </summary>
        /// <param name="obj1">要修改的数据对象</param>
        /// <param name="fieldList">要修改的字段列表,以“,”号分割</param>
        /// <returns>true-成功,false-失败</returns>
        public static bool Modify(o_Supplier obj1, string fieldList)
        {
            db_Supplier db = new db_Supplier();
            // fieldList is a comma-separated set of column names limiting which fields db.Update
            // writes.
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除数据对象(Table:Supplier ,Key:供应商ID)
        /// </summary>
        /// <param name="str_供应商ID">要删除的数据对象</param>
        /// <returns>true-成功,false-失败</returns>
        public static bool Delete(string str_供应商ID)
        {
            db_Supplier db = new db_Supplier();
            return db.Delete(str_供应商ID);
        }

        /// <summary>
        /// 查询所有供应商档案的记录集(QueryAll)
        /// </summary>
        /// <returns>Parameters.os_Supplier对象</returns>
        public static os_Supplier QueryAll()
        {
            db_Supplier db = new db_Supplier();
            DataSet ds = db.SelectAll();
            // Returns null either when the DataSet is null or when Mapping reports failure, so
            // callers cannot tell the two cases apart.
            if (ds == null)
            {
                return null;
            }
            else
            {
                os_Supplier obj = new os_Supplier();
                if (obj.Mapping(ds))
                {
                    return obj;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 查询符合条件(供应商ID)的ByID供应商档案记录集记录集
        /// </summary>
        /// <param name="str_供应商ID">供应商ID</param>
        /// <returns>返回Parameters.o_Supplier对象</returns>
        public static o_Supplier Query_oByID(string str_供应商ID)
        {
            db_Supplier db = new db_Supplier();
            DataSet ds = db.SelectByID(str_供应商ID);
            if (ds == null)
            {
                return null;
            }
            else
            {
                os_Supplier obj = new os_Supplier();
                if (obj.Mapping(ds))
                {
                    // Only the first mapped object is returned, even if the DataSet held several
                    // rows.
                    return obj.objs[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 查询符合条件的单个供应商档案记录
        /// </summary>
        /// <param name="cond">条件,如:供应商ID= "供应商"</param>
        /// <returns>返回Parameters.o_Supplier对象</returns>
        public static o_Supplier Query_oByCond(string cond)
        {
            db_Supplier db = new db_Supplier();
            // The condition is wrapped with SqlCond.And before the query, whereas Query_osByCond
            // passes its condition unwrapped.
            DataSet ds = db.SelectByCond(SqlCond.And(cond));
            if (ds == null)
            {
                return null;
            }
            else
            {
                os_Supplier obj = new os_Supplier();
                if (obj.Mapping(ds))
                {
                    // As in Query_oByID, a successful mapping yields just objs[0], so callers
                    // using broad conditions get the first match only.
                    return obj.objs[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 查询符合条件的供应商档案记录集
        /// </summary>
        /// <param name="cond">查询条件,如:供应商ID = "供应商"</param>
        /// <returns>返回Parameters.os_Supplier对象</returns>
        public static os_Supplier Query_osByCond(string cond)
        {
            db_Supplier db = new db_Supplier();
            // The raw cond string is handed to SelectByCond as-is, so any quoting of values must
            // already be done by the caller, as 保存供应商 does for names.
            DataSet ds = db.SelectByCond(cond);
            if (ds == null)
            {
                return null;
            }
            else
            {
                os_Supplier obj = new os_Supplier();
                if (obj.Mapping(ds))
                {
                    return obj;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion
    }
}
