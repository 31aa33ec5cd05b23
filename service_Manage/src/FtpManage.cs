/*
 * Wraps an FtpClient to upload, download, list and delete files and to create a folder on one FTP
 * server, whose address and credentials are fixed at construction. Each operation builds a fresh
 * FtpClient from those stored credentials and returns the client's string result, which callers
 * treat as empty on success and as error text otherwise. Upload and download each have a blocking
 * form and a form that runs on a caller-supplied BackgroundWorker. The worker form returns as soon
 * as the worker starts, and its DoWork handler later writes the outcome into _return_Err, so
 * callers read that field once the worker has finished.
 */
using System.ComponentModel;
using FileClient;
namespace service_Manage
{
    public class FtpManage
    {
        /// <summary>
        /// FTP连接参数
        /// </summary>
        private string _ftpIP;
        /// <summary>
        /// Together with _ftpIP, the user and password fields are the only inputs to every
        /// FtpClient built in this class.
        /// </summary>
        private string _ftpUser;
        private string _ftpPassWord;
        /// <summary>
        /// These four fields record the arguments of the latest upload or download request; the
        /// DoWork handlers read the argument array instead of these fields.
        /// </summary>
        private string _localPath;
        private string _localFileName;
        private string _ftpPath;
        private string _ftpFileName;
        /// <summary>
        /// Each client field holds the most recent client for its direction, and every call
        /// replaces it with a new instance.
        /// </summary>
        private FtpClient client_上传;
        private FtpClient client_下载;
        private BackgroundWorker _backgroundWorker_上传;
        private BackgroundWorker _backgroundWorker_下载;
        /// <summary>
        /// Public result of the last upload or download; in the worker forms it is assigned on the
        /// worker thread when DoWork finishes.
        /// </summary>
        public string _return_Err;
        #region 构造函数
        public FtpManage(string serverIP, string user, string passWord)
        {
            this._ftpIP = serverIP;
            this._ftpUser = user;
            this._ftpPassWord = passWord;
            // Fields start as empty strings rather than null, so reads that happen before the
            // first request get "".
            this._localPath = "";
            this._localFileName = "";
            this._ftpPath = "";
            this._ftpFileName = "";
            this._return_Err = "";
        }
        #endregion

        /// <summary>
        /// 上传指定的文件
        /// </summary>
        /// <param name="localPath">本地的路径</param>
        /// <param name="localFileName">本地的文件名 不包含路径</param>
        /// <param name="ftpPath">服务器的目录路径</param>
        /// <param name="ftpFileName">服务器的文件名 不包含路径</param>
        /// <returns></returns>
        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            this._localPath = localPath;
            this._localFileName = localFileName;
            this._ftpPath = ftpPath;
            this._ftpFileName = ftpFileName; ;
            // A new client per call means no connection state carries over between operations.
            this.client_上传 = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            // The local path and name are joined by plain concatenation, so "C:\\data\\" + "a.txt"
            // gives "C:\\data\\a.txt", while "C:\\data" + "a.txt" gives "C:\\dataa.txt"; localPath
            // needs its own trailing separator.
            this._return_Err = client_上传.fileUpload((string)(_localPath + _localFileName), (string)(this._ftpPath), (string)(this._ftpFileName));
            return this._return_Err;
        }

        /// <summary>
        /// 上传指定的文件
        /// </summary>
        /// <param name="localPath">本地的路径</param>
        /// <param name="localFileName">本地的文件名 不包含路径</param>
        /// <param name="ftpPath">服务器的目录路径</param>
        /// <param name="ftpFileName">服务器的文件名 不包含路径</param>
        /// <param name="backgroundWorker_上传">有进度的异步线程</param>
        /// <returns></returns>
        public string Do_上传(string localPath, string localFileName, string ftpPath, string ftpFileName, ref BackgroundWorker backgroundWorker_上传)
        {
            //如果异步线程被调用传入则不需要再创建
            if (null != backgroundWorker_上传)
            {
                // RunWorkerAsync throws on a busy worker, so a running worker is refused here with
                // a non-empty message instead.
                if (backgroundWorker_上传.IsBusy == true)
                    return ("当前正在执行，不能再次启动线程！");
                else
                    this._backgroundWorker_上传 = backgroundWorker_上传;
            }
            else
            {
                // A null worker returns this message before any field is touched.
                return ("线程没有创建对象！");
            }
            // DoWork receives a copy of these values through RunWorkerAsync, so later calls on
            // this object do not change the running transfer.
            this._localPath = localPath;
            this._localFileName = localFileName;
            this._ftpPath = ftpPath;
            this._ftpFileName = ftpFileName;
            //进度：新加入的处理
            _backgroundWorker_上传.WorkerReportsProgress = true;
            // ReportProgress throws unless WorkerReportsProgress is true, so both flags are set
            // before the client receives this worker.
            _backgroundWorker_上传.WorkerSupportsCancellation = true;
            // Removing before adding keeps exactly one handler when the same worker is passed in
            // again; without it, each reuse would add another subscription and the upload would
            // run once per subscription.
            _backgroundWorker_上传.DoWork -= new DoWorkEventHandler(_backgroundWorker_上传_DoWork);
            _backgroundWorker_上传.DoWork += new DoWorkEventHandler(_backgroundWorker_上传_DoWork);
            // The "" returned next only means the worker started, not that the upload succeeded;
            // the outcome appears later in _return_Err.
            _backgroundWorker_上传.RunWorkerAsync(new string[] { localPath, localFileName, ftpPath, ftpFileName });//启动线程开始执行
            return "";
        }

        private void _backgroundWorker_上传_DoWork(object sender, DoWorkEventArgs e)
        {
            // The array order is local path, local name, server path, server name, matching the
            // array built when the worker was started.
            string[] args = (string[])e.Argument;
            client_上传 = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            //进度：新加入的处理
            client_上传.Set_BackgroundWorker((BackgroundWorker)sender);//调用重新设置以后的BackgroundWorker
            // The result goes into the shared _return_Err, not e.Result, so a RunWorkerCompleted
            // handler finds it only through this field.
            this._return_Err = client_上传.fileUpload((string)(args[0] + args[1]), (string)(args[2]), (string)(args[3]));
        }

        /// <summary>
        /// 下载指定的文件
        /// </summary>
        /// <param name="localPath">本地的路径</param>
        /// <param name="localFileName">本地的文件名 不包含路径</param>
        /// <param name="ftpPath">服务器的目录路径</param>
        /// <param name="ftpFileName">服务器的文件名 不包含路径</param>
        /// <returns></returns>
        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            this._localPath = localPath;
            this._localFileName = localFileName;
            this._ftpPath = ftpPath;
            this._ftpFileName = ftpFileName;
            this.client_下载 = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            // Unlike upload, download passes the local path and file name to fileDownload as
            // separate arguments.
            this._return_Err = client_下载.fileDownload(_localPath, _localFileName, this._ftpPath, this._ftpFileName);
            return this._return_Err;
        }

        /// <summary>
        /// 下载指定的文件
        /// </summary>
        /// <param name="localPath">本地的路径</param>
        /// <param name="localFileName">本地的文件名 不包含路径</param>
        /// <param name="ftpPath">服务器的目录路径</param>
        /// <param name="ftpFileName">服务器的文件名 不包含路径</param>
        /// <param name="backgroundWorker_下载">有进度的异步线程</param>
        /// <returns></returns>
        public string Do_下载(string localPath, string localFileName, string ftpPath, string ftpFileName, ref BackgroundWorker backgroundWorker_下载)
        {
            //如果异步线程被调用传入则不需要再创建
            if (null != backgroundWorker_下载)
            {
                // A running worker is refused with a message, which avoids the exception that
                // RunWorkerAsync would throw.
                if (backgroundWorker_下载.IsBusy == true)
                    return ("当前正在执行，不能再次启动线程！");
                else
                    this._backgroundWorker_下载 = backgroundWorker_下载;
            }
            else
            {
                return ("线程没有创建对象！");
            }
            this._localPath = localPath;
            this._localFileName = localFileName;
            this._ftpPath = ftpPath;
            this._ftpFileName = ftpFileName;

            //进度：新加入的处理
            _backgroundWorker_下载.WorkerReportsProgress = true;
            _backgroundWorker_下载.WorkerSupportsCancellation = true;
            // The same remove-then-add step as in upload keeps a single download handler on a
            // reused worker.
            _backgroundWorker_下载.DoWork -= new DoWorkEventHandler(_backgroundWorker_下载_DoWork);
            _backgroundWorker_下载.DoWork += new DoWorkEventHandler(_backgroundWorker_下载_DoWork);
            // Returning "" here only signals that the download started; its result arrives in
            // _return_Err.
            _backgroundWorker_下载.RunWorkerAsync(new string[] { localPath, localFileName, ftpPath, ftpFileName });//启动线程开始执行
            return "";
        }
        /// <summary>
        /// 异步方法：下载指定的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _backgroundWorker_下载_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = (string[])e.Argument;
            client_下载 = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            //进度：新加入的处理
            client_下载.Set_BackgroundWorker((BackgroundWorker)sender);//调用重新设置以后的BackgroundWorker
            // Runs on the worker thread and overwrites _return_Err, which is shared with the
            // upload methods.
            this._return_Err = client_下载.fileDownload(args[0], args[1], args[2], args[3]);
        }

        /// <summary>
        /// 获取服务器的指定目录中的文件
        /// </summary>
        /// <param name="ftpPath">ftp服务器上的目录，用“/”开始，例如，“/nginfo/”</param>
        /// <param name="is_返回明细列表">true 返回包括名字、大小、时间的详细列表</param>
        /// <param name="fileList">返回的文件列表</param>
        /// <returns>返回字符串类型的文件列表，每列表之间用回车和换行分隔</returns>
        public string Do_获取服务器文件列表(string ftpPath, bool is_返回明细列表, ref string[] fileList)
        {
            string retS = "";
            FtpClient ftpclient=null;
            ftpclient = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            // fileList is filled through the ref parameter, and the returned text is passed
            // straight back, so a non-empty value is the client's error.
            retS = ftpclient.GetFileList(ftpPath, ref fileList, is_返回明细列表);
            if (retS != "")
                return (retS);
            else
                return "";
        }

        /// <summary>
        /// 删除ftp服务器中的指定文件
        /// </summary>
        /// <param name="ftpPath">ftp服务器的目录</param>
        /// <param name="ftpName">ftp服务器的文件名称</param>
        /// <returns></returns>
        public string Do_删除服务器指定文件(string ftpPath, string ftpName)
        {
            string retS = "";
            FtpClient ftpclient = null;
            ftpclient = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            // The method returns whatever fileDelete returns, so "" means the delete reported no
            // error.
            retS = ftpclient.fileDelete(ftpPath, ftpName);    
            if (retS!="")
                return (retS);
            else
                return "";
        }

        /// <summary>
        /// 检查并创建服务器的指定文件夹
        /// </summary>
        /// <param name="ftpPath">ftp服务器的目录</param>
        /// <param name="str_卡号">卡号，即要检查的文件夹名</param>
        /// <returns></returns>
        public string Do_检查并创建服务器指定文件夹(string ftpPath, string str_卡号)
        {
            string[] tempList = null;
            string tempStr="";
            string tS="";
            string[] aa;
            FtpClient ftpclient = null;
            ftpclient = new FtpClient(this._ftpIP, this._ftpUser, this._ftpPassWord);
            //获取文件目录列表
            tempStr = ftpclient.GetFileList(ftpPath, ref tempList, false);
            if (tempStr != "")
            {
                // A listing failure returns the error text without attempting to create anything.
                return tempStr;
            }
            else
            {
                aa = tempList;
                //遍历对比列表中是否有该目录
                for (int i = 0; i < aa.Length;i++)
                {
                    tS = aa[i];
                    // This is exact, case-sensitive string equality, so an entry that differs in
                    // case or carries extra characters does not match and leads on to MakeDir.
                    if (tS == str_卡号)
                    {
                        // "" here means the folder already exists and nothing is changed on the
                        // server.
                        return "";
                    }
                }
                //如果发现不存在，则需要创建目录
                return ftpclient.MakeDir(ftpPath + str_卡号);
            }
        }
    }
}
