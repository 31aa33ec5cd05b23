/*
 * Checks and records the daily cloud-backup status held in global_Set settings. Check_检查必备参数_云备份
 * validates the card number, password and connection-string settings. The two Is_当前成功完成了云备份
 * overloads decide whether today's backup succeeded. In rented-server mode Cloud_最新成功云备份日期 holds a
 * comma list of name|yyyy-MM-dd pairs; otherwise it holds one date. save_本地配置文件_云备份成功日期 writes
 * today's date into that same setting and persists it. Reader and writer must agree on this
 * format, because success is a plain string match against today's date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using static service_Manage.CommonX;

namespace service_Manage
{
    // 
    // * 功能:参数配置  自定义参数类(修改只影响特定的使用者,换机器会丢失)


    public class Class_云备份参数管理
    {
        #region 提示快捷按钮/状态栏
        // * 功能:云备份参数配置状态  并检查配置是否正确
        // * 返回:检测失败的原因
        public static string Check_检查必备参数_云备份()
        {
            string err;

            // A disabled service counts as valid, so an empty string here means no problem to
            // report.
            if (!global_Set.Is_启用服务_云备份)
            {
                return "";
            }
            err = "";
            if (global_Set.is_租用服务器模式)
            {
                //检查 书写方式
                string[] A_卡号, A_密码;
                A_卡号 = global_Set.Cloud_卡号.Split(',');
                A_密码 = global_Set.Cloud_密码.Split(',');
                // The loop reads index j + 1, so the first comma-separated element is never
                // checked; "x,A,B" checks only A and B. In this mode Check_卡号填写 returns "" at
                // once, so the loop produces no error.
                for (int j = 0; j < A_卡号.Length - 1; j++)
                {
                    err = Check_卡号填写(A_卡号[j + 1], A_密码[j + 1]);
                    if (err != "")
                    {
                        return err;
                    }
                }
            }
            else
            {
                err = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);
                if (err != "")
                {
                    return err;
                }
            }
            if (global_Set.sIniDataBase.Trim() == "")
            {
                err = $"此帐套不需要配置云备份\n原因:不能找到云备份的远程服务器!";
                return err;
            }
            if (global_Set.sIniDataBase.Contains("127.0.0.1"))
            {
                err = $"此帐套不需要配置云备份\n原因:不能找到云备份的远程服务器!";
            }
            return err;
        }

        /// <summary>
        /// Reports the card number before the password; both cases share one message text.
        /// </summary>
        private static string Check_卡号填写(object str_卡号, object str_密码)
        {
            if (global_Set.is_租用服务器模式)
            {
                return "";
            }
            if ((string)str_卡号 == "")
            {
                return $"云备份密码必须填写.因为需要验证您是否在本公司下购买!";
            }
            if ((string)str_密码 == "")
            {
                return $"云备份密码必须填写.因为需要验证您是否在本公司下购买!";
            }
            return "";
        }

        public static bool Is_当前成功完成了云备份(TextBox ctrl_显示, ref string err_检测过程中出错了)
        {
            List<o_ServerRentInfo> a_ServerInfo;

            err_检测过程中出错了 = "";
            if (!global_Set.is_租用服务器模式)
            {
                return Is_当前成功完成了云备份(global_Set.sIniDataBase);
            }
            // Every database name tied to int_ServerRentID must show today's date. The first one
            // that does not ends the check with false, leaving the error text empty and writing
            // nothing to ctrl_显示.
            a_ServerInfo = Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID);

            if ((a_ServerInfo == null) || (a_ServerInfo.Count < 1))
            {
                err_检测过程中出错了 = $"未查询到关联的帐套, 请联系卖主客服先解释因";
                CommonX.Write_显示信息_换行(ctrl_显示, err_检测过程中出错了);
                return false;
            }
            else
            {
                foreach (o_ServerRentInfo one in a_ServerInfo)
                {
                    if (Is_当前成功完成了云备份(one.DBName))
                    {
                        continue;
                    }

                    //中断操作;
                    return false;

                }
                return true;
            }
        }

        
        #endregion

        
        #region 保存和查询
        // * 功能:是否成功完成了云备份  原始数据 key=>paramValue   格式例子 "aa|1970-1-1,bb|1970-2-1"
        public static bool Is_当前成功完成了云备份(string str_数据库名)
        {
            DateTime dt_系统时间;
            string str_数据;

            if (!global_Set.is_租用服务器模式)
            {
                dt_系统时间 = DateTime.Today;
                str_数据 = dt_系统时间.ToString("yyyy-MM-dd");
                if (global_Set.Cloud_最新成功云备份日期 != str_数据)
                {
                    return false;
                }
                return true;
            }

            string[] a_最新成功云备份日期;
            Dictionary<string, string> a_日期列表;

            a_日期列表 = new Dictionary<string, string>();

            // Trimming commas strips the leading comma that the save method writes before each
            // pair.
            string temp = global_Set.Cloud_最新成功云备份日期.Trim(new char[] { ',' });  //去掉首尾 逗号
            a_最新成功云备份日期 = temp.Split(new char[] { ',' });  //之前的日期


            for (int i = 0; i < a_最新成功云备份日期.Length; i++)
            {
                string[] a_数据 = a_最新成功云备份日期[i].Split('|');
                // Entries without a '|' are skipped. A repeated database name makes Dictionary.Add
                // throw ArgumentException.
                if (a_数据.Length < 2)
                { continue; }
                a_日期列表.Add(a_数据[0], a_数据[1]);
            }
            str_数据 = "";
            if (a_日期列表.TryGetValue(str_数据库名, out str_数据))
            {
                a_日期列表[str_数据库名] = str_数据;
            }
            else
            {
                return false;
            }
            //此时检查该服务器中配置的日期;显示在限期内
            dt_系统时间 = DateTime.Today;
            string str_示时间 = dt_系统时间.ToString("yyyy-MM-dd");
            // Plain string equality: the stored date must be exactly yyyy-MM-dd, so an unpadded
            // month or day never matches today's string.
            if (str_数据 != str_示时间)
            {
                return false;
            }
            return true;
        }

        
        public static bool save_本地配置文件_云备份成功日期(string str_数据库帐套名称)
        {
            Dictionary<string, string> a_日期列表;
            string[] a_最新成功云备份日期;

            if (global_Set.is_租用服务器模式)
            {
                a_日期列表 = new Dictionary<string, string>();

                string temp = global_Set.Cloud_最新成功云备份日期.Trim(new char[] { ',' });
                a_最新成功云备份日期 = temp.Split(new char[] { ',' });

                for (int i = 0; i < a_最新成功云备份日期.Length; i++)
                {
                    string[] a_数据 = a_最新成功云备份日期[i].Split('|');
                    if (a_数据.Length < 2)
                    {
                        continue;
                    }
                    a_日期列表.Add(a_数据[0], a_数据[1]);
                }
                //更新日期
                temp = "";
                // Overwrites this name's date, or adds it, with today's date, leaving the other
                // pairs unchanged.
                if (a_日期列表.TryGetValue(str_数据库帐套名称, out temp))
                {
                    a_日期列表[str_数据库帐套名称] = DateTime.Today.ToString("yyyy-MM-dd");
                }
                else
                {
                    a_日期列表.Add(str_数据库帐套名称, DateTime.Today.ToString("yyyy-MM-dd"));
                }

                string str_拼字符 = "";
                // Each pair is prefixed with a comma, so entries aa and bb become ",aa|d1,bb|d2".
                // The readers trim that leading comma before splitting.
                foreach (var im in a_日期列表)
                {
                    str_拼字符 += ",";
                    str_拼字符 = $"{str_拼字符}{im.Key}|{im.Value}";
                }
                global_Set.Cloud_最新成功云备份日期 = str_拼字符;
                // The result is whatever SaveAll_LocalSetting reports for persisting the settings.
                return global_Set.SaveAll_LocalSetting();
            }
            else
            {
                // Outside rented mode the whole setting becomes a single date, replacing any pair
                // list stored earlier.
                global_Set.Cloud_最新成功云备份日期 = DateTime.Today.ToString("yyyy-MM-dd");
                return global_Set.SaveAll_LocalSetting();
            }
        }
        #endregion
    }
}
