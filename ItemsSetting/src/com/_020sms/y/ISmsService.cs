// Client proxy for the SMS provider's web service (the server is not part of this tree), at the
// address SendMessage names. Only the methods SendMessage calls; each answers with the provider's
// result code as text (a negative code is an error that SendMessage explains).
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ItemsSetting.com._020sms.y {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ISmsServiceSoap", Namespace = "http://tempuri.org/")]
    public class ISmsService : SoapHttpClientProtocol {

        public ISmsService() {
            this.Url = "http://service.020sms.cn/MT/Service.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/account", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string account(string qydm, string sn, string pwd) {
            object[] results = this.Invoke("account", new object[] { qydm, sn, pwd });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/smsSend", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string smsSend(string qydm, string sn, string user, string pwd, string mobile, string content, string ext, string stime, string rrid) {
            object[] results = this.Invoke("smsSend", new object[] { qydm, sn, user, pwd, mobile, content, ext, stime, rrid });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/updatePassword", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string updatePassword(string qydm, string sn, string pwd, string newPwd) {
            object[] results = this.Invoke("updatePassword", new object[] { qydm, sn, pwd, newPwd });
            return (string)results[0];
        }
    }
}
