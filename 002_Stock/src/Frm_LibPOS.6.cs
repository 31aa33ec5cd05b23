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
            // Totals are recalculated even when set_赠品 returned without changing the row.
            set_刷新合计();
        }

        #region 设置赠品模式
        /// <summary>
        /// 当前行在赠品与正常销售之间切换
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_赠品()
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            // Without the gift right the row stays unchanged after the notice.
            if (_IsHave_赠品销售权 == false)
            {
                MessageBox.Show("请选择编辑行，将回到正常销售模式？");
                return;
            }
            // An empty cell converts to 0 and counts as a normal sale.
            bool is_赠品Now = Convert.ToInt32(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.赠品].Value) == 1;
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
            decimal 零售价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.零售价].Value);
            decimal 卖价 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.卖价].Value);
            bool is_赠品Now = Convert.ToInt32(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.赠品].Value) == 1;
            // Returns when the row is already in the requested mode, so the row is not rewritten.
            if (Is_赠品 == is_赠品Now)
                return;

            decimal 数量 = 0;
            if (Is_赠品)
            {
                卖价 = 0;
                数量 = decimal.Parse(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.数量].Value.ToString());
            }
            else
            {
                int intGoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.ID].Value);
                Parameters.o_Goods o_g = (Parameters.o_Goods)Common.Fun_public_Forstock.getGoodsByID(intGoodsID.ToString());
                // Without a customer, 卖价 and 零售价 keep the values already in the row.
                if (_oCustomer != null)
                {
                    int vipType = _oCustomer.VIPType;
                    卖价 = Common.Fun_FormForCustomer.getVipPrice(vipType.ToString(), o_g.ID.ToString());
                    零售价 = o_g.PricePolicy;
                }
                数量 = decimal.Parse(dgv_Main.CurrentRow.Cells[(int)enum_GoodsIndex.数量].Value.ToString());
            }
            // Math.Round rounds half to even by default, so 2.665 becomes 2.66, not 2.67.
            销售金额 = Math.Round(卖价 * 数量, 2);

            /////设置赠品模式！
            Modify_赠品(/*赠品模式*/Is_赠品, dgv_Main.CurrentRow.Index,
                卖价, //卖价
                零售价,   //零售价
                销售金额);//销售金额
            // Repaints every row, not only the current one, so all gift rows stay marked.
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
            dgv_Main.Rows[iRowIndex].Cells[(int)enum_GoodsIndex.卖价].Value = Price_卖价;
            dgv_Main.Rows[iRowIndex].Cells[(int)enum_GoodsIndex.零售价].Value = (Price_零售价);
            dgv_Main.Rows[iRowIndex].Cells[(int)enum_GoodsIndex.销售金额].Value = JinE_销售金额;

            Decimal 零售金额 = Convert.ToDecimal(dgv_Main.Rows[iRowIndex].Cells[(int)enum_GoodsIndex.零售金额].Value);
            // 折扣 is the sale amount over the row's retail amount. A gift gives 0, and 卖价 8 × 数量 3
            // = 24 against 零售金额 30 gives 0.8. A 零售金额 of zero throws DivideByZeroException.
            Decimal 折扣 = JinE_销售金额 / 零售金额;

            dgv_Main.Rows[iRowIndex].Cells[(int)enum_GoodsIndex.折扣].Value = (折扣);

            // Stored as 1 or 0. The checks in this file compare Convert.ToInt32 of this cell with
            // 1.
            dgv_Main.Rows[iRowIndex].Cells[(int)enum_GoodsIndex.赠品].Value = (Is_赠品 ? 1 : 0);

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

                if (Convert.ToInt32(dgv_Main.Rows[dgvr.Index].Cells[(int)enum_GoodsIndex.赠品].Value) != 1)
                {
                    dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    // The selection colour matches the back colour so a selected row keeps its
                    // colour.
                    dgvr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                    continue;
                }
                dgvr.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                dgvr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Red;
            }
        }
    }
}
