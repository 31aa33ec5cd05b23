// Stand-in for the FTP client library (namespace FileClient) that service_Manage's FtpManage calls.
// Only the members FtpManage calls, each doing its work through the FluentFTP package. Every call
// returns "" on success and the error text otherwise, as FtpManage expects.
using System;
using System.ComponentModel;
using System.Linq;
using FluentFTP;

namespace FileClient
{
    public class FtpClient
    {
        private readonly string _host;
        private readonly string _user;
        private readonly string _password;
        private BackgroundWorker _worker;

        public FtpClient(string host, string user, string password)
        {
            _host = host;
            _user = user;
            _password = password;
        }

        /// <summary>Progress of later transfers goes to this worker (0-100); its CancelAsync stops them.</summary>
        public void Set_BackgroundWorker(BackgroundWorker worker)
        {
            _worker = worker;
        }

        public string fileUpload(string localFile, string ftpPath, string ftpFileName)
        {
            return Run(c =>
            {
                if (c.UploadFile(localFile, Join(ftpPath, ftpFileName), FtpRemoteExists.Overwrite, true, FtpVerify.None, Progress) == FtpStatus.Failed)
                    throw new Exception("上传失败：" + ftpFileName);
            });
        }

        public string fileDownload(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            return Run(c =>
            {
                if (c.DownloadFile(localPath + localFileName, Join(ftpPath, ftpFileName), FtpLocalExists.Overwrite, FtpVerify.None, Progress) == FtpStatus.Failed)
                    throw new Exception("下载失败：" + ftpFileName);
            });
        }

        /// <summary>
        /// The names in ftpPath, or with isDetail the server's own listing lines (date, time, size, name).
        /// </summary>
        public string GetFileList(string ftpPath, ref string[] fileList, bool isDetail)
        {
            string[] list = null;
            string err = Run(c =>
            {
                string path = Join(ftpPath, "");
                list = isDetail
                    ? c.GetListing(path, FtpListOption.ForceList).Select(i => i.Input).ToArray()
                    : c.GetNameListing(path).Select(n => n.Substring(n.LastIndexOf('/') + 1)).ToArray();
            });
            if (err == "")
                fileList = list;
            return err;
        }

        public string fileDelete(string ftpPath, string ftpFileName)
        {
            return Run(c => c.DeleteFile(Join(ftpPath, ftpFileName)));
        }

        public string MakeDir(string ftpPath)
        {
            return Run(c => c.CreateDirectory(Join(ftpPath, "")));
        }

        private string Run(Action<FluentFTP.FtpClient> work)
        {
            try
            {
                using (FluentFTP.FtpClient client = new FluentFTP.FtpClient(_host, _user, _password))
                {
                    client.Connect();
                    work(client);
                    client.Disconnect();
                }
                return "";
            }
            catch (Exception ex)
            {
                return (ex.InnerException ?? ex).Message;
            }
        }

        private void Progress(FtpProgress p)
        {
            if (_worker == null)
                return;
            if (_worker.CancellationPending)
                throw new OperationCanceledException("已取消");
            if (_worker.WorkerReportsProgress && p.Progress >= 0)
                _worker.ReportProgress((int)Math.Min(100, p.Progress));
        }

        // The callers write folders with "\" or "/" and may leave off the last separator.
        private static string Join(string ftpPath, string name)
        {
            string path = (ftpPath ?? "").Replace('\\', '/');
            if (!path.EndsWith("/"))
                path += "/";
            path += name;
            return path.Length > 1 && name == "" ? path.TrimEnd('/') : path;
        }
    }
}
