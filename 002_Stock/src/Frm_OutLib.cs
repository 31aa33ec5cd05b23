using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Parameters;
using DataQuery;
using RightManage;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Builds one row of the draft list. Columns 1 and 3 stay blank, and Tag holds the ticket
        /// ID that the refresh and delete code read back.
        /// </summary>
        private void Add_草稿票(DataRow dr)
        {
            string[] strs = { "", "", "", "", "" };
            strs[0] = dr[Parameter_Client.FromWhere_当客户_客户.客户状态.客户编码].ToString() == "" ? "" : dr[Parameter_Client.FromWhere_当客户_客户.客户状态.客户编码].ToString();
            strs[1] = "";
            strs[2] = string.Format("草稿票编号：{0}", dr[DataQuery.Parameter_Piao.FromWhere_当票.票状态.编码].ToString());
            strs[3] = "";
            strs[4] = string.Format("票含税日期：{0}-{1}",
                dr["票含税开销票日期"].ToString(),
                Convert.ToDecimal(dr["价格_不含税"].ToString()).ToString(Parameter_Piao.Income.Income_票的金额));
            ListViewItem listViewItem = new ListViewItem(strs);
            listViewItem.Tag = dr["ID"];
            listViewItem.ImageKey = StatusString_程序当前状态[0];
            listViewItem.Group = lstv_草稿.Groups[0];
            lstv_草稿.Items.Add(listViewItem);
        }

        /// <summary>
        /// Refreshes the first draft row whose Tag equals the given ID. IDs below 1 are ignored. If
        /// the ticket can no longer be found, the row is left as it was.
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
                o = Convert.ToInt32(listViewItem.Tag.ToString());
                if (o != int_销售票ID)
                {
                    continue;
                }
                o_销售票 = (o_Piao_Out)DataQuery.Fun_Piao.Piao_查询(int_销售票ID.ToString());
                if (o_销售票 == null)
                {
                    break;
                }

                // The customer is looked up from the ticket's customer ID. If no customer is
                // found, the code column is cleared.
                o_远程进度 = o_销售票.客户ID;
                o_客户 = ((o_Customer)DataQuery.Fun_Customer.Customer_查询(o_远程进度.ToString()));
                listViewItem.SubItems[0].Text = o_客户 == null ? "" : o_客户.编码;
                listViewItem.SubItems[2].Text = string.Format("草稿票编号：{0}", o_销售票.编号);
                listViewItem.SubItems[4].Text = string.Format("票含税日期：{0}-{1}",
                                                            o_销售票.开销票日期.ToString(),
                                                            o_销售票.价格_不含税.ToString(Parameter_Piao.Income.Income_票的金额));
                return;
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        /// <summary>
        /// Lists positive tickets on the demand side in the 开销票 account state, limited by the
        /// user's data rights.
        /// </summary>
        private void refresh_List已入库()
        {
            string strWhere = "";
            DataSet ds = null;
            strWhere += string.Format(" and {0}={1}", Parameter_Piao.FromWhere_当票.供采需求, (int)Parameter_Piao.SalesOrdering_供销需求.需求方);
            strWhere += string.Format(" and {0}={1}", Parameter_Piao.FromWhere_当票.正负票, (int)Parameter_Piao.NegativePositive_正负票.正票);
            strWhere += string.Format(" and {0}={1}", Parameter_Piao.FromWhere_当票.票状态.账状态, (int)Parameter_Piao.StatusFinance_账状态.开销票);

            // Both views are cleared before the query, so an empty or failed result leaves them
            // empty.
            lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;

            strWhere += string.Format(" and ({0})", RightManage.Fun_Right.Right_数据权限(FunctionName));
            // The own-tickets-only filter is added only when a current user ID is set.
            if (Parameters.My_System.int_当前用户ID != 0 && RightManage.Fun_Right.bln_只看本人)
            {
                strWhere += " and 用户ID=" + Parameters.My_System.int_当前用户ID.ToString();
            }

            // If none of the three day options is checked, no date filter is added.
            if (rb_今天.Checked)
            {
                strWhere += string.Format(" And See({0})={1:d4}", Parameter_Piao.FromWhere_当票.票状态.时间, DateTime.Now);
            }
            else if (rb_昨天.Checked)
            {
                strWhere += string.Format(" And See({0})={1:d4}", Parameter_Piao.FromWhere_当票.票状态.时间, DateTime.Now.AddDays(-1));
            }
            else if (rb_指定日期.Checked)
            {
                strWhere += string.Format(" And See({0})={1:d4}", Parameter_Piao.FromWhere_当票.票状态.时间, dtp_日期.Value);
            }
            // The ordering must come after every condition, because it ends the clause.
            strWhere += " order by ID";

            ds = new Parameters.db_Piao_Out().GetDataSet(strWhere);
            // The grid and list are filled only when at least one row comes back.
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                dgv_审核.DataSource = ds.Tables[0];
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string[] strs = { "", "", "", "", "" };
                    strs[0] = dr[Parameter_Client.FromWhere_当客户_客户.客户状态.客户编码].ToString() == "" ? "" : dr[Parameter_Client.FromWhere_当客户_客户.客户状态.客户编码].ToString();
                    strs[1] = "";
                    strs[2] = string.Format("草稿票编号：{0}", dr[DataQuery.Parameter_Piao.FromWhere_当票.票状态.编码].ToString());
                    strs[3] = "";
                    strs[4] = string.Format("票含税日期：{0}-{1}",
                        dr["票含税开销票日期"].ToString(),
                        Convert.ToDecimal(dr["价格_不含税"].ToString()).ToString(Parameter_Piao.Income.Income_票的金额));
                    ListViewItem listViewItem = new ListViewItem(strs);
                    listViewItem.Tag = dr["ID"];
                    listViewItem.ImageKey = StatusString_程序当前状态[0];
                    listViewItem.Group = lstv_已收款.Groups[0];
                    lstv_已收款.Items.Add(listViewItem);
                }
            }
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            int index = 0;
            List<int> Integer = new List<int>();

            // In detail view only the grid's current row is deleted. Otherwise every selected list
            // item is deleted.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                Integer.Add(Convert.ToInt32(dgv_草稿.CurrentRow.Cells[Frame.Option.Structure_Function.ID].Value.ToString()));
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
                // One confirmation covers the whole batch.
                if (System.Windows.Forms.MessageBox.Show("再次确认删除票么？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                string temp = "";
                o_Piao_Out o_销售票 = null;
                int o_远程进度 = 0;
                foreach (int item in Integer)
                {
                    o_销售票 = (o_Piao_Out)DataQuery.Fun_Piao.Piao_查询(item.ToString());
                    // Tickets that are gone or no longer in the first status, the one used for
                    // draft rows, are skipped with a message.
                    if (o_销售票 == null || o_销售票.程序当前状态 != StatusString_程序当前状态[0])
                    {
                        MessageBox.Show(Parameters.My_System.reminder_提示信息.tipMessage_状态禁止操作);
                        continue;
                    }

                    // This is reset for each ticket because TestBusy_票 writes the current user
                    // into it by ref.
                    o_远程进度 = 0;
                    if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, item, ref o_远程进度))
                    {
                        MessageBox.Show(string.Concat(new object[] { "单据编号：", o_销售票.编号, "\n当前人：", o_远程进度, "\n正在使用此票！" }));
                        continue;
                    }

                    temp = DataQuery.Fun_Piao.Piao_Delete(item.ToString());
                    // An empty string means the delete succeeded. Any other text is the error to
                    // show.
                    if (temp == "")
                    {
                        index++;
                    }
                    else
                    {
                        MessageBox.Show(temp, "示例软件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The list is reloaded only if at least one ticket was deleted.
                if (index > 0)
                {
                    refresh_List草稿();
                }
            }
        }
    }
}
