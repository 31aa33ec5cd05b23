// Client proxy for the maker's general web service (the server is not part of this tree): only the
// methods that Frame, and the parts through Frame or MainSpace, call. The address is the setting
// Frame_MibeRix_Service_Service1_Web1_Service1.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Frame.Service1.Web1
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol
    {
        public Service1()
        {
            this.Url = Frame.Properties.Settings.Default.Frame_MibeRix_Service_Service1_Web1_Service1;
        }

        [SoapDocumentMethod("http://tempuri.org/GetIP2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string GetIP2(string 新海账号, string 新海密码, ref string Err)
        {
            object[] results = this.Invoke("GetIP2", new object[] { 新海账号, 新海密码, Err });
            Err = (string)results[1];
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Get_QQs", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string Get_QQs(string cond, ref string Err)
        {
            object[] results = this.Invoke("Get_QQs", new object[] { cond, Err });
            Err = (string)results[1];
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Get_DownLoadURL", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string Get_DownLoadURL(string type)
        {
            object[] results = this.Invoke("Get_DownLoadURL", new object[] { type });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/querySoftXuanChuanDateTime", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public o_XuanChuan querySoftXuanChuanDateTime(string 宣传类别, DateTime dt)
        {
            object[] results = this.Invoke("querySoftXuanChuanDateTime", new object[] { 宣传类别, dt });
            return (o_XuanChuan)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Get_Reports", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public os_Reports Get_Reports(enum_SoftType softType, enum_FunType funType, ref string msg)
        {
            object[] results = this.Invoke("Get_Reports", new object[] { softType, funType, msg });
            msg = (string)results[1];
            return (os_Reports)results[0];
        }

        /// <summary>
        /// The mobile-payment parameters registered for the account (MainSpace's 移动支付设置).
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Get_PaySet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public o_PaySetAll Get_PaySet(string 卡号, string 密码, ref string Err)
        {
            object[] results = this.Invoke("Get_PaySet", new object[] { 卡号, 密码, Err });
            Err = (string)results[1];
            return (o_PaySetAll)results[0];
        }
    }

    /// <summary>
    /// An account's mobile-payment parameters: the developer's (oPublic) and the shop's (oPaySet).
    /// </summary>
    public class o_PaySetAll
    {
        public o_PayPublic oPublic;
        public o_PaySet oPaySet;
    }

    public class o_PayPublic
    {
        public string ali开发者AppID;
        public string ali系统商PID;
        public string ali开发者私钥;
        public string ali支付宝公钥;
        public string wx应用AppID;
        public string wx商户号;
        public string wx商户支付秘钥;
    }

    /// <summary>
    /// The shop's own payment accounts; a 已停用 of 0 means the way of paying is on.
    /// </summary>
    public class o_PaySet
    {
        public int ali已停用;
        public string aliAppAuthToken;
        public string ali子商户PID;
        public int wx已停用;
        public string wx子商户账号;
    }

    /// <summary>
    /// One announcement of the maker's news feed.
    /// </summary>
    public class o_XuanChuan
    {
        public string 标题;
        public string 网址;
        public DateTime 添加日期;
    }

    /// <summary>
    /// One print template offered by the service: its tags, name, preview picture and file.
    /// </summary>
    public class o_Reports
    {
        public string 标签;
        public string 报表名称;
        public byte[] 图片内容;
        public byte[] 报表内容;
    }

    /// <summary>
    /// The templates the query returns; objs starts null and isValid false.
    /// </summary>
    public class os_Reports
    {
        public o_Reports[] objs;
        public bool isValid;
    }

    public enum enum_SoftType
    {
        通用单据模版
    }

    /// <summary>
    /// The kind of document a print template is for.
    /// </summary>
    public enum enum_FunType
    {
        销售零售,
        退货,
        盘点,
        入库,
        调拨,
        无任何条件,
        电脑销单模板,
        现场分货,
        零售小条码,
        小条码,
        零售小收据,
        出货单
    }
}
