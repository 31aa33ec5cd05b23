/*
 * Decides whether a client may log in, returning an empty string to allow or "noLogin|" plus a
 * reason to refuse. IsAllow_Login_服务器登录验证 drives the path: get_验证字符串 reads a server-side error
 * flag, a verification string and possibly a database name; test_测试加密_返回允许数量 decrypts that string,
 * checks its time and code, and yields the allowed count; get_NowCount counts live sessions to
 * compare against it. Any exception on the way is caught and turned into a refusal.
 */
using System;
using System.Web;
using Frame.Database;
using System.Windows.Forms;
using System.Data;

namespace Frame
{
    public class ServerRegCheck
    {
        /// <summary>
        /// Serves both as the decryption key and as the program filter when counting online
        /// sessions.
        /// </summary>
        private static string str_program_name = global_Set.str_program_name_设备内存阿里;

        public ServerRegCheck()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string IsAllow_Login_服务器登录验证()
        {
            string ret;          //允许登录返回 "" ; 否则返回 "noLogin|原因"
            try
            {
                string str_DbName = "";
                string errInfo = "";
                string str_验证字符串 = get_验证字符串(ref str_DbName, ref errInfo);
                // The server-side error flag is checked before the verification string, so it wins
                // over every later check.
                if (errInfo.Trim() != "")
                {
                    ret = "noLogin|" + errInfo;
                }
                else if (str_验证字符串.StartsWith("-1"))
                {
                    ret = "noLogin|" + str_验证字符串;
                }
                else
                {
                    string str_mm = test_测试加密_返回允许数量(str_验证字符串);
                    if (str_mm.StartsWith("-1"))
                    {
                        ret = "noLogin|" + str_mm;
                    }
                    else
                    {
                        // str_DbName is still empty unless the filtered lookup matched a row, and
                        // an empty name counts sessions across all databases for this program.
                        int int_实时在线数 = get_NowCount(str_DbName);
                        int int_允许的数量 = DataType.strToInt(str_mm);
                        if (int_允许的数量 < 1)
                        {
                            ret = "noLogin|允许数量无效,不能登录!";
                        }
                        else if (int_实时在线数 > int_允许的数量)
                        {
                            ret = "noLogin|服务器当前在线客户端大于允许数量,不能登录!允许数量:" + str_mm;
                        }
                        else
                        {
                            ret = "";
                        }
                    }
                }
            }
            catch (Exception errr)
            {
                ret = "noLogin|" + errr.Message + " 检查登录时异常:发生异常必须退出程序";
            }
            return ret;
        }

        # region 创建连接和查询
        private static string get_验证字符串(ref string str_DbName,ref string err_服务端异常信息)
        {
            string cmdTxt;
            DataSet dataSet;
            DataTable t;

            cmdTxt = "select * from [server_Info_htp2018]";
            dataSet = base_db.dbFunction.GetDataSet(cmdTxt);
            if (dataSet == null)
            {
                return "-1|服务端没有此客户端软件,请联系管理员。";
            }
            t = null;
            // When the first row's 省数据库 value is non-empty, the whole table is used and str_DbName
            // stays empty; otherwise only rows whose 数据库名 equals the configured database are kept.
            if ((dataSet.Tables[0].Rows[0]["省数据库"] == null) || (DataType.string_from_obj(dataSet.Tables[0].Rows[0]["省数据库"]) != ""))
            {
                t = dataSet.Tables[0];
            }
            else
            {
                DataView dv = new DataView(dataSet.Tables[0]);
                dv.RowFilter = "数据库名='" + global_Set.sIniDataBase + "'";
                if (dv.Count > 0)
                {
                    str_DbName = global_Set.sIniDataBase;
                }
                // With no matching row this table is empty, so the Rows[0] read below throws and
                // the caller turns that into a refusal.
                t = dv.ToTable();
            }
            err_服务端异常信息 = DataType.string_from_obj(t.Rows[0]["连接数据库异常"]);
            // Only a value containing "noLogin|" counts as an error, and just the second '|' field
            // becomes the reason: "noLogin|a|b" gives "a". Any other value clears the error.
            if (err_服务端异常信息.Contains("noLogin|"))
            {
                err_服务端异常信息 = err_服务端异常信息.Split('|')[1];
            }
            else
            {
                err_服务端异常信息 = "";
            }
            return DataType.string_from_obj(t.Rows[0]["验证字符串"]);
        }
        # endregion
        /// <param name="str_mm">str_mm</param>
        /// <returns>返回允许数量.失败返回以-1开头的字符串</returns>
        private static string test_测试加密_返回允许数量(object str_mm)
        {
            DBConnect conn = base_db.dbFunction;
            SymmetryCrypt c = new SymmetryCrypt(str_program_name);//key
            string str_时间;
            string str_加密码;
            string str_允许数量;
            DateTime dt;
            DateTime dtFwq;

            #region 解密,并获取加密的密码
            str_mm = c.DecryptString((string)str_mm);//解密

            // Needs at least four '|'-separated fields: field 1 is the time, field 2 the code,
            // field 3 the allowed count, and field 0 and any extras are ignored.
            if (((string)str_mm).Split('|').Length < 4)
            {
                return "-1|解密后的字符串格式错误";
            }
            str_时间 = ((string)str_mm).Split('|')[1];
            str_加密码 = ((string)str_mm).Split('|')[2];
            str_允许数量 = ((string)str_mm).Split('|')[3];
            #endregion

            conn = base_db.dbFunction;
            dtFwq = conn.GetDateTimeValue("select getdate()");
            dt = DataType.ToDateTime(str_时间);

            #region 检查时间是否正常
            // Allows 31 minutes either way against the database clock: with server time 12:00, a
            // string time of 11:30 passes (12:01), but 11:28 refuses (11:59).
            if (dt.AddMinutes(31) < dtFwq || dt.AddMinutes(-31) > dtFwq)
            {
                return "-1|客户端时间与服务器时间相差过大";
            }
            #endregion

            #region 检查加密的码是否一样
            string serOld;
            // Compared as an exact string against the largest stored ser_old_mm.
            serOld = conn.GetStringValue("select max(ser_old_mm) from server_set_zdy_info", false);
            if (serOld != str_加密码)
            {
                return "-1|加密码不一致";
            }
            #endregion
            // Returned as text, and the caller converts it and refuses anything below 1.
            return str_允许数量;
        }

        # region 获取实时在线人数
        private static int get_NowCount(object str_DbName1)
        {
            string cmdStr;
            DataSet ds;
            string str_LikeName;

            // Counts only this program's sessions whose authorization has not expired and whose
            // last login was at most 5 minutes ago.
            cmdStr = " select count(1) as 在线人数 from online_info where " +
                "s_ProgramName='" + str_program_name + "' " +
                "and dt_授权过期时间>getdate() and DATEDIFF(mi,s_LastLoginDateTime,getdate())<=5 ";
            if ((string)str_DbName1 != "")
            {
                if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString())
                {
                    // In rental-server mode sessions are matched by name prefix rather than by
                    // exact database name.
                    str_LikeName = return_LikeNameBy_租用服务器验证实时在线人数(str_DbName1);//获取租用服务器的特征文字
                    cmdStr = cmdStr + " and s_DbName like '" + str_LikeName.Replace("'", "''") + "%' ";
                }
                else
                {
                    cmdStr = cmdStr + " and s_DbName='" + str_DbName1.ToString().Replace("'", "''") + "' ";
                }
            }
            ds = base_db.dbFunction.GetDataSet(cmdStr);
            // A missing count is thrown as an error rather than read as zero, so the login is
            // refused.
            if (ds == null || ds.Tables[0].Rows.Count < 1)
            {
                throw new Exception("获取服务器在线人数为null,请检查数据库地址等是否错误!");
            }
            return DataType.int_from_obj(ds.Tables[0].Rows[0]["在线人数"]);
        }

        private static string return_LikeNameBy_租用服务器验证实时在线人数(object dbName)
        {
            // Takes the last two characters: "shop3p2" ends in 'p' then '2', so it becomes
            // "shop3". "shopp0" stays unchanged because 0 is not above zero. A name shorter than
            // two characters makes Substring throw.
            string lastChar = dbName.ToString().Substring(dbName.ToString().Length - 2, 1);
            string lastChar2 = dbName.ToString().Substring(dbName.ToString().Length - 1, 1);

            int num2 = 0;
            if (lastChar == "p" && int.TryParse(lastChar2, out num2) && num2 > 0)
            {
                dbName = dbName.ToString().Substring(0, dbName.ToString().Length - 2);
            }
            return dbName.ToString();
        }
        #endregion
    }
}
