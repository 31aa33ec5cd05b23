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
        /// 判断是否盘点完成
        /// </summary>
        /// <returns></returns>
        private bool IsComplete(o_PanJallabexPi _oPanJallabexPi)
        {
            // Complete only if, for every storage area with a non-zero total, the detail sums of
            // its batches add up to exactly that total.
            bool bl = false;//判断该盘点批是否信息完整

            os_Lib s = (os_Lib)SqlHelper._ht信息表.ExecuteDataTable("_8_stock_010");
            // With no storage areas there is nothing to compare, so the task counts as complete.
            if (s == null) return true;

            if (s.objs == null || s.objs.Length <= 0) return true;

            foreach (o_Lib o2 in s.objs)
            {
                //判断总数
                decimal sd = GetSumByLib(_oPanJallabex._sqlID.ToString(), o2._sqlID.ToString());

                // An area whose total is zero needs no batch and is skipped.
                if (sd == 0) continue;

                os_PanJallabexPi os = (os_PanJallabexPi)SqlHelper._ht信息表.ExecuteDataTable(string.Format("_8_stock_004_11 {0},{1}", _oPanJallabexPi._sqlID, o2._sqlID));
                // A non-zero area with no batch at all means the task is incomplete.
                if (os == null) return false;

                if (os.objs == null || os.objs.Length < 1) return false;

                decimal d = 0;
                foreach (o_PanJallabexPi _oPanJallabexPi1 in os.objs)
                {
                    d += GetDetailSumByPi(_oPanJallabexPi1);
                }

                // E.g. total 100 with batches 60 + 40 passes; 60 + 30 returns false at once.
                if (d != sd)
                {
                    bl = false;
                    return bl;
                }
            }

            return true;
        }
        /// <summary>
        /// 处理盘点批
        /// </summary>
        /// <param name="lb"></param>
        private void CountBar_SelectedItemChanged(Label lb)
        {
            //是否为新建盘点批
            if (lb.Text == "新建盘点批")
            {
                // The "新建盘点批" label is not a real batch, so the screen is reset to an empty state.
                btn_打印盘点表.Visible = btn_打印复盘表.Visible = false;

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

                // Zero border widths only show after each label is redrawn, hence the Refresh
                // calls.
                lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;
                lb_边框1.Refresh();
                lb_边框2.Refresh();
                lb_边框3.Refresh();
                lb_边框4.Refresh();
                return;
            }

            btn_新建批盘点.Enabled = false;
            btn_修改批.Enabled = btn_删除批.Enabled = true;

            // Everything is made visible first so the check below can hide edit and delete for a
            // finished task.
            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = true;

            //盘点任务已完成，不能修改或删除批
            if (_oPanJallabex.iState == 1)
            {
                btn_修改批.Visible = btn_删除批.Visible = false;
            }

            dgv_Main.Visible = lb_合计.Visible = txt_合计.Visible = btn_工具.Visible = true;

            // The Tag holds the query that loads the batch; without it _oPanJallabexPi keeps its
            // previous value.
            if (lb.Tag == null)
            {
                MessageBox.Show("盘点批信息不完整", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _oPanJallabexPi = (o_PanJallabexPi)SqlHelper._ht信息表.ExecuteDataTable(lb.Tag.ToString());

            SetBtnsEnable();

            ShowPiContent();
        }
        private void CountBar_ItemMouseEnter(Label lb)
        {
            // Mirrors the visibility rules of the selection handler while hovering.
            if (CountBar.SelectedLabel != null && CountBar.SelectedLabel.Text == "新建盘点批")
            {
                btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = false;
                return;
            }

            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = true;

            if (_oPanJallabex.iState == 1)
            {
                btn_修改批.Visible = btn_删除批.Visible = false;
            }
        }
        private void CountBar_ItemMouseLeave(Label lb)
        {
            // Only the info label and edit and delete are hidden; the checkbox and save button
            // stay visible.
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
        private void panel_批信息_MouseEnter(object sender, EventArgs e)
        {
            if (CountBar.SelectedLabel != null && CountBar.SelectedLabel.Text == "新建盘点批")
            {
                btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = false;
                return;
            }

            lb_批信息.Visible = btn_修改批.Visible = btn_删除批.Visible = chk_显示无差异行.Visible = btn_保存盘点表.Visible = true;

            if (_oPanJallabex.iState == 1)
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

            FrmI_NewPanJallabex frm = new FrmI_NewPanJallabex();
            frm._sWindowType = "修改批";

            frm._oPanJallabexPi = _oPanJallabexPi;
            frm._oLib = _oLib;
            frm._oPanJallabex = _oPanJallabex;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's batch replaces the current one, and the grid and bar are rebuilt
                // only if it is valid.
                _oPanJallabexPi = frm._oPanJallabexPi;

                if (_oPanJallabexPi.IsValid())
                {
                    ShowPiContent();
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
            if (CountBar.SelectedLabel == null) return;

            if (CountBar.SelectedLabel.Text == "新建盘点批") return;

            if (_oPanJallabexPi == null) return;

            if (MessageBox.Show("是否删除盘点批信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            //开始删除盘点批
            string sTt = "";
            sTt = _oPanJallabexPi.Delete();

            // Delete returns an empty string on success, otherwise the message to show.
            if (sTt != "")
            {
                MessageBox.Show(sTt, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The label is removed only after a successful delete.
            CountBar.RemoveSelectedLabel();
            ModifyPanJallabexInf();
        }
        #endregion
    }
}
