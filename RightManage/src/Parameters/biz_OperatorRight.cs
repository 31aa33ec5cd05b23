/*
 * Wraps db_OperatorRight calls that add, update, query and delete operator-right rows, turning
 * DataSets into os_OperatorRight objects. Add and SaveIt rethrow database errors except one
 * exception number, which they turn into false. SaveIt picks insert or delete from its bSaveIt
 * flag and from whether the row already exists. It checks that against the database, or against a
 * static DataSet cache that read_权限缓存 fills. The cache is shared by all callers and is only
 * replaced by the next read_权限缓存 call, so it must be loaded before SaveIt can use it.
 */
using System;


using System.Data;





namespace Parameters
{
    public class biz_OperatorRight
    {

        /// <summary>
        /// Exception number that Add and SaveIt compare with biz_Right.GetExceptionNum; on a match
        /// they return false instead of rethrowing.
        /// </summary>
        private static int ErrNum_PRIMARY_KEY = unchecked((int)0x80040E2F);

        public biz_OperatorRight()
        {

         }


        #region 增

        /// <summary>
        /// Returns what Insert reports; an exception carrying ErrNum_PRIMARY_KEY becomes false and
        /// any other is rethrown.
        /// </summary>
        public static bool Add(o_OperatorRight obj1)
        {
            db_OperatorRight objCompany = new db_OperatorRight();

            bool result = false;

            try
            {
                result = objCompany.Insert(obj1);

            }
            catch (Exception ex)
            {
                if (biz_Right.GetExceptionNum(ex) == ErrNum_PRIMARY_KEY)
                    return false;

                throw ex;
            }

            return result;
        }

        #endregion 增

        #region  改

        /// <summary>
        /// Unlike Add, any exception from Update reaches the caller unchanged.
        /// </summary>
        public static bool Modify(o_OperatorRight obj1)
        {

            db_OperatorRight objCompany = new db_OperatorRight();
            bool result = objCompany.Update(obj1);

            return result;

        }
        #endregion 改

        #region  查


        /// <summary>
        /// cond goes to SelectByCond as filter text; returns null when Mapping reports failure
        /// instead of an empty object.
        /// </summary>
        public static os_OperatorRight Query_osByCond(string cond)
        {

            db_OperatorRight objDB = new db_OperatorRight();
            DataSet ds = objDB.SelectByCond(cond);

            os_OperatorRight objOS = new os_OperatorRight();

            bool r = objOS.Mapping(ds);

            if (r == false)
                return null;

            else
                return objOS;

        }



        #endregion 查

        #region 删除

        public static bool Delete(string strOperatorID, string strRightID)
        {

            db_OperatorRight objDB = new db_OperatorRight();
            bool r = objDB.Delete(strOperatorID, strRightID);

            return r;
        }
        #endregion 删除

        #region 查全
        public static os_OperatorRight QueryAll()
        {

            db_OperatorRight objDB = new db_OperatorRight();
            DataSet ds = objDB.SelectAll();

            os_OperatorRight objOS = new os_OperatorRight();

            bool r = objOS.Mapping(ds);

            if (r == false)
                return null;

            else
                return objOS;
        }
        #endregion 查全


        #region SaveIt
        /// <summary>
        /// With bSaveIt true it inserts only when the row is new; with false it deletes only when
        /// the row exists; the other two cases return false without touching the database.
        /// </summary>
        public static bool SaveIt(o_OperatorRight obj1, bool bSaveIt)
        {

            db_OperatorRight objDB = new db_OperatorRight();

            bool fNew;
            bool result;

            DataView myDataView;



            // With no cache loaded, existence costs one TestExist database call per invocation.
            if (dsAllRight == null)
                fNew = !objDB.TestExist(obj1);

            else
            {
                myDataView = dsAllRight.Tables[0].DefaultView;
                // The view is matched on 权限ID alone, and any matching cached row makes fNew false.
                myDataView.RowFilter = "权限ID=" + obj1.权限ID;


                if (myDataView.Count > 0)
                    fNew = false;

                else fNew = true;
            }


            try
            {
                if (bSaveIt == true)
                {

                    if (fNew == true)
                        result = objDB.Insert(obj1);

                    else
                        result = false;



                }

                else //bSaveIt==false
                {
                    if (fNew == true)
                        result = false;

                    else result = objDB.Delete(obj1.操作员ID.ToString(), obj1.权限ID.ToString());
                }

            }
            catch (System.Exception e)
            {
                // An insert failing with this number yields false, the same as Add.
                if (biz_Right.GetExceptionNum(e) == ErrNum_PRIMARY_KEY)
                {
                    result = false;
                }
                else
                    throw e;
            }



            return result;
        }
        #endregion SaveIt



        #region 权限缓存

        /// <summary>
        /// Static, so one cache is shared by every caller; while it is null, SaveIt falls back to
        /// TestExist.
        /// </summary>
        private static DataSet dsAllRight = null;

        /// <summary>
        /// str_操作员ID is placed inside an in (...) list, so the text "3,7" yields the condition
        /// 操作员ID in (3,7). Returns false when SelectByCond returns null, which also leaves the
        /// cache null.
        /// </summary>
        public static bool read_权限缓存(string str_操作员ID)
        {

            dsAllRight = new db_OperatorRight().SelectByCond("操作员ID in (" + str_操作员ID + ")");


            if (dsAllRight == null)
                return false;


            return true;

        }

        #endregion

        public static bool Delete_操作员权限(int 操作员ID, string str_权限IDs)
        {
            db_OperatorRight oDB = new db_OperatorRight();
            return oDB.Delete_权限集合(操作员ID, str_权限IDs);
        }

        #region 除此操作员有操作员权限管理


        //检查除此操作员外是否还有操作员拥有操作员权限管理权限，有，则返回空串。
        public static string is除此操作员有操作员权限管理(int 操作员ID, int 操作员权限管理ID, bool is保存操作员权限管理)
        {
            string str;

            //检查其他操作员是否还有操作员权限管理权限
            str = "操作员ID <> " + 操作员ID + " and exists( SELECT * from 操作员权限" +
                            " where 操作员权限.操作员ID = 操作员.操作员ID and 操作员权限.权限ID = " + 操作员权限管理ID.ToString() + ")";

            // Any row here means another operator holds the right, so the result is empty text
            // whatever the flag says.
            DataSet ds = new db_Operator().SelectByCond(str);


            if (ds != null && ds.Tables[0].Rows.Count > 0)
                return "";


            if (!is保存操作员权限管理)
                return "除此操作员";


            //检查该操作员是否存在：存在，返回空，不存在，则返回“该操作员”。
            str = "操作员ID = " + 操作员ID;

            DataSet ds2 = new db_Operator().SelectByCond(str);
            // A null DataSet is treated the same as one with no matching row.
            if (ds2 == null)
                return "该操作员";

            if (ds2.Tables[0].Rows.Count == 0)
                return "该操作员";


            return "";

        }


        #endregion

    }

}
