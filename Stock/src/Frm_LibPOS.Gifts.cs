/*
 * Handles the sale grid's payment and gift buttons. The gift button flips the current row between
 * a zero-price gift line and a normal sale line, rewrites its price, retail price, amount and
 * profit, recolours the gift rows and then refreshes the totals. The 赠品标志 cell, 1 for a gift and
 * anything else for a normal line, is the state that the toggle and the colouring both read.
 * set_赠品 guards the row and the permission, goodsPriceFor_赠品设置 works out the new figures, and
 * Modify_赠品 writes them into the row.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void btn_收款_Click(object sender, EventArgs e)
        {
            Pay();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btn_赠品_Click(object sender, EventArgs e)
        {
            set_赠品();
            // The totals refresh runs even when set_赠品 returned early without changing anything.
            set_刷新合计();
        }

        #region 设置赠品模式
        /// <summary>
        /// 当前行在赠品与正常销售之间切换
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_赠品()
        {
            // An empty grid, no current row, or the grid's placeholder new row leaves everything
            // unchanged.
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            // Without gift-sale permission the user only sees a message box and the row is not
            // touched.
            if (_IsHave_赠品销售权 == false)
            {
                MessageBox.Show("请选择编辑行，将回到正常销售模式？");
                return;
            }
            // A null flag converts to 0 and counts as a normal line, so the row is asked to take
            // the opposite state.
            bool is_赠品Now = Convert.ToInt32(dgv_Main.CurrentRow.Cells["赠品标志"].Value) == 1;
            goodsPriceFor_赠品设置(!is_赠品Now);
        }

        /// <summary>
        /// 赠品设置，模式
        /// </summary>
        /// <param name="Is_赠品">转为赠品模式？</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            decimal 销售金额 = 0;
            decimal 零售价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["零售价"].Value);
            decimal 卖价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["单价"].Value);
            bool is_赠品Now = Convert.ToInt32(dgv_Main.CurrentRow.Cells["赠品标志"].Value) == 1;
            // Asking for the state the row already has does nothing.
            if (Is_赠品 == is_赠品Now)
                return;

            decimal 数量 = 0;
            if (Is_赠品)
            {
                // A gift's price is 0, so its amount is 0 whatever the quantity, while the retail
                // price stays as it is in the cell.
                卖价 = 0;
                数量 = decimal.Parse(dgv_Main.CurrentRow.Cells["数量"].Value.ToString());
            }
            else
            {
                int intGoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);
                Parameters.o_Goods o_g = biz_Goods.Query_oByID(intGoodsID.ToString());
                // The member price for the customer's type and the goods record's retail price are
                // loaded only when a customer is set; otherwise the row's current 单价 is kept.
                if (_oCustomer != null)
                {
                    int vipType = _oCustomer.顾客类型ID;
                    卖价 = biz_Goods.f_获得会员价(vipType.ToString(), o_g.商品ID.ToString());
                    零售价 = o_g.零售价;
                }
                数量 = decimal.Parse(dgv_Main.CurrentRow.Cells["数量"].Value.ToString());
            }
            // Math.Round sends midpoints to the even digit by default, so 1.125 × 1 gives 1.12.
            销售金额 = Math.Round(卖价 * 数量, 2);

            /////设置赠品模式！
            Modify_赠品(/*赠品模式*/Is_赠品, dgv_Main.CurrentRow.Index,
                卖价, //卖价
                零售价,   //零售价
                销售金额);//销售金额
            // Every row is repainted, not just the one that changed.
            setRedColorRow_赠品();
        }

        /// <summary>
        /// 切换到(Is_赠品)模式下，修改
        /// </summary>
        /// <param name="Is_赠品">赠品模式？？</param>
        /// <param name="iRowIndex"></param>
        /// <param name="Price_卖价"></param>
        /// <param name="Price_零售价"></param>
        /// <param name="JinE_销售金额"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Modify_赠品(bool Is_赠品, int iRowIndex, Decimal Price_卖价, Decimal Price_零售价, Decimal JinE_销售金额)
        {
            dgv_Main.Rows[iRowIndex].Cells["单价"].Value = Price_卖价;
            dgv_Main.Rows[iRowIndex].Cells["零售价"].Value = (Price_零售价);
            dgv_Main.Rows[iRowIndex].Cells["金额"].Value = JinE_销售金额;

            // The discount (sale price over retail price) is worked out when the line is saved;
            // here the profit follows the new amount: a gift's profit is minus its cost.
            Decimal 成本金额 = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells["成本金额"].Value);
            // A gift line with amount 0 and cost 8.50 gets a profit of -8.50.
            dgv_Main.Rows[iRowIndex].Cells["利润"].Value = JinE_销售金额 - 成本金额;
            set_要保存(iRowIndex);

            // The flag is written after the figures and stored only as 1 or 0.
            dgv_Main.Rows[iRowIndex].Cells["赠品标志"].Value = (Is_赠品 ? 1 : 0);

            return true;
        }
        #endregion

        /// <summary>
        /// 赠品行标红显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                    continue;

                // Any flag other than 1 paints the row white. The selection colour is set as well,
                // so the row keeps its colour while it is selected.
                if (Convert.ToInt32(dgv_Main.Rows[dgvr.Index].Cells["赠品标志"].Value) != 1)
                {
                    dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    dgvr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                    continue;
                }
                dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                dgvr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Red;
            }
        }
    }
}
