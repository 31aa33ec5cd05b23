/*
 * Takes a payment from a payment code: loading the form fills in a new merchant order number, and
 * the pay button parses the amount, calls the gateway wrapper with settings from Frm_Main, then
 * shows the gateway's order number or the raw result text.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WxZhiFu
{
    public partial class Frm_微信支付 : Form
    {
        public Frm_微信支付()
        {
            InitializeComponent();
        }

        private void Frm_微信支付_Load(object sender, EventArgs e)
        {
            // Reuses the generator handler so the order-number box starts filled.
            this.btn_生成商户订单号_Click(this.btn_生成商户订单号, EventArgs.Empty);
        }

        private void btn_支付_Click(object sender, EventArgs e)
        {
            Frame.API_WxPay _wxpay = new Frame.API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY,Frm_Main._SUBMCHID);
            string _authcode = this.txt_支付码.Text;

            // Rejects empty or non-numeric text, before any gateway call.
            decimal money;
            if (!decimal.TryParse(this.txt_付款金额.Text, out money))
            {
                MessageBox.Show("付款金额格式不正确");
                return;
            }

            string pay_no = this.txt_商户订单号.Text;          
            
            string wuxinorder_no = "";
            // The wrapper hands back the gateway's order number through the ref argument.
            string result = _wxpay.Run(money, _authcode, pay_no, Frm_Main._BODY + pay_no, ref wuxinorder_no);
          
            // Any result containing "SUCCESS" counts as paid.
            if (result.Contains("SUCCESS"))
            {
                this.txt_微信单号.Text = wuxinorder_no;
            }
            else
            {
                this.txt_微信单号.Text = "";
                MessageBox.Show(result);
            }
        }

        private void btn_生成商户订单号_Click(object sender, EventArgs e)
        {
            // Next(1, 10000) appends 1 to 9999, so the number's length varies.
            this.txt_商户订单号.Text = DateTime.Now.ToString("yyyyMMddHHmmssms") + new Random().Next(1, 10000);
        }
    }
}
