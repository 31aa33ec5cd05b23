/*
 * Provides static business operations for asset-category records. Each method creates a fresh
 * db_Finance_ZiChan and makes one insert, update, delete or select call on it. Select results come
 * back as a DataSet, which is mapped into an os_Finance_ZiChan collection, and a failed mapping
 * yields null. 保存资产信息 validates a record's name, rejects names already used by another ID, and
 * then adds or updates the record. Outside app mode it can pause on a Windows Forms message box.
 */
using System;
using System.Data;

using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Parameters  //业务类  biz_...数据库操作
{
    public class biz_Finance_ZiChan
    {
        /// <summary>
        /// Names that are rejected only when the whole name equals one of these entries.
        /// </summary>
        private static string[] strArray不允许;
        /// <summary>
        /// Characters that may not appear anywhere in a name: app mode rejects such a name, while
        /// otherwise the user is asked whether to continue.
        /// </summary>
        private static string[] strArray提示;

        /// <summary>
        /// Runs once before any static member is used, so both arrays are filled before 保存资产信息
        /// reads them.
        /// </summary>
        static biz_Finance_ZiChan()
        {
            strArray不允许 = new string[] { "'" };
            strArray提示 = new string[] { "'", "\"", "%" };
        }

        public biz_Finance_ZiChan()
        {
            //空参数构造函数
        }

        #region 增删改插方法


        public static bool Add(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            return db_Finance_ZiChan.Insert(obj1);
        }

        /// <summary>
        /// autoID is passed by reference straight to Insert, so whatever Insert assigns to it
        /// reaches the caller.
        /// </summary>
        public static bool Add(o_Finance_ZiChan obj1, ref int autoID)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            return db_Finance_ZiChan.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            return db_Finance_ZiChan.Update(obj1);
        }

        /// <summary>
        /// fieldList goes to Update unchanged. 保存资产信息 passes comma-separated column names such as
        /// "名称,备注".
        /// </summary>
        public static bool Modify(o_Finance_ZiChan obj1, string fieldList)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            return db_Finance_ZiChan.Update(obj1, fieldList);
        }

        public static bool Delete(string str_资产分类ID)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            return db_Finance_ZiChan.Delete(str_资产分类ID);
        }

        #endregion

        #region 查询方法-设计师模式:工厂类 ,包括分页
        /// <summary>
        /// 查找全部显示
        /// </summary>
        /// <returns></returns>
        public static os_Finance_ZiChan QueryAll()
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            DataSet dataSet = db_Finance_ZiChan.SelectAll();
            os_Finance_ZiChan os_Finance_ZiChan = new os_Finance_ZiChan();
            if (os_Finance_ZiChan.Mapping(dataSet))
            {
                return os_Finance_ZiChan;
            }
            return null;
        }
        /// <summary>
        /// 通过ID查找1个实例
        /// </summary>
        /// <param name="str_资产分类ID"></param>
        /// <returns></returns>
        public static o_Finance_ZiChan Query_oByID(string str_资产分类ID)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            DataSet dataSet = db_Finance_ZiChan.SelectByID(str_资产分类ID);
            os_Finance_ZiChan os_Finance_ZiChan = new os_Finance_ZiChan();
            // Returns the first mapped object only when Mapping succeeds, and null otherwise.
            return os_Finance_ZiChan.Mapping(dataSet) ? os_Finance_ZiChan.objs[0] : null;
        }
        /// <summary>
        /// 返回一个表单的第一行的实例
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static o_Finance_ZiChan Query_oByCond(string cond)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            // cond goes to SelectByCond as written, so callers must escape quotes themselves, as
            // 保存资产信息 does.
            DataSet dataSet = db_Finance_ZiChan.SelectByCond(cond);
            os_Finance_ZiChan os_Finance_ZiChan = new os_Finance_ZiChan();
            bool flag = os_Finance_ZiChan.Mapping(dataSet);
            if (true == flag)
            {
                return os_Finance_ZiChan.objs[0];
            }
            else
                return null;
        }


        /// <summary>
        /// 按照条件查找多行记录
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public static os_Finance_ZiChan Query_osByCond(string cond)
        {
            db_Finance_ZiChan db_Finance_ZiChan = new db_Finance_ZiChan();
            DataSet dataSet = db_Finance_ZiChan.SelectByCond(cond);
            os_Finance_ZiChan os_Finance_ZiChan = new os_Finance_ZiChan();
            if (os_Finance_ZiChan.Mapping(dataSet))
            {
                return os_Finance_ZiChan;
            }
            return null;
        }

        #endregion

        #region 用于生成界面高级模式SQL语句所需


        #endregion

        #region 私有方法

        #endregion



        #region  非常用方法


        #endregion
        #region 不常用-当前选中数据-增删改  
        #region 保存更新记录
        /// <summary>
        ///  专门用来保存资产记录
        /// </summary>
        /// <returns>成功返回空字符串，否则返回错误信息</returns>
        public static string 保存资产信息(o_Finance_ZiChan saveZiChan)
        {
            // Checks run in order and return the first failure message, so a null record never
            // reaches the name checks.
            if (saveZiChan == null)
            {
                return "无效的参数";
            }
            if (string.IsNullOrEmpty(saveZiChan.名称))
            {
                return "资产名称不能为空";
            }
            if (saveZiChan.名称 == "未知资产")
            {
                return "200未知资产请填写资产名称";
            }
            if (saveZiChan.名称 == "系统资产")
            {
                return "系统保留编码或系统自动式生成编码，不允许修改和新增";
            }

            bool flag = true;
            // flag starts true and becomes false only on an exact match against strArray不允许.
            foreach (string str in strArray不允许)
            {
                if (saveZiChan.名称 == str)
                {
                    flag = false;
                    break;
                }
            }
            if (!flag)
            {
                return "资产名称不允许为：" + saveZiChan.名称;
            }

            // flag is reused here, so a false value means the name contains at least one of the
            // listed characters.
            foreach (string str in strArray提示)
            {
                if (saveZiChan.名称.Contains(str))
                {
                    flag = false;
                    break;
                }
            }
            if (!flag)
            {
                // In app mode the name is rejected outright. Otherwise OK continues the save and
                // Cancel stops it.
                if (Frame.global_Set.isApp)
                {
                    return "资产名称含有特殊字符";
                }
                if (MessageBox.Show("资产名称已经存在，是否继续保存?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return "已取消保存";
                }
            }

            // Single quotes are doubled before the name is embedded. For example, name A'B and ID
            // 5 give the condition 名称='A''B' and 资产分类ID<>5, which excludes the record's own row.
            string cond = string.Concat(new object[] { "名称='", saveZiChan.名称.Replace("'", "''"), "' and 资产分类ID<>", saveZiChan.资产分类ID });
            os_Finance_ZiChan data = Query_osByCond(cond);
            // Any matching row with a different ID counts as a duplicate. A null result from a
            // failed mapping counts as no duplicate.
            if (data != null && data.objs != null && data.objs.Length > 0)
            {
                return "资产名称重复";
            }

            // An ID of 0 marks a new record, so it is inserted instead of updated.
            if (saveZiChan.资产分类ID == 0)
            {
                if (Add(saveZiChan))
                {
                    return "";
                }
                return "未能保存资产信息";
            }

            // App mode updates only the 名称 column, while the other path also writes 备注.
            if (Frame.global_Set.isApp)
            {
                if (Modify(saveZiChan, "名称"))
                {
                    return "";
                }
                return "保存资产信息失败";
            }
            if (Modify(saveZiChan, "名称,备注"))
            {
                return "";
            }
            return "保存资产信息失败";
        }
        #endregion
        #endregion
    }
}
