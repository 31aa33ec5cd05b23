// Client proxy for the maker's server-rent web service (the server is not part of this tree).
// Only the methods that service_Manage calls. The address comes from the setting
// "service_Manage_com_norvovan_www_ServerRent" in service_Manage.exe.config.
using System.ComponentModel;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace service_Manage.com.norvovan.www.ServerRent {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServerRentSoap", Namespace = "http://tempuri.org/")]
    public class ServerRent : SoapHttpClientProtocol {

        public CertificationProxy CertificationProxyValue;

        public ServerRent() {
            this.Url = ConfigurationManager.AppSettings["service_Manage_com_norvovan_www_ServerRent"];
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/UpdateDB_BackupInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void UpdateDB_BackupInfo(int 服务器ID, string DBName) {
            this.Invoke("UpdateDB_BackupInfo", new object[] { 服务器ID, DBName });
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/ServerRent_GetByServer", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public ServerRentInfo[] ServerRent_GetByServer(int 服务器ID) {
            object[] results = this.Invoke("ServerRent_GetByServer", new object[] { 服务器ID });
            return (ServerRentInfo[])results[0];
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/ServerDoc_Query", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public os_ALiYunServer ServerDoc_Query(string strWhere) {
            object[] results = this.Invoke("ServerDoc_Query", new object[] { strWhere });
            return (os_ALiYunServer)results[0];
        }
    }

    /// <summary>
    /// The rent ID and the key made from it by KeyManage.CreateKey, sent with every call.
    /// </summary>
    public class CertificationProxy : SoapHeader {
        public string CardName;
        public string Key;
    }

    /// <summary>
    /// One database of a rented server, with the card and backup plan it is backed up under.
    /// </summary>
    public class ServerRentInfo {
        public string CardName;
        public int 备份方案ID;
        public string DBName;
        public int 服务器ID;
    }

    /// <summary>
    /// One rented server.
    /// </summary>
    public class o_ALiYunServer {
        public int 阿里云服务器ID;
        public string 名称;
        public string 外网IP;
    }

    /// <summary>
    /// The servers the query returns; objs starts null and isValid false.
    /// </summary>
    public class os_ALiYunServer {
        public o_ALiYunServer[] objs;
        public bool isValid;
    }
}
