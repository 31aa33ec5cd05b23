/*
 * Sends email over SMTP with System.Net.Mail, using the server, port, account, password,
 * recipient, subject, body and attachment path that the constructor captures once. The constructor
 * only stores these values. Each send method then checks the sender account and password, builds a
 * MailMessage and an SmtpClient from the stored fields, sends synchronously and turns the outcome
 * into a string. Two methods send a fixed test message built from El_常量 and the current time; the
 * third sends the stored subject and body with an optional file attachment.
 */
using System;
using System.Net;
using System.Net.Mail;//注意，要引用
using System.Net.Mime;

/*
 * 注意：如果要使用163,QQ,VIP等收费邮箱服务器或有反垃圾邮件服务器的单位内部邮箱，
 * 必须先找到邮箱的smtp服务器地址，然后此邮箱首先得开通smtp服务功能，
 * 再此邮箱必须得先验证，这样才能将邮件发到smtp服务器，
 * 然后由smtp服务器发送出去，到达目的地。
 */
namespace eMail
{
    //===========================================
    /// <summary>
    /// 发邮件类
    /// </summary>
    class eMail_Send
    {
        //---加全局变量----
        private object str_SMTP服务器地址 = "";
        /// <summary>
        /// A value of zero or below is never applied to the client, so the send methods leave
        /// SmtpClient on its default port.
        /// </summary>
        private Int32 int_SMTP端口;//一定要大于0小于65536
        /// <summary>
        /// These fields are typed object, but the constructor only assigns strings and every reader
        /// casts back with (String), so a null passed in stays null and throws at the first Trim
        /// call.
        /// </summary>
        private object str_发送邮箱账号 = "";
        private object str_发送邮箱密码 = "";
        private object str_接收邮箱账号 = "";
        private object str_邮件主题行 = "";
        private object str_邮件正文 = "";
        private object str_附件文件名及路径 = "";
        //===================
        /// <summary>
        /// 构造：使用发邮件类
        /// </summary>
        /// <param name="SMTP服务器地址"></param>
        /// <param name="SMTP端口"></param>
        /// <param name="发送邮箱账号"></param>
        /// <param name="发送邮箱密码"></param>
        /// <param name="接收邮箱账号"></param>
        /// <param name="邮件主题行"></param>
        /// <param name="邮件正文"></param>
        /// <param name="附件文件名及路径"></param>
        public eMail_Send(string SMTP服务器地址, int SMTP端口, String 发送邮箱账号, String 发送邮箱密码, String 接收邮箱账号,
            String 邮件主题行, String 邮件正文, String 附件文件名及路径)
        {
            // Values are stored as given with no checks. Validation happens only when a send
            // method runs, so a bad address or an empty password does not stop construction.
            str_SMTP服务器地址 = SMTP服务器地址;
            int_SMTP端口 = SMTP端口;
            str_发送邮箱账号 = 发送邮箱账号;
            str_发送邮箱密码 = 发送邮箱密码;
            str_接收邮箱账号 = 接收邮箱账号;
            str_邮件主题行 = 邮件主题行;
            str_邮件正文 = 邮件正文;
            str_附件文件名及路径 = 附件文件名及路径;
        }//===================

        /// <summary>
        /// 发送一封测试邮件
        /// </summary>
        /// <returns>发送了结果</returns>
        public string Do_发送一封测试邮件()
        {
            //验证必数据
            if (((String)str_发送邮箱账号).Trim() == "")
            {
                // Validation failures return text that starts with El_有错 and ends with El_系统换行符号.
                // SMTP failures come back without that prefix, so a caller can tell the two apart.
                return El_常量.El_有错 + "你的发送邮箱的形式不正确，导致这次不能发出去！" + El_常量.El_系统换行符号;
            }
            if (((String)str_发送邮箱密码).Trim() == "")
            {
                return El_常量.El_有错 + "请你填写你的邮箱账号对应的密码（因为系统会登陆邮箱账号对应的smtp服务器发邮件）" + El_常量.El_系统换行符号;
            }
            // Only this method checks the sender's format through CommonX.IsEmail. A valid address
            // falls through the empty true branch, and an invalid one returns the same message as
            // an empty account.
            if (service_Manage.CommonX.IsEmail((String)str_发送邮箱账号)) { }
            else
            {
                return El_常量.El_有错 + "你的发送邮箱的形式不正确，导致这次不能发出去！" + El_常量.El_系统换行符号;
            }
            //---

            MailAddress NFrom_发件人 = new MailAddress((String)str_发送邮箱账号);
            // The receiver is never checked beforehand. An empty or malformed address makes
            // MailAddress throw here, before the try block, so the exception reaches the caller
            // instead of the returned string.
            MailAddress NTo_收件人 = new MailAddress((String)str_接收邮箱账号);
            MailMessage Nobj_邮件信息 = new MailMessage(NFrom_发件人, NTo_收件人);//发送地址，接送地址
            Nobj_邮件信息.Subject = El_常量.El_系统产品名 + "的系统简单发一封系统测试邮件";//邮件主题
            Nobj_邮件信息.Priority = MailPriority.High;//邮件优先级
            // The body ends with the local time down to milliseconds ("fff"), so two test messages
            // sent in a row can be told apart.
            Nobj_邮件信息.Body = "\n您好，，这是一封" + El_常量.El_系统产品名 + "的系统测试邮件\n" + DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒fff毫秒");//发的内容，加上发送日期时间
            SmtpClient Nobj_发信者 = new SmtpClient();
            Nobj_发信者.Host = (String)str_SMTP服务器地址;//SMTP服务器的名字

            if (int_SMTP端口 > 0)
            {
                Nobj_发信者.Port = int_SMTP端口;//SMTP服务端口
            }

            Nobj_发信者.DeliveryMethod = SmtpDeliveryMethod.Network;//设置发送方式网络
            Nobj_发信者.Credentials = new NetworkCredential((String)str_发送邮箱账号, (String)str_发送邮箱密码);//登录服务器的用户名和密码
            // SmtpClient.Timeout is in milliseconds, so 1000000 allows about 16.7 minutes (1000000
            // / 60000) before a synchronous Send gives up.
            Nobj_发信者.Timeout = 1000000;//发送的超时时间

            String STr_返回值 = "";
            try
            {
                // Send blocks the calling thread until the server accepts the message, an error is
                // raised or the timeout passes.
                Nobj_发信者.Send(Nobj_邮件信息);//开始发送邮件！
            }
            catch (SmtpFailedRecipientsException ex)
            {
                // The loop walks one inner exception per failed recipient. For the four statuses
                // with their own case, continue adds a Chinese description and skips the append
                // after the switch. The two statuses that break, and any status without a case,
                // fall through to that append.
                for (int i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;
                    switch (status)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            STr_返回值 += "电子邮件地址已忙，";
                            continue;
                        case SmtpStatusCode.MailboxUnavailable:
                            STr_返回值 += "电子邮件地址无法找到，";
                            continue;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            STr_返回值 += "为电子邮件地址提供的存储空间不足，";
                            continue;
                        case SmtpStatusCode.InsufficientStorage:
                            STr_返回值 += "服务器错误。太多的收件人，";
                            continue;
                        case SmtpStatusCode.UserNotLocalTryAlternatePath:
                        case SmtpStatusCode.LocalErrorInProcessing:
                            break;
                    }//Switch 分析状态 

                    STr_返回值 += ex.FailedRecipient[i].ToString().Trim();
                }//最后的返回值

            }
            catch (Exception ex)
            {
                // Any other failure, such as a connection, login or timeout error, adds only the
                // exception message. The result starts empty and nothing is added on success, so
                // success is the empty string.
                STr_返回值 += ex.Message;
            }

            return STr_返回值;
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <returns>发送了结果</returns>
        public String Do_发送邮件()
        {
            // Same account and password checks as the test methods, but there is no IsEmail format
            // check here.
            if (((String)str_发送邮箱账号).Trim() == "")
            {
                return El_常量.El_有错 + "你的发送邮箱的形式不正确，导致这次不能发出去！" + El_常量.El_系统换行符号;
            }
            if (((String)str_发送邮箱密码).Trim() == "")
            {
                return El_常量.El_有错 + "请你填写你的邮箱账号对应的密码（因为系统会登陆邮箱账号对应的smtp服务器发邮件）" + El_常量.El_系统换行符号;
            }
            //---

            MailAddress NFrom_发件人 = new MailAddress((String)str_发送邮箱账号);
            MailAddress NTo_收件人 = new MailAddress((String)str_接收邮箱账号);
            MailMessage Nobj_邮件信息 = new MailMessage(NFrom_发件人, NTo_收件人);//发送地址，接送地址
            // Subject and body come from the stored fields instead of fixed text, so what the
            // constructor received is sent unchanged.
            Nobj_邮件信息.Subject = (String)str_邮件主题行;//邮件主题
            Nobj_邮件信息.Priority = MailPriority.High;//邮件优先级

            Attachment interFile = null;
            String STr_附件文件名及路径 = (String)str_附件文件名及路径;
            // File.Exists returns false for an empty, null or missing path. In that case the mail
            // is sent with no attachment and does not fail.
            if (System.IO.File.Exists(STr_附件文件名及路径))
            {
                // Octet marks the file as generic binary whatever its extension. The next lines
                // copy the file's creation, last write and last access times into the
                // Content-Disposition header.
                interFile = new Attachment(STr_附件文件名及路径, MediaTypeNames.Application.Octet);
                ContentDisposition disposition = interFile.ContentDisposition;
                disposition.CreationDate = System.IO.File.GetCreationTime(STr_附件文件名及路径);
                disposition.ModificationDate = System.IO.File.GetLastWriteTime(STr_附件文件名及路径);
                disposition.ReadDate = System.IO.File.GetLastAccessTime(STr_附件文件名及路径);

                Nobj_邮件信息.Attachments.Add(interFile);
            }

            Nobj_邮件信息.Body = (String)str_邮件正文;//发的内容
            SmtpClient Nobj_发信者 = new SmtpClient();
            Nobj_发信者.Host = (String)str_SMTP服务器地址;//SMTP服务器的名字

            if (int_SMTP端口 > 0)
            {
                Nobj_发信者.Port = int_SMTP端口;//SMTP服务端口
            }

            Nobj_发信者.DeliveryMethod = SmtpDeliveryMethod.Network;//设置发送方式网络
            Nobj_发信者.Credentials = new NetworkCredential((String)str_发送邮箱账号, (String)str_发送邮箱密码);//登录服务器的用户名和密码
            Nobj_发信者.Timeout = 1000000;//发送的超时时间

            String STr_返回值 = "";
            try
            {
                Nobj_发信者.Send(Nobj_邮件信息);//开始发送邮件！
            }
            catch (SmtpFailedRecipientsException ex)
            {
                for (int i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;

                    switch (status)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            STr_返回值 += "电子邮件地址已忙，";
                            continue;
                        case SmtpStatusCode.MailboxUnavailable:
                            STr_返回值 += "电子邮件地址无法找到，";
                            continue;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            STr_返回值 += "为电子邮件地址提供的存储空间不足，";
                            continue;
                        case SmtpStatusCode.InsufficientStorage:
                            STr_返回值 += "服务器错误。太多的收件人，";
                            continue;
                        case SmtpStatusCode.UserNotLocalTryAlternatePath:
                        case SmtpStatusCode.LocalErrorInProcessing:
                            break;
                    }//Switch 分析状态 

                    STr_返回值 += ex.FailedRecipient[i].ToString().Trim();
                }//最后的返回值

            }
            catch (Exception ex)
            {
                STr_返回值 += ex.Message;
            }
            finally
            {
                // Disposing the attachment in finally releases its content whether Send succeeded
                // or threw.
                if (interFile != null) { interFile.Dispose(); }//清理
            }

            return STr_返回值;
        }
        //===================
        /// <summary>
        /// 发送测试
        /// </summary>
        /// <returns>发送了结果</returns>
        public string Do_发送测试()
        {
            //验证必数据
            if (((String)str_发送邮箱账号).Trim() == "")
            {
                // This method repeats the test send of Do_发送一封测试邮件 step for step but lacks the
                // IsEmail sender check. A malformed sender therefore shows up here as a
                // MailAddress exception instead of the El_有错 message.
                return El_常量.El_有错 + "你的发送邮箱的形式不正确，导致这次不能发出去！" + El_常量.El_系统换行符号;
            }
            if (((String)str_发送邮箱密码).Trim() == "")
            {
                return El_常量.El_有错 + "请你填写你的邮箱账号对应的密码（因为系统会登陆邮箱账号对应的smtp服务器发邮件）" + El_常量.El_系统换行符号;
            }
            //---

            MailAddress NFrom_发件人 = new MailAddress((String)str_发送邮箱账号);
            MailAddress NTo_收件人 = new MailAddress((String)str_接收邮箱账号);
            MailMessage Nobj_邮件信息 = new MailMessage(NFrom_发件人, NTo_收件人);//发送地址，接送地址
            Nobj_邮件信息.Subject = El_常量.El_系统产品名 + "的系统简单发一封系统测试邮件";//邮件主题
            Nobj_邮件信息.Priority = System.Net.Mail.MailPriority.High;//邮件优先级
            Nobj_邮件信息.Body = "\n您好，，这是一封" + El_常量.El_系统产品名 + "的系统测试邮件\n" + DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒fff毫秒");//发的内容，加上发送日期时间
            SmtpClient Nobj_发信者 = new System.Net.Mail.SmtpClient();
            Nobj_发信者.Host = (String)str_SMTP服务器地址;//SMTP服务器的名字

            if (int_SMTP端口 > 0)
            {
                Nobj_发信者.Port = int_SMTP端口;//SMTP服务端口
            }

            Nobj_发信者.DeliveryMethod = SmtpDeliveryMethod.Network;//设置发送方式网络
            Nobj_发信者.Credentials = new System.Net.NetworkCredential((String)str_发送邮箱账号, (String)str_发送邮箱密码);//登录服务器的用户名和密码
            Nobj_发信者.Timeout = 1000000;//发送的超时时间

            String STr_返回值 = "";
            try
            {
                Nobj_发信者.Send(Nobj_邮件信息);//开始发送邮件！
            }
            catch (SmtpFailedRecipientsException ex)
            {
                // Same status handling as the other methods: continue skips the trailing append,
                // while break and unlisted statuses reach it.
                for (int i = 0; i < ex.InnerExceptions.Length; i++)
                {
                    SmtpStatusCode status = ex.InnerExceptions[i].StatusCode;

                    switch (status)
                    {
                        case SmtpStatusCode.MailboxBusy:
                            STr_返回值 += "电子邮件地址已忙，";
                            continue;
                        case SmtpStatusCode.MailboxUnavailable:
                            STr_返回值 += "电子邮件地址无法找到，";
                            continue;
                        case SmtpStatusCode.ExceededStorageAllocation:
                            STr_返回值 += "为电子邮件地址提供的存储空间不足，";
                            continue;
                        case SmtpStatusCode.InsufficientStorage:
                            STr_返回值 += "服务器错误。太多的收件人，";
                            continue;
                        case SmtpStatusCode.UserNotLocalTryAlternatePath:
                        case SmtpStatusCode.LocalErrorInProcessing:
                            break;
                    }//Switch 分析状态 

                    STr_返回值 += ex.FailedRecipient[i].ToString().Trim();
                }//最后的返回值

            }
            catch (Exception ex)
            {
                STr_返回值 += ex.Message;
            }

            // An empty string means Send completed. Anything else is the text the catch blocks
            // built up.
            return STr_返回值;
        }
    } //class eMail_Send
} //namespace eMail
