/*
 * Calls a shared ServerRent web service proxy and copies its results into local plain classes.
 * Before each query, a method stores a fresh CertificationProxy header on the static proxy, then
 * calls the service and copies selected fields. Any exception is swallowed and returned as null,
 * so callers must check for null as well as for an empty list. Convert_日期格式 is a standalone string
 * reshuffle.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace service_Manage
{
    class Biz_Common
    {
        static object myService = new com.norvovan.www.Service1();
        /// <summary>
        /// A single proxy instance lives for the whole process, and each query overwrites its
        /// CertificationProxyValue before calling.
        /// </summary>
        static object myService_ServerRent = new com.norvovan.www.ServerRent.ServerRent();

        public static string Convert_日期格式(object str_Date)
        {
            string year = "";
            string Month = "";
            string day = "";
            // Only 8-character strings are rearranged; any other length comes back unchanged, a
            // non-string argument throws on the cast, and null throws on Length.
            if (((string)str_Date).Length == 8) //时间长度为8
            {
                // Characters 0-1, 3-4 and 6-7 are taken and positions 2 and 5 are skipped; for
                // example "12/34/56" gives year "12", day "34", Month "56" and returns "56/12/34".
                year = ((string)str_Date).Substring(0, 2);
                day = ((string)str_Date).Substring(3, 2);
                Month = ((string)str_Date).Substring(6, 2);
                string[] a = new string[5];
                a[0] = Month;
                a[1] = "/";
                a[2] = year;
                a[3] = "/";
                a[4] = day;
                return string.Concat(a);
            }
            return (string)str_Date;
        }

        /// <summary>
        ///  查询租用服务器的  数据库帐套名列表
        /// </summary>
        public static List<o_ServerRentInfo> Query_租用外网服务器_数据库帐套名列表(int RentServerID)
        {
            try
            {
                com.norvovan.www.ServerRent.CertificationProxy CPH = new com.norvovan.www.ServerRent.CertificationProxy();
                // The header identifies the caller by global_Set.int_ServerRentID, not by
                // RentServerID, which is only passed to the query itself.
                CPH.CardName = global_Set.int_ServerRentID.ToString();
                CPH.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).CertificationProxyValue = CPH;
                com.norvovan.www.ServerRent.ServerRentInfo[] objs = ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).ServerRent_GetByServer(RentServerID);

                List<o_ServerRentInfo> li = new List<o_ServerRentInfo>();
                // If the service returns a null array, foreach throws and the catch turns that
                // into a null return.
                foreach (com.norvovan.www.ServerRent.ServerRentInfo o in objs)
                {
                    o_ServerRentInfo s = new o_ServerRentInfo();
                    s.CardName = o.CardName;
                    // 备份方案ID is converted to text here, so o_ServerRentInfo holds it as a string.
                    s.备份方案ID = o.备份方案ID.ToString();
                    s.DBName = o.DBName;
                    s.服务器ID = o.服务器ID;
                    li.Add(s);
                }
                return li;
            }
            catch { }
            // Reached only after an exception; a successful call with no rows returns an empty
            // list instead.
            return null;
        }
        /// <summary>
        ///  查询服务器信息列表 阿里云
        /// </summary>
        public static List<o_ALiYunServer> Query_外网服务器信息列表(object cond)
        {
            try
            {
                com.norvovan.www.ServerRent.CertificationProxy CPH = new com.norvovan.www.ServerRent.CertificationProxy();
                CPH.CardName = global_Set.int_ServerRentID.ToString();
                CPH.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());
                ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).CertificationProxyValue = CPH;
                // cond must be a string; any other type fails the cast and yields null.
                com.norvovan.www.ServerRent.os_ALiYunServer objs = ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).ServerDoc_Query((string)cond);

                List<o_ALiYunServer> li = new List<o_ALiYunServer>();
                foreach (com.norvovan.www.ServerRent.o_ALiYunServer o in objs.objs)
                {
                    o_ALiYunServer s = new o_ALiYunServer();
                    s.阿里云服务器ID = o.阿里云服务器ID;
                    s.名称 = o.名称;
                    s.外网IP = o.外网IP;
                    li.Add(s);
                }
                return li;
            }
            catch { }
            return null;
        }
    }

    /// <summary>
    /// The string fields start as "", while 服务器ID defaults to 0.
    /// </summary>
    public class o_ServerRentInfo
    {
        /// <summary>
        /// 备份方案卡名称
        /// </summary>		
        public string CardName = "";
        /// <summary>
        /// 备份方案ID
        /// </summary>		
        public string 备份方案ID = "";
        /// <summary>
        /// 数据库名
        /// </summary>		
        public string DBName = "";
        /// <summary>
        /// 服务器ID: int
        /// </summary>		
        public int 服务器ID;
    }

    public class o_ALiYunServer
    {
        private int _阿里云服务器ID;
        private string _名称;
        private string _外网IP;
        /// <summary>
        /// Property 阿里云服务器ID: int
        /// </summary>		
        public int 阿里云服务器ID
        {
            set { _阿里云服务器ID = value; }
            get { return _阿里云服务器ID; }
        }
        /// <summary>
        /// Property 名称
        /// </summary>		
        public string 名称
        {
            set { _名称 = value; }
            get { return _名称; }
        }
        /// <summary>
        /// Property 外网IP
        /// </summary>		
        public string 外网IP
        {
            set { _外网IP = value; }
            get { return _外网IP; }
        }
    }
}
