/*
 * A dialog that collects one receipt or payment entry for a customer or supplier and hands it back
 * to the caller through public fields. The constructor stores the record type, the amount due and
 * the party objects, and builds a Rule_公共付款 from the record type. On Load the form fills the date
 * and note controls and then applies the rule to label text, visibility and the default payment
 * method. On OK, CheckInput validates the input, the controls are copied into _stru_返回参数 and
 * _IsPrint, and DialogResult becomes OK only after the user confirms.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;



namespace Finance
{
    public partial class FrmD_公共付款对话框 :FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private enumFinanceRec _recType;
        /// <summary>
        /// Load copies this value into the date controls, so a caller must set it before the form
        /// is shown. The same holds for _str_备注.
        /// </summary>
        public DateTime _日期;
        private decimal _JinE_应收付;
        private Parameters.Rule_公共付款 _rule;
        /// <summary>
        /// Filled only in btn_Ok_Click, so its contents are meaningful only when the dialog returns
        /// DialogResult.OK.
        /// </summary>
        public stru_付款参数集 _stru_返回参数;
        public string _str_备注;
        private o_Supplier _oSupplier;
        private o_Customer _oCustomer;
        public bool _IsPrint;

        #region 构造函数
        /// <summary>
        /// 构建付款窗口
        /// </summary>
        /// <param name="_recTypeIni">使用规则</param>
        /// <param name="_oSupplierIni">供应商</param>
        /// <param name="_oCustomerIni">顾客</param>
        /// <param name="_JinE_应收付Ini">需要收款或者或付款金额</param>
         public FrmD_公共付款对话框(enumFinanceRec _recTypeIni, o_Supplier _oSupplierIni, o_Customer _oCustomerIni, decimal _JinE_应收付Ini)
        {
            _recType = _recTypeIni;
            _日期 = DateTime.Now.Date;
            _JinE_应收付 = _JinE_应收付Ini;
            // The rule drives the captions, which fields are visible, the sign restriction and the
            // checks in CheckInput.
            _rule = new Parameters.Rule_公共付款(_recTypeIni); 
            _stru_返回参数 = new stru_付款参数集();
            _str_备注 = "";
            _oSupplier = _oSupplierIni;
            _oCustomer = _oCustomerIni;
            InitializeComponent();
        }
        #endregion

        #region 打开窗口
        private void FrmD_公共付款对话框_Load(object sender, EventArgs e)
        {
            txt_收付款日期.Text = _日期.ToString("yyyy-MM-dd");
            dtp_日期.Value = _日期;
            txt_备注.Text = _str_备注;
            // Only these four record types make the date picker visible; any other type keeps the
            // designer's visibility.
            if (_recType == enumFinanceRec.支出单 || _recType == enumFinanceRec.收入单 || _recType == enumFinanceRec.预收款退款单 || _recType == enumFinanceRec.资产收取单)
            {
                dtp_日期.Visible = true;
            }
            if (_recType == enumFinanceRec.收入单)
            {
                chk_收付款后打印.Checked = global_Set.iPrintPiaoWithPay == 1;
            }
            // Enabled is set separately from Visible, so the picker can be shown but locked for an
            // operator without the right.
            dtp_日期.Enabled = biz_Right.os_NowOperatorRights.HaveRight("财务", "修改付款日期");
            // Runs before the rule setup, which then selects the party's default asset category in
            // cb_付款方式.
            Refresh_cb付款方式_and_欠款额();
            set_根据规则初始化控件();
            txt_实际收付金额.SelectAll();
            txt_实际收付金额.Focus();
        }
        #endregion

        #region 对象控件互相赋值
        /// <summary>
        /// 根据规则初始化各控件的文字、可见性及默认付款方式
        /// </summary>
        private void set_根据规则初始化控件()
        {
            txt_应收付金额.Text = _JinE_应收付.ToString("0.00");
            txt_实际收付金额.Text = _JinE_应收付.ToString("0.00");
            lb_Caption.Text = _rule.付款窗口标题;
            lb_应收付金额.Text = _rule.应收付额显示文字;
            lb_收付款对象.Text = _rule.顾客或供应商;
            lb_实际收付金额.Text = _oCustomer != null ? "实收金额:" : "实付金额:";
            txt_欠款金额.Visible = this._rule.is允许欠款 || this._rule.is允许优惠;
            lb_欠款金额.Visible = txt_欠款金额.Visible;
            btn_优惠.Visible = this._rule.is允许欠款 && this._rule.is允许优惠;
            txt_实际收付金额.Enabled = !(this._rule.输入正负限制 == "只输入负数");
            // When both arrears and discount are allowed, the second check wins and the label
            // reads "找零:". btn_Ok_Click and CheckInput compare this exact text against "欠款金额:" to
            // decide what the derived field means.
            if (lb_欠款金额.Visible)
            {
                if (this._rule.is允许优惠)
                {
                    lb_欠款金额.Text = "欠款金额:";
                }
                if (this._rule.is允许欠款)
                {
                    lb_欠款金额.Text = "找零:";
                }
            }
            // These two branches read _oCustomer or _oSupplier without a null check, so 收入单 needs
            // a customer and 支出单 needs a supplier. Only the displayed amount changes; _JinE_应收付
            // stays as passed in.
            if (_rule.thisPayType == enumFinanceRec.收入单)
            {
                txt_应收付金额.Text = _oCustomer.应收额.ToString("0.00");
            }
            if (_rule.thisPayType == enumFinanceRec.支出单)
            {
                txt_应收付金额.Text = _oSupplier.应付额.ToString("0.00");
            }
            lb_输入优惠额.Visible = this._rule.Is优惠手输入;
            txt_输入优惠额.Visible = this._rule.Is优惠手输入;
            if (_oCustomer != null)
            {
                // If the default ID matches no item, the combo text stays empty and falls back to
                // "现金". When both parties are given, the supplier block runs last and its default
                // wins.
                cb_付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                if (cb_付款方式.Text == "") cb_付款方式.Text = "现金";
            }
            if (_oSupplier != null)
            {
                cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
                if (cb_付款方式.Text == "") cb_付款方式.Text = "现金";
            }
        }

        #endregion

        #region 保存按钮 + 文本变化

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // An empty string from CheckInput means the input passed every check.
            string _str_Erro = CheckInput();
            if (!string.Equals(_str_Erro, ""))
            {
                MessageBox.Show(_str_Erro);
                return;
            }
            if (_oSupplier != null) _stru_返回参数.顾客或供应商ID = _oSupplier.供应商ID;
            if (_oCustomer != null) _stru_返回参数.顾客或供应商ID = _oCustomer.顾客ID;
            // The name comes from the customer object when there is one, otherwise from the
            // supplier object.
            _stru_返回参数.顾客或供应商 = _oCustomer != null ? _oCustomer.顾客名称 : _oSupplier.名称;
            _stru_返回参数.财务记录类型 = _recType;
            _stru_返回参数.金额 = DataType.strToDecimal(txt_实际收付金额.Text);
            // The discount is the typed value when the manual field is shown. Otherwise it is the
            // derived field, but only in "欠款金额:" mode; in "找零:" mode that field holds change, so
            // the discount is 0.
            if (!txt_输入优惠额.Visible)
            {
                _stru_返回参数.优惠额 = lb_欠款金额.Text == "欠款金额:" ? DataType.strToDecimal(txt_欠款金额.Text) : 0;
            }
            else
            { 
                    _stru_返回参数.优惠额 = DataType.strToDecimal(txt_输入优惠额.Text); 
            }

            _stru_返回参数.付款方式 = cb_付款方式.Text;
            // A null SelectedValue converts to 0.
            _stru_返回参数.资产分类ID = Convert.ToInt32(cb_付款方式.SelectedValue);

            _stru_返回参数.付款人 = txt_付款人.Text;
            _stru_返回参数.收款人 = txt_收款人.Text;

            // The date comes from the text box, which Load filled from _日期.
            _stru_返回参数.日期 = DataType.ToDateTime(txt_收付款日期.Text);

            this._stru_返回参数.使用预付款 = cb_付款方式.Text == "预收款" || cb_付款方式.Text == "预付款";

            _stru_返回参数.备注 = txt_备注.Text;

            _IsPrint = this.chk_收付款后打印.Checked;

            string ss = "";
            // If both fields are visible and non-empty, the typed-discount message replaces the
            // arrears message.
            if (lb_欠款金额.Visible && txt_欠款金额.Text.Trim() != "")
            {
                ss = string.Format("{0}({1})", lb_欠款金额.Text, txt_欠款金额.Text);
            }
            if (txt_输入优惠额.Visible && txt_输入优惠额.Text.Trim() != "")
            {
                ss = string.Format("{0}:{1}", "输入得到的优惠额", txt_输入优惠额.Text);
            }
            ss += "\r\n确认提交？";
            if (MessageBox.Show(ss, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            // Setting DialogResult closes the modal dialog. Choosing Cancel at the prompt leaves
            // the dialog open for editing.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 应用规则[实际付款和欠款额之和为应收付金额]判断是否输入正确
        /// </summary>
        private string CheckInput()
        {
            decimal _input_ShiJiE = 0, _input_YouHui = 0, _input_QianKuan = 0, _input_ShiJiE_QianKuan = 0;
            string s_ShiJi_QianKuan = "";

            if (txt_实际收付金额.Text.Trim() == "")
            {
                txt_实际收付金额.Focus();
                return "请输入实际收付金额数字!";
            }

            _input_ShiJiE = DataType.strToDecimal(txt_实际收付金额.Text);
            _input_YouHui = DataType.strToDecimal(txt_输入优惠额.Text);
            _input_QianKuan = DataType.strToDecimal(txt_欠款金额.Text);
            s_ShiJi_QianKuan = lb_欠款金额.Visible ? lb_欠款金额.Text : "";

            // In this mode the amount box is disabled, so any nonzero amount or discount is
            // rejected.
            if (this._rule.输入正负限制 == "只输入负数" && (_input_ShiJiE != 0 || _input_YouHui != 0))
            {
                return "当前不允许输入收付金额!";
            }

            if (_rule.is允许0付款)
            {
                // Only the typed discount counts here, and signs are ignored. Example: due -50,
                // actual 30, discount 20 gives 50 = 50, which passes.
                if (Math.Abs(_input_ShiJiE + _input_YouHui) != Math.Abs(this._JinE_应收付))
                {
                    return "实际收付+欠款金额总计应等于应收付金额！重新输入";
                }
            }
            else
            {
                // Example: due 100, actual 0, "欠款金额:" mode with arrears 100 gives a sum of 100,
                // which passes. In "找零:" mode the sum stays 0 and is rejected.
                _input_ShiJiE_QianKuan = _input_ShiJiE;
                if (txt_输入优惠额.Visible)
                {
                    _input_ShiJiE_QianKuan += _input_YouHui;
                }
                else if (s_ShiJi_QianKuan == "欠款金额:")
                {
                    _input_ShiJiE_QianKuan += _input_QianKuan;
                }
                if (_input_ShiJiE_QianKuan == 0)
                {
                    return "收付金额不能为0!";
                }
            }

            // The prepayment balance shown in txt_显示预付款 must cover the actual amount.
            if ((cb_付款方式.Text == "预收款" || cb_付款方式.Text == "预付款")
                && DataType.strToDecimal(txt_显示预付款.Text) < DataType.strToDecimal(txt_实际收付金额.Text))
            {
                return "预付款余额不足!";
            }
            if (_recType == enumFinanceRec.预收款退款单)
            {
                // Compared against the displayed due text, which for this type is _JinE_应收付
                // formatted with two decimals.
                if (Math.Abs(_input_ShiJiE + _input_YouHui) != DataType.strToDecimal(txt_应收付金额.Text))
                {
                    return "实际收付金额与应收付金额不等!";
                }
            }
            if (_recType == enumFinanceRec.资产收取单)
            {
                if (Math.Abs(_input_ShiJiE + _input_YouHui) != DataType.strToDecimal(txt_应收付金额.Text))
                {
                    return "实际收付金额与应收付金额不等，请重新输入!";
                }
            }
            return "";
        }

        private void txt_实际收付金额_TextChanged(object sender, EventArgs e)
        {
            if (this._rule.输入正负限制 == "只输入负数")
            {
                decimal jinera = DataType.strToDecimal(txt_实际收付金额.Text);
                if (jinera > 0)
                {
                    // Example: "5" becomes "-5". The assignment raises this handler again, but the
                    // value is no longer positive, so the recursion stops there. SelectionStart 99
                    // moves the caret to the end of the text.
                    txt_实际收付金额.Text = (jinera * -1).ToString();
                    txt_实际收付金额.SelectionStart = 99;
                }
            }
            if (lb_欠款金额.Visible)
            {
                // Example: due 100 and entered 120 give -20.00; entered 80 gives 20.00.
                decimal jine = this._JinE_应收付 - DataType.strToDecimal(txt_实际收付金额.Text);
                txt_欠款金额.Text = jine.ToString("0.00");
            }
        }
        #endregion

    }
}
