/*
 * Wraps the goods-category table's data-access class in static business calls, adding deletion
 * checks, name-duplicate checks and list-building helpers. Each call creates its own db_GoodsType.
 * Query results are mapped into an os_GoodsType collection, and the call returns null when the
 * mapping reports failure. Filter conditions are built as SQL fragments, with text values passed
 * through ToSqlText. DeleteTypeAndGoods is the only call that runs inside a transaction on
 * base_db.dbFunction.
 */
using System;
using Frame.Database;
using System.Data;

namespace Parameters
{
    /// <summary>
    ///商品分类 的业务对象类。
    ///商品分类 对象有新增删改全部查询根据部分查询
    ///</summary>
    public class biz_GoodsType
    {
        #region 构造器
        /// <summary>
        ///主要构造器
        ///</summary>
        public biz_GoodsType()
        {

        }
        #endregion

        public static bool Add(o_GoodsType obj1)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            return dbobj.Insert(obj1); //插入对象
            #endregion
        }
        /// <summary>
        ///Add有返回值
        ///</summary>
        public static bool Add(o_GoodsType obj1, ref int autoID)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            // The new record's generated key is returned through autoID; the bool reports whether
            // the insert succeeded.
            return dbobj.Insert(obj1, ref autoID); //插入对象
            #endregion
        }
        public static bool Modify(o_GoodsType obj1)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            return dbobj.Update(obj1); //修改对象
            #endregion
        }
        public static bool Modify(o_GoodsType obj1, string fieldList)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            // fieldList is passed unchanged to the data layer, which decides which columns to
            // write.
            return dbobj.Update(obj1, fieldList); //修改对象
            #endregion
        }
        public static bool Delete(string str_分类ID)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            return dbobj.Delete(str_分类ID);       //删除对象
            #endregion
        }
        public static os_GoodsType QueryAll()
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            DataSet ds = dbobj.SelectAll();            //查询记录集
            os_GoodsType os = new os_GoodsType();
            bool isComplete = os.Mapping(ds);    //是否完成
            if (isComplete == true)
            {
                return os;
            }
            else
            {
                return null;
            }
            #endregion
        }
        public static o_GoodsType Query_oByID(string str_分类ID)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            DataSet ds = dbobj.SelectByID(str_分类ID);
            os_GoodsType os = new os_GoodsType();
            bool isComplete = os.Mapping(ds);
            if (isComplete == true)
            {
                // Only the first mapped row is returned, so callers expecting a unique key get a
                // single object.
                return os.objs[0];
            }
            else
            {
                return null;
            }
            #endregion
        }
        public static o_GoodsType Query_oByCond(string cond)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            DataSet ds = dbobj.SelectByCond(cond);
            os_GoodsType os = new os_GoodsType();
            bool isComplete = os.Mapping(ds);
            if (isComplete == true)
            {
                // Any extra rows that match cond are ignored; is名称重复 and deleteBy分类编号 rely only on
                // the result being null or not null.
                return os.objs[0];
            }
            else
            {
                return null;
            }
            #endregion
        }
        public static os_GoodsType Query_osByCond(string cond)
        {
            #region
            db_GoodsType dbobj = new db_GoodsType();
            DataSet ds = dbobj.SelectByCond(cond);
            os_GoodsType os = new os_GoodsType();
            bool isComplete = os.Mapping(ds);
            if (isComplete == true)
            {
                return os;
            }
            else
            {
                return null;
            }
            #endregion
        }
        public static bool DeleteTypeAndGoods(string str_分类编号)
        {
            #region
            db_GoodsType o = null;

            // Goods and category deletion share one transaction, so a failure in either undoes
            // both.
            base_db.dbFunction.BeginTransaction();
            try
            {
                db_Goods o2 = new db_Goods();
                if (!o2.DeleteByCond(" [分类编号] = '" + ToSqlText(str_分类编号) + "'"))
                {
                    // Throwing sends control to the catch block, which rolls back before returning
                    // false.
                    throw new Exception("删除删除分类下的商品失败!");
                }
                o = new db_GoodsType();
                if (o.Delete(" [分类编号] = '" + ToSqlText(str_分类编号) + "'") == false)
                {
                    throw new Exception("删除商品分类失败!");
                }
                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                // The exception is passed to RollBack, and the caller only ever sees false.
                base_db.dbFunction.RollBack(ex);
                return false;
            }
            return true;
            #endregion
        }
        public static string get优化的列表(string str未优化列表, string str编号或名称)
        {
            #region
            // Quotes are stripped so that quoted and unquoted lists compare the same way.
            string text = str未优化列表.Replace("'", "");
            string[] array = text.Split(new char[]
            {
                ','
            });
            string text2 = "";
            // Each nonblank entry blanks every later, different entry that starts with it, so a
            // child code listed after its parent is dropped. For example, 01,0102,02 becomes
            // 01,02. Order matters: in 0102,01 both entries survive. Exact duplicates are not
            // removed.
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == "")
                {
                    continue;
                }
                for (int j = i; j < array.Length; j++)
                {
                    if (array[j] != "" && array[i] != array[j])
                    {
                        if (array[j].StartsWith(array[i]))
                        {
                            array[j] = "";
                        }
                    }
                }
            }
            for (int k = 0; k < array.Length; k++)
            {
                if (array[k] != "")
                {
                    // "编号" yields quoted items such as '01','02', and "名称" yields bare items. Any
                    // other value returns an empty string.
                    if (str编号或名称 == "编号")
                    {
                        text2 = text2 + ",'" + array[k] + "'";
                    }
                    if (str编号或名称 == "名称")
                    {
                        text2 = text2 + "," + array[k];
                    }
                }
            }
            if (text2.Length > 1)
            {
                // This drops the leading comma that each appended item brings.
                text2 = text2.Substring(1);
            }
            return text2;
            #endregion
        }
        public static string GetAll一级编号()
        {
            #region
            string text = "";
            // Top-level categories are those with 上级ID 0. Their codes are joined as a quoted list,
            // for example '01','02'.
            os_GoodsType os_GoodsType = Query_osByCond(" [上级ID] = '0'");
            if (os_GoodsType == null)
            {
                // An empty string is returned when the query yields no collection.
                return "";
            }
            for (int i = 0; i < os_GoodsType.objs.Length; i++)
            {
                text = text + ",'" + os_GoodsType.objs[i].分类编号 + "'";
            }
            if (text.Length > 1)
            {
                text = text.Substring(1);
            }
            return text;
            #endregion
        }
        /// <summary>
        ///查询
        ///</summary>
        ///<param name="dv">输入参数</param>
        ///<returns>os_GoodsType</returns>
        public static os_GoodsType Query_osByDataView(System.Data.DataView dv)
        {
            #region
            os_GoodsType os = new os_GoodsType();
            bool isComplete = os.Mapping(dv);
            if (isComplete == true)
            {
                return os;
            }
            else
            {
                return null;
            }
            #endregion
        }
        public static bool is名称重复(o_GoodsType goodsType)
        {
            #region
            string n = null;
            object[] array = new object[4];
            array[0] = " [名字] = '";
            array[1] = ToSqlText(goodsType.名称);
            array[2] = "' and [上级ID] = ";
            array[3] = goodsType.上级ID;
            n = string.Concat(array);
            // A nonzero 分类ID means an existing record is being edited, so that record is excluded
            // and cannot clash with its own name.
            if (goodsType.分类ID != 0)
            {
                n = n + " and [分类ID] <> " + goodsType.分类ID;
            }
            // Any other category with the same name under the same parent counts as a duplicate.
            if (Query_oByCond(n) != null)
            {
                return true;
            }
            else
            {
                return false;
            }
            #endregion
        }
        public static bool deleteBy分类编号(o_GoodsType goodsType, ref string msg)
        {
            #region
            // Checks run in order: null object, child categories, then goods. Only on success does
            // the record get deleted by its numeric ID. msg is written only on a failed check or
            // delete.
            if (goodsType == null)
            {
                msg = "要删除的对象为空！";
                return false;
            }
            if (Query_osByCond(" [上级ID] = " + goodsType.分类ID) != null)
            {
                msg = "请先处理分类下的其他类，然后再删除";
                return false;
            }
            // Goods are matched by the category code, not the ID, so this check depends on 分类编号
            // being filled in.
            if (biz_Goods.Query_oByCond(" [分类编号] = '" + ToSqlText(goodsType.分类编号) + "'") != null)
            {
                msg = "该分类下有商品,不能删除!";
                return false;
            }
            int num = goodsType.分类ID;
            if (Delete(num.ToString()))
            {
                return true;
            }
            msg = "删除分类失败!";
            return false;
            #endregion
        }
        private static string ToSqlText(string value)
        {
            // Single quotes are doubled for SQL literals, so a'b becomes a''b. A null value passes
            // through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
