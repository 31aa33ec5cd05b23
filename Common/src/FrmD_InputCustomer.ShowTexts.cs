/*
 * Fills the customer dialog's controls from _oCustomer according to _strOperatorType, and checks
 * first that the requested operation can be shown at all. An empty operation type, or "修改"/"查看"
 * without a customer, leaves a message and disables panel_Main. Otherwise the customer's fields
 * are copied into the controls, and each operation type adjusts what is filled, reset or locked.
 * The method also stores the customer ID in _str顾客ID. Finally, the selected customer type is
 * looked up so its discount can be shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 显示编辑内容
        /// </summary>
        private void ShowTexts()
        {
            Parameters.o_CustomerType oCustomerType = null;
            decimal dec = 0;

            // Clears any message left from an earlier call so that only this call's outcome is
            // displayed.
            this.lb_Msg.Text = "";

            // A whitespace-only type counts as empty. Disabling panel_Main blocks every input on
            // the form.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "操作类型为空";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            // Editing and viewing need an existing record. "新增" and "复制" may continue without one.
            if (_strOperatorType == "修改" || _strOperatorType == "查看")
            {
                if (_oCustomer == null)
                {
                    this.lb_Msg.Text = "ERROR";
                    this.panel_Main.Enabled = false;
                    return;
                }
            }

            if (_oCustomer != null)
            {
                // When a record is passed in for "新增", its flag is forced to 0, so it takes the
                // non-default branch below. This changes the passed object itself.
                if (_strOperatorType == "新增")
                {
                    _oCustomer.是否默认顾客 = 0;
                }

                // A default customer always shows 是否积分 unchecked. Any other customer mirrors
                // 是否正式会员 == 1.
                if (_oCustomer.是否默认顾客 == 1)
                {
                    this.lb_默认顾客.Text = "默认顾客";
                    this.chk_是否积分.Checked = false;
                }
                else
                {
                    this.lb_默认顾客.Text = "";
                    this.chk_是否积分.Checked = (_oCustomer.是否正式会员 == 1);
                }

                _str顾客ID = _oCustomer.顾客ID.ToString();

                this.txt_顾客名称.Text = _oCustomer.顾客名称.ToString();
                // A copy starts with an empty 拼音码 rather than reusing the source record's one.
                if (_strOperatorType == "复制")
                {
                    this.txt_拼音码.Text = "";
                }
                else
                {
                    this.txt_拼音码.Text = _oCustomer.拼音码.ToString();
                }
                this.txt_条码.Text = _oCustomer.条码.ToString();

                this.txt_证件号码.Text = _oCustomer.证件号码.ToString();
                this.cb_顾客类型.SelectedValue = _oCustomer.顾客类型ID;
                this.txt_所属区域.Text = _oCustomer.所属区域.ToString();
                this.dtp_生日.Text = _oCustomer.生日.ToString();
                this.dtp_开户日期.Text = _oCustomer.开户日期.ToString();
                this.txt_联系电话.Text = _oCustomer.联系电话.ToString();
                this.txt_顾客地址.Text = _oCustomer.顾客地址.ToString();

                // Balances and points are filled only for existing records. For "新增" or "复制",
                // these boxes keep whatever text they already hold.
                if (_strOperatorType == "修改" || _strOperatorType == "查看")
                {
                    this.txt_积分.Text = _oCustomer.积分.ToString();
                    this.txt_期初应收额.Text = _oCustomer.期初应收额.ToString();
                    this.txt_期初预收额.Text = _oCustomer.期初预收额.ToString();
                    this.txt_欠款限额.Text = _oCustomer.欠款限额.ToString();
                    this.txt_累计积分.Text = _oCustomer.累计积分.ToString();
                    this.txt_累计消费金额.Text = _oCustomer.累计消费金额.ToString();
                    this.txt_应收额.Text = _oCustomer.应收额.ToString();
                    this.txt_预收款.Text = _oCustomer.预收款.ToString();
                }

                this.chk_是否允许欠款.Checked = (_oCustomer.是否允许欠款 == 1);
                this.chk_已停用.Checked = (_oCustomer.已停用 == 1);
                this.txt_顾客备注.Text = _oCustomer.顾客备注.ToString();
                txt_分类.Text = _CustomerTreeText;
                this.cb_选定价格.Text = _oCustomer.选定价格;

                this.txt_Email.Text = _oCustomer.Email;
                this.txt_QQ.Text = _oCustomer.QQ;
                this.txt_传真.Text = _oCustomer.传真号;
                this.txt_联系电话2.Text = _oCustomer.联系方式2;

                this.cb_默认业务员.SelectedValue = _oCustomer.默认业务员ID;
                this.cb_默认付款方式.SelectedValue = _oCustomer.默认资产分类ID;
                this.txt_联系人.Text = _oCustomer.联系人;
            }

            // This runs after the copy block, so it overrides any opening date taken from a
            // passed-in record with today's date in 年/月/日 form.
            if (_strOperatorType == "新增")
            {
                this.dtp_开户日期.Text = DateTime.Now.ToString("yyyy" + @"年" + "MM" + @"月" + "dd" + @"日");
                this.chk_是否积分.Checked = true;
            }

            // Opening balances cannot be changed once a record exists. The white background keeps
            // the read-only boxes looking like editable ones, and TabStop false makes keyboard
            // navigation skip them.
            if (_strOperatorType == "修改" || _strOperatorType == "查看")
            {
                this.txt_期初应收额.ReadOnly = true;
                this.txt_期初应收额.BackColor = Color.White;
                this.txt_期初应收额.TabStop = false;

                this.txt_期初预收额.ReadOnly = true;
                this.txt_期初预收额.BackColor = Color.White;
                this.txt_期初预收额.TabStop = false;
            }

            // This depends on cb_顾客类型 having been set above. With nothing selected, no type is
            // queried and txt_折扣 keeps its earlier text.
            if (cb_顾客类型.SelectedItem != null)
            {
                oCustomerType =
                    biz_CustomerType.Query_oByID(Frame.DataType.int_from_obj(this.cb_顾客类型.SelectedValue).ToString());
            }

            if (oCustomerType != null)
            {
                // 折扣 is held as a fraction (as cb_顾客类型_SelectedIndexChanged shows it), so a
                // stored 0.85 shows as "85.00%".
                dec = oCustomerType.折扣 * 100;

                txt_折扣.Text = dec.ToString("0.00") + "%";
            }
        }

    }
}
