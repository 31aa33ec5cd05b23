/*
 * Records a machine's login and logout in a ComputerLogin table, matching rows by the serial
 * string 机器编号, and publishes the row's 本机号 to Frame.global_Set.ComputerNum. ComputerLogin either
 * updates an existing row, or inserts a new one and then reads it back to learn its number.
 * Check_非本机的登录 filters on ComputerNum, so it should run after a successful login. The wrappers
 * below create a fresh db_ComputerLogin for each call. Their queries map the returned DataSet
 * through os_ComputerLogin and return null when mapping fails.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_ComputerLogin
    {
        /// <summary>
        /// Returns an empty string on success and a message string otherwise; on success,
        /// ComputerNum holds this machine's 本机号.
        /// </summary>
        public static  string ComputerLogin(string str_本机序列号)
        {
            // ToSqlText doubles any quote in the serial before it is embedded in the condition
            // text.
            Parameters.o_ComputerLogin o = Parameters.biz_ComputerLogin.Query_oByCond("and  机器编号='" + ToSqlText(str_本机序列号) + "'");
            if (o != null)
            {
                // Outside isApp mode, an existing row whose 本机号 is 213 or more is refused before
                // any update; for example, 本机号 212 passes and 213 returns the limit message.
                if (!Frame.global_Set.isApp && o.本机号 >= 213)
                {
                    return "该系统登陆数超过" + o.本机号.ToString() + "台试用，已达上限，请升级以不受机器限制";
                }
                o.是否上线 = 1;
                o.登录时间 = DateTime.Now;
                // MinValue marks the session as still open; ComputerLogout later overwrites it
                // with the current time.
                o.退出时间 = DateTime.MinValue;
                o.机器编号 = str_本机序列号;
                if (Parameters.biz_ComputerLogin.Modify(o))
                {
                    Frame.global_Set.ComputerNum = o.本机号;
                    return "";
                }
                else
                {
                    return "登录状态更新失败";
                }
            }

            // No row matched, so a new row is inserted; 本机号 is not set on this object.
            o = new Parameters.o_ComputerLogin();
            o.登录时间 = DateTime.Now;
            o.是否上线 = 1;
            o.退出时间 = DateTime.MinValue;
            o.机器编号 = str_本机序列号;
            if (!Parameters.biz_ComputerLogin.Add(o))
            {
                return "无效的软件注册码4";
            }

            // Reads the row again by serial, because the inserted object does not carry the 本机号
            // that is stored.
            o = Parameters.biz_ComputerLogin.Query_oByCond("and  机器编号='" + ToSqlText(str_本机序列号) + "'");
            if (o == null)
            {
                return "服务器认证出错";
            }
            Frame.global_Set.ComputerNum = o.本机号;
            return "";
        }
        /// <summary>
        /// Marks the machine offline; when no row exists, it inserts an offline row with a MinValue
        /// login time so the serial is still recorded.
        /// </summary>
        public static bool ComputerLogout(string str_本机序列号)
        {
            Parameters.o_ComputerLogin o = Parameters.biz_ComputerLogin.Query_oByCond("and  机器编号='" + ToSqlText(str_本机序列号) + "'");
            if (o != null)
            {
                o.是否上线 = 0;
                o.退出时间 = DateTime.Now;
                // Only the two listed columns are written, so 登录时间 and the other columns stay
                // unchanged.
                return Parameters.biz_ComputerLogin.Modify(o, "是否上线,退出时间");
            }
            else
            {
                o = new Parameters.o_ComputerLogin();
                o.登录时间 = DateTime.MinValue;
                o.是否上线 = 0;
                o.退出时间 = DateTime.Now;
                o.机器编号 = str_本机序列号;
                return Parameters.biz_ComputerLogin.Add(o);
            }
        }
        public static bool Check_非本机的登录()
        {
            // ComputerNum is embedded as quoted text, so the filter uses whatever value the last
            // ComputerLogin set.
            Parameters.os_ComputerLogin os = Parameters.biz_ComputerLogin.Query_osByCond("and   允许登录='否' and 本机号 <'" + Frame.global_Set.ComputerNum.ToString() + "'");
            if (os != null)
            {
                // Returns false when any row with 允许登录 '否' and a lower 本机号 is found; a null result
                // from the query also leads to true.
                if (os.objs.Length > 0)
                {
                    return false;
                }
            }
            return true;
        }

        private static string ToSqlText(string value)
        {
            // Null becomes an empty string and each quote is doubled, so a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 构造函数
        public biz_ComputerLogin()
        {
        }
        #endregion

        #region 添加
        public static bool Add(Parameters.o_ComputerLogin obj1)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            return db1.Insert(obj1);
        }
        #endregion

        #region 修改
        public static bool Modify(Parameters.o_ComputerLogin obj1)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            return db1.Update(obj1);
        }
        public static bool Modify(Parameters.o_ComputerLogin obj1, string fieldList)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            return db1.Update(obj1, fieldList);
        }
        #endregion

        #region 删除
        public static bool Delete(string str_本机号)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            return db1.Delete(str_本机号);
        }
        #endregion

        #region 查询
        public static Parameters.os_ComputerLogin QueryAll()
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            System.Data.DataSet ds1 = db1.SelectAll();
            Parameters.os_ComputerLogin os = new Parameters.os_ComputerLogin();
            if (os.Mapping(ds1)) return os;
            return null;
        }

        public static Parameters.o_ComputerLogin Query_oByID(string str_本机号)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            System.Data.DataSet ds1 = db1.SelectByID(str_本机号);
            Parameters.os_ComputerLogin os = new Parameters.os_ComputerLogin();
            // Only the first mapped row is returned; the result is null when Mapping reports
            // failure.
            if (os.Mapping(ds1)) return os.objs[0];
            return null;
        }
        public static Parameters.o_ComputerLogin Query_oByCond(string cond)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            System.Data.DataSet ds1 = db1.SelectByCond(cond);
            Parameters.os_ComputerLogin os = new Parameters.os_ComputerLogin();
            // Conditional lookups also return the first mapped row; ComputerLogin relies on this
            // to find a machine's row by serial.
            if (os.Mapping(ds1)) return os.objs[0];
            return null;
        }

        public static Parameters.os_ComputerLogin Query_osByCond(string cond)
        {
            Parameters.db_ComputerLogin db1 = new Parameters.db_ComputerLogin();
            System.Data.DataSet ds1 = db1.SelectByCond(cond);
            Parameters.os_ComputerLogin os = new Parameters.os_ComputerLogin();
            if (os.Mapping(ds1)) return os;
            return null;
        }
        #endregion
    }
}
