/*
 * Handles the button, key and date events of the outbound sales ticket form: deleting all draft
 * tickets, filtering the approved list by date, and opening the ticket window for a new ticket, a
 * whole-ticket return, a draft or an approved ticket. Drafts are read from the grid or from the
 * list view, depending on which view style str_样式 names. Before Open_销售票 is called, the handlers
 * set the shared fields _ClosePoint, _state_窗口票状态 and, for returns and drafts, _oPiaoOut. A draft
 * is only deleted or edited when its stored state is still 新增 and the busy check reports it free.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Frame;
using RightManage;
using Finance;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// Gathers the IDs of every draft in the active view, asks once for confirmation, then
        /// deletes the drafts one by one and counts the successes.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            List<int> intID_list = new List<int>();
            if (str_样式 == 详细信息ToolStripMenuItem.Name)
            {
                if (this.dgv_草稿.Rows.Count == 0)
                    return;
                for (int i = 0; i < this.dgv_草稿.Rows.Count; i++)
                {
                    // Column 0 of the grid holds the ticket ID.
                    intID_list.Add(DataType.strToInt(dgv_草稿.Rows[i].Cells[0].Value.ToString()));
                }
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                    return;
                foreach (ListViewItem item in lstv_草稿.Items)
                {
                    // In list view the ticket ID is kept in each item's Tag.
                    intID_list.Add(DataType.strToInt(item.Tag.ToString()));
                }
            }
            if (intID_list.Count == 0)
                return;

            DialogResult dr = MessageBox.Show("确定删除所有草稿票吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.Cancel)
                return;

            int success = 0;
            int all = 0;
            foreach (int n in intID_list)
            {
                all++;
                String strPiaoID = n.ToString();
                Parameters.o_Piao_Out oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(strPiaoID);
                // A ticket that is gone or no longer a draft is skipped, and both lists are
                // refreshed so the display catches up with the database.
                if (oPiaoOut == null || oPiaoOut.票状态 != Parameters.FrmState.新增)
                {
                    refresh_List草稿();
                    refresh_List已入库();
                    continue;
                }
                // Busy tickets are skipped without a message but were already counted in all, so
                // they show up as failures.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, n))
                {
                    continue;
                }
                // An empty string back from the delete means success; any other text is shown as
                // an error and the ticket counts as failed.
                string info = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(strPiaoID);
                if (info == "")
                {
                    success++;
                    continue;
                }
                MessageBox.Show(info, "提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            if (success < 1)
            {
                MessageBox.Show("没有草稿票被删除！");
                return;
            }
            // For example, with 5 drafts of which 3 are deleted, fail is 2 and the message
            // appears; with all 5 deleted, fail is 0 and no message is shown.
            int fail = all - success;
            String str_output = "删除完成！" + "\r\n" + "逻辑删除失败：" + fail + "票！";
            str_output = str_output + "\r\n";
            if (fail > 0)
                MessageBox.Show(str_output);
            refresh_List草稿();
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // CheckedChanged also fires on the radio button losing its check; acting only on the
            // checked one avoids a second refresh.
            if (rb.Checked)
            {
                // The date picker and its step buttons are usable only when the specific-date
                // option is chosen.
                this.dtp_日期.Enabled = this.btn_指定日期加.Enabled = this.btn_指定日期减.Enabled = this.rb_指定日期.Checked;
                refresh_List已入库();
            }
        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // The step buttons do nothing while the picker is disabled.
            if (dtp_日期.Enabled)
            {
                this.dtp_日期.Value = this.dtp_日期.Value.AddDays(-1);
            }
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            if (dtp_日期.Enabled)
            {
                this.dtp_日期.Value = this.dtp_日期.Value.AddDays(1);
            }
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selected draft, the same as the open button.
            if (e.KeyData == Keys.Return)
            {
                //打开票面
                Open_草稿票();
            }
        }

        /// <summary>
        /// Builds a new draft that mirrors a chosen approved sales ticket, then opens it as a
        /// whole-ticket return.
        /// </summary>
        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            FrmD_ChoosePiaoOut frmChoosePiaoOut = new FrmD_ChoosePiaoOut(true);
            frmChoosePiaoOut._strPiaoState = "已审核";
            frmChoosePiaoOut._strPiaoType = "销售票";
            if (frmChoosePiaoOut.ShowDialog() == DialogResult.Cancel)
                return;
            if (frmChoosePiaoOut._strPiaoID == null)
            {
                MessageBox.Show("没有选择销售票单！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // 退货之前，先读数据库储存的原始票
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(frmChoosePiaoOut._strPiaoID);
            if (_oPiaoOut == null)
            {
                MessageBox.Show("没有选择要退货的票！", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Parameters.o_Piao_Out oPiao = new Parameters.o_Piao_Out();
            oPiao.顾客ID = _oPiaoOut.顾客ID;
            oPiao.仓库ID = _oPiaoOut.仓库ID;
            oPiao.票状态 = Parameters.FrmState.新增;
            oPiao.销售方式 = _oPiaoOut.销售方式;
            // The original is linked only through its ticket number in the remark, since _oPiaoOut
            // is replaced below.
            oPiao.备注 = "退货:" + _oPiaoOut.票号;
            oPiao.时间 = DateTime.Now;
            // The ticket date is today with the time part dropped, while 时间 keeps the
            // full time.
            oPiao.日期 = DateTime.Now.Date;
            oPiao.品种数 = _oPiaoOut.品种数;
            // The amount is negated, so a sale of 300 becomes a return of -300.
            oPiao.销售金额 = -_oPiaoOut.销售金额;
            oPiao.业务员 = _oPiaoOut.业务员;
            // Centre of the draft list, offset by 14 and 34, turned into screen coordinates.
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            _oPiaoOut = oPiao;
            _state_窗口票状态 = State_窗口票状态.新增整单退货票;
            Open_销售票(_state_窗口票状态);
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);
            _state_窗口票状态 = State_窗口票状态.新增票;
            Open_销售票(_state_窗口票状态);
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_已审核的票();
        }

        private void lstv_已收款_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            Open_已审核的票();
        }

        /// <summary>
        /// Reads the selected draft's ID, reloads it, checks its state and busy status, and opens
        /// it for editing.
        /// </summary>
        private void Open_草稿票()
        {
            int intPiaoID = 0;
            if (str_样式 == 详细信息ToolStripMenuItem.Name)
            {
                if (this.dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                intPiaoID = DataType.strToInt(dgv_草稿.CurrentRow.Cells[0].Value.ToString());
                // _ClosePoint comes from the last stored mouse position, mapped from the grid to
                // the screen.
                _ClosePoint = dgv_草稿.PointToScreen(_UserMousePostion);
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                    return;
                if (lstv_草稿.SelectedItems.Count < 1)
                    return;
                intPiaoID = DataType.strToInt(lstv_草稿.SelectedItems[0].Tag.ToString());
                _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            }
            // Reloading catches a draft that was deleted or approved since the list was drawn.
            _oPiaoOut = Parameters.biz_Piao_Out.Query_oByID(intPiaoID.ToString());

            if (_oPiaoOut == null)
            {
                MessageBox.Show("没有草稿票！");
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            if (_oPiaoOut.票状态 != Parameters.FrmState.新增)
            {
                MessageBox.Show("读取票报错，请重新选择客户，刷新即可" + _oPiaoOut.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            int busyUser = 0;
            // busyUser receives the user holding the ticket, shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _oPiaoOut.销售票ID, ref busyUser))
            {
                MessageBox.Show("该票正忙：" + busyUser + "，请稍后再试！");
                return;
            }
            _state_窗口票状态 = State_窗口票状态.修改票;
            Open_销售票(_state_窗口票状态);
        }
    }
}
