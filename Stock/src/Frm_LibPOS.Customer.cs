/*
 * Handles warehouse and customer selection on the point-of-sale form and builds an SQL filter for
 * the goods lookup. A warehouse change is refused once the order has rows or the goods grid is
 * read-only, and the combo box is restored from txt_仓库, which holds the last accepted value.
 * ChooseCustomer shows a chooser dialog and refreshes the customer fields through ShowCustomerInf.
 * When the customer really changes and the order already has rows, the user can choose to
 * recompute every row and refresh the totals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        #region 选择仓库
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If resetting cb_仓库.Text raises this handler again, both texts now match, so it falls
            // through to the harmless assignment at the end.
            if (dgv_Main.Rows.Count > 0 && cb_仓库.Text != txt_仓库.Text)
            {
                new Frame.FrmD_CommonDialog().ShowMsg("你已开单，不能更改仓库！");
                cb_仓库.Text = txt_仓库.Text;
                return;
            }
            if (dgv_Goods.ReadOnly && cb_仓库.Text != txt_仓库.Text)
            {
                new Frame.FrmD_CommonDialog().ShowMsg("当前不能更改仓库！");
                cb_仓库.Text = txt_仓库.Text;
                return;
            }
            txt_仓库.Text = cb_仓库.Text;
        }
        #endregion

        #region 选择顾客
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            ChooseCustomer(true);
        }

        /// <summary>
        /// With IsReChooseCustomer true the dialog always opens; otherwise it opens only when no
        /// customer is set. It returns false on cancel or a null choice, leaving _oCustomer as it
        /// was.
        /// </summary>
        private bool ChooseCustomer(bool IsReChooseCustomer)
        {
            int int_旧顾客ID;
            if (_oCustomer != null)
            {
                int_旧顾客ID = _oCustomer.顾客ID;
            }
            else
            {
                // 0 means no earlier customer, so a first choice counts as a change unless the
                // chosen customer's ID is also 0.
                int_旧顾客ID = 0;
            }
            if (IsReChooseCustomer || _oCustomer == null)
            {
                Common.FrmD_ChooseCustomer frmD = new Common.FrmD_ChooseCustomer();
                if (frmD.ShowDialog() == DialogResult.Cancel)
                    return false;
                if (frmD.oCustomer == null)
                    return false;

                _oCustomer = frmD.oCustomer;
            }

            // A real switch passes true, so the salesperson is kept unless the new customer has a
            // default one.
            if (int_旧顾客ID != _oCustomer.顾客ID)
            {
                ShowCustomerInf(true);
            }
            else
            {
                ShowCustomerInf();
            }

            // The prompt appears only if lb_状态 is non-empty, the ID changed and there are rows;
            // picking the same customer again skips it.
            if (lb_状态.Text != "" && int_旧顾客ID != _oCustomer.顾客ID && dgv_Main.Rows.Count != 0)
            {
                if (MessageBox.Show("改变顾客后带有折扣的商品将重新计算(原有手动调整价格不改变)，确定继续么？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    #region 原有价格重新计算
                    int i = 0;
                    while (i < dgv_Main.Rows.Count)
                    {
                        ReCompute(i);
                        i++;
                    }
                    #endregion

                    // Totals are refreshed once, after every row has been recomputed.
                    set_刷新合计();
                }
            }

            return true;
        }

        private bool ShowCustomerInf(bool is切换顾客 = false)
        {
            if (_oCustomer != null)
            {
                int int_顾客类型 = _oCustomer.顾客类型ID;
                Parameters.o_CustomerType oCustomerType = biz_CustomerType.Query_oByID(int_顾客类型.ToString());
                // When the type lookup returns null, the name is shown with empty parentheses and
                // the discount box is left untouched.
                this.txt_顾客.Text = _oCustomer.顾客名称 + "(" + (oCustomerType == null ? "" : oCustomerType.类型名称) + ")";

                if (oCustomerType != null)
                    txt_折扣.Text = (oCustomerType.折扣 * 100).ToString("0.##") + "%";

                txt_积分.Text = _oCustomer.积分.ToString("0.##");

                if (!is切换顾客 || _oCustomer.默认业务员ID != 0)
                    Set_默认业务员(_oCustomer);
            }
            else
            {
                txt_顾客.Text = "";
                txt_折扣.Text = "";
                txt_积分.Text = "";
                this.cb_业务员.Text = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// The customer's default salesperson wins, then this machine's default, and otherwise the
        /// box is cleared.
        /// </summary>
        public void Set_默认业务员(o_Customer customer)
        {
            if (customer != null && customer.默认业务员ID > 0)
            {
                cb_业务员.SelectedValue = customer.默认业务员ID;
            }
            else if (Frame.global_Set.int_本机默认业务员ID == 0)
            {
                cb_业务员.Text = "";
            }
            else
            {
                cb_业务员.SelectedValue = Frame.global_Set.int_本机默认业务员ID;
            }

        }
        #endregion

        #region 私有方法


        /// <summary>
        /// Returns an empty string when no warehouse is chosen. Otherwise every fragment starts
        /// with " and", so it can be appended to a caller's WHERE clause.
        /// </summary>
        private string return_非电子称条件()
        {
            string sqlWhere = "";

            if (this.cb_仓库.SelectedValue == null)
            {
                new Frame.FrmD_CommonDialog().ShowMsg("请先选择仓库！");
                return "";
            }

            sqlWhere = sqlWhere + " and a.bit_IsCancellation=0 and a.bit_IsStop = 0 ";
            sqlWhere = sqlWhere + " and d.是否规格商品=0 ";//不显示规格商品
            sqlWhere = sqlWhere + " and f.bit_IsStop = 0 ";//仓库不能停用

            // Builds a "warehouseID-batch" key with quotes doubled. The filter below compares it
            // with warehouse and serial number, using '0' when the serial number is null.
            string str_序列号 = (getCellText(dgv_Main.CurrentRow.Cells["仓库ID"]) + "-" + getCellText(dgv_Main.CurrentRow.Cells["批号"])).Replace("'", "''");
            if (lb_状态.Text != "")
            {
                // Goods with bit_IsAccountBills 1 pass for any warehouse; the rest must belong to
                // the selected one.
                sqlWhere = sqlWhere + " and (a.bit_IsAccountBills = '" + 1 + "' or (a.bit_IsAccountBills = " + 0 + "  and b.int_仓库ID = " + this.cb_仓库.SelectedValue + "))";
                sqlWhere += " and cast((b.int_仓库ID) as varchar) + '-' + ISNULL(cast(b.str_单据序列号 as varchar),'0') <>'" + str_序列号 + "'";

            }
            else
            {
                sqlWhere = sqlWhere + " and (a.bit_IsAccountBills = '" + 1 + "' or (a.bit_IsAccountBills = " + 0 + "  and b.int_仓库ID = " + this.cb_仓库.SelectedValue + "))";
                sqlWhere += " and cast((b.int_仓库ID) as varchar) + '-' + ISNULL(cast(b.str_单据序列号 as varchar),'0') <>'" + str_序列号 + "'";
            }

            if (this.txt_商品编码.Text != "")
            {
                // Trailing spaces are trimmed and quotes doubled; the text may match anywhere in
                // the code or the pinyin code.
                string str_编码 = this.txt_商品编码.Text.TrimEnd().Replace("'", "''");
                sqlWhere += @" and (c.str_编码 LIKE '%" + str_编码 + @"%' or
                                    c.str_拼音码 LIKE '%" + str_编码 + "%')";
            }
            return sqlWhere;
        }
        #endregion
    }
}
