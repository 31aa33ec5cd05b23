/*
 * Wraps calls to two web service proxies held in static fields that every caller shares. Most
 * methods clear an error string passed by reference, call a proxy and check the reply. They return
 * the value on success, or an empty string or null on failure, and some also write a prefixed
 * message into the error string. Exceptions from the proxies are caught inside each method rather
 * than passed on, and some methods drop them without reporting anything.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace Frame
{
    public class WebService_API
    {

        /// <summary>
        /// Both proxies are created once, when the class is first used, and every static method
        /// shares these two instances.
        /// </summary>
        private static  Service1.Web1.Service1 myService1 = new Frame.Service1.Web1.Service1();
        private static Frame.ServerRent.Web1.ServerRent myServerRent1 = new Frame.ServerRent.Web1.ServerRent();
        public WebService_API()
        {
        }
        
  

        /// <summary>
        /// 取webservice上的ip
        /// </summary>
        /// <param name="str_新海账号"></param>
        /// <param name="str_新海密码"></param>
        /// <param name="str_Err"></param>
        /// <returns></returns>
        public static string MibeRix_GetIP(string str_新海账号, string str_新海密码, ref string str_Err)
        {
            string IP = "";
            string Err = "";

            try
            {
                str_Err = "";

                //取11台webservice上的ip
                IP = myService1.GetIP2(str_新海账号, str_新海密码, ref str_Err);

                // The service reports failure through str_Err, so the address is returned only
                // when that error stays empty and the reply passes MyString.IsIP.
                if (str_Err == "")
                {
                    if (MyString.IsIP(IP) == false)
                    {
                        Err = "获取IP地址失败！";
                    }
                    else
                    {
                     
                        return IP;
                    }
                }
                else
                {
                    Err = str_Err;
                }
            }
            catch (Exception ex)
            {
                Err = ex.Message;
            }

            // Every failure path ends here: a reply that is not an IP, an error from the service,
            // or an exception. Each cause is appended to a fixed prefix, and the caller gets an
            // empty return.
            str_Err = "获取IP地址失败->"  + Err;
            return "";
        }


        /// <summary>
        /// webservice图书管理查询
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="str_Err"></param>
        /// <returns></returns>
        public static string MibeRix_GetQQs(string cond,ref string str_Err)
        {
            string Err = "", QQs="";
            
            try
            {
                str_Err = "";
                QQs = myService1.Get_QQs(cond, ref str_Err);

                if (str_Err == "")
                {
                    // An empty reply with no service error still counts as a failure.
                    if (QQs =="" )
                    {
                        Err = "获取图书资料失败！";
                    }
                    else
                    {

                        return QQs;
                    }
                }
                else
                {
                    Err = str_Err;
                }

            }
            catch (Exception ex)
            {
                Err = ex.Message;
            }

            str_Err = "获取IP地址失败->" + Err;
            return "";
        }
         
            
        //--------------------------------------------------------------------------//

        /// <summary>
        /// 从服务器上获取ip,主要用访问安全服务器上的傻瓜软件收款记录，该表是远程数据库，有加密
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="str_密码"></param>
        /// <returns></returns>
        public static string ServerRent_GetIP(string str_卡号, string str_密码,ref string str_Err)
        {
            string Err = "",IP="";

            try
            {
                str_Err = "";
                // Unlike the Service1 call, this proxy method takes no error argument, so failure
                // shows up here only as a reply that is not an IP or as an exception.
                IP = myServerRent1.ServerRent_GetIP(str_卡号, str_密码);

                if (str_Err == "")
                {
                    if (MyString.IsIP(IP) == false)
                    {
                        Err = "获取IP地址失败！";
                    }
                    else
                    {
                        return IP;
                    }
                }
                else
                {
                    Err = str_Err;
                }
            }
            catch (Exception ex)
            {
                Err = ex.Message;
            }

            str_Err = "获取IP地址失败->" + Err;
            return "";
        }



        //------------------------------------------------------------------//

        /// <summary>
        /// webservice获取内网穿透的傻瓜下载路径
        /// </summary>
        /// <returns></returns>
        public static string Get_DownLoadURL(string str_type)
        {
            string str_URL = "";

            try
            {
                // An empty result and any exception both end in an empty return, and no error is
                // reported.
                str_URL = myService1.Get_DownLoadURL(str_type);

                if (str_URL != "")
                    return str_URL;
            }
            catch (Exception)
            {
            }

            return "";
        }

        //获取宣传消息
        public static void getXuanChuan(ref string str_标题, ref string str_网址, ref DateTime dt, string str_宣传类别 = "傻瓜进销存")
        {
            try
            {
                // Resolves a fixed host and pings its first address before calling the service. If
                // the host does not resolve or does not answer, the method returns early and
                // leaves the ref arguments untouched.
                IPAddress[] addresslist = Dns.GetHostAddresses("www.norvovan.com");
                if (addresslist == null || addresslist.Length == 0)
                    return;


                string str_ip = addresslist[0].ToString();
                Ping pingSender = new Ping();

                
                PingReply reply = pingSender.Send(str_ip);
                if (reply.Status != IPStatus.Success)
                    return;


                // The service gets the category and global_Set.dt_宣传信息不显示, and the ref arguments
                // change only when it returns an object.
                Service1.Web1.o_XuanChuan mtemp =
                    myService1.querySoftXuanChuanDateTime(str_宣传类别,global_Set.dt_宣传信息不显示);

                if (mtemp != null)
                {
                    str_标题 = mtemp.标题;
                    str_网址 = mtemp.网址;
                    dt = mtemp.添加日期;
                }

            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// 得到银联收款的webservice所在站点
        /// </summary>
        /// <returns></returns>
        public static Frame.ServerRent.Web1.o_WEBJxcInfo MibeRix_GetWebJxcInfo(string str_卡号, string str_密码,
            ref string str_Err)
        {
            // This is cleared first so a stale message from the caller does not survive a
            // successful call; the proxy may also set it through its ref argument.
            str_Err = "";

            try
            {
                Frame.ServerRent.Web1.o_WEBJxcInfo mtemp = 
                    myServerRent1.get_WebJxcInfo(str_卡号, str_密码,ref str_Err);

                return mtemp;

            }
            catch (Exception ex)
            {
                // On an exception, this prefixed message replaces whatever the proxy wrote, and
                // null is returned.
                str_Err = "访问在线商品查询服务器发生错误->" + ex.Message;
            }

            return null;
        }


        /// <summary>
        /// 得到在线商品信息
        /// </summary>
        /// <param name="cardName"></param>
        /// <returns></returns>
        public static Frame.ServerRent.Web1.o_Service NewSea_GetServiceInfo(string cardName)
        {
            try
            {
                // Builds the condition text for the service, doubling single quotes in the card
                // name and treating null as empty; for example, a'b becomes 卡号='a''b'.
                string condition = "卡号='" + (cardName ?? "").Replace("'", "''") + "'";

                Frame.ServerRent.Web1.o_Service[] serviceInfo1;

                serviceInfo1 = myServerRent1.get_ServiceInfo(condition);
                if (serviceInfo1 == null)
                {
                    return null;
                    

                }

                // Only the first match is returned. An empty array throws inside the try and is
                // turned into null, like any other exception.
                return serviceInfo1[0];

            }
            catch(Exception)
            {
                return null;
            }

        }

    }
}
