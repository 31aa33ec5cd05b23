/*
 * Drives Alipay payment, refund and merchant-token calls through one API_alipay client that is
 * built from the key, AppID and partner text boxes. Load runs the instantiate handler so the
 * client exists, and each later click of that button rebuilds it from the current text. A
 * successful payment writes its returned order number into the refund section's order box, which
 * the refund handler then reads. The two token handlers exchange an auth code or a refresh token,
 * format the reply and overwrite AuthInfo.txt with it. The group boxes are painted with custom
 * blue frames.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace alipay
{
    public partial class Frm_ISV服务商代付款 : Form
    {
        /// <summary>
        /// Replaced on each instantiate click; every handler uses the client built last, so edits
        /// to the key, AppID, PID or token boxes take effect only after clicking instantiate again.
        /// </summary>
        API_alipay _apd_Client = null;
        public Frm_ISV服务商代付款()
        {
            InitializeComponent();
        }

        private void Frm_ISV服务商代付款_Load(object sender, EventArgs e)
        {
            // Running the instantiate button's handler on load builds _apd_Client before any button
            // can be used. The pay, refund, query and token handlers all use it with no null
            // check.
            btn_实例化对象_Click(btn_实例化对象, EventArgs.Empty);
        }

     
        /// <summary>
        /// Wraps the public key in Parameter_SysInfo and the AppID, private key, ISV PID, PID and
        /// sub-merchant token in Parameter_IsvInfo, then builds a new client from the two.
        /// </summary>
        private void btn_实例化对象_Click(object sender, EventArgs e)
        {
            var apd_SysInfo = new Parameter_SysInfo(txt_支付宝公钥.Text);
            string str_tmp = txt_子商户授权令牌.Text;
            if (str_tmp == "")
                txt_子商户授权令牌.Text = null;
            // str_tmp holds the token text as read before the box was changed, so that string is
            // what goes into Parameter_IsvInfo.
            var apd_IsvInfo = new Parameter_IsvInfo(txt_AppID.Text, txt_开发者私钥.Text, txt_isvPID.Text, txt_PID.Text, str_tmp);
            _apd_Client = new API_alipay(apd_SysInfo, apd_IsvInfo);          
        }

 


        /// <summary>
        /// 直接扣钱给用户
        /// </summary>       
        private void btn_付款_Click(object sender, EventArgs e)
        {            
            // The order amount is written straight into the parameter object's field by TryParse's
            // out argument.
            var apd_Order_pay = new Parameter_Order_支付();
            // The amount box must hold a decimal number in the current culture, or nothing is
            // sent.
            if (!decimal.TryParse(txt_付款金额.Text, out apd_Order_pay.decimal_订单金额))
            {
                MessageBox.Show("付款金额格式不正确");
                return;
            }
            apd_Order_pay.string_手机授权码 = txt_手机支付授权码.Text;
            apd_Order_pay.string_订单名 = txt_订单名称.Text;
            // The order number is a 14-digit timestamp followed by an unpadded random number from
            // 1 to 9999, so it is 15 to 18 characters long.
            apd_Order_pay.string_订单编号 = DateTime.Now.ToString("yyyyMMddhhmmss") + new Random().Next(1, 10000).ToString();
            string str_tmp = "";
            // An empty return string is treated as success; str_tmp, passed by ref, then holds the
            // order number shown in the refund section.
            var char_ret = _apd_Client.AlipayTradePay(apd_Order_pay, ref str_tmp);

            if (char_ret != "")
            {
                MessageBox.Show(char_ret);
                // Clearing the order box after a failed payment keeps a refund from picking up the
                // number of an earlier order.
                txt_支付宝订单号.Text = "";
                return;
            }
            MessageBox.Show("");
            txt_支付宝订单号.Text = str_tmp;
        }


        private void btn_退款_Click(object sender, EventArgs e)
        {
          
            var apd_退款Info = new Parameter_Order_退款();
            if (!decimal.TryParse(txt_退款金额.Text, out apd_退款Info.decimal_退款金额))
            {
                MessageBox.Show("退款金额格式不正确");
                return;
            }
            apd_退款Info.string_退款原因 = "";
            string tmp = "";
            // The refund request number is made the same way as the payment order number:
            // timestamp plus a random suffix.
            apd_退款Info.string_退款订单编号 = DateTime.Now.ToString("yyyyMMddhhmmss") + new Random().Next(1, 10000).ToString();
            // The refund targets whatever order number is in the box, whether filled by a payment
            // or typed in.
            apd_退款Info.string_支付订单编号 = txt_支付宝订单号.Text;
            tmp = _apd_Client.AlipayTradeRefund(apd_退款Info);

            if (tmp != "")
            {
                MessageBox.Show(tmp);
                txt_退款请求单号.Text = "";
                return;
            }
            MessageBox.Show("");
            txt_退款请求单号.Text = apd_退款Info.string_退款订单编号;
        }

        private void btn_查询子商户信息_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            // The query is made with the sub-merchant token box's text as it stands, not the token
            // the client was built with.
            Aop.Api.Response.AlipayOpenAuthTokenAppQueryResponse ret_Model = _apd_Client.Query_AlipayOpenAuthTokenAppQuery(txt_子商户授权令牌.Text);
            if (ret_Model == null)
            {
                MessageBox.Show("");
                return;
            }
            if (!ret_Model.IsError)
            {
                strMsg = strMsg + "/n授权方appId:" + ret_Model.AuthAppId;
                strMsg = strMsg + "/n授权结束日期:" + ret_Model.AuthEnd;
                strMsg = strMsg + "/n授权开始日期:" + ret_Model.AuthStart;
                strMsg = strMsg + "" + ret_Model.Code;
                // ExpiresIn is a number of seconds and is shown as days, hours, minutes and
                // seconds.
                strMsg = strMsg + "/n授权令牌有效期（秒）:" + get_时间By秒(ret_Model.ExpiresIn);
                strMsg = strMsg + "" + ret_Model.Msg;
                strMsg = strMsg + "授权状态:" + ret_Model.Status;
                strMsg = strMsg + "/n授权人userId:" + ret_Model.UserId;
                strMsg = strMsg + "/n可用接口列表:";
                foreach (var item in ret_Model.AuthMethods)
                {
                    strMsg = strMsg + "/n" + item;
                }
            }
            else
            {
                MessageBox.Show(ret_Model.Msg + ret_Model.SubMsg);
                return;
            }
            MessageBox.Show(strMsg);
        }


        /// <summary>
        /// 根据code第一次请求
        /// 返回四个重要的值
        /// 子用户自动刷新令牌「app_refresh_token」
        /// 子用户访问令牌有效时间「expires_in」
        /// 授权方appI「auth_app_id」
        /// 访问令牌「app_auth_token」
        /// 授权过，这里要打印下来，返回值一样，方便以后每次请求加上这个更新令牌
        /// 把返回值存储在文件里面。。
        /// </summary>       
        private void btn_第一次得到刷新令牌_Click(object sender, EventArgs e)
        {        
            string strMsg = "";
            // Exchanges the auth code the sub-merchant entered for an access token and a refresh
            // token.
            Aop.Api.Response.AlipayOpenAuthTokenAppResponse ret_Model = _apd_Client.Query_AlipayOpenAuthTokenApp_Bycode(txt_子商户确认授权码code.Text);
            if (ret_Model == null)
            {
                MessageBox.Show("");
                return;
            }
            if (!ret_Model.IsError)
            {
                DateTime now = DateTime.Now;
                strMsg = now.ToString("yyyy年M月d日 H:mm:ss") + "/n获取时间";
                strMsg = strMsg + "/n授权方appId:" + ret_Model.AuthAppId;
                strMsg = strMsg + "/n访问令牌:" + ret_Model.AppAuthToken; //这个正式有用的值
                // ExpiresIn and ReExpiresIn arrive as strings and are parsed with long.Parse
                // before formatting.
                strMsg = strMsg + "/n访问令牌有效时间:" + get_时间By秒(long.Parse(ret_Model.ExpiresIn));
                strMsg = strMsg + "/n自动刷新令牌:" + ret_Model.AppRefreshToken; //这个的作用是快过期的时候，为访问令牌再刷新一下。比令牌的有效期要长
                strMsg = strMsg + "/n访问令牌自动刷新时间有效期:" + get_时间By秒(long.Parse(ret_Model.ReExpiresIn));
                strMsg = strMsg + "" + ret_Model.Code;
                strMsg = strMsg + "/n授权人userId:" + ret_Model.UserId;
                strMsg = strMsg + "" + ret_Model.Msg;

                // Only a successful reply is written to the file; the same text is then shown in a
                // message box.
                save_AuthInfo(strMsg);
            }
            else
            {
                MessageBox.Show(ret_Model.Msg + ret_Model.SubMsg);
                return;
            }
            
            
            MessageBox.Show(strMsg);
        }

        /// <summary>
        /// 刷新令牌
        /// </summary>     
        private void btn_更换刷新令牌_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            // Same reply handling as the auth-code exchange, but the request is made with the
            // refresh token from the box.
            Aop.Api.Response.AlipayOpenAuthTokenAppResponse ret_Model = _apd_Client.Query_AlipayOpenAuthTokenApp_ByRefreshToken(txt_子商户的刷新令牌.Text);
            if (ret_Model == null)
            {
                MessageBox.Show("");
                return;
            }
            if (!ret_Model.IsError)
            {
                DateTime now = DateTime.Now;
                strMsg = now.ToString("yyyy年M月d日 H:mm:ss") + "/n获取时间";
                strMsg = strMsg + "/n授权方appId:" + ret_Model.AuthAppId;
                strMsg = strMsg + "/n访问令牌:" + ret_Model.AppAuthToken; //这个正式有用的值
                strMsg = strMsg + "/n访问令牌有效时间:" + get_时间By秒(long.Parse(ret_Model.ExpiresIn));
                strMsg = strMsg + "/n自动刷新令牌:" + ret_Model.AppRefreshToken; //这个的作用是快过期的时候，为访问令牌再刷新一下。比令牌的有效期要长
                strMsg = strMsg + "/n访问令牌自动刷新时间有效期:" + get_时间By秒(long.Parse(ret_Model.ReExpiresIn));
                strMsg = strMsg + "" + ret_Model.Code;
                strMsg = strMsg + "/n授权人userId:" + ret_Model.UserId;
                strMsg = strMsg + "" + ret_Model.Msg;

                save_AuthInfo(strMsg);
            }
            else
            {
                MessageBox.Show(ret_Model.Msg + ret_Model.SubMsg);
                return;
            }
            MessageBox.Show(strMsg);
        }

        /// <summary>
        /// FileMode.Create creates or truncates AuthInfo.txt in the startup folder, so the file
        /// holds only the latest reply; returns an empty string on success or the exception message
        /// on failure.
        /// </summary>
        string save_AuthInfo(string msg)
        {
            try
            {
                FileStream tor_AP = new FileStream(Application.StartupPath + "\\AuthInfo.txt", FileMode.Create);
                StreamWriter atge_AP = new StreamWriter(tor_AP);
                atge_AP.WriteLine(msg);
                atge_AP.Flush();
                atge_AP.Close();
                tor_AP.Close();
            }
            catch(Exception ex)
            {
                return ex.Message;
            }
          
            return "";

        }

        /// <summary>
        /// Splits seconds into whole days, hours, minutes and seconds by repeated division and
        /// remainder: 90061 gives 1501 minutes and 1 second, then 25 hours and 1 minute, then 1 day
        /// and 1 hour, so "1天1小时1分钟1秒".
        /// </summary>
        string get_时间By秒(long sec)
        {    
            long day = 0;
            long hour = 0;
            long minutes = 0;

            // 分钟数
            minutes = sec / 60;

            // 剩余秒数
            sec = sec % 60;

            // 小时数
            hour = minutes / 60;

            // 剩余分钟数
            minutes = minutes % 60;

            // 天数
            day = hour / 24;

            // 剩余小时数
            hour = hour % 24;

            return string.Format("{0}天{1}小时{2}分钟{3}秒", day, hour, minutes, sec);
            
        }

        /// <summary>
        /// Unchecked, the token is cleared, the PID is set to the ISV PID and both boxes are
        /// hidden; checked, they are only shown again. Either way the client changes only when
        /// instantiate is clicked.
        /// </summary>
        private void chk_ISV系统商模式_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ISV系统商模式.Checked)
            {
                txt_子商户授权令牌.Visible = txt_PID.Visible = true;
            }
            else
            {
                txt_子商户授权令牌.Text = "";
                txt_PID.Text = txt_isvPID.Text; //在没有令牌的情况下视为自由模式,记得安装沙箱那个文件
                txt_子商户授权令牌.Visible = txt_PID.Visible = false;
            }
        }

        /// <summary>
        /// Each of the four paint handlers passes its own group box to the shared border painter.
        /// </summary>
        private void PaintBorderlessGroupBox1(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(groupBox1, e);
        }

        private void PaintBorderlessGroupBox2(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(groupBox2, e);
        }

        private void PaintBorderlessGroupBox3(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(groupBox3, e);
        }

        private void PaintBorderlessGroupBox4(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(groupBox4, e);
        }

        /// <summary>
        /// Paints over the default frame with a blue one whose top edge runs at y=7, with a gap
        /// where the title is drawn at (10,1): a title 100 pixels wide makes the right part of the
        /// top edge start at x=108.
        /// </summary>
        private void do_设置边框颜色(GroupBox tmp,PaintEventArgs e)
        {
            //设置边框颜色
            e.Graphics.Clear(tmp.BackColor);
            e.Graphics.DrawLine(Pens.Blue, 1, 7, 1, tmp.Height - 2);
            e.Graphics.DrawLine(Pens.Blue, 1, 7, 8, 7);
            //绘制标题
            e.Graphics.DrawString(tmp.Text, tmp.Font, Brushes.Blue, 10, 1);
            //填补空隙
            e.Graphics.DrawLine(Pens.Blue, e.Graphics.MeasureString(tmp.Text, tmp.Font).Width + 8, 7, tmp.Width - 2, 7);
            e.Graphics.DrawLine(Pens.Blue, tmp.Width - 2, 7, tmp.Width - 2, tmp.Height - 2);
            e.Graphics.DrawLine(Pens.Blue, 1, tmp.Height - 2, tmp.Width - 2, tmp.Height - 2);
        }
    }
}
