/*
 * Static business layer over rights records. Each CRUD or query method creates a fresh db_Right
 * and forwards its arguments to it. Queries then pass the returned DataSet to a new os_Right's
 * Mapping and return that collection only when Mapping reports true, otherwise null. The current
 * operator's rights live in one of two places, chosen on each access by Frame.global_Set.isApp:
 * the static iRightCache when true, or a private static field when false. The constructor is empty
 * and every member is static, so the only shared state is these statics. GetExceptionNum
 * separately pulls an integer code out of an exception by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;


namespace Parameters
{
    public class biz_Right
    {
        #region 内存字典
        private static Dictionary<string, os_Right> dic_权限 = new Dictionary<string, os_Right>();  //缓存字典（ID, os_Right）
        #endregion

        /// <summary>
        /// Both accessors of os_NowOperatorRights call into this object whenever
        /// Frame.global_Set.isApp is true, so it needs to be assigned before that property is used
        /// in that mode.
        /// </summary>
        public static IRightCache iRightCache = null;

        /// <summary>
        /// Backing store for os_NowOperatorRights only when Frame.global_Set.isApp is false; in the
        /// other mode it is neither read nor written.
        /// </summary>
        private static os_Right _os_NowOperatorRights = null;    //单机版
        /// <summary>
        /// The mode flag is checked on every get and set rather than once. If isApp changes at run
        /// time, reads switch to the other store, and a value saved in one store is not seen
        /// through the other.
        /// </summary>
        public static os_Right os_NowOperatorRights            //当前登录者的权限
        {
            get
            {
                if (Frame.global_Set.isApp)  //权限版
                {
                    // The cached object is converted with as, so a value that is not an os_Right
                    // comes back as null instead of throwing.
                    return iRightCache.GetRights() as os_Right;
                }
                else     //单机版
                {
                    return _os_NowOperatorRights;
                }
            }
            set
            {
                if (Frame.global_Set.isApp)  //权限版
                {
                    iRightCache.SaveRights(value);
                }
                else     //单机版
                {
                    _os_NowOperatorRights = value;
                }
            }
        }

        public biz_Right()
        {
        }

        #region 对外公开 CRUD
        /// <summary>
        /// Add, Modify, Delete and DeleteByCond each build a new db_Right per call and return its
        /// bool unchanged; none of them touches os_NowOperatorRights or iRightCache.
        /// </summary>
        public static bool Add(o_Right obj1)
        {
            db_Right obj2 = new db_Right();
            return obj2.Insert(obj1);
        }
        public static bool Modify(o_Right obj1)
        {
            db_Right obj2 = new db_Right();
            return obj2.Update(obj1);
        }

        public static bool Delete(string str_ID_Value)
        {
            db_Right obj2 = new db_Right();
            return obj2.Delete(str_ID_Value);
        }
        public static bool DeleteByCond(string str_Cond)
        {
            db_Right obj2 = new db_Right();
            return obj2.DeleteByCond(str_Cond);
        }
        #endregion



        #region 对外公开 QueryBy
        /// <summary>
        /// Every query in this region has the same shape: fetch a DataSet, map it into a new
        /// os_Right, and return null whenever Mapping returns false. Callers therefore need to
        /// handle null as well as a mapped collection.
        /// </summary>
        public static os_Right QueryAll()
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectAll();
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// strCond goes to SelectByCondition as is; this layer does not inspect or change it.
        /// </summary>
        public static os_Right QueryByCondition(string strCond)
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectByCondition(strCond);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 对每个Operator，获取一种菜单的权限
        /// </summary>
        public static os_Right QueryByCond(string strType, string strRoleID)
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectByCond(strType, strRoleID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取该操作员的菜单项
        /// </summary>
        public static os_Right QueryByOperator(string strType, string strOperatorID)
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectByOperator(strType, strOperatorID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取该操作员的所有菜单和菜单项
        /// </summary>
        public static os_Right QueryAllMenu(string strOperatorID)
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectAllMenu(strOperatorID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据权限ID，获取该操作员自己的所有菜单。权限ID的类型可能是菜单或菜单项
        /// </summary>
        public static os_Right QueryAllByOperator(string strOperatorID)
        {
            db_Right obj1 = null;
            System.Data.DataSet ds1 = null;

            obj1 = new db_Right();
            ds1 = obj1.SelectAllByOperator(strOperatorID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据权限ID，获取该操作员自己的所有菜单。权限ID的类型可能是菜单或菜单项
        /// </summary>
        public static os_Right QueryAllByOperator_强制读取(string strOperatorID)
        {
            db_Right obj1 = null;
            System.Data.DataSet ds1 = null;

            obj1 = new db_Right();
            ds1 = obj1.SelectAllByOperator_强制读取(strOperatorID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据从属ID，获取组员群的权限。权限ID的类型可能是菜单或菜单项
        /// </summary>
        public static os_Right QueryRoleRight(string strOperatorID)
        {
            db_Right obj1 = null;
            System.Data.DataSet ds1 = null;

            obj1 = new db_Right();
            ds1 = obj1.SelectRoleRight(strOperatorID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// iLevel and programName pass straight through to SelectMenuByLevel; no range or null
        /// checks happen here.
        /// </summary>
        public static os_Right QueryMenuByLevel(string strOperatorID, int iLevel, string programName)
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectMenuByLevel(strOperatorID, iLevel, programName);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// iParentID is forwarded unchanged to SelectMenuByParent together with the operator ID.
        /// </summary>
        public static os_Right QueryMenuByParent(string strOperatorID, int iParentID)
        {
            db_Right obj1 = new db_Right();
            System.Data.DataSet ds1 = obj1.SelectMenuByParent(strOperatorID, iParentID);
            os_Right obj2 = new os_Right();
            bool b1 = obj2.Mapping(ds1);
            if (b1)
            {
                return obj2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the bool from db_Right.UpdateLocation for the given right ID and the new X and Y
        /// values; no cached rights are refreshed afterwards.
        /// </summary>
        public static bool Modify_Location(string sRightID, int newX, int newY)
        {
            db_Right obj2 = new db_Right();
            return obj2.UpdateLocation(sRightID, newX, newY);
        }
        #endregion


        #region 缓存机制
        /// <summary>
        /// Looks up one right by ID through the same DataSet-to-os_Right mapping, then unwraps it
        /// to a single o_Right.
        /// </summary>
        public static o_Right Query_oByID(string str_权限ID)
        {
            db_Right obj1 = null;
            System.Data.DataSet ds1 = null;
            os_Right obj2 = null;
            bool b1 = false;

            obj1 = new db_Right();
            ds1 = obj1.Select_oByID(str_权限ID);
            obj2 = new os_Right();
            b1 = obj2.Mapping(ds1);
            if (b1)
            {
                // Only objs[0] is returned. If the mapped collection held, for example, two
                // entries for the ID, the second would be dropped.
                return obj2.objs[0];
            }
            else
            {
                // A false result from Mapping yields null rather than an empty o_Right.
                return null;
            }
        }
        #endregion


        #region 对象异常
        public static int GetExceptionNum(Exception e)
        {
            int iNum = 0;
            // Reads the non-public instance property "num" by reflection. If the exception type
            // has no such property, ObjProp is null and 0 is returned. If the value is not
            // an int, the cast throws InvalidCastException.
            PropertyInfo ObjProp = e.GetType().GetProperty("num", BindingFlags.NonPublic | BindingFlags.Instance);
            if (ObjProp == null)
            {
                return iNum;
            }
            // The empty index array is passed because num is read as an ordinary, non-indexed
            // property. A missing property already returned 0 above, so reaching this line means
            // the property exists on the runtime exception type.
            iNum = (int)ObjProp.GetValue(e, new object[0]);
            return iNum;
        }
        #endregion
    }
}
