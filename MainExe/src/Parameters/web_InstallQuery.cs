// Client of the maker's install-report web service (the server is not part of this tree): only
// the calls the start makes. The address is the setting MainExe_InstallQuery (MainExe.exe.config).
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using Frame;

namespace Parameters
{
    /// <summary>
    /// 安装信息上报: gives the installation its user number and reports the first install and the
    /// first registered start, each once. A report is marked sent (in the settings table) only
    /// when the service has taken it, so one that fails goes again at the next start; the start
    /// does not wait for it.
    /// </summary>
    public static class web_InstallQuery
    {
        private const string SettingGroup = "web_InstallQuery";

        /// <summary>
        /// Makes global_Set.Used_用户号 when the installation has none yet, and saves it with the
        /// shared settings.
        /// </summary>
        public static void make_用户号()
        {
            if (global_Set.Used_用户号 != null && global_Set.Used_用户号 != "")
                return;
            global_Set.Used_用户号 = DateTime.Now.ToString("yyyyMMddHHmmss") + new Random().Next(1000, 10000).ToString();
            global_Set.SaveAll_ServerSetting();
        }

        public static void UpLoad_首次安装信息(string sSignID, string s用户号, string s下载来源)
        {
            UpLoad("UpLoad_首次安装信息", sSignID, s用户号, s下载来源);
        }

        public static void UpLoad_首次正版信息(string sSignID, string s用户号, string s下载来源)
        {
            UpLoad("UpLoad_首次正版信息", sSignID, s用户号, s下载来源);
        }

        private static void UpLoad(string sMethod, string sSignID, string s用户号, string s下载来源)
        {
            if (IniSetting.LoadGlobalSet(SettingGroup, sMethod, 0m) == 1m)
                return;
            new InstallQuery().UpLoadAsync(sMethod, sSignID, s用户号, s下载来源, delegate(object arg)
            {
                if (((InvokeCompletedEventArgs)arg).Error == null)
                    IniSetting.SaveGlobalSet(SettingGroup, sMethod, 1m);
                else
                    SaveLog.Write_App(sMethod + ((InvokeCompletedEventArgs)arg).Error.Message, true);
            });
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "InstallQuerySoap", Namespace = "http://tempuri.org/")]
    public class InstallQuery : SoapHttpClientProtocol
    {
        public InstallQuery()
        {
            this.Url = MainExe.Properties.Settings.Default.MainExe_InstallQuery;
        }

        [SoapDocumentMethod("http://tempuri.org/UpLoad_首次安装信息", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void UpLoad_首次安装信息(string 软件标识, string 用户号, string 下载来源)
        {
            this.Invoke("UpLoad_首次安装信息", new object[] { 软件标识, 用户号, 下载来源 });
        }

        [SoapDocumentMethod("http://tempuri.org/UpLoad_首次正版信息", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void UpLoad_首次正版信息(string 软件标识, string 用户号, string 下载来源)
        {
            this.Invoke("UpLoad_首次正版信息", new object[] { 软件标识, 用户号, 下载来源 });
        }

        /// <summary>
        /// Calls sMethod (one of the two above) without waiting; done gets its
        /// InvokeCompletedEventArgs.
        /// </summary>
        public void UpLoadAsync(string sMethod, string 软件标识, string 用户号, string 下载来源, SendOrPostCallback done)
        {
            this.InvokeAsync(sMethod, new object[] { 软件标识, 用户号, 下载来源 }, done);
        }
    }
}
