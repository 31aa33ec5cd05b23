using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_ToLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新【已入库】列表
        /// </summary>
        private void refresh_List已入库()
        {
            this.lstv_已调库.Items.Clear();

            string sqlWhere = "WHERE (1 = 1)";

            string libID = Parameters.My_System.当前库房ID.ToString();
            // With a current store set and own-store-only on, show transfers where that store is
            // the source, destination or clerk store. Otherwise all stores are listed.
            if (Parameters.My_System.当前库房ID > 0 && Parameters.My_System.仅看本库房)
                sqlWhere = "WHERE ((tb_Task.FromLibID = " + libID + ") OR (tb_Task.ToLibID = " + libID + ") OR (tb_Task.ClerkLibID = " + Parameters.My_System.当前库房ID.ToString() + "))";

            // Style 23 turns the time into yyyy-mm-dd, the same text format as the right-hand
            // side, so only the calendar day is compared.
            if (this.rb_今天.Checked)
                sqlWhere += " AND (CONVERT(varchar(100), tb_Task.TaskClerkTime, 23) = '" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
            if (this.rb_昨天.Checked)
                sqlWhere += " AND (CONVERT(varchar(100), tb_Task.TaskClerkTime, 23) = '" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "')";
            if (this.rb_指定日期.Checked)
                sqlWhere += " AND (CONVERT(varchar(100), tb_Task.TaskClerkTime, 23) = '" + this.dtp_日期.Value.ToString("yyyy-MM-dd") + "')";

            // The filters above join with AND, so the ORDER BY must stay the last part of the
            // string.
            sqlWhere += " ORDER BY tb_Task.TaskClerkTime";

            Parameters.os_Piao_To tasks = Parameters.db_Piao_To.Select(sqlWhere);

            if (tasks == null)
                return;

            // The store table is fetched once and filtered per row, instead of one query per
            // transfer.
            DataSet ds = new Parameters.db_Lib().查询库房();

            for (int j = 0; j < tasks.objs.Length; j++)
            {
                string fromLib = "", toLib = "";

                // Without the store table both names stay empty and only the arrow shows.
                if (ds != null)
                {
                    DataView dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "LibID=" + tasks.objs[j].FromLibID.ToString();
                    if (dv.Count > 0)
                        fromLib = dv[0]["LibName"].ToString();

                    // DefaultView hands back the same view each time, so this filter replaces the
                    // source-store filter; fromLib has already been read by this point.
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "LibID=" + tasks.objs[j].ToLibID.ToString();
                    if (dv.Count > 0)
                        toLib = dv[0]["LibName"].ToString();
                }

                string info = "款号：" + tasks.objs[j].TaskNumb.ToString();
                // Cost price is shown only to users with that right. "C2" gives currency with two
                // decimals in the current culture.
                info += (!this._IsHave_进价利润查看权 ? "" : "　进价：" + tasks.objs[j].TaskInPrice.ToString("C2"));

                string[] strs = new[] { fromLib + "→" + toLib, "", "条码：" + tasks.objs[j].TaskCode, "", info };

                ListViewItem o = new ListViewItem(strs);
                o.Tag = tasks.objs[j];
                o.Name = "Design";

                // Codes other than OUT or BAO leave the item without a group.
                if (tasks.objs[j].TaskCoFacCode == "OUT")
                    o.Group = this.lstv_已调库.Groups[0];
                if (tasks.objs[j].TaskCoFacCode == "BAO")
                    o.Group = this.lstv_已调库.Groups[1];

                this.lstv_已调库.Items.Add(o);
            }
        }

        /// <summary>
        /// 删除所选条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.lstv_草稿.Items.Count < 1)
                return;
            if (this.lstv_草稿.SelectedItems.Count < 1)
                return;

            // The submitted-group check runs only in own-store mode. Otherwise a submitted item
            // reaches the per-item draft check below instead.
            if (Parameters.My_System.当前库房ID > 0 && Parameters.My_System.仅看本库房)
            {
                foreach (ListViewItem o in this.lstv_草稿.SelectedItems)
                {
                    if (o.Group.Name == "已提交")
                    {
                        MessageBox.Show("所选条目中有已提交的条目，不能删除！");
                        return;
                    }
                }
            }

            if (MessageBox.Show("你要删除所选条目吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            int p = 0;
            foreach (ListViewItem o in this.lstv_草稿.SelectedItems)
            {
                if (o.Tag == null)
                {
                    MessageBox.Show("条目数据无效！");
                    continue;
                }

                int id = ((Parameters.o_Piao_To)o.Tag).ID;
                // Re-read from the database, since the list may be stale. Another user may have
                // submitted or deleted the entry since it was loaded.
                Parameters.o_Piao_To tto = Parameters.db_Piao_To.Get(id.ToString());

                if (tto == null || tto.TaskCoFacCode != "Draft")
                {
                    MessageBox.Show("该条目已不是草稿，不能删除！");
                    continue;
                }

                int busyUser = 0;
                // busyUser receives the holder's user value so the message can name who holds the
                // record.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票调库, id, ref busyUser))
                {
                    MessageBox.Show(string.Concat(new object[] { "条目【", tto.TaskCode, "】正被【", busyUser, "】占用，不能删除！" }));
                    continue;
                }

                string err = Parameters.db_Piao_To.Delete(id.ToString());
                if (err != "")
                {
                    MessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                p++;
            }

            if (p > 0)
                refresh_List草稿();
        }
        /// <summary>
        /// 清空草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (!RightManage.User.Do(Parameters.My_System.功能键_票调库, "草稿", "Do_Delete"))
            {
                MessageBox.Show("你没有清空草稿的权限！");
                return;
            }

            if (this.lstv_草稿.Items.Count < 1)
                return;

            if (MessageBox.Show("你要清空草稿吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            int o = 0, p = 0, skipped = 0;
            foreach (ListViewItem h in this.lstv_草稿.Items)
            {
                if (h.Tag == null)
                {
                    MessageBox.Show("第" + h.Index + "个条目数据无效！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                // Submitted entries are skipped without a message and counted in skipped.
                if (h.Group.Name == "已提交")
                {
                    skipped++;
                    continue;
                }

                int id = ((Parameters.o_Piao_To)h.Tag).ID;
                Parameters.o_Piao_To tto = Parameters.db_Piao_To.Get(id.ToString());

                if (tto == null || tto.TaskCoFacCode != "Draft")
                {
                    refresh_List草稿();
                    refresh_List已入库();
                    continue;
                }

                // An entry held by another user is skipped silently here. Delete-selected names
                // the holder instead.
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.票调库, id))
                    continue;

                string err = Parameters.db_Piao_To.Delete(id.ToString());
                if (err != "")
                {
                    MessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }

                o++;
            }

            // o counts only successful deletes.
            if (o < 1)
            {
                MessageBox.Show("没有条目被删除。");
                return;
            }

            int total = p - o - skipped;
            if (total > 0)
                MessageBox.Show("有【" + total.ToString() + "】个条目未能删除。");

            refresh_List草稿();
        }

        /// <summary>
        /// 双击【草稿箱】打开所选条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the Open button's handler.
            this.btn_打开.PerformClick();
        }
    }
}
