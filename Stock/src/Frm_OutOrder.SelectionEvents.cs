/*
 * Keeps the outbound-order form's toolbar buttons in step with which tab is active and which
 * ticket is selected, using Get_选中ID on the matching list and grid. Tab switches and list
 * selection changes both run these checks. The draft and completed tabs also hide the floating
 * ticket-account window. Each click on the salesperson button rebuilds its menu from the employees
 * set for this machine. Picking an entry stores that employee in the button's Tag and reloads the
 * approved list, and the converted-orders dialog reads the same filter. On closing, any open edit
 * form is closed first, and the close is cancelled if the edit panel stays visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Frame.MyControls;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        #region 系统事件
        /// <summary>
        /// Each tab enables only its own stage's action: 审核 on drafts, 完成 on approved and 反完成 on
        /// completed. That action is enabled only when Get_选中ID gives a non-negative ID, and the
        /// other two actions are always disabled. Each return stops the later tab checks from
        /// running.
        /// </summary>
        private void tab_订单_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tab_订单.SelectedTab == tab_草稿)
            {
                btn_完成.Enabled = false;
                btn_反完成.Enabled = false;
                // A negative ID is treated as no selection, so approving stays off.
                if (Get_选中ID(lstv_草稿, dgv_订单草稿, 订单草稿_订单票ID) < 0)
                {
                    btn_审核.Enabled = false;
                }
                else
                {
                    btn_审核.Enabled = true;
                }
                if (_FrmD_浮窗显示票账信息.Visible)
                    _FrmD_浮窗显示票账信息.Visible = false;
                return;
            }
            if (tab_订单.SelectedTab == tab_已审核)
            {
                btn_审核.Enabled = false;
                btn_反完成.Enabled = false;
                if (Get_选中ID(lstv_已审核, dgv_订单审核, 订单审核_订单票ID) >= 0)
                    btn_完成.Enabled = true;
                else
                    btn_完成.Enabled = false;
                return;
            }

            if (tab_订单.SelectedTab == tab_完成)
            {
                btn_审核.Enabled = false;
                btn_完成.Enabled = false;
                if (Get_选中ID(lstv_已完成, dgv_订单完成, 订单完成_订单票ID) >= 0)
                    btn_反完成.Enabled = true;
                else
                    btn_反完成.Enabled = false;
                if (_FrmD_浮窗显示票账信息.Visible)
                    _FrmD_浮窗显示票账信息.Visible = false;
            }
        }
        /// <summary>
        /// One flag turns approve, open and delete on or off together for the draft list.
        /// </summary>
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Get_选中ID(lstv_草稿, dgv_订单草稿, 订单草稿_订单票ID) >= 0)
                do_订单草稿_选择(true);
            else
                do_订单草稿_选择(false);
            return;
        }
        /// <summary>
        /// 选择改变
        /// </summary>
        /// <param name="is_选中票"></param>
        void do_订单草稿_选择(bool is_选中票)
        {
            if (is_选中票)
            {
                btn_审核.Enabled = true;
                btn_打开草稿.Enabled = true;
                btn_删除草稿.Enabled = true;
            }
            else
            {
                btn_审核.Enabled = false;
                btn_打开草稿.Enabled = false;
                btn_删除草稿.Enabled = false;
            }
        }


        private void lstv_出库单_审核订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Get_选中ID(lstv_出库单_审核订单, dgv_订单生成销售单, 订单生成销售单_销售票ID) >= 0)
                do_选择改变_出库单_审核订单(true);
            else
                do_选择改变_出库单_审核订单(false);
        }
        /// <summary>
        /// Opening needs only a selection, but delete-draft starts disabled and is turned on only
        /// when a selected sale ticket is shown as a draft.
        /// </summary>
        void do_选择改变_出库单_审核订单(bool is_选中)
        {
            if (!is_选中)
            {
                btn_打开入库单.Enabled = false;
                btn_删除草稿销售单.Enabled = false;
                return;
            }

            btn_打开入库单.Enabled = true;
            btn_删除草稿销售单.Enabled = false;
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.详细信息)
            {
                if (dgv_订单生成销售单.RowCount > 0 && dgv_订单生成销售单.Rows.Count > 0)
                {
                    // In Details view only the first grid row is checked, and its 票状态 must mark
                    // it as a draft.
                    if (Convert.ToString(dgv_订单生成销售单.Rows[0].Cells[订单生成销售单_草稿或审核.Index].Value) == Parameters.FrmState.新增)
                        btn_删除草稿销售单.Enabled = true;
                }
                return;
            }

            // In icon or list view, drafts are the items in the list's first group. Any selected
            // item in Groups[0] enables delete.
            if (lstv_出库单_审核订单.Items.Count <= 0)
                return;
            if (lstv_出库单_审核订单.SelectedItems.Count <= 0)
                return;

            bool is_草稿 = false;
            // An exception while reading the groups, such as a list with no groups, is swallowed.
            // The button then gets whatever is_草稿 had reached before the failure.
            try
            {
                foreach (ListViewItem opt_Item in lstv_出库单_审核订单.SelectedItems)
                {
                    if (opt_Item.Group == lstv_出库单_审核订单.Groups[0])
                        is_草稿 = true;
                }
            }
            catch (System.Exception)
            {
            }
            btn_删除草稿销售单.Enabled = is_草稿;
        }


        private void lstv_出库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Get_选中ID(lstv_出库单_完成订单, dgv_订单对应的销售单, 订单对应的销售单_销售票ID) >= 0)
                do_选择改变_出库单_完成订单(true);
            else
                do_选择改变_出库单_完成订单(false);
        }
        void do_选择改变_出库单_完成订单(bool is_选中)
        {
            if (is_选中)
                btn_查看入库单.Enabled = true;
            else
                btn_查看入库单.Enabled = false;
        }

        
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem opt_MItem_全部;
            string str_业务员IDs;
            Parameters.os_Employee o_Employees;

            // The salespeople set for this machine: a comma list of 员工ID, read as numbers.
            str_业务员IDs = "";
            // Only the entries that parse as integers are kept. For example, "3,x, 5" becomes
            // "3,5", and the condition becomes "员工ID in (3,5)". With no valid entry, the condition
            // passed to Query_osByCond stays empty.
            foreach (string str_ID in (Frame.global_Set.str_本机业务员ID ?? "").Split(','))
            {
                int int_ID;
                if (int.TryParse(str_ID, out int_ID))
                    str_业务员IDs += (str_业务员IDs == "" ? "" : ",") + int_ID;
            }
            if (str_业务员IDs != "")
                str_业务员IDs = "员工ID in (" + str_业务员IDs + ")";
            o_Employees = Parameters.biz_Employee.Query_osByCond(str_业务员IDs);

            Menu_业务员.Items.Clear();
            if (o_Employees != null)
            {
                ToolStripMenuItem[] opt_MI_Yuangongs;
                // Slot 0 is kept for the 全部 entry so that it heads the menu, and the employees
                // fill slots 1 to n. 全部 has no Tag, so choosing it gives a null employee.
                opt_MI_Yuangongs = new ToolStripMenuItem[o_Employees.objs.Length + 1];
                for (int i = 0; i < o_Employees.objs.Length; i++)
                {
                    //员工
                    ToolStripMenuItem opt_MItem = new ToolStripMenuItem();
                    opt_MItem.Text = o_Employees.objs[i].姓名;
                    opt_MItem.Tag = o_Employees.objs[i];
                    opt_MItem.Click += toolStripMenuItem_Click;
                    opt_MI_Yuangongs[i + 1] = opt_MItem;
                }
                opt_MItem_全部 = new ToolStripMenuItem();
                opt_MItem_全部.Text = "全部";
                opt_MI_Yuangongs[0] = opt_MItem_全部;
                opt_MItem_全部.Click += toolStripMenuItem_Click;

                Menu_业务员.Items.AddRange(opt_MI_Yuangongs);
            }
            else
            {
                opt_MItem_全部 = new ToolStripMenuItem();
                opt_MItem_全部.Text = "全部";
                opt_MItem_全部.Click += toolStripMenuItem_Click;
                Menu_业务员.Items.AddRange(new ToolStripMenuItem[] { opt_MItem_全部 });
            }
            // The menu is shown twice, and the second call places it just under the button's left
            // edge.
            Menu_业务员.Show(btn_业务员, Menu_业务员.Width - btn_业务员.Width, Menu_业务员.Height);
            Menu_业务员.Show(btn_业务员, 1, btn_业务员.Height);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem opt_Menu;
            Parameters.o_Employee o_员工;

            opt_Menu = (ToolStripMenuItem)sender;
            // For the 全部 entry the Tag is null. The button then keeps the text 全部 and a null Tag,
            // which later readers such as the converted-orders dialog receive.
            o_员工 = (Parameters.o_Employee)opt_Menu.Tag;
            btn_业务员.Tag = o_员工;
            btn_业务员.Text = "全部";
            if (o_员工 != null)
                btn_业务员.Text = o_员工.姓名;

            // The approved list is reloaded after the button's Tag and text change.
            refresh_List已审核();
        }
        #endregion


        #region 窗窗体事件
        /// <summary>
        /// 关闭窗口验证,编辑窗口验证
        /// </summary>
        private void Frm_OutOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When no edit form is docked in the panel, the form closes without checks.
            if (!panel_编辑窗口容器.Visible)
                return;
            if (_FrmOutLibEdit != null)
            {
                // If the panel is still visible after Close, the edit form did not close. The main
                // form's closing is cancelled so that unsaved edits are not lost with it.
                _FrmOutLibEdit.Close();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (_FrmOutOrderEdit != null)
            {
                _FrmOutOrderEdit.Close();
                if (panel_编辑窗口容器.Visible)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion




        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的销售订单 frm = new FrmD_已全部转化的销售订单();
            // Filters are passed only when the button or box shows text. The Tag is cast directly,
            // so the 全部 choice passes a null employee.
            if (btn_业务员.Text != "")
                frm._oEmployee = (Parameters.o_Employee)btn_业务员.Tag;
            if (txt_顾客.Text != "")
                frm._oCustomer = (Parameters.o_Customer)txt_顾客.Tag;
            frm.ShowDialog();
            // The approved list is reloaded once the modal dialog has been closed.
            refresh_List已审核();
        }

    }
}
