/*
 * Manages the payment-method part of the sales payment dialog. Show_付款方式 shows one, two or three
 * payment rows based on _Int_付款方式种类. A change in any row's method combo box calls change_积分显示,
 * which shows the cash value of points for each visible row set to "积分积分". The print-after-payment
 * checkbox writes its state to the registry.
 */
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 选择付款方式
        /// </summary>
        private void Show_付款方式()
        {
            
            // Value 1 hides the panels for rows 2 and 3. Value 2 shows row 2 only, and 3 shows
            // both. Any other value leaves the panels as they are.
            switch (_Int_付款方式种类)
            {
                case 1:
                    txt_收款1.Focus();
                    pl_2种付款.Visible = false;
                    pl_3种付款.Visible = false;
                    // Clearing the hidden amounts stops values from a previous two- or three-row
                    // entry from staying behind once only one row is shown.
                    txt_收款2.Text = "";
                    txt_收款3.Text = "";
                    break;
                case 2:
                    pl_2种付款.Visible = true;
                    pl_3种付款.Visible = false;
                    break;
                case 3:
                    pl_2种付款.Visible = true;
                    pl_3种付款.Visible = true;
                    break;
                default:

                    break;
            }
        }

        private void cb_收款方式1_SelectedValueChanged(object sender, EventArgs e)
        {
            this.change_积分显示();
        }
        private void cb_收款方式2_SelectedValueChanged(object sender, EventArgs e)
        {
            this.change_积分显示();
        }
        private void cb_收款方式3_SelectedValueChanged(object sender, EventArgs e)
        {
            this.change_积分显示();
        }
        /// <summary>
        /// 改变积分折现显示
        /// </summary>
        private void change_积分显示()
        {
            decimal d1, d2, d3;

            // Both labels start hidden. They are shown again only if a visible row selects "积分积分".
            // lb_积分余额 is shared by all three rows.
            this.lb_积分折现1.Visible = lb_积分余额.Visible = false;
            if (cb_收款方式1.Text == "积分积分")
            {
                this.lb_积分折现1.Visible = lb_积分余额.Visible = true;
                // Empty or non-numeric text counts as 0 points.
                d1 = Frame.DataType.strToDecimal(this.txt_收款1.Text) / (decimal)Frame.global_Set.JiFen_ZheXian;

                // The entered points are divided by JiFen_ZheXian and shown with no decimals. For
                // example, 180 points at a rate of 100 give 1.8, displayed as "2元".
                this.lb_积分折现1.Text = "积分折现：" + d1.ToString("0") + "元";
            }

            // Rows 2 and 3 are checked only while their panels are visible.
            if (pl_2种付款.Visible)
            {
                this.lb_积分折现2.Visible = false;
                if (cb_收款方式2.Text == "积分积分")
                {
                    this.lb_积分折现2.Visible = lb_积分余额.Visible = true;
                    d2 = Frame.DataType.strToDecimal(this.txt_收款2.Text) / (decimal)Frame.global_Set.JiFen_ZheXian;

                    this.lb_积分折现2.Text = "积分折现：" + d2.ToString("0") + "元";
                }
            }

            if (pl_3种付款.Visible)
            {
                this.lb_积分折现3.Visible = false;
                if (cb_收款方式3.Text == "积分积分")
                {
                    this.lb_积分折现3.Visible = lb_积分余额.Visible = true;
                    d3 = Frame.DataType.strToDecimal(this.txt_收款3.Text) / (decimal)Frame.global_Set.JiFen_ZheXian;

                    this.lb_积分折现3.Text = "积分折现：" + d3.ToString("0") + "元";
                }
            }
        }

        private void chk_收款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // Writes 1 or 0 as the "Value" entry under the form's "收款后打印" registry setting each
            // time the box is toggled.
            Frame.CommonX.SaveReg("FrmD_销售_Pay", "收款后打印", "Value", this.chk_收款后打印.Checked ? 1 : 0);
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose call, before the base dialog
            // disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
