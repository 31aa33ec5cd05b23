/*
 * Handles the list and button events on the stock-in form. Double-clicks and Enter open draft or
 * stocked tickets, the delete and clear buttons remove draft tickets, the date controls reload the
 * stocked list, and the new-ticket buttons set the window ticket state before calling Open_采购票.
 * Every deletion reloads the ticket by 入库票ID, requires status "票待审核", skips tickets that
 * TestBusy_票 reports as busy, and treats a non-empty string from Delete_PiaoSoldalix_采购入库 as an
 * error message. _Global_窗体样式 decides whether the selection is read from lstv_草稿 or from dgv_草稿.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using RightManage;
using DevComponents.Editors;
using Common;
using Parameters;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        #region 事件 供添加

        #region 列表操作事件

        /// <summary>
        /// Goes through btn_打开 with PerformClick, so a double-click runs the same handler as the
        /// button.
        /// </summary>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }
        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_已审核的票();
        }
        /// <summary>
        /// Goes through btn_查看 with PerformClick, so a double-click follows the same Open_已审核的票
        /// path as the button.
        /// </summary>
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        /// <summary>
        /// In large-icon style every selected item is tried, and a failure moves on to the next
        /// item. In detail style only the first selected row is handled, and a failure ends the
        /// method. Any other style does nothing.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int iSelected = 0;
            int iHashCode = 0;
            Parameters.o_Piao_In inPiao = null;
            int iInUse = 0;
            string strMsg = "";

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                if (MessageBox.Show("是否删除选中的草稿单据？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                iSelected = 0;
                foreach (ListViewItem item in lstv_草稿.SelectedItems)
                {
                    if (item.Tag == null)
                    {
                        MessageBox.Show("所选单据无效");
                        continue;
                    }

                    // Tag holds a cached ticket, so the ticket is reloaded by 入库票ID and only
                    // deleted if the stored copy is still a draft.
                    iHashCode = ((Parameters.o_Piao_In)item.Tag).入库票ID;
                    inPiao = Parameters.biz_Piao_In.Query_oByID(iHashCode.ToString());
                    if (inPiao == null || inPiao.票状态 != "票待审核")
                    {
                        MessageBox.Show("该单据不存在或已不是草稿，不能删除");
                        continue;
                    }

                    iInUse = 0;
                    // When this returns true, iInUse holds the machine number that is put into the
                    // message.
                    if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, iHashCode, ref iInUse))
                    {
                        strMsg = "此票" + inPiao.票号 + " 本机号=" + iInUse + " 已被修改或已被制票";
                        MessageBox.Show(strMsg);
                        continue;
                    }

                    // An empty string means the delete succeeded. Any other text is shown to the
                    // user as the error.
                    strMsg = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(iHashCode.ToString());
                    if (strMsg != "")
                    {
                        MessageBox.Show(strMsg, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    iSelected++;
                }

                // The draft list is reloaded only when at least one item was deleted.
                if (iSelected > 0)
                {
                    refresh_List草稿();
                }
            }
            else if (_Global_窗体样式 == enum_窗体样式_大图标或列表.详细信息)
            {
                if (dgv_草稿.RowCount < 1)
                {
                    return;
                }
                if (dgv_草稿.SelectedRows.Count < 1)
                {
                    return;
                }
                if (MessageBox.Show("是否删除选中的草稿单据？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                // The ID is read from the 草稿_入库票ID cell of the first selected row and parsed as an
                // int.
                iHashCode = Convert.ToInt32(dgv_草稿.SelectedRows[0].Cells["草稿_入库票ID"].Value.ToString());
                inPiao = Parameters.biz_Piao_In.Query_oByID(iHashCode.ToString());
                if (inPiao == null || inPiao.票状态 != "票待审核")
                {
                    MessageBox.Show("该单据不存在或已不是草稿，不能删除");
                    return;
                }

                iInUse = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, iHashCode, ref iInUse))
                {
                    strMsg = "此票" + inPiao.票号 + " 本机号=" + iInUse + " 已被修改或已被制票";
                    MessageBox.Show(strMsg);
                    return;
                }

                strMsg = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(iHashCode.ToString());
                if (strMsg != "")
                {
                    MessageBox.Show(strMsg, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                refresh_List草稿();
            }
        }
        /// <summary>
        /// Always works from lstv_草稿, whatever the view style is. Each item is counted in iTotal,
        /// including items with no Tag, so skipped items count as not deleted.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            int iDeleted = 0, iTotal = 0, iHashCode = 0, iFailed = 0;
            Parameters.o_Piao_In inPiao = null;
            string strMsg = "";
            string strResult = "";

            if (lstv_草稿.Items.Count < 1)
            {
                return;
            }
            if (MessageBox.Show("是否清空草稿箱中所有的单据？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            foreach (ListViewItem item in lstv_草稿.Items)
            {
                iTotal++;

                if (item.Tag == null)
                {
                    MessageBox.Show("第 " + item.Index + " 项单据无效", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                iHashCode = ((Parameters.o_Piao_In)item.Tag).入库票ID;
                inPiao = Parameters.biz_Piao_In.Query_oByID(iHashCode.ToString());
                // A ticket that is no longer a draft is not deleted. Both lists are reloaded and
                // the loop moves on.
                if (inPiao == null || inPiao.票状态 != "票待审核")
                {
                    refresh_List已入库();
                    refresh_List草稿();
                    continue;
                }

                // This overload reports no machine number, so busy tickets are skipped without a
                // message.
                if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, iHashCode))
                {
                    continue;
                }

                strMsg = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(iHashCode.ToString());
                if (strMsg != "")
                {
                    MessageBox.Show(strMsg, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                iDeleted++;
            }

            // When nothing was deleted, only this message is shown and the list is not reloaded.
            if (iDeleted < 1)
            {
                MessageBox.Show("没有删除任何草稿单据");
                return;
            }

            // Example: with 5 items and 3 deleted, iFailed is 2 and the message reads "共有 2
            // 张单据未能删除。". The message appears only when iFailed is above zero.
            iFailed = iTotal - iDeleted;
            strResult = "共有 " + iFailed.ToString() + " 张单据未能删除";
            strResult = strResult + "。";

            if (iFailed > 0)
            {
                MessageBox.Show(strResult);
            }

            refresh_List草稿();
        }

        #endregion

        #region 已入库的查询记录选择事件
        /// <summary>
        /// sender is cast to RadioButton, so the handler can serve several radio buttons. The
        /// unchecking event returns early, so one change reloads the list once. The date picker and
        /// the step buttons are enabled only while rb_指定日期 is checked.
        /// </summary>
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton xrb = (RadioButton)sender;

            if (!xrb.Checked)
            {
                return;
            }

            dtp_日期.Enabled = btn_指定日期加.Enabled = btn_指定日期减.Enabled = rb_指定日期.Checked;
            refresh_List已入库();
        }
        /// <summary>
        /// Runs when the picker value changes, and also when the step buttons below set it.
        /// </summary>
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已入库();
        }
        /// <summary>
        /// Steps back one day. Setting Value raises ValueChanged, and that handler reloads the
        /// stocked list.
        /// </summary>
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Enabled)
            {
                dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            }
        }
        /// <summary>
        /// Steps forward one day, and the list is reloaded through ValueChanged.
        /// </summary>
        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Enabled)
            {
                dtp_日期.Value = dtp_日期.Value.AddDays(1);
            }
        }
        #endregion

        #region 采购新票处理

        /// <summary>
        /// Enter calls Open_草稿票 directly instead of clicking a button.
        /// </summary>
        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Open_草稿票();
            }
        }

        private void btn_新商品入库_Click(object sender, EventArgs e)
        {
            // Takes the centre of lstv_草稿 plus an offset of (14, 34) in client coordinates, then
            // converts it to screen coordinates. Example: a 400×300 list gives client point (214,
            // 184).
            _ClosePoint = new Point(14 + this.lstv_草稿.Width / 2, 34 + this.lstv_草稿.Height / 2);
            _ClosePoint = this.lstv_草稿.PointToScreen(_ClosePoint);

            // The duplicate-rule dialog is shown while no duplicate rule is set. The ticket opens
            // whatever the dialog returns.
            if (global_Set.str_商品重复检测 == "")
            {
                FrmD_商品重复规则 frm = new FrmD_商品重复规则();

                frm.ShowDialog();
            }

            // The state is stored in the field and also passed to Open_采购票.
            this._state_窗口票状态 = State_窗口票状态.新增新商品入库票;
            Open_采购票(this._state_窗口票状态);
        }

        #endregion

        #region  采购草稿的新增
        /// <summary>
        /// Same as the new-product path, except that no duplicate-rule dialog is shown and the
        /// state is 新增票.
        /// </summary>
        private void btn_新票_Click(object sender, EventArgs e)
        {
            _ClosePoint = new Point(14 + this.lstv_草稿.Width / 2, 34 + this.lstv_草稿.Height / 2);
            _ClosePoint = this.lstv_草稿.PointToScreen(_ClosePoint);
            this._state_窗口票状态 = State_窗口票状态.新增票;
            Open_采购票(this._state_窗口票状态);
        }
        #endregion


        #endregion
    }
}
