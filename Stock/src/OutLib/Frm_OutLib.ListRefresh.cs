/*
 * Lists verified outbound tickets and opens tickets from the form's lists. refresh_List已入库 queries
 * tb_Piao_Out for verified rows of the current FunctionName, narrowed by operator rights and date,
 * and shows them in dgv_审核 or as ListView items tagged with FID. The 打开 and 查看 buttons read an FID
 * from the grid's current row or the selected item, reload the ticket with
 * biz_Piao_Out.Query_oByID, check its state and busy count, then pass a State_PiaoOut to Open_销售票.
 * Whether grids or ListViews are used depends on str_样式 matching the 详细信息 menu item text, so the
 * refresh and the buttons must agree on that style.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using Parameters;
using Parameters.My_System;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void refresh_List已入库()
        {
            // Both views are emptied first, so a null or empty query result leaves nothing stale
            // on screen.
            lstv_已收款.Visible = false;
            lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;
            lstv_已收款.Visible = true;
            string sql = @"select FID, FPiaocode, FOutdate, FPaytype_Name, FPaybalance, FMakename, FWaiterName, FRemark 
                from tb_Piao_Out where FVerify_flag=1 and FFunctionName='" + FunctionName.ToString() + "'";
            // Unless no operator is set or the operator holds the 单据类 right for all departments
            // and warehouses, only tickets made by that operator are listed; the ID is converted
            // to an integer before being appended.
            if (Frame.global_Set.sNowOperatorID != "" && !biz_Right.os_NowOperatorRights.HaveRight("单据类", "都可查询所有部门全仓库"))
            {
                sql = sql + " and FMakeid=" + Frame.DataType.strToInt(Frame.global_Set.sNowOperatorID).ToString();
            }
            // At most one date filter applies, and with none of the three radio buttons checked
            // every date is listed; dates are compared as yyyy-MM-dd text, so the 昨天 option
            // formats the previous calendar day the same way.
            if (rb_今天.Checked)
            {
                sql = sql + " and FOperatedate = '" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_昨天.Checked)
            {
                sql = sql + " and FOperatedate = '" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_指定日期.Checked)
            {
                sql = sql + " and FOperatedate = '" + dtp_日期.Value.ToString("yyyy-MM-dd") + "'";
            }
            sql = sql + " order by FOutdate desc";
            DataSet ds= Frame.Database.base_db.dbFunction.GetDataSet(sql);
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count == 0) return;
            // In detail style the whole table is bound to the grid, keeping the FID column that
            // btn_查看_Click reads from the current row.
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                dgv_审核.DataSource = ds.Tables[0];
                return;
            }
            lstv_已收款.Visible = false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each item carries five texts; an empty FPaytype_Name shows as <全部>, and
                // FPaybalance is reformatted to two decimals, so 12.5 becomes 12.50.
                string[] str = new string[5];
                ListViewItem lii;

                str[0] = dr["FPaytype_Name"].ToString() == "" ? "<全部>" : dr["FPaytype_Name"].ToString();
                str[1] = "￥";
                str[2] = "单号：" + dr["FPiaocode"].ToString();
                str[3] = "制单员：" + dr["FMakename"].ToString();
                str[4] = "营业员：" + dr["FWaiterName"].ToString() + "  金额：" + Convert.ToDecimal(dr["FPaybalance"].ToString()).ToString("0.00");
                lii = new ListViewItem(str);
                // The Tag keeps FID so btn_查看_Click can reload the ticket from the selected item.
                lii.Tag = dr["FID"];
                lii.ImageKey = "48";
                // Every item goes into the ListView's first group, which must already exist or
                // this indexer throws.
                lii.Group = lstv_已收款.Groups[0];
                lstv_已收款.Items.Add(lii);
            }
            lstv_已收款.Visible = true;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void btn_新票_Click(object sender, EventArgs e)
        {
            State_PiaoOut stout = new State_PiaoOut();
            // The editor opens only when the new ticket state initializes successfully.
            if (stout.Set_初始化为_未保存())
                Open_销售票(stout);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void InitImageList()
        {
            Image img = null;
            // Keys 16 and 48 are the image keys list items refer to, such as ImageKey 48 set in
            // refresh_List已入库.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            img = (Image)Stock.Properties.Resources.ResourceManager.GetObject("_16");
            imageListMain.Images.Add("16", img);
            img = (Image)Stock.Properties.Resources.ResourceManager.GetObject("_48");
            imageListMain.Images.Add("48", img);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void btn_打开_Click(object sender, EventArgs e)
        {
            // Works on drafts: the ID comes from dgv_草稿's current row in detail style, otherwise
            // from the first selected lstv_草稿 item; with no row or selection nothing happens.
            o_Piao_Out stout = null;
            if (this.str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_草稿.CurrentRow == null)
                    return;
                stout = biz_Piao_Out.Query_oByID(this.dgv_草稿.CurrentRow.Cells["FID"].Value.ToString());
            }
            else
            {
                if (this.lstv_草稿.Items.Count < 1)
                    return;
                if (this.lstv_草稿.SelectedItems.Count < 1)
                    return;
                stout = biz_Piao_Out.Query_oByID(this.lstv_草稿.SelectedItems[0].Tag.ToString());
            }
            // A ticket that can no longer be loaded triggers a draft list refresh so the entry is
            // redrawn from current data.
            if (stout == null)
            {
                MessageBox.Show("未找到此销售单");
                refresh_List草稿();
                return;
            }
            // Only tickets still in the 新增 state may be opened for editing; any other state is
            // reported and both lists are refreshed.
            if (stout.票状态 != FrmState.新增)
            {
                MessageBox.Show("此销售单状态为：" + stout.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            int p=0;
            // TestBusy_票 returns through p how many computers are editing this ticket; a true
            // result refuses the open.
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, stout.销售票ID, ref p))
            {
                MessageBox.Show("此销售单正在被" + p + "台电脑编辑");
                return;
            }
            State_PiaoOut stout2 = new State_PiaoOut();
            // Open_销售票 runs only if the state loads as saved from the ticket ID.
            if (stout2.Set_初始化为_已保存(stout.销售票ID))
                Open_销售票(stout2);
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void btn_查看_Click(object sender, EventArgs e)
        {
            // Mirrors btn_打开_Click for verified tickets: the ID comes from dgv_审核 or lstv_已收款, the
            // state must be 审, and the editor is initialized as 已审核.
            o_Piao_Out stout = null;
            if (this.str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_审核.CurrentRow == null)
                    return;
                stout = biz_Piao_Out.Query_oByID(this.dgv_审核.CurrentRow.Cells["FID"].Value.ToString());
            }
            else
            {
                if (this.lstv_已收款.Items.Count < 1)
                    return;
                if (this.lstv_已收款.SelectedItems.Count < 1)
                    return;
                stout = biz_Piao_Out.Query_oByID(this.lstv_已收款.SelectedItems[0].Tag.ToString());
            }
            if (stout == null) 
            {
                MessageBox.Show("未找到此销售单");
                refresh_List已入库();
                return;
            }
            if (stout.票状态 != FrmState.审)
            {
                MessageBox.Show("此销售单状态为：" + stout.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }
            int p = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, stout.销售票ID, ref p))
            {
                MessageBox.Show("此销售单正在被" + p + "台电脑编辑");
                return;
            }
            State_PiaoOut stout2 = new State_PiaoOut();
            if (stout2.Set_初始化为_已审核(stout.销售票ID))
                Open_销售票(stout2);
        }
    }
}
