/*
 * Checks and saves customer types, returning an empty string on success or a message giving the
 * reason for refusal. 保存顾客类型 and 删除顾客类型 first run their checks through the lookup methods, then
 * call Add, Modify or Delete. Each of those methods builds a fresh db_CustomerType for the call.
 * The query methods turn the returned DataSet into os_CustomerType through Mapping and return null
 * when Mapping reports failure.
 */
using System;
using System.Data;
using System.Linq;

namespace Parameters
{
    public class biz_CustomerType
    {
        #region 保存顾客类型
        /// <summary>
        /// The checks run in a fixed order so that a null object is caught before its fields are
        /// read, and the first failing check's message is the one returned.
        /// </summary>
        public static string 保存顾客类型(o_CustomerType saveCustomerType)
        {
            if (saveCustomerType == null) { return "顾客类型保存为空！"; }
            if (string.IsNullOrEmpty(saveCustomerType.类型名称)) { return "顾客类型名称为空！"; }
            // 折扣 must lie in the range (0, 10]: 0 and 10.5 are refused, while 10 is accepted.
            if (saveCustomerType.折扣 <= 0) { return "折扣应大于0"; }
            if (saveCustomerType.折扣 > 10) { return "折扣应不大于10"; }
            //检查是否已有同名的类型
            object[] temp = new object[4];
            temp[0] = "类型名称 = '";
            // Each single quote in the name is doubled so the name stays one SQL string literal:
            // the name O'K with 顾客类型ID 5 gives the condition 类型名称 = 'O''K' and 顾客类型ID <> 5.
            temp[1] = saveCustomerType.类型名称.Replace("'", "''");
            temp[2] = "' and 顾客类型ID <> ";
            temp[3] = saveCustomerType.顾客类型ID;
            string cond = string.Concat(temp);
            // Excluding the type's own ID lets an edit keep its current name while still refusing
            // a name already held by another type.
            o_CustomerType existCustomerType = biz_CustomerType.Query_oByCond(cond);
            if (existCustomerType != null) { return "已有相同名称的类型，请使用已有类型，或起其他的类型名称！"; }
            // ID 0 marks a new type to insert; any other ID updates the existing row with that ID.
            if (saveCustomerType.顾客类型ID == 0)
            {
                //增加顾客类型
                if (biz_CustomerType.Add(saveCustomerType)) { return ""; }
            }
            else
            {
                //修改顾客类型
                if (biz_CustomerType.Modify(saveCustomerType)) { return ""; }
            }
            // Reached only when Add or Modify returns false.
            return "顾客类型保存失败！";
        }
        #endregion

        #region 删除顾客类型

        /// <summary>
        /// 删除顾客类型
        /// </summary>
        /// <param name="customerTypeID">顾客类型ID</param>
        /// <returns>空为成功，否则为失败原因</returns>
        public static string 删除顾客类型(int customerTypeID)
        {
            // ID 0 is refused at once; it is the same value 保存顾客类型 treats as a type not yet
            // stored.
            if (customerTypeID == 0) { return "顾客类型无效，不能删除"; }
            o_CustomerType deleteCustomerType = biz_CustomerType.Query_oByID(customerTypeID.ToString());
            if (deleteCustomerType == null) { return "顾客类型不存在，不能删除"; }
            //检查是否被使用
            o_Customer deleteCustomer = biz_Customer.Query_oByCond("顾客类型ID="+deleteCustomerType.顾客类型ID.ToString());
            if (deleteCustomer != null) { return "顾客类型【" + deleteCustomerType.类型名称  + "】，已被使用！不能删除！"; }
            //删除顾客类型
            if (biz_CustomerType.Delete(customerTypeID.ToString())) { return ""; }
            return "删除失败";
        }
        #endregion

        #region 增删改查
        /// <summary>增加</summary>
        public static bool Add(o_CustomerType obj1)
        {
            db_CustomerType myDB = new db_CustomerType();
            return myDB.Insert(obj1);
        }

        /// <summary>修改全部栏位</summary>
        public static bool Modify(o_CustomerType obj1)
        {
            db_CustomerType myDB = new db_CustomerType();
            return myDB.Update(obj1);
        }

        ///<summary>根据主键删除记录</summary>
        public static bool Delete(
                        string str_顾客类型ID
                )
        {
            db_CustomerType myDB = new db_CustomerType();
            return myDB.Delete(
                        str_顾客类型ID
                );
        }
        #endregion


        #region 增删改查
        /// <summary>获取os</summary>
        public static os_CustomerType QueryAll()
        {
            // Returns the whole table as os_CustomerType, or null if Mapping fails.
            db_CustomerType myDB = new db_CustomerType();
            DataSet objDS = myDB.SelectAll();
            os_CustomerType os1 = new os_CustomerType();
            if (os1.Mapping(objDS)) { return os1; }
            return null;
        }


        #region Query By 顾客类型ID
        /// <summary>根据 Query By 顾客类型ID 查询得到os对象.</summary>
        public static o_CustomerType Query_oByID(
                            string str_顾客类型ID
                            )
        {
            db_CustomerType myDB = new db_CustomerType();
            DataSet objDS = myDB.SelectByID(
                            str_顾客类型ID
                        );
            os_CustomerType os1 = new os_CustomerType();
            // When Mapping succeeds, only the first mapped object is returned.
            if (os1.Mapping(objDS)) { return os1.objs[0]; }
            return null;
        }
        #endregion

        #region 用条件获得o对象
        /// <summary>Query By Cond.</summary>
        public static o_CustomerType Query_oByCond(string cond)
        {
            db_CustomerType myDB = new db_CustomerType();
            DataSet objDS = myDB.SelectByCond(cond);
            os_CustomerType os1 = new os_CustomerType();
            // cond is passed unchanged to SelectByCond, so callers must escape quoted values
            // themselves, as 保存顾客类型 does; only the first match is returned.
            if (os1.Mapping(objDS)) { return os1.objs[0]; }
            return null;
        }
        #endregion

        #region 用条件获得os
        /// <summary>Query By Cond.</summary>
        public static os_CustomerType Query_osByCond(string cond)
        {
            db_CustomerType myDB = new db_CustomerType();
            DataSet objDS = myDB.SelectByCond(cond);
            os_CustomerType os1 = new os_CustomerType();
            if (os1.Mapping(objDS)) { return os1; }
            return null;
        }
        #endregion

        #endregion


    }
}
