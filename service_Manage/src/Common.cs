using System;

namespace service_Manage
{
    /// <summary>
    /// Client of the dynamic-IP service: reads and reports the public IP registered for an account
    /// (新海账号). Each call goes through the cloud web service and returns its error text, or "" on
    /// success.
    /// </summary>
    public class Common
    {
        private static com.norvovan.www.Service1 _myService = new com.norvovan.www.Service1();

        /// <summary>
        /// The IP now registered for the account; on failure "" with the reason in err.
        /// </summary>
        public static string GetIP_新海账号(string str_新海账号, string str_新海密码, ref string err)
        {
            err = "";
            try
            {
                return _myService.Get_CardGameServerIP(str_新海账号, str_新海密码);
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return "";
            }
        }

        /// <summary>
        /// Reports the IP the service sees this machine calling from.
        /// </summary>
        public static string SetIP_新海账号(string str_新海账号, string str_新海密码)
        {
            return SetIP_新海账号(str_新海账号, str_新海密码, "");
        }

        /// <summary>
        /// Reports the given IP for the account.
        /// </summary>
        public static string SetIP_新海账号(string str_新海账号, string str_新海密码, string str_IP)
        {
            try
            {
                return _myService.Modify_SimpleService(str_新海账号, str_新海密码, str_IP) ?? "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
