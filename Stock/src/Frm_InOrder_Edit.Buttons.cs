/*
 * Code for the purchase order edit form that switches it to a view-only layout, sets the first
 * focus, and handles printing, deleting, choosing a supplier and repricing rows. Printing saves a
 * draft first unless the form is read-only, then reloads the order by its ID. Deleting is refused
 * once the status is past draft. Choosing a supplier reprices every filled grid row by that
 * supplier's discount and then refreshes the totals. These handlers share _WindowState,
 * _oPiaoInOrder and _oSupplier.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 方法
        /// <summary>
        /// 设置控件是否只读
        /// </summary>
        void setControlsReadOnly()
        {
            // The pickers and input boxes are hidden, so the dates are copied into read-only text
            // boxes below for display.
            cb_仓库.Visible = false;
            cb_经办人.Visible = false;
            dtp_日期.Visible = false;
            dtp_交货日期.Visible = false;
            txt_供应商IME.Visible = false;
            btn_删除单据.Visible = false;
            btn_审核入库.Visible = false;
            btn_供应商.Visible = false;
            btn_打印入库单.Visible = true;
            cb_备注.Enabled = false;
            btn_选择商品.Enabled = false;
            btn_小资料.Enabled = false;
            dtp_日期.Enabled = false;
            dtp_交货日期.Enabled = false;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy年MM月dd日");
            // Year 1 is the DateTime default, which means no delivery date was set, so txt_交货日期 is
            // left unchanged.
            if (dtp_交货日期.Value.Date.Year != 1)
                txt_交货日期.Text = dtp_交货日期.Value.ToString("yyyy年MM月dd日");
            txt_供应商IME.Visible = false;
            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["btn_删除行"].Visible = false;
            dgvToolButton_表格设置.Enabled = false;
            dgv_Main.AllowUserToDeleteRows = false;
            // Clearing lst_回收项 and hiding btn_回收站 stops removed rows from being restored in
            // read-only mode.
            lst_回收项.Clear();
            btn_回收站.Visible = false;
        }
        /// <summary>
        /// 设置第一个获得焦点的控件
        /// </summary>
        private void SetFirstFocus()
        {
            // Focus starts in the supplier search box. In 修改 mode it moves to the 品名 cell of the
            // grid's last row instead.
            dgv_Main.Select();
            this.txt_供应商IME.Select();
            this.txt_供应商IME.Focus();
            if (_WindowState == "修改")
            {
                dgv_Main.Focus();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
        }
        /// <summary>
        /// 打印订单
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // A draft is saved before printing. A non-empty return is an error message and stops
            // the print.
            if (_WindowState != "只读")
            {
                string reNum = SavePiaoSoldalixData();
                if (reNum != "")
                {
                    MessageBox.Show(reNum);
                    return;
                }
            }
            // The order is reloaded from storage by ID. A null result means no record exists yet,
            // so there is nothing to print.
            o_Piao_In_Order oPiaoInOrder = biz_Piao_In_Order.Query_oByID(_oPiaoInOrder.订单票ID.ToString());
            if (oPiaoInOrder == null)
            {
                MessageBox.Show("请先保存本单据再打印!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The record now exists, so a new form switches to edit mode and later saves update
            // this order.
            if (_WindowState == "新增")
                _WindowState = "修改";
            _oPiaoInOrder = oPiaoInOrder;

            ToPrint.print_采购订单打印(_oPiaoInOrder.订单票ID);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Only an empty status or the draft status may be deleted.
            if (_oPiaoInOrder.状态 != "" && _oPiaoInOrder.状态 != Parameters.CaiGou.采购订单.状态_草稿)
            {
                MessageBox.Show(_oPiaoInOrder.票号 + "已经审核，不允许删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("确定要删除该采购单吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // ID 0 means the order was never saved, so only the form is closed.
                if (_oPiaoInOrder.订单票ID != 0)
                {
                    string reNum = Parameters.CaiGou.采购订单.Delete_采购订单(_oPiaoInOrder.订单票ID.ToString());
                    if (reNum != "")
                    {
                        MessageBox.Show(reNum, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // _isDel is set in both cases, deleted or never saved, before the form closes.
                    _oPiaoInOrder = null;
                }
                _isDel = true;

                this.Close();
            }
        }
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm.sPIM = this.txt_供应商IME.Text;
            // On cancel, the search text is selected so the user can type over it.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                this.txt_供应商IME.SelectAll();
                this.txt_供应商IME.Focus();
                return;
            }
            _oSupplier = frm.oSupplier;
            this.txt_供应商.Text = _oSupplier.名称;
            this.txt_供应商IME.Text = _oSupplier.拼音码;
            SetSupplierInfo();

            // The new supplier's discount may differ, so the existing row prices are recalculated
            // before focus moves on to the handler box.
            set_重新计算进价();

            this.cb_经办人.Enabled = true;
            this.cb_经办人.Focus();
        }

        /// <summary>
        /// 重新计算进价
        /// </summary>
        void set_重新计算进价()
        {
            if (_oSupplier == null)
                return;
            // More than one row is required. Choosing Cancel keeps the current prices.
            if (this.dgv_Main.Rows.Count > 1)
            {
                if (MessageBox.Show("请先选择供应商，或者点每一行需要核算的进价的单元格，并点重新核算按钮", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return;
                }
                for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
                {
                    if (this.dgv_Main.Rows[i].IsNewRow)
                        continue;
                    // The product is looked up by the row's 商品ID. A row whose product is not found
                    // keeps its current price.
                    o_Goods oGoods = biz_Goods.Query_oByID(getCellText(this.dgv_Main.Rows[i].Cells["商品ID"]));
                    if (oGoods != null)
                        set_采购折扣核算进价及金额(i, Parameters.ShangPin.售价.Compute_入库价格(oGoods));
                }
                // The totals are refreshed once, after every row has been repriced.
                set_刷新合计();
            }
        }
        /// <summary>
        /// 按供应商的订货折扣核算 进价及金额
        /// </summary>
        private void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            decimal jin, jin2;
            // A 采购折扣 of 0 counts as 1, so the price stays unchanged. Example: 进价 10 with 采购折扣 0.9
            // gives 9; with 数量 3, 金额 is 27.
            decimal 折扣 = _oSupplier.采购折扣 != 0 ? _oSupplier.采购折扣 : 1;
            dec_入库价格 = dec_入库价格 * 折扣;

            // A null quantity counts as 0, so 金额 becomes 0 while 进价 still receives the discounted
            // price.
            jin = Convert.ToDecimal(this.dgv_Main.Rows[rowIndex].Cells["数量"].Value == null ? "0" : this.dgv_Main.Rows[rowIndex].Cells["数量"].Value.ToString());
            jin2 = dec_入库价格 * jin;
            this.dgv_Main.Rows[rowIndex].Cells["进价"].Value = dec_入库价格;
            this.dgv_Main.Rows[rowIndex].Cells["金额"].Value = jin2;
        }
        #endregion
    }
}
