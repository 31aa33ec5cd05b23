// Client proxy for the maker's error-report web service (the server is not part of this tree):
// only the methods that SaveLog and MainSpace's data check call. The address is the setting
// Frame_com_norvovan_www_DataErrorService.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Frame.com.norvovan.www
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "DataErrorServiceSoap", Namespace = "http://tempuri.org/")]
    public class DataErrorService : SoapHttpClientProtocol
    {
        public DataErrorService()
        {
            this.Url = Frame.Properties.Settings.Default.Frame_com_norvovan_www_DataErrorService;
        }

        [SoapDocumentMethod("http://tempuri.org/add_ErrorLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void add_ErrorLog(o_Error_Log obj)
        {
            this.Invoke("add_ErrorLog", new object[] { obj });
        }

        /// <summary>
        /// Sends the report without waiting; a failure is dropped.
        /// </summary>
        public void add_ErrorLogAsync(o_Error_Log obj)
        {
            this.InvokeAsync("add_ErrorLog", new object[] { obj }, null);
        }

        /// <summary>
        /// Sends the summary of a data check (MainSpace's Frm_CheckData).
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/add_DataScan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public void add_DataScan(o_Data_Scan obj)
        {
            this.Invoke("add_DataScan", new object[] { obj });
        }
    }

    /// <summary>
    /// One error report: which program and module, when, the stack, and the failing SQL.
    /// </summary>
    public class o_Error_Log
    {
        public string 软件名称;
        public string 软件版本;
        public DateTime 保存时间;
        public string 用户编号;
        public DateTime 日志时间;
        public string 模块名称;
        public string 跟踪信息;
        public string sql语句;
        public string 异常信息;
    }

    /// <summary>
    /// The summary of one data check: how long it ran and the errors found in each area.
    /// </summary>
    public class o_Data_Scan
    {
        public decimal 扫描时长;
        public int 供应商错误数;
        public int 顾客错误数;
        public int 商品错误数;
        public string 用户编号;
        public string 软件名称;
        public string 软件版本;
        public string 票帐错误;
        public string 其他错误;
    }
}
