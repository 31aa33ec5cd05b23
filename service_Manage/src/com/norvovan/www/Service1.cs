// Client proxy for the maker's cloud-backup web service (the server is not part of this tree).
// Only the methods that service_Manage calls. The address comes from the setting
// "service_Manage_com_norvovan_www_Service1" in service_Manage.exe.config.
using System.ComponentModel;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace service_Manage.com.norvovan.www {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol {

        public CertificationProxy CertificationProxyValue;

        public Service1() {
            this.Url = ConfigurationManager.AppSettings["service_Manage_com_norvovan_www_Service1"];
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Get_CloudServers", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public os_CloudServer Get_CloudServers(string strWhere, ref string Err) {
            object[] results = this.Invoke("Get_CloudServers", new object[] { strWhere, Err });
            Err = (string)results[1];
            return (os_CloudServer)results[0];
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Get_UserCloudServers", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public os_CloudServer Get_UserCloudServers(string CardName, string Password, ref string Err) {
            object[] results = this.Invoke("Get_UserCloudServers", new object[] { CardName, Password, Err });
            Err = (string)results[1];
            return (os_CloudServer)results[0];
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Get_CardGameServerIP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string Get_CardGameServerIP(string CardName, string Password) {
            object[] results = this.Invoke("Get_CardGameServerIP", new object[] { CardName, Password });
            return (string)results[0];
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Modify_SimpleService", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string Modify_SimpleService(string CardName, string Password, string IP) {
            object[] results = this.Invoke("Modify_SimpleService", new object[] { CardName, Password, IP });
            return (string)results[0];
        }
    }

    /// <summary>
    /// The card and the key made from it by KeyManage.CreateKey, sent with every call.
    /// </summary>
    public class CertificationProxy : SoapHeader {
        public string CardName;
        public string Key;
    }

    /// <summary>
    /// One FTP backup point of a card: the server that takes the uploads and its login.
    /// </summary>
    public class o_CloudServer {
        private int _自动编号ID;
        private string _备份服务器IP;
        private string _FTP账号;
        private string _密码;
        /// <summary>
        /// Property 自动编号ID: int
        /// </summary>
        public int 自动编号ID {
            set { _自动编号ID = value; }
            get { return _自动编号ID; }
        }
        /// <summary>
        /// Property 备份服务器IP
        /// </summary>
        public string 备份服务器IP {
            set { _备份服务器IP = value; }
            get { return _备份服务器IP; }
        }
        /// <summary>
        /// Property FTP账号
        /// </summary>
        public string FTP账号 {
            set { _FTP账号 = value; }
            get { return _FTP账号; }
        }
        /// <summary>
        /// Property 密码
        /// </summary>
        public string 密码 {
            set { _密码 = value; }
            get { return _密码; }
        }
    }

    /// <summary>
    /// The backup points the service returns; objs starts null and isValid false.
    /// </summary>
    public class os_CloudServer {
        public o_CloudServer[] objs;
        public bool isValid;
    }
}
