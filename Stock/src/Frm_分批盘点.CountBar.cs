/*
 * Drives the batch bar of a stock count form. Selecting a bar item does one of two things: the
 * new-batch or no-stock entries reset the form to an empty state, and any other entry loads the
 * batch whose ID is in the item's Tag and shows its content. Hover events on the bar and on the
 * batch-info panel show or hide the modify and delete buttons, which stay hidden once the count is
 * finished. The modify and delete handlers act on the batch held in _oPanJallabexPi, which
 * selection sets, and then refresh the grid, the bar or the count record.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using Stock;
using Finance;

namespace Stock
{
    /// <summary>
    /// 盘点分批
    /// </summary>
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        #region 基本操作
        /// <summary>
        /// True when every warehouse's stock is covered by the batches of the count.
        /// </summary>
        private bool IsComplete(o_PanJallabexPi _oPanJallabexPi)
        {
            // Works one warehouse at a time. A warehouse whose stock total is zero is skipped, so
            // it can never make the result false.
            foreach (o_Lib o2 in Get_盘点仓库())
            {
                decimal sd = GetSumByLib(_oPanJallabex.盘点ID.ToString(), o2.仓库ID.ToString());
                if (sd == 0) continue;

                decimal d = 0;
                // Batches are picked by the current count's ID and this warehouse's ID, and their
                // detail sums are added. Example: with a stock total of 100, batches of 60 and 40
                // give 100 and match, while 60 alone gives a mismatch.
                foreach (o_PanJallabexPi _oPanJallabexPi1 in Get_盘点批(" 盘点ID=" + _oPanJallabex.盘点ID + " and 仓库ID=" + o2.仓库ID))
                {
                    d += GetDetailSumByPi(_oPanJallabexPi1);
                }
                // The first mismatching warehouse ends the check with false. True means every
                // warehouse matched, or no warehouse was returned.
                if (d != sd)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The label text chooses the mode: the two placeholder entries reset the form, and any
        /// other text is treated as a real batch.
        /// </summary>
        private void CountBar_SelectedItemChanged(Label lb)
        {
            //是否为新建盘点批
            if (lb.Text == "新建盘点批" || lb.Text == "无库存")
            {
                btn_打印盘点表.Visible = btn_打印复盘表.Visible = false;

                // Only the new-batch entry allows creating a batch; the no-stock entry leaves that
                // button disabled too.
                btn_新建批盘点.Enabled = lb.Text == "新建盘点批";
                btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = false;

                lb_批信息.Text = "";
                dgv_Main.Rows.Clear();

                btn_修改批.Enabled = btn_删除批.Enabled = false;
                btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = false;
                btn_保存盘点表.Enabled = false;
                chk_显示无差异行.Enabled = false;

                txt_合计.Text = "";

                dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = false;

                // A zero border width removes the frame drawn around the grid area, and each
                // Refresh redraws its label at once.
                lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                lb_边框1.Refresh();
                lb_边框2.Refresh();
                lb_边框3.Refresh();
                lb_边框4.Refresh();
                // Returning here skips batch loading, so _oPanJallabexPi keeps whatever batch was
                // selected before.
                return;
            }

            btn_新建批盘点.Enabled = false;
            btn_修改批.Enabled = btn_删除批.Enabled = true;

            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = true;

            //盘点任务已完成，不能修改或删除批
            if (_oPanJallabex.盘点结束 == 1)
            {
                btn_修改批.Visible = btn_删除批.Visible = false;
            }

            dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = true;

            // The Tag holds the batch ID; without it _oPanJallabexPi keeps its previous value.
            if (lb.Tag == null)
            {
                MessageBox.Show("盘点批信息不完整", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If no batch is found for the ID, the buttons stay as set above and no content is
            // shown.
            _oPanJallabexPi = biz_PanJallabexPi.Query_oByID(lb.Tag.ToString());
            if (_oPanJallabexPi == null)
            {
                return;
            }

            // Button states are set before the batch content is drawn into the grid.
            SetBtnsEnable();

            ShowPiContent();
        }
        private void CountBar_ItemMouseEnter(Label lb)
        {
            // Checks CountBar.Lb_Cur rather than the hovered label lb, so hovering over any item
            // keeps the batch buttons hidden while the new-batch entry is current.
            if (CountBar.Lb_Cur != null && CountBar.Lb_Cur.Text == "新建盘点批")
            {
                btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = false;
                return;
            }

            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = true;

            if (_oPanJallabex.盘点结束 == 1)
            {
                btn_修改批.Visible = btn_删除批.Visible = false;
            }
        }
        /// <summary>
        /// Only the info label and the modify and delete buttons are hidden; the checkbox and save
        /// button stay visible.
        /// </summary>
        private void CountBar_ItemMouseLeave(Label lb)
        {
            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = false;
        }
        #endregion
        #region 基本事件
        private void lb_批信息_MouseLeave(object sender, EventArgs e)
        {
            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = false;
        }
        private void btn_修改批_MouseLeave(object sender, EventArgs e)
        {
            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = false;
        }
        /// <summary>
        /// Repeats the bar's mouse-enter logic, so the buttons stay shown when the pointer moves
        /// from the bar onto the panel.
        /// </summary>
        private void panel_批信息_MouseEnter(object sender, EventArgs e)
        {
            if (CountBar.Lb_Cur != null && CountBar.Lb_Cur.Text == "新建盘点批")
            {
                btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = false;
                return;
            }

            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = true;

            if (_oPanJallabex.盘点结束 == 1)
            {
                btn_修改批.Visible = btn_删除批.Visible = false;
            }
        }
        #endregion
        #region 修改盘点旅批信息

        /// <summary>
        /// 修改盘点批信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改批_Click(object sender, EventArgs e)
        {
            if (_oPanJallabexPi == null)
            {
                MessageBox.Show("请选择一个有效的盘点批");
                return;
            }

            // The dialog opens in Modify mode and receives the current batch, warehouse and count.
            FrmI_NewPanJallabex frm = new FrmI_NewPanJallabex();
            frm._sWindowType = "Modify";

            frm._oPanJallabexPi = _oPanJallabexPi;
            frm._oLib = _oLib;
            frm._oPanJallabex = _oPanJallabex;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's batch replaces the current one, and the grid and bar are rebuilt
                // only if it could be saved.
                _oPanJallabexPi = frm._oPanJallabexPi;

                if (biz_PanJallabexPi.Modify(_oPanJallabexPi))
                {
                    ShowPiContent();
                    // The bar is rebuilt after the save so that it reflects the changed batch.
                    InitCountBar();
                }
                else
                {
                    MessageBox.Show("请选择一个有效的盘点批", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 删除盘点批
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除批_Click(object sender, EventArgs e)
        {
            // These guards return silently when there is no current item, the new-batch entry is
            // current, or no batch is loaded.
            if (CountBar.Lb_Cur == null) return;

            if (CountBar.Lb_Cur.Text == "新建盘点批") return;

            if (_oPanJallabexPi == null) return;

            if (MessageBox.Show("是否删除盘点批信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            //开始删除盘点批
            string sTt = "";
            sTt = Parameters.KuCun.盘点.DelCheckLibPi(_oPanJallabexPi);

            // An empty string means the delete succeeded. Any other text is shown as the error,
            // and the form is left unchanged.
            if (sTt != "")
            {
                MessageBox.Show(sTt, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CountBar.RemoveItem();
            // Clearing the batch makes a later modify click show its prompt instead of acting on
            // the deleted batch.
            _oPanJallabexPi = null;
            ModifyPanJallabexInf();
        }
        #endregion
    }
}
