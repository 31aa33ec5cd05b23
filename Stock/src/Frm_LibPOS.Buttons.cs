/*
 * Handles the POS screen's user actions: scaling the layout, defaulting empty prices in the main
 * grid, reversing an audited slip, switching between sale and return mode, cleaning the goods
 * code, picking goods into the grid, choosing a salesperson and saving. The text of lb_状态 is the
 * shared mode flag, with empty meaning sale and "退货" meaning return. It decides which slips the
 * reversal dialog offers and which mode the goods picker opens in, and it can only be flipped
 * while dgv_Main has no rows. SelectGoods adds the chosen item through ChooseCurrentGood_AddNewRow
 * and then recomputes totals with set_刷新合计.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Common;
using Frame;
using Frame.Database;

using Parameters;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {       
        #region 界面放大
        /// <summary>
        /// Scale resizes the control bounds, but fonts and grid heights are multiplied here by hand
        /// and truncated to int. For example, with bili 1.5 a row height of 23 becomes 34 rather
        /// than 34.5. Each call multiplies the current sizes, so two calls with 1.5 give 2.25 times
        /// the original.
        /// </summary>
        private void set_界面放大(float bili)
        {
            SizeF p = new SizeF(bili, bili);//拉伸比例
            this.Scale(p);
            this.Font = new Font(this.Font.FontFamily, this.Font.Size * bili);
            txt_总数量.Font = new Font(txt_总数量.Font.FontFamily, txt_总数量.Font.Size * bili);
            txt_总金额.Font = new Font(txt_总金额.Font.FontFamily, txt_总金额.Font.Size * bili);
            lb_应收额.Font = new Font(lb_应收额.Font.FontFamily, lb_应收额.Font.Size * bili);
            this.btn_切换退货状态.Font = new Font(this.btn_切换退货状态.Font.FontFamily, this.btn_切换退货状态.Font.Size * bili);
            lb_总数量.Font = new Font(lb_总数量.Font.FontFamily, lb_总数量.Font.Size * bili);
            this.dgv_Main.ColumnHeadersHeight = (int)(this.dgv_Main.ColumnHeadersHeight * bili);
            this.dgv_Main.RowTemplate.Height = (int)(this.dgv_Main.RowTemplate.Height *bili);
            this.dgv_Goods.ColumnHeadersHeight = (int)(this.dgv_Goods.ColumnHeadersHeight * bili);
            this.dgv_Goods.RowTemplate.Height = (int)(this.dgv_Goods.RowTemplate.Height * bili);
        }
        #endregion

        #region 单元格制定地方允许修改，其他地方都不允许修改
        /// <summary>
        /// Fills in "0" when a row's price is left empty after any other cell changes, but does
        /// nothing for the header row, the columns named "-1001" and "-1031", or the price column
        /// itself.
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string str_name = "";
            if (e.RowIndex < 0) return;

            //获得列名字
            str_name = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_name == "-1001" )
            {
                return;
            }
            if (str_name == "-1031" )
            {
                return;
            }
            // Writing "0" into the price cell raises this event again for the price column, and
            // returning here stops that second pass.
            if (e.ColumnIndex == this.dgv_Main.Columns["单价"].Index) return;

            // An emptied price becomes 0.
            if (getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["单价"]) == "")
            {
                this.dgv_Main.Rows[e.RowIndex].Cells["单价"].Value = "0";
            }
        }
        #endregion

        #region 反审核按钮
        /// <summary>
        /// Checks the permission and lets the user choose an audited slip in the current mode. It
        /// rejects mobile-paid slips and asks for confirmation. It then re-reads the slip and
        /// checks its state and 班组ID before the reversal transaction runs.
        /// </summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            if (!_IsHave_反审核权)
            {
                MessageBox.Show("没有反审核的权限");
                return;
            }

            FrmD_ChoosePiaoOut wc = new FrmD_ChoosePiaoOut(true);
            wc._strPiaoState = FrmState.审;
            // An empty status label means sale mode.
            wc._strPiaoType = (lb_状态.Text == "") ? "销售" : "退货";
            if (wc.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // Slips paid by mobile payment (their receipt records are kept apart) cannot be reversed.
            bool wu = new db_YingSF_rec().is_移动支付销售票(Convert.ToInt32(wc._strPiaoID));
            if (wu)
            {
                MessageBox.Show("该票已经有收付款记录，不能反审核");
                return;
            }

            if (MessageBox.Show("确定要反审核该票吗？", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // The slip is re-read so the checks below use its stored state rather than the
            // dialog's.
            o_Piao_Out wd = biz_Piao_Out.Query_PiaoByID(wc._strPiaoID);
            if (wd == null)
            {
                MessageBox.Show("没有找到该票");
                return;
            }

            if (wd.票状态 != FrmState.审)
            {
                MessageBox.Show("票的状态为：" + wd.票状态);
                return;
            }

            // A non-zero 班组ID is treated as already settled.
            if (wd.班组ID != 0)
            {
                MessageBox.Show("该票已经结账，不能反审核");
                return;
            }

            int we = wd.销售票ID;
            string wt = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(we.ToString());
            // An empty result means the reversal succeeded, and any other text is the reason it
            // failed.
            if (wt != "")
            {
                MessageBox.Show("反审核失败，请查询票的状态，然后稍后重试！\r\n" + wt);
                return;
            }

            MessageBox.Show("反审核成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Refresh only repaints the grid and does not reload any data.
            dgv_Main.Refresh();
        }
        #endregion

        #region 切换按钮
        /// <summary>
        /// Switching is refused once rows exist, so a single slip never mixes sale and return
        /// lines.
        /// </summary>
        private void btn_切换_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count > 0)
            {
                MessageBox.Show("已经录入了商品，不能切换状态");
                return;
            }
            if (lb_状态.Text == "")
            {
                lb_状态.Text = "退货";
            }
            else
            {
                lb_状态.Text = "";
            }
        }
        #endregion

        #region 查询商品文本框，文本改变
        private void txt_商品编码_TextChanged(object sender, EventArgs e)
        {
            // Removes both ASCII spaces and full-width (U+3000) spaces from the code.
            txt_商品编码.Text = txt_商品编码.Text.Replace(" ", "");
            txt_商品编码.Text = txt_商品编码.Text.Replace("　", "");
        }
        #endregion

        #region 查询商品按钮
        private void btn_查询_Click(object sender, EventArgs e)
        {
            SelectGoods(txt_商品编码.Text);
        }
        #endregion

        #region 查询商品
        /// <summary>
        /// Opens the goods picker with the typed code prefilled. The picker is set to the current
        /// mode and, when they exist, the current customer and warehouse.
        /// </summary>
        private void SelectGoods( string strCode)
        {
            FrmD_SelectGoodsX wc = new FrmD_SelectGoodsX();
            wc._IniCode = strCode;

            int wn = 0;
            if (lb_状态.Text == "退货")
            {
                wc.set_窗口功能类型(Common.enum_选择商品类型.退货);
                if (_oCustomer != null) wc.set_顾客ID(_oCustomer.顾客ID);
            }
            else
            {
                wc.set_窗口功能类型(Common.enum_选择商品类型.销售);
                if (_oCustomer != null) wc.set_顾客ID(_oCustomer.顾客ID);
            }

            // A null SelectedValue converts to 0, so the warehouse filter is skipped.
            wn = Convert.ToInt32(cb_仓库.SelectedValue);
            if (wn > 0)
            {
                wc.set_仓库ID(wn);
            }

            if (wc.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            int wg = wc._oGoods.商品ID;
            int wy;

            #region 库存
            // Goods with no stock record are added with stock ID 0.
            if (wc._oNowLib != null)
            {
                wy = wc._oNowLib.库存ID;
            }
            else
            {
                wy = 0;
            }
            #endregion

            // Marks the current item as not 电子秤 before the row is added, because it was picked by
            // hand.
            _is_电子秤商品_当前商品 = false;
            ChooseCurrentGood_AddNewRow(wg, wy);
            set_刷新合计();
        }
        #endregion

        #region 业务员按钮
        /// <summary>
        /// Only the combo's text is set to the chosen name, and a cancelled dialog leaves it
        /// unchanged.
        /// </summary>
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            FrmD_ChooseEmployee form = new FrmD_ChooseEmployee();
            form.str_标题 = "选择业务员";
            form.str_员工类型 = "业务员";
            form.is允许管理本机默认业务员 = true;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                o_Employee oljh = form.chooseEmployee;
                cb_业务员.Text = oljh.姓名;
            }
        }
        #endregion

        #region 保存按钮
        private void btn_保存_Click(object sender, EventArgs e)
        {
            SavePiaoSoldalix();
        }
        #endregion
    }
}
