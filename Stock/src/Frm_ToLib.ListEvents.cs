/*
 * Fills the transfer form's finished-transfer list for one chosen day and deletes draft transfers,
 * either the selected one or all of them. Both delete paths first ask the busy-state control
 * whether another user holds the ticket. They then call the stock delete routine, which returns an
 * empty string on success, and reload the draft list afterwards. Each list item carries its ticket
 * object in Tag, and the handlers read it back from there.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Lists the finished transfers of the chosen day (today, yesterday or the picked date).
        /// </summary>
        private void refresh_List已入库()
        {
            this.lstv_已调库.Items.Clear();

            // Today and yesterday take priority over the date picker, which is used only when
            // neither radio button is checked.
            DateTime dt_日期 = this.rb_今天.Checked ? DateTime.Now.Date
                : (this.rb_昨天.Checked ? DateTime.Now.AddDays(-1).Date : this.dtp_日期.Value.Date);
            // The range is half-open, so a day D covers D 00:00 up to but not including D+1 00:00.
            // The chain condition is appended before the ordering clause.
            string sqlWhere = " 票状态='完成' and 日期>='" + dt_日期.ToString("yyyy-MM-dd") + "' and 日期<'" + dt_日期.AddDays(1).ToString("yyyy-MM-dd") + "'"
                + return_连锁条件() + " order by 日期";

            Parameters.os_Piao_To tasks = Parameters.biz_Piao_To.Query_osByCond(sqlWhere);
            // A null result leaves the list empty, because it was cleared first.
            if (tasks == null || tasks.objs == null)
                return;

            foreach (Parameters.o_Piao_To oPiaoTo in tasks.objs)
            {
                string info = "票号：" + oPiaoTo.票号;
                // The purchase amount is shown only to users with the price/profit viewing right.
                info += (!this._IsHave_进价利润查看权 ? "" : "　进价：" + oPiaoTo.调库金额.ToString("0.00"));

                string[] strs = new[] { return_仓库名称(oPiaoTo.从仓库ID) + "→" + return_仓库名称(oPiaoTo.到仓库ID), oPiaoTo.日期.ToString("yyyy-MM-dd"), oPiaoTo.备注, oPiaoTo.票状态, info };

                ListViewItem o = new ListViewItem(strs);
                // The ticket object is kept in Tag so that later handlers can reach it without
                // another query.
                o.Tag = oPiaoTo;
                o.ImageKey = "已保存";
                this.lstv_已调库.Items.Add(o);
            }
        }

        /// <summary>
        /// Deletes the selected draft transfer (its lines too).
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.lstv_草稿.SelectedItems.Count < 1)
                return;
            Parameters.o_Piao_To oPiaoTo = (Parameters.o_Piao_To)this.lstv_草稿.SelectedItems[0].Tag;
            if (MessageBox.Show("确定要删除调库票[" + oPiaoTo.票号 + "]吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            int busyUser = 0;
            // A ticket held by another user is reported and left untouched.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.调库, oPiaoTo.调库票ID, ref busyUser))
            {
                MessageBox.Show("该调库票正被【" + busyUser + "】占用，不能删除！");
                return;
            }
            string err = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(oPiaoTo.调库票ID.ToString());
            // Any non-empty return is an error message, but the draft list is still refreshed.
            if (err != "")
            {
                MessageBox.Show(err);
            }
            this.refresh_List草稿();
        }

        /// <summary>
        /// Deletes every draft transfer that nobody is editing.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (this.lstv_草稿.Items.Count < 1)
                return;
            if (MessageBox.Show("确定要删除全部调库草稿票吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            string str_错误 = "";
            foreach (ListViewItem h in this.lstv_草稿.Items)
            {
                Parameters.o_Piao_To oPiaoTo = (Parameters.o_Piao_To)h.Tag;
                // Only drafts are deleted.
                if (oPiaoTo.票状态 != "草稿")
                    continue;
                int busyUser = 0;
                // Busy tickets are skipped silently here, unlike the single delete, which reports
                // the holder.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.调库, oPiaoTo.调库票ID, ref busyUser))
                    continue;
                string err = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(oPiaoTo.调库票ID.ToString());
                if (err != "")
                    str_错误 += err + "\r\n";
            }
            // Errors are collected one per line and shown in a single message box at the end.
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误);
            }
            this.refresh_List草稿();
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a draft reuses the open button's handler.
            this.btn_打开.PerformClick();
        }
    }
}
