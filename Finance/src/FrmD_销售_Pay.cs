/*
 * Settles payment for a store or POS sale. The caller fills the public fields (amount due,
 * customer, ticket type, POS flag) before showing the form. Load reads the operator's discount
 * limit and business category, and fills the three payment-method lists. It also shows the
 * customer's prepayment, debt and points, and puts the amount due into the first payment box.
 * After that, every edit to an amount box, and every discount or rate applied, runs
 * ComputeZhaoLing and change_积分显示 again. Amounts are shared only through the text boxes and are
 * parsed back from their text each time.
 */
using System;
using System.Windows.Forms;

using Frame;

namespace Finance
{
    /// <summary>
    /// 1.这个窗体适用于店面的销售结算。2.POS的销售启动。
    /// </summary>
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        #region 公共属性
        //•1、应收应付-实际
        public decimal _YingShouFuJinE = 0;

        //•2、客户对象
        public Parameters.o_Customer _oCustomer = null;

        //•3、票据类型
        public string _PiaoType = "";

        //•4、销售日期
        public DateTime _日期 = DateTime.Now.Date;

        //•5、初始票据号。
        public int _票ID;

        //•6、是否是POS部分销售。
        public bool _IS_POS销售 = false;

        //•7、销售收银集合
        public Parameters.XiaoShou.stru_销售收款参数集 stru_销售收款;

        //•8、收款后，是否马上打印小票
        public bool _IsPrint = false;
        #endregion

        #region 私有字段
        //本单优惠金额。-1：进入窗体前没有设置。
        private decimal _YouHuiJinE_Operator = -1;

        //选择的经营分类
        private int _ID_经营分类 = -1;

        #region 收款方式种类。1：一种付款方式，2：两种付款方式，3：三种 
        private int _Int_付款方式种类 = 1;
        #endregion

        //欠款文本
        private readonly string _str_欠款文本 = "欠款";

        //找零文本
        readonly string _str_找零文本 = "找零";
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 窗体
        /// <summary>
        /// 程序的构造函数
        /// </summary>
        public FrmD_销售_Pay()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体 加载
        /// <summary>
        /// 加载窗体时
        /// </summary>
        private void FrmD_销售_Pay_Load(object sender, EventArgs e)
        {
            #region 加载收银参数
            //优惠金额。
            _YouHuiJinE_Operator = Parameters.biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);

            //那些经营分类的才显示
            _ID_经营分类 = Common.CommonBiz.get_经营分类ID(Common.Type_JingYing.门市经营);
            #endregion

            #region 收款后打印
            // Refunds and returns hide the print-after-payment box, but its checked state is still
            // loaded from the registry below.
            if (_PiaoType == "退款" || _PiaoType == "退货")
            {
                chk_收款后打印.Visible = false;
            }
            // The stored setting defaults to 0 when absent, so the box starts unchecked, and only
            // a stored 1 checks it.
            int _int_打印 = Frame.CommonX.LoadReg("FrmD_销售_Pay", "收款后打印", "Value", 0);
            chk_收款后打印.Checked = _int_打印 == 1;
            #endregion

            #region 付款方式
            // Only the first payment-method list is refreshed with both flags set; the second and
            // third are refreshed with both flags false.
            Refresh_cb付款方式_and_欠款额(cb_收款方式1, true, true);
            Refresh_cb付款方式_and_欠款额(cb_收款方式2, false, false);
            Refresh_cb付款方式_and_欠款额(cb_收款方式3, false, false);
            #endregion

            #region //•预收款、欠款、积分余额
            lb_预收款.Text = "";
            if (_oCustomer != null)
            {
                // Each line is shown only when its value is non-zero, and a line break joins them
                // when both appear, e.g. 预收款：100.00, then 欠款：20.00.
                if (_oCustomer.预收款 != 0)
                {
                    lb_预收款.Text = "预收款：" + _oCustomer.预收款.ToString("N2");
                }
                if (_oCustomer.应收额 != 0)
                {
                    if (lb_预收款.Text != "")
                    {
                        lb_预收款.Text = lb_预收款.Text + "\r\n";
                    }
                    lb_预收款.Text = lb_预收款.Text + _str_欠款文本 + "：" + _oCustomer.应收额.ToString("N2");
                }

                //积分最高可抵金额
                decimal _最高可抵 = 0;
                // A zero rate leaves the maximum at 0 instead of dividing by zero. Points are
                // first rounded to two places through N2 text, so 250 points at a rate of 100 give
                // 2.50 yuan.
                if (Frame.global_Set.JiFen_ZheXian != 0)
                {
                    decimal _积分余额 = _oCustomer.积分;
                    _最高可抵 = Convert.ToDecimal(_积分余额.ToString("N2")) / Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian);
                }

                lb_积分余额.Text = "\r\n积分余额：" + _oCustomer.积分.ToString("N2") +
                    " 分\r\n最高可抵：" + _最高可抵.ToString("N2") + " 元";
            }
            #endregion

            #region 界面显示
            // 单位2
            //POS销售时不显示付款人和收款人。
            lb_付款人.Visible = lb_收款人.Visible = txt_收款人.Visible = txt_付款人.Visible = !_IS_POS销售;

            //客户默认的付款方式
            if (_oCustomer != null)
            {
                // If the customer's default category is not among the list items, the combo text
                // comes back empty and falls back to 现金.
                cb_收款方式1.SelectedValue = _oCustomer.默认资产分类ID;
                if (cb_收款方式1.Text == "")
                {
                    cb_收款方式1.Text = "现金";
                }
            }

            //这些票据的收款金额不可修改
            if (_PiaoType == "赠送" || _PiaoType == "退货")
            {
                // Gift and return tickets lock all three amount boxes, so the payment cannot be
                // edited.
                txt_收款1.ReadOnly = txt_收款2.ReadOnly = txt_收款3.ReadOnly = true;
            }

            //显示默认的第一个付款方式。
            Show_付款方式();
            #endregion

            #region 预先加载一个金额编辑框
            //给一个应收金额编辑框显示的值
            txt_应收金额.Text = _YingShouFuJinE.ToString();
            //必须初始化一个收款框
            txt_应收金额.Text = txt_收款1.Text = _YingShouFuJinE.ToString("N2");

            // Change is cleared only after the first payment box is filled, because that
            // assignment has already fired its TextChanged handler and run ComputeZhaoLing.
            txt_找零.Text = "";
            #endregion

            #region //•几个积分显示
            lb_积分折现1.Text = "";
            lb_积分折现2.Text = "";
            lb_积分折现3.Text = "";
            #endregion

            #region //•预收款
            {
                //•进预收款。
                lb_进预收款.Visible = txt_进预收款.Visible = btn_进预收款.Visible = Frame.global_Set.is_找零自动变成预收款;
            }
            #endregion

            // Selecting the prefilled amount lets the cashier type straight over it.
            txt_收款1.Focus();
            txt_收款1.SelectAll();
        }
        #endregion

        #region 收款规则

        #region 付款方式1
        /// <summary>
        /// 付款方式1金额
        /// </summary>
        private void txt_收款1_TextChanged(object sender, EventArgs e)
        {
            // The three amount boxes share this pair of calls, so an edit to any one of them
            // updates both change and points.
            ComputeZhaoLing();

            change_积分显示();
        }
        #endregion

        #region 付款方式2
        /// <summary>
        /// 付款方式2金额
        /// </summary>
        private void txt_收款2_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();

            change_积分显示();
        }
        #endregion

        #region 付款方式3
        /// <summary>
        /// 付款方式3金额
        /// </summary>
        private void txt_收款3_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();

            change_积分显示();
        }
        #endregion

        #endregion

        //========================							
        #region 窗体 键盘事件
        private void FrmD_销售_Pay_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 to F7 go through PerformClick, so a key press takes the same path as clicking the
            // button.
            if (e.KeyCode == Keys.F3)
            {
                Add_付款方式();
            }
            else if (e.KeyCode == Keys.F4)
            {
                Change_付款方式();
            }
            else if (e.KeyCode == Keys.F5)
            {
                btn_优惠.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                btn_计算打折.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                btn_进预收款.PerformClick();
            }
        }
        #endregion

        #region 优惠的处理
        /// <summary>
        /// 进行优惠的录入。已有优惠时带出原值，否则默认应收金额的零头。
        /// </summary>
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            FrmD_两个值输入 _form = new FrmD_两个值输入();
            _form._isShow_名称 = true;
            _form._Lb_Title = "您有权利直接输入优惠,请点击确认.";
            _form._Lb_名称 = "优惠原因：";
            _form._int_名称_小数位数 = 2;
            _form._deci_最大金额 = _YingShouFuJinE;

            // An existing non-zero discount is offered again; otherwise the fractional part of the
            // amount due is proposed.
            if (DataType.strToDecimal(txt_优惠.Text) != 0)
            {
                _form.Value_名称 = txt_优惠.Text;
            }
            else
            {
                // Example: text 123.45 yields .45 and then 0.45, and a negative amount due yields
                // -0.45. Text with no decimal point proposes nothing.
                string _str_name = txt_应收金额.Text;
                if (_str_name.Contains("."))
                {
                    int _wei = _str_name.IndexOf('.');
                    _str_name = _str_name.Substring(_wei, _str_name.Length - _wei);
                    _str_name = "0" + _str_name;
                    if (_YingShouFuJinE < 0)
                    {
                        _str_name = "-" + _str_name;
                    }
                    _form.Value_名称 = _str_name;
                }
            }

            if (_form.ShowDialog() == DialogResult.OK)
            {
                lb_优惠.Visible = txt_优惠.Visible = true;
                txt_优惠.Text = _form.Value_名称;

                // Only with a single payment method is the first amount reset to amount due minus
                // discount, e.g. 123.45 - 0.45 = 123.00. With two or three methods the amounts are
                // left as they are.
                if (!pl_2种付款.Visible && !pl_3种付款.Visible)
                {
                    decimal _YingShou = DataType.strToDecimal(txt_应收金额.Text);
                    decimal _YouHui = DataType.strToDecimal(txt_优惠.Text);
                    txt_收款1.Text = (_YingShou - _YouHui).ToString("N2");
                }

                // Change is recomputed here as well, since with several payment methods no box
                // text changes above to trigger it.
                ComputeZhaoLing();

                change_积分显示();
            }
        }
        #endregion

        #region 说明
        /// <summary>
        /// 说明
        /// </summary>
        private void btn_说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show("【收款】单模块说明(F1)<BR>F1：查看模块单的说明<BR>F2：选择批发客户<BR>F3：增加付款方式<BR>F6：计算赠送的积分折现金额<BR>F4：减少付款方式");
        }
        #endregion

        #region 赠送积分折现处理
        /// <summary>
        /// 赠送积分折现处理
        /// </summary>
        private void btn_计算打折_Click(object sender, EventArgs e)
        {
            FrmD_计算打折 _form = new FrmD_计算打折();
            if (_form.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lb_优惠.Visible = txt_优惠.Visible = true;

            decimal _dec_共打出 = _form.dec_折扣;

            // The dialog's rate multiplies the amount due, and the result is rounded by the
            // pricing rule. For example, 200 at 0.88 gives 176 before rounding, and the difference
            // of 24 becomes the discount.
            decimal _打折后 = Frame.CommFun.Deal_售价按规则四舍五入(_YingShouFuJinE * _dec_共打出);
            txt_收款1.Text = _打折后.ToString("N2");

            // The other payment boxes are cleared, so the whole discounted amount is paid by the
            // first method.
            txt_收款2.Text = txt_收款3.Text = "";

            txt_优惠.Text = (_YingShouFuJinE - _打折后).ToString("N2");

            // Runs after the discount text is set, so change and points reflect the final amounts.
            ComputeZhaoLing();

            change_积分显示();
        }
        #endregion
    }
}
