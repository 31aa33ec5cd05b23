using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;
using Frame;
using Parameters;
using RightManage;
using  Parameters.My_System;
using Common;
using Query;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        private void btn_删除草稿销售单_Click(object sender, EventArgs e)
        {
            string code="";

            if(_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_出库单_审核订单.Items.Count < 1)
                { return; }
                if (lstv_出库单_审核订单.SelectedItems.Count < 1)
                { return; }

                List<o_Piao_Out> list_出库单 = new List<o_Piao_Out>();

                // Any missing tag, missing slip or non-draft state stops the scan at that item and
                // cancels the whole deletion. A slip another user has open is only skipped, so the
                // rest can still go ahead.
                foreach (System.Windows.Forms.ListViewItem vi in lstv_出库单_审核订单.SelectedItems)
                {
                    if (vi.Tag == null)
                    {
                        code = code + "列表项：" + vi.Text + "没有单据信息。";
                        break;
                    }
                    int piao_ID = Convert.ToInt32(vi.Tag);
                    Parameters.o_Piao_Out o_单据 = (Parameters.o_Piao_Out)Query.Query_会话.Get出库单(piao_ID.ToString());
                    if (o_单据 == null)
                    {
                        code = code + "找不到单据：" + piao_ID;
                        break;
                    }
                    if (o_单据.Piao_State != "草稿")
                    {
                        code = code + "单据：" + o_单据.Piao_Code + o_单据.Piao_State + "，不能删除。";
                        break;
                    }

                    int busyUser1 = 0;
                    if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.出库_销售, o_单据.Piao_ID, out busyUser1))
                    {
                        System.Windows.Forms.MessageBox.Show(o_单据.Piao_Code + "已有用户：" + busyUser1 + "使用，不能操作");
                        continue;
                    }
                    list_出库单.Add(o_单据);
                }

                // A single recorded problem aborts the batch, including slips that already passed
                // every check.
                if (code != "")
                {
                    System.Windows.Forms.MessageBox.Show(code);
                    return;
                }
                if (list_出库单.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("没有可删除的单据！");
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show("删除选定单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                { return; }

                // Slips are deleted one at a time. A non-empty return is an error text, and the
                // user may stop the remaining deletions. Slips deleted before that point stay
                // deleted.
                foreach (o_Piao_Out o_out in list_出库单)
                {
                    code = Query.Query_会话.Delete出库单(o_out.Piao_ID.ToString());
                    if (code != "")
                    {
                        if (System.Windows.Forms.MessageBox.Show(code + "，继续删除？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Cancel)
                        { break; }
                    }
                }
                // The list is reloaded even after a partial or cancelled run, so it matches what
                // was actually deleted.
                ReFresh_list审核订单对应出库单();
            }
            else
            {
                if (dgv_订单生成销售单.RowCount < 1)
                { return; }
                if (dgv_订单生成销售单.SelectedRows.Count < 1)
                { return; }

                // Only the first selected row is used in list view, even if more rows are
                // selected.
                int piao_ID = Convert.ToInt32(dgv_订单生成销售单.SelectedRows[0].Cells["col_单据编号"].Value.ToString());
                Parameters.o_Piao_Out o = (Parameters.o_Piao_Out)Query.Query_会话.Get出库单(piao_ID.ToString());
                if (o == null)
                {
                    code = code + "找不到单据：" + piao_ID;
                    System.Windows.Forms.MessageBox.Show(code);
                    return;
                }
                if (o.Piao_State != "草稿")
                {
                    code = code + "单据：" + o.Piao_Code + o.Piao_State + "，不能删除。";
                    System.Windows.Forms.MessageBox.Show(code);
                    return;
                }

                int busyUser3 = 0;
                // Slips are checked under the sales-slip busy function. The completed-order path
                // checks orders under 出库_订单 instead.
                if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.出库_销售, o.Piao_ID, out busyUser3))
                {
                    System.Windows.Forms.MessageBox.Show(o.Piao_Code + "已有用户：" + busyUser3 + "使用，不能操作");
                    return;
                }

                if (System.Windows.Forms.MessageBox.Show("删除选定单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                { return; }

                code = Query.Query_会话.Delete出库单(o.Piao_ID.ToString());
                if (code != "")
                {
                    System.Windows.Forms.MessageBox.Show(code, "提示");
                }
                ReFresh_list审核订单对应出库单();
            }
        }
        #region 汇总
        private void btn_汇总_Click(object sender, EventArgs e)
        {
            this.menu_汇总.Show(this.btn_汇总, new Point(), ToolStripDropDownDirection.AboveRight);
        }
        private void 按顾客汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_订单缺货汇总 frm = new FrmD_订单缺货汇总();
            // The customer is passed on only when the customer box holds one. Otherwise the form
            // opens with no customer set.
            if (this.txt_顾客.Tag != null)
            {
                frm._oCustomer = (Parameters.o_Customer)this.txt_顾客.Tag;
            }
            令界面相对于栈顶界面居中显示(frm);
        }

        private void 按商品汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Query.FrmQ_销售订单按商品汇总 frm = new Query.FrmQ_销售订单按商品汇总();
            令界面相对于栈顶界面居中显示(frm);
        }

        private void 缺货汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Query.FrmQ_销售订单缺货汇总 frm = new Query.FrmQ_销售订单缺货汇总();
            令界面相对于栈顶界面居中显示(frm);
        }
        #endregion

        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            int piao_ID = -1;

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_已完成.Items.Count < 1)
                { return; }
                if (lstv_已完成.SelectedItems.Count < 1)
                { return; }

                // The screen point is stored before the order opens. It is taken from this view's
                // own coordinates.
                _ClosePoint = lstv_已完成.PointToScreen(_UserMousePostion);

                // Convert.ToInt32 turns a null tag into 0, so an item without a tag looks up ID 0
                // and reaches the not-found branch unless such an order exists.
                piao_ID = Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag);
            }
            else
            {
                if (dgv_订单完成.RowCount < 1)
                { return; }
                if (dgv_订单完成.SelectedRows.Count < 1)
                { return; }

                _ClosePoint = dgv_订单完成.PointToScreen(_UserMousePostion);

                piao_ID = Convert.ToInt32(dgv_订单完成.SelectedRows[0].Cells["col_订单编号"].Value.ToString());
            }

            // A missing order means the lists are stale, so all three lists are reloaded before
            // returning.
            Parameters.o_Piao_Out_Order o = (Parameters.o_Piao_Out_Order)Query.Query_会话.Get订单(piao_ID.ToString());
            if (o == null)
            {
                System.Windows.Forms.MessageBox.Show("找不到该订单！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Only the deleted state is refused here. Any other state still opens read-only.
            if (o.Piao_State == "已删除")
            {
                System.Windows.Forms.MessageBox.Show("订单状态：" + o.Piao_State);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int busyUser = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.出库_订单, o.Piao_ID, out busyUser))
            {
                System.Windows.Forms.MessageBox.Show("该票已有用户：" + busyUser + "使用，不能操作");
                return;
            }
            Open_订单票(State_窗口票状态.只读,  o);
            lstv_已完成.Focus();
        }

        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click and Enter go through the button, so they get the same checks as a
            // click.
            btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                btn_打开已完成.PerformClick();
            }
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Both buttons stay enabled only while a completed order is selected. The matching
            // slip list is reloaded on every selection change, including when the selection is
            // cleared.
            if (lstv_已完成.SelectedItems.Count >= 1)
            {
                do_选择改变_已完成订单(true);
            }
            else
            {
                do_选择改变_已完成订单(false);
                return;
            }
        }
        void do_选择改变_已完成订单(bool is_选中票)
        {
            this.btn_反完成.Enabled = is_选中票;
            this.btn_打开已完成.Enabled = is_选中票;
            Refresh_list完成订单对应出库单();
        }
    }
}
