/*
 * Fetches Alipay and WeChat payment parameters from a web service using a card number and
 * password, stores them in the shared global_Set.payment settings, and shows the sub-merchant IDs.
 * On load the form decrypts the stored password and fills its fields. The update button checks the
 * input, then calls the fetch-and-save helper. It re-saves the credentials only if they changed,
 * reloads the payment settings and refreshes the display.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Security;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class Frm_移动支付设置 : FrmBaseDialog
    {

        #region  构造与初始化

        public Frm_移动支付设置()
        {
            InitializeComponent();
        }
        private void Frm_移动支付设置_Load(object sender, EventArgs e)
        {

            // The password is kept encrypted in global_Set and is decrypted here only to fill the
            // masked field.
            txt_密码.Text = new SymmetryCrypt().DecryptString(global_Set.str_用户密码);
            this.refresh_移动支付参数();
            txt_卡号.Text = global_Set.str_用户卡号;


        }
        private void refresh_移动支付参数()
        {
            txt_wx子商户账号.Text = global_Set.payment.wx_子商户商户号;
            // Each test button is visible only while its payment type is enabled in the current
            // settings.
            btn_测试支付宝支付.Visible = global_Set.payment.ali_启用支付宝支付;
            txt_ali子商户PID.Text = global_Set.payment.ali_子商户PID;
            btn_测试微信支付.Visible = global_Set.payment.wx_启用微信支付;
        }

        #endregion


        #region  非连续函数

        private void btn_更新支付设置_Click(object sender, EventArgs e)
        {
            if (txt_卡号.Text == "")
            {
                MessageBox.Show("请输入卡号！");
                return;
            }

            if (txt_密码.Text == "")
            {
                MessageBox.Show("请输入密码！");
                return;
            }
            // An empty string means success; any other text is an error to show, and it stops the
            // update.
            string str_提示 = do_外网查询移动支付参数_并更新到数据库(txt_卡号.Text, txt_密码.Text);
            if (str_提示 != "")
            {
                MessageBox.Show(str_提示);
                return;
            }

            string str_加密密码 = new SymmetryCrypt().EncryptString(txt_密码.Text);
            // The comparison uses the encrypted password, so settings are written only when the
            // card number or encrypted password differs from the stored value.
            if (global_Set.str_用户卡号 != txt_卡号.Text || global_Set.str_用户密码 != str_加密密码)
            {
                global_Set.str_用户卡号 = txt_卡号.Text;
                global_Set.str_用户密码 = str_加密密码;
                // If this save fails, the method returns before the payment reload and refresh,
                // although global_Set already holds the new credentials.
                if (!global_Set.SaveAll_ServerSetting())
                {
                    MessageBox.Show("用户账号与密码均已修改，但本地存储失败，将会导致重启客户端后数据丢失！");
                    return;
                }
            }

            if (!global_Set.LoadAll_PayMent(null))
            {
                MessageBox.Show("支付参数重新加载失败！");
                return;
            }
            refresh_移动支付参数();
            MessageBox.Show("支付设置更新成功！");
        }

        /// <summary>
        /// On success, returns an empty string after copying fields into global_Set.payment and
        /// saving them. A non-empty service message is returned unchanged. A null result with no
        /// message gets its own text.
        /// </summary>
        string do_外网查询移动支付参数_并更新到数据库(string str_卡号, string str_密码)
        {

            string strMsg = "";
            Frame.Service1.Web1.Service1 ocs = new Frame.Service1.Web1.Service1();
            Frame.Service1.Web1.o_PaySetAll pa = null;
            pa = ocs.Get_PaySet(str_卡号, str_密码, ref strMsg);
            if (strMsg != "")
            {
                return strMsg;
            }
            if (pa == null)
            {
                return "账密正确，但未下载到数据！";
            }
            else
            {
                global_Set.payment.ali_开发者AppID = pa.oPublic.ali开发者AppID;
                global_Set.payment.ali_开发者PID = pa.oPublic.ali系统商PID;
                global_Set.payment.ali_开发者私钥 = pa.oPublic.ali开发者私钥;
                global_Set.payment.ali_支付宝公钥 = pa.oPublic.ali支付宝公钥;
                // A stop flag of 0 enables the payment; any other value disables it. The WeChat
                // flag below works the same way.
                global_Set.payment.ali_启用支付宝支付 = (pa.oPaySet.ali已停用 == 0 ? true : false);
                global_Set.payment.ali_应用授权令牌 = pa.oPaySet.aliAppAuthToken;
                global_Set.payment.ali_子商户PID = pa.oPaySet.ali子商户PID;

                global_Set.payment.wx_开发者AppID = pa.oPublic.wx应用AppID;
                global_Set.payment.wx_开发者商户号 = pa.oPublic.wx商户号;
                global_Set.payment.wx_开发者支付秘钥 = pa.oPublic.wx商户支付秘钥;
                global_Set.payment.wx_启用微信支付 = (pa.oPaySet.wx已停用 == 0 ? true : false);
                global_Set.payment.wx_子商户商户号 = pa.oPaySet.wx子商户账号;

                // The in-memory values are already replaced even when this local save fails.
                if (!global_Set.SaveAll_PayMent())
                {
                    return "更新支付参数成功，但本地存储失败！";
                }
                return "";
            }
        }

        private void btn_测试支付宝支付_Click(object sender, EventArgs e)
        {
            FrmD_测试支付宝支付 frm = new FrmD_测试支付宝支付();
            frm.ShowDialog();
        }

        private void btn_测试微信支付_Click(object sender, EventArgs e)
        {
            FrmD_测试微信支付 frm = new FrmD_测试微信支付();
            frm.ShowDialog();
        }
        #endregion

    }
}
