/*
 * Static helpers for role-permission records that each create their own db_RoleRight, forward the
 * o_RoleRight or key strings, and return its flag. Add and SaveIt turn an exception whose number
 * from biz_Right.GetExceptionNum equals ErrNum_PRIMARY_KEY into false and rethrow any other, while
 * Modify and Delete let exceptions pass. QueryAll maps the SelectAll DataSet through os_RoleRight
 * and returns null when nothing maps.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_RoleRight
    {
        #region 错误号相关定义
        /// <summary>
        /// Set once by the static constructor and compared with the number
        /// biz_Right.GetExceptionNum returns in Add and SaveIt.
        /// </summary>
        private static int ErrNum_PRIMARY_KEY;

        static biz_RoleRight()
        {
            ErrNum_PRIMARY_KEY = -2147217873;
        }
        #endregion

        #region 自身实现部分
        public biz_RoleRight()
        {
        }
        #endregion

        #region 数据添加
        /// <summary>
        /// A failed insert carrying the ErrNum_PRIMARY_KEY number yields false instead of an
        /// exception.
        /// </summary>
        public static bool Add(o_RoleRight obj1)
        {
            db_RoleRight obj2 = new db_RoleRight();

            bool bResult = false;

            try
            {
                bResult = obj2.Insert(obj1);
            }
            catch (Exception x)
            {
                if (biz_Right.GetExceptionNum(x) == ErrNum_PRIMARY_KEY)
                {
                    return false;
                }
                else
                {
                    throw x;
                }
            }

            return bResult;
        }
        #endregion

        #region 数据更新
        public static bool Modify(o_RoleRight obj1)
        {
            db_RoleRight obj2 = new db_RoleRight();

            bool bResult = false;

            bResult = obj2.Update(obj1);

            return bResult;
        }
        #endregion

        #region 数据删除
        public static bool Delete(string strRole,string strRight)
        {
            db_RoleRight obj2 = new db_RoleRight();

            bool bResult = false;

            bResult = obj2.Delete(strRole,strRight);

            return bResult;
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// Returns null, not an empty os_RoleRight, when SelectAll gives a null DataSet, no tables
        /// or zero rows, since Mapping reports false in each case.
        /// </summary>
        public static os_RoleRight QueryAll()
        {
            db_RoleRight obj1 = null;

            DataSet oDataSet = null;

            os_RoleRight obj2 = null;

            bool bFind=false;
            
            obj1 = new db_RoleRight();

            oDataSet = obj1.SelectAll();

            obj2 = new os_RoleRight();

            bFind = obj2.Mapping(oDataSet);

            if (bFind == false)
            {
                return null;
            }

            return obj2;
        }

         #endregion

        #region 是否保存
        /// <summary>
        /// True inserts obj1 only if TestExist finds it absent; false deletes it only if present; a
        /// call that would change nothing returns false.
        /// </summary>
        public static bool SaveIt(o_RoleRight obj1, bool bSaveIt)
        {
                db_RoleRight obj2 = null;

                bool bResult = false;

                bool bHave = false;

                obj2 = new db_RoleRight();

                // Runs outside the try block, so its exceptions skip the ErrNum_PRIMARY_KEY
                // filtering.
                bHave = obj2.TestExist(obj1);

                try
                {
                    if (bSaveIt)
                    {
                        if (bHave)
                        {
                            return false;
                        }
                        else
                        {
                            bResult = obj2.Insert(obj1);
                        }
                    }
                    else
                    {
                        if (!bHave)
                        {
                            return false;
                        }
                        else
                        {
                            bResult = obj2.Delete(obj1.角色ID.ToString(),obj1.权限ID.ToString());
                        }
                    }
                }
                catch (Exception x)
                {
                    if (biz_Right.GetExceptionNum(x) == ErrNum_PRIMARY_KEY)
                    {
                        return false;
                    }
                    else
                    {
                        throw x;
                    }
                }
            
            return bResult;
        }
        #endregion


    }
}
