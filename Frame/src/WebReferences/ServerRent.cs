// Client proxy for the maker's server-rent web service (the server is not part of this tree): only
// the methods that Frame calls. The address is the setting
// Frame_MibeRix_Service_ServerRent_Web1_ServerRent.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Frame.ServerRent.Web1
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServerRentSoap", Namespace = "http://tempuri.org/")]
    public class ServerRent : SoapHttpClientProtocol
    {
        public ServerRent()
        {
            this.Url = Frame.Properties.Settings.Default.Frame_MibeRix_Service_ServerRent_Web1_ServerRent;
        }

        [SoapDocumentMethod("http://tempuri.org/ServerRent_GetIP", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string ServerRent_GetIP(string 卡号, string 密码)
        {
            object[] results = this.Invoke("ServerRent_GetIP", new object[] { 卡号, 密码 });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/get_WebJxcInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public o_WEBJxcInfo get_WebJxcInfo(string 卡号, string 密码, ref string Err)
        {
            object[] results = this.Invoke("get_WebJxcInfo", new object[] { 卡号, 密码, Err });
            Err = (string)results[1];
            return (o_WEBJxcInfo)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/get_ServiceInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public o_Service[] get_ServiceInfo(string condition)
        {
            object[] results = this.Invoke("get_ServiceInfo", new object[] { condition });
            return (o_Service[])results[0];
        }
    }

    /// <summary>
    /// The database of a card's online service.
    /// </summary>
    public class o_WEBJxcInfo
    {
        public string 数据库帐套;
        public string 数据库帐号;
        public string 数据库密码;
        public string 数据库端口;
    }

    /// <summary>
    /// A card's rented service and when it ends.
    /// </summary>
    public class o_Service
    {
        public DateTime 服务结束时间;
        public DateTime dt_计算截止时间;
    }
}
