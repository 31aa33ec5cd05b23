/*
 * Business logic for the customer category tree. It saves categories with a duplicate-name check
 * and generated codes, and deletes a category with its customers inside one transaction. The
 * static wrappers below create a db_CustomerTree on each call and map the returned DataSet into
 * os_CustomerTree or o_CustomerTree. Conditions are written as raw WHERE or ORDER BY text, and
 * string values pass through SqlText first.
 */
using System;
using Frame.Database;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Parameters
{
    /// <summary>
    /// 表[CustomerTree]的业务层
    /// </summary>
    public class biz_CustomerTree
    {


        #region biz
        /// <summary>
        /// Customers are deleted first, then category rows whose 分类编号 or 上级编码 equals the code.
        /// Customers are removed only where their 分类编号 matches this exact code. Any failure is
        /// turned into an exception, so the catch rolls back both deletes and returns false instead
        /// of throwing.
        /// </summary>
        public static bool DeleteTypeAndCustomer(string str_分类编号)
        {
            DBConnect conn =base_db.dbFunction;
            // Every exit must end the transaction: success commits, and every failure reaches
            // RollBack in the catch.
            conn.BeginTransaction();
            try
            {

                db_Customer dbCustomer = new db_Customer();
                if (!dbCustomer.DeleteByCond("WHERE 分类编号='" + SqlText(str_分类编号) + "'"))
                {
                    throw new Exception("删除客户基本信息失败!");
                }


                db_CustomerTree dbCustomerTree = new db_CustomerTree();
                if (!dbCustomerTree.Delete("WHERE 分类编号='" + SqlText(str_分类编号) + "' OR 上级编码 ='" + SqlText(str_分类编号) + "'"))
                {
                    throw new Exception("删除客户类型失败！");
                }

                conn.Commit();
                return true;
            }
            catch (Exception ex)
            {
                conn.RollBack(ex);
                return false;
            }
        }
        #endregion

        #region //entity
        /// <summary>
        /// Returns null rather than an empty set when Mapping rejects the view.
        /// </summary>
        public static os_CustomerTree Query_osByDataView(DataView dv)
        {
            os_CustomerTree os = new os_CustomerTree();
            if (!os.Mapping(dv))
                return null;
            return os;

        }

        /// <summary>
        /// 添加或修改分类和客户类型
        /// </summary>
        public static bool save(o_CustomerTree customerTree, o_CustomerTree parentCutstomerTree, ref string msg)
        {
            // The null check must come first, because is名称重复 reads customerTree's fields.
            if (customerTree == null)
            {
                msg = "类型必须填写";
                return false;
            }
            if (is名称重复(customerTree))
            {
                msg = "名称不得重复!";
                return false;
            }
            // An empty code marks a new record. The code is generated from the parent, and 序号 is
            // one past the current highest. For example, a highest 序号 of 7 gives 8, and an empty
            // table gives 1. On failure msg is left empty.
            if (string.IsNullOrEmpty(customerTree.分类编号))
            {
                customerTree.分类编号 = new db_CustomerTree().Get新编号(parentCutstomerTree);
                o_CustomerTree last = Query_oByCond("ORDER BY 序号 DESC");
                if (last == null)
                    customerTree.序号 = 1;
                else
                    customerTree.序号 = last.序号 + 1;
                if (!Add(customerTree))
                {
                    msg = "";
                    return false;
                }
                return true;
            }
            else
            {
                // The update path looks up the stored row by code and copies its 分类ID so Modify
                // targets that row. Only the four listed fields are written.
                o_CustomerTree old = Query_oByCond("WHERE 分类编号='" + SqlText(customerTree.分类编号) + "'");
                if (old == null)
                {
                    msg = "类型不存在!";
                    return false;
                }
                customerTree.分类ID = old.分类ID;
                if (!Modify(customerTree, "分类编号,上级编码,序号,名称"))
                {
                    msg = "";
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// A name counts as a duplicate only under the same 上级ID. When 分类ID is nonzero, the record
        /// itself is excluded, so saving record 5 with its unchanged name is not a duplicate.
        /// </summary>
        public static bool is名称重复(o_CustomerTree customerTree)
        {
            string strCond = "WHERE 名称='" + SqlText(customerTree.名称) + "' AND 上级ID=" + customerTree.上级ID;
            if (customerTree.分类ID != 0)
                strCond += " AND 分类ID<>" + customerTree.分类ID;
            return Query_oByCond(strCond) == null ? false : true;
        }

        /// <summary>
        /// Doubles single quotes so values stay inside the quoted SQL literal, for example O'Brien
        /// becomes O''Brien. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #region base
        /// <summary>
        /// 已知表名就创建
        /// </summary>
        public biz_CustomerTree()
        {
            DBGlobal.biz_TableExist(this.GetType());
        }

        public static bool Add(o_CustomerTree obj1)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            return dbObj.Insert(obj1);
        }

        public static bool Add(o_CustomerTree obj1, ref int autoID)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            return dbObj.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_CustomerTree obj1)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            return dbObj.Update(obj1);
        }

        public static bool Modify(o_CustomerTree obj1, string fieldList)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            return dbObj.Update(obj1, fieldList);
        }

        public static bool Delete(string str_分类ID)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            return dbObj.Delete(str_分类ID);
        }

        public static os_CustomerTree QueryAll()
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            DataSet ds = dbObj.SelectAll();
            os_CustomerTree os = new os_CustomerTree();
            if (!os.Mapping(ds))
                return null;

            return os;
        }

        public static o_CustomerTree Query_oByID(string str_分类ID)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            DataSet ds = dbObj.SelectByID(str_分类ID);
            os_CustomerTree os = new os_CustomerTree();
            if (!os.Mapping(ds))
                return null;
            // Only the first mapped row is returned. A failed Mapping gives null, which callers
            // read as "not found".
            return os.objs[0];
        }

        public static o_CustomerTree Query_oByCond(string cond)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            DataSet ds = dbObj.SelectByCond(cond);
            os_CustomerTree os = new os_CustomerTree();
            if (!os.Mapping(ds))
                return null;
            // save and is名称重复 rely on null here meaning no matching row.
            return os.objs[0];
        }

        public static os_CustomerTree Query_osByCond(string cond)
        {
            db_CustomerTree dbObj = new db_CustomerTree();
            DataSet ds = dbObj.SelectByCond(cond);
            os_CustomerTree os = new os_CustomerTree();
            if (!os.Mapping(ds))
                return null;
            return os;
        }
        #endregion
        #endregion
    }
}
