/*
 * Reloads cached lookup data into static fields picked by keywords in a text argument, and finds a
 * customer type by ID in the cached set. Get_顾客类型 reads _os_顾客类型, which only a refresh whose text
 * contains "满足" fills, so it returns null until that refresh has run.
 */
using Frame;
using System;
using System.Linq;
using System.Data;
using Parameters;

namespace Common
{
    /// <summary>
    /// 主要用于查询 客户类型,支付方式,小资料,仓库,员工
    /// </summary>
    public static class ComRefresh_小资料仓库
    {
        /// <summary>
        /// 顾客类型
        /// </summary>
        public static os_CustomerType _os_顾客类型;
        
        /// <summary>
        /// Each keyword is tested separately with Contains, so one string naming several keywords
        /// refreshes every matching cache; a null string throws.
        /// </summary>
        public static void Refresh_小资料仓库员工(string str_信息)
        {
            if (str_信息.Contains("仓库"))
            {
                #region 仓库

                MyComboBox._ds_仓库 = new db_Lib().SelectByCond("");

                #endregion
            }

            if (str_信息.Contains("小资料"))
            {
                #region 小资料

                MyComboBox._ds_小资料 =
                    new db_doc_small_items().SelectAll();

                #endregion
            }

            if (str_信息.Contains("员工"))
            {
                #region 员工

                MyComboBox._ds_员工 =
                    new db_Employee().SelectAll();

                #endregion
            }

            if (str_信息.Contains("支付方式"))
            {
                #region 支付方式

                MyComboBox._ds_付款方式 =
                    new db_Finance_ZiChan().SelectByCond("");

                #endregion
            }

            if (str_信息.Contains("满足"))
            {
                #region 满足


                // This is the only place that fills the cache Get_顾客类型 searches.
                _os_顾客类型 = biz_CustomerType.QueryAll();

                #endregion
            }
        }


        /// <summary>
        /// 通过编号查找【客户类型】
        /// </summary>
        /// <param name="int_顾客类型ID">编号</param>
        /// <returns></returns>
        public static o_CustomerType Get_顾客类型(int int_顾客类型ID)
        {
            o_CustomerType m;

            m = null;

            if (null != _os_顾客类型)
            {
                // Linear scan that stops at the first matching ID, so with duplicate IDs the
                // earliest entry wins.
                for (int i = 0; i < _os_顾客类型.objs.Length; i++)
                {
                    if (_os_顾客类型.objs[i].顾客类型ID == int_顾客类型ID)
                    {
                        m = _os_顾客类型.objs[i];
                        break;
                    }
                }
            }

            // Null when the cache was never loaded or no entry matches.
            return m;
        }
    }
}
