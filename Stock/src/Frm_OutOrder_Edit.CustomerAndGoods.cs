/*
 * Fills and edits a sales order form: it loads the order header, picks a customer and adds goods
 * to the dgv_Main grid. Init初始化通用外观 makes the form editable, fills the header from storage (edit
 * and read-only states) or from the order passed in (add state), then copies control values into
 * the display text boxes and loads the detail rows. Choosing a customer replaces _oCustomer and
 * _oCustomerType and then reprices every grid row through ReCompute_Dgv_Main. Adding goods needs a
 * customer first, opens a selection dialog that is given the grid, rejects a goods id already in
 * the grid, adds the row and refreshes the totals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls; 
 

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 窗体
        /// <summary>
        /// Returns "" after refreshing totals when Read_Soldalix_To_Dgv succeeds for the order's
        /// 订单票ID. Otherwise it returns "Readonly" and leaves the totals as they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string Init初始化通用外观()
        {
            this.dgv_Main.ReadOnly = false;
            this.btn_回收站.Image = global::Stock.Properties.Resources.btn_回收站;
            this.btn_回收站.Text = "作废";
            this.dtp_日期.Enabled = true;

            if (this._WindowState == "修改" || this._WindowState == "只读")
            {
                // In 修改 and 只读 states the header is reloaded from storage first, so the text boxes
                // filled below show stored values.
                refresh_票显示();
            }

            if (this._WindowState == "新增")
            {
                // For a new order, both dates and the ticket number come from the in-memory
                // _oPiaoOutOrder, and both remark controls are cleared.
                this.dtp_日期.Value = this._oPiaoOutOrder.录入日期;
                this.dtp_交货日期.Value = this._oPiaoOutOrder.交货日期;
                this.txt_票号.Text = this._oPiaoOutOrder.票号;
                this.cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            // These display copies run in every state and after the branches above, so they show
            // whatever those branches wrote. _oCustomer is used here without a null check, so it
            // must be set before this method runs.
            this.txt_业务员.Text = this.cb_业务员.Text;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            this.txt_顾客.Text = this._oCustomer.顾客名称 + this.GetCustomerZheKou();
            this.txt_单据号.Text = this._oPiaoOutOrder.单据号;

            // A MinValue delivery date means none is set, and txt_交货日期 then keeps its previous
            // text.
            if (this._oPiaoOutOrder.交货日期 != System.DateTime.MinValue)
            {
                this.txt_交货日期.Text = this.dtp_交货日期.Value.ToString("yyyy-MM-dd");
            }

            if (this.Read_Soldalix_To_Dgv(this._oPiaoOutOrder.订单票ID))
            {
                this.set_刷新合计();
                return "";
            }
            return "Readonly";
        }

        /// <summary>
        /// Looks up the order again by its 订单票ID and replaces _oPiaoOutOrder with the fetched
        /// object. If the field is null or the lookup returns null, nothing changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void refresh_票显示()
        {
            if (this._oPiaoOutOrder == null)
            {
                return;
            }

            int int_ID = this._oPiaoOutOrder.订单票ID;
            o_Piao_Out_Order oPiao = biz_Piao_Out_Order.Query_oByID(int_ID.ToString());
            if (oPiao == null)
            {
                return;
            }

            _oPiaoOutOrder = oPiao;
            this.dtp_日期.Value = this._oPiaoOutOrder.录入日期;
            this.txt_票号.Text = this._oPiaoOutOrder.票号;
            this.cb_业务员.Text = this._oPiaoOutOrder.经办人;
            this.cb_备注.Text = this._oPiaoOutOrder.备注;
            this.txt_备注.Text = this._oPiaoOutOrder.备注;

            if (this._oPiaoOutOrder.交货日期 != System.DateTime.MinValue)
            {
                this.dtp_交货日期.Value = this._oPiaoOutOrder.交货日期;
            }
        }
        #endregion

        #region 顾客相关的事情
        /// <summary>
        /// Passes the typed pinyin-code text to the chooser. Cancel selects that text again for
        /// retyping, and OK without a customer returns silently. On success the salesperson combo
        /// is enabled, set to the customer's default when 默认业务员ID is non-zero, and given focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_顾客_Click(object sender, System.EventArgs e)
        {
            FrmD_ChooseCustomer frmChoose = new FrmD_ChooseCustomer();
            frmChoose.sPIM = this.txt_顾客IME.Text;
            System.Windows.Forms.DialogResult result = frmChoose.ShowDialog();

            if (result != System.Windows.Forms.DialogResult.OK)
            {
                this.txt_顾客IME.SelectAll();
                this.txt_顾客IME.Focus();
                return;
            }

            if (frmChoose.oCustomer == null)
            {
                return;
            }

            this._oCustomer = frmChoose.oCustomer;

            // Customer type is looked up only for positive type ids. Otherwise it is cleared so
            // the discount text and pricing do not use a stale type.
            if (this._oCustomer.顾客类型ID <= 0)
            {
                this._oCustomerType = null;
            }
            else
            {
                this._oCustomerType = biz_CustomerType.Query_oByID(this._oCustomer.顾客类型ID.ToString());
            }

            this.txt_顾客.Text = this._oCustomer.顾客名称 + this.GetCustomerZheKou();
            this.txt_顾客IME.Text = this._oCustomer.拼音码;
            // Repricing uses _oCustomer.顾客类型ID, so it has to run after _oCustomer is replaced.
            this.ReCompute_Dgv_Main();

            this.cb_业务员.Enabled = true;
            if (this._oCustomer.默认业务员ID != 0)
            {
                this.cb_业务员.SelectedValue = this._oCustomer.默认业务员ID;
            }
            this.cb_业务员.Focus();
        }
        #endregion

        #region 商品的添加
        /// <summary>
        /// Skips the new row, rows whose goods id is missing or below 1, and rows with a zero
        /// retail price. Every other row gets its discount, sale price and amount overwritten,
        /// while its quantity is kept. Always returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ReCompute_Dgv_Main()
        {
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgv_Main.Rows[i];
                if (row.IsNewRow)
                {
                    continue;
                }
                if (row.Cells[商品ID.Name].Value == null)
                {
                    continue;
                }
                if (Frame.DataType.int_from_obj(row.Cells[商品ID.Name].Value) < 1)
                {
                    continue;
                }
                if (Frame.DataType.decimal_from_obj(row.Cells[零售价.Name].Value) == 0)
                {
                    continue;
                }

                // The member price of the new customer's type, or the retail price without one.
                decimal dec_价格 = biz_Goods.f_获得会员价(this._oCustomer == null ? "" : this._oCustomer.顾客类型ID.ToString(), row.Cells[商品ID.Name].Value.ToString());

                // Example: retail 10, new price 8, quantity 3 gives discount 0.8 and total 24.00.
                decimal dec_新价格 = dec_价格;
                decimal dec_数量 = Frame.DataType.decimal_from_obj(row.Cells[数量.Name].Value);
                decimal dec_原价格 = Frame.DataType.decimal_from_obj(row.Cells[零售价.Name].Value);

                decimal dec_折扣;
                if (dec_原价格 == 0)
                {
                    dec_折扣 = 0;
                }
                else
                {
                    dec_折扣 = dec_新价格 / dec_原价格;
                }
                // A ratio above 9999 is stored as 1. Example: retail 0.0001 with a price of 1
                // gives 10000, so the discount becomes 1.
                if (dec_折扣 > 9999)
                {
                    dec_折扣 = 1;
                }

                row.Cells[折扣.Name].Value = dec_折扣;
                row.Cells[售价.Name].Value = dec_新价格;
                // Math.Round on a decimal uses banker's rounding by default, so 2.345 becomes
                // 2.34.
                row.Cells[金额.Name].Value = Math.Round(dec_数量 * dec_新价格, 2);
            }
            return true;
        }

        #region 商品选取
        /// <summary>
        /// Passes the current row's merchant code to the dialog as its starting code, or "" when
        /// there is no row or no value. SelectGoods already refreshes the totals, so they are
        /// refreshed twice on this path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_选择商品_Click(object sender, System.EventArgs e)
        {
            string strCode = "";
            if (this.dgv_Main.CurrentRow != null && this.dgv_Main.CurrentRow.Cells[商家编码.Name].Value != null)
            {
                strCode = this.dgv_Main.CurrentRow.Cells[商家编码.Name].Value.ToString();
            }
            this.SelectGoods(strCode);
            this.set_刷新合计();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectGoods(string strCode)
        {
            // Goods can be added only after a customer is chosen, because the price is the
            // customer's.
            if (this._oCustomer == null || this._oCustomer.顾客ID < 1)
            {
                MessageBox.Show("请先选择顾客。");
                this.txt_顾客IME.Focus();
                return;
            }

            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Commits any pending cell edit before the dialog is given the grid and before the
            // duplicate check reads the cells.
            this.dgv_Main.EndEdit();
            Common.FrmD_SelectGoodsX frmSelect = new Common.FrmD_SelectGoodsX();
            frmSelect.set_批量添加(ref this.dgv_Main, "销售订单");
            frmSelect._IniCode = strCode;
            frmSelect.set_窗口功能类型(Common.enum_选择商品类型.销售);
            if (this._oCustomer != null)
            {
                frmSelect.set_顾客ID(this._oCustomer.顾客ID);
            }

            if (frmSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A goods id already present in any non-new row rejects the choice. The method
                // then returns without refreshing totals or restarting editing.
                if (this.Is_存在商品(frmSelect._oGoods.商品ID))
                {
                    MessageBox.Show("商品输入错误，重新添加。");
                    return;
                }

                Parameters.o_Goods oGoods = frmSelect._oGoods;
                this.Add_一行商品(oGoods);

                // On OK the cursor moves to the quantity cell for the next entry. On cancel it
                // goes back to the merchant-code cell, but only if that column is visible.
                if (this.dgv_Main.CurrentRow.Cells[数量.Name].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells[数量.Name];
                }
            }
            else
            {
                if (this.dgv_Main.CurrentRow.Cells[商家编码.Name].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells[商家编码.Name];
                }
            }

            this.set_刷新合计();
            // BeginEdit(true) puts the current cell in edit mode with its text selected.
            this.dgv_Main.BeginEdit(true);
        }

        /// <summary>
        /// Scans all non-new rows. Convert.ToInt32 turns an empty cell into 0 and throws on text
        /// that is not a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Is_存在商品(int int_商品ID)
        {
            if (this.dgv_Main.Rows.Count < 1)
            {
                return false;
            }

            foreach (DataGridViewRow dataGridViewRow_Temp in this.dgv_Main.Rows)
            {
                if (dataGridViewRow_Temp.IsNewRow)
                {
                    continue;
                }
                if (Convert.ToInt32(dataGridViewRow_Temp.Cells[商品ID.Name].Value) == int_商品ID)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #endregion
    }
}
