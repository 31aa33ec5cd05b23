/*
 * Fills and maintains the two ticket lists of an outbound sales form: drafts in lstv_草稿 and
 * approved tickets in lstv_已收款. Database rows become five-column list items whose Tag holds the
 * 销售票ID. Update_List草稿 and btn_删除_Click find tickets by that Tag and reload them through
 * biz_Piao_Out, so the Tag is what links each list item to its stored ticket. Deletion checks each
 * ticket again before removing it, and the draft list is reloaded only when at least one delete
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Parameters;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Columns 1 and 3 stay empty, column 2 shows the ticket number, and column 4 joins the
        /// date and the amount with a dash, so an amount of 12.5 appears as "…-12.50". Groups[0]
        /// must already exist or the indexer throws.
        /// </summary>
        private void Add_草稿票(DataRow dr)
        {
            string[] strs = { "", "", "", "", "" };
            strs[0] = dr["顾客名称"].ToString();
            strs[1] = "";
            strs[2] = string.Format("草稿票编号：{0}", dr["票号"].ToString());
            strs[3] = "";
            strs[4] = string.Format("票含税日期：{0}-{1}",
                dr["日期"].ToString(),
                Convert.ToDecimal(dr["销售金额"].ToString()).ToString("0.00"));
            ListViewItem listViewItem = new ListViewItem(strs);
            listViewItem.Tag = dr["销售票ID"];
            listViewItem.ImageKey = FrmState.新增;
            listViewItem.Group = lstv_草稿.Groups[0];
            lstv_草稿.Items.Add(listViewItem);
        }

        /// <summary>
        /// Finds the draft item whose Tag equals the ID and refreshes its columns from fresh data.
        /// IDs below 1 are ignored. If the ticket no longer exists the item is left as it was. A
        /// missing customer shows an empty name.
        /// </summary>
        private void Update_List草稿(int int_销售票ID)
        {
            int o;
            o_Piao_Out o_销售票 = null;
            o_Customer o_客户 = null;
            int o_远程进度;
            if (int_销售票ID < 1)
            {
                return;
            }
            foreach (ListViewItem listViewItem in lstv_草稿.Items)
            {
                // Every Tag must hold an integer; otherwise Convert throws.
                o = Convert.ToInt32(listViewItem.Tag.ToString());
                if (o != int_销售票ID)
                {
                    continue;
                }
                o_销售票 = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
                if (o_销售票 == null)
                {
                    break;
                }

                // o_远程进度 only carries the customer ID here.
                o_远程进度 = o_销售票.顾客ID;
                o_客户 = biz_Customer.Query_oByID(o_远程进度.ToString());
                listViewItem.SubItems[0].Text = o_客户 == null ? "" : o_客户.顾客名称;
                listViewItem.SubItems[2].Text = string.Format("草稿票编号：{0}", o_销售票.票号);
                listViewItem.SubItems[4].Text = string.Format("票含税日期：{0}-{1}",
                                                            o_销售票.日期.ToString(),
                                                            o_销售票.销售金额.ToString("0.00"));
                return;
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        /// <summary>
        /// Rebuilds the approved list and its grid from scratch. Each filter appends its own
        /// leading " and", so the fragment ends up as a chain of conditions followed by the
        /// ordering.
        /// </summary>
        private void refresh_List已入库()
        {
            string strWhere = "";
            DataSet ds = null;
            strWhere += " and 票状态='" + FrmState.审 + "'";

            lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;

            // The data right: without 全仓库查询权, only the machine's own warehouse (as the queries limit it).
            strWhere += string.Format(" and ({0})", biz_Right.os_NowOperatorRights.HaveRight("全仓库查询权", "全仓库查询权") || Frame.global_Set.LimitLibID == 0 ? "1=1" : "仓库ID=" + Frame.global_Set.LimitLibID.ToString());
            // A nonzero ID limits the rows to that operator's tickets.
            int int_本人ID = 本人单据.过滤操作员ID();
            if (int_本人ID != 0)
            {
                strWhere += " and 用户ID=" + int_本人ID.ToString();
            }

            // If none of the three date options is checked, no date filter is added.
            if (rb_今天.Checked)
            {
                strWhere += " and 日期='" + DateTime.Now.Date.ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_昨天.Checked)
            {
                strWhere += " and 日期='" + DateTime.Now.AddDays(-1).Date.ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_指定日期.Checked)
            {
                strWhere += " and 日期='" + dtp_日期.Value.Date.ToString("yyyy-MM-dd") + "'";
            }
            strWhere += " order by 销售票ID";

            ds = new Parameters.db_Piao_Out().SelectPiao_销售单管理(strWhere);
            // A null or empty result leaves both the list and the grid cleared.
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                dgv_审核.DataSource = ds.Tables[0];
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Same column layout as Add_草稿票, but the item is added to lstv_已收款.
                    string[] strs = { "", "", "", "", "" };
                    strs[0] = dr["顾客名称"].ToString();
                    strs[1] = "";
                    strs[2] = string.Format("草稿票编号：{0}", dr["票号"].ToString());
                    strs[3] = "";
                    strs[4] = string.Format("票含税日期：{0}-{1}",
                        dr["日期"].ToString(),
                        Convert.ToDecimal(dr["销售金额"].ToString()).ToString("0.00"));
                    ListViewItem listViewItem = new ListViewItem(strs);
                    listViewItem.Tag = dr["销售票ID"];
                    listViewItem.ImageKey = FrmState.新增;
                    listViewItem.Group = lstv_已收款.Groups[0];
                    lstv_已收款.Items.Add(listViewItem);
                }
            }
        }

        /// <summary>
        /// Double-clicking a list runs the matching button's handler, so both paths behave the
        /// same.
        /// </summary>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        /// <summary>
        /// In the detail view only the grid's current row is deleted; in other views every selected
        /// list item is deleted.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int index = 0;
            List<int> Integer = new List<int>();

            if (str_样式 == 详细信息ToolStripMenuItem.Name)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                Integer.Add(Convert.ToInt32(dgv_草稿.CurrentRow.Cells["销售票ID_草稿"].Value.ToString()));
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                foreach (ListViewItem temp in lstv_草稿.SelectedItems)
                {
                    Integer.Add(Convert.ToInt32(temp.Tag.ToString()));
                }
            }

            if (Integer.Count > 0)
            {
                // A single confirmation covers the whole batch, and Cancel deletes nothing.
                if (System.Windows.Forms.MessageBox.Show("再次确认删除票么？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                string temp = "";
                o_Piao_Out o_销售票 = null;
                int o_远程进度 = 0;
                foreach (int item in Integer)
                {
                    o_销售票 = biz_Piao_Out.Query_oByID(item.ToString());
                    // Each ticket is read again, so one that is gone or no longer in the 新增 state
                    // is skipped with a message.
                    if (o_销售票 == null || o_销售票.票状态 != FrmState.新增)
                    {
                        MessageBox.Show("该票已不是草稿，不能删除！");
                        continue;
                    }

                    // Reset before each call, because TestBusy_票 fills it with the user holding
                    // the ticket, and that value goes into the message.
                    o_远程进度 = 0;
                    if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, item, ref o_远程进度))
                    {
                        MessageBox.Show(string.Concat(new object[] { "单据编号：", o_销售票.票号, "\n当前人：", o_远程进度, "\n正在使用此票！" }));
                        continue;
                    }

                    // An empty string means success and counts toward index; any other text is
                    // shown as the error.
                    temp = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(item.ToString());
                    if (temp == "")
                    {
                        index++;
                    }
                    else
                    {
                        MessageBox.Show(temp, "示例软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The list is reloaded only when at least one ticket was actually deleted.
                if (index > 0)
                {
                    refresh_List草稿();
                }
            }
        }
    }
}
