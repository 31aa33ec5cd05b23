/*
 * Drives the view-style and date parts of the outbound ticket form. It sets the date radio buttons
 * and date picker without firing their change handlers, and finds list items by the ticket ID kept
 * in their Tag. It switches between ListView and DataGridView presentation by matching str_样式
 * against menu item Tags. Grid double-clicks and context-menu entries are forwarded to existing
 * buttons via PerformClick. Creating a ticket from a sales order runs a dialog, checks the
 * operator, marks the ticket saved, opens it and refreshes both lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Stock.OutLib
{
    /// <summary>
    /// 发货单管理界面
    /// </summary>
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 设置接收票日期（在窗口初始化时使用）
        /// </summary>
        /// <param name="dt_当前日期"></param>
        private void setPiaoDate(DateTime dt_当前日期)
        {
            //先取消日期控件的ValueChange响应，再设置日期，避免反作用
            this.rb_今天.CheckedChanged -= new EventHandler(this.rb_日期_CheckedChanged);
            this.rb_昨天.CheckedChanged -= new EventHandler(this.rb_日期_CheckedChanged);
            this.rb_指定日期.CheckedChanged -= new EventHandler(this.rb_日期_CheckedChanged);
            this.dtp_日期.ValueChanged -= new System.EventHandler(this.dtp_日期_ValueChanged);

            DateTime t_date = dt_当前日期;
            // DateTime.MinValue means no date, so the controls keep their current state and only
            // the handlers are re-attached.
            if (t_date != DateTime.MinValue)
            {
                // Comparisons are exact, so the argument must carry no time of day to match; today
                // at 10:00 falls through to the specified-date branch.
                if (t_date == DateTime.Now.Date)
                {
                    this.rb_今天.Checked = true;
                }
                else if (t_date == DateTime.Now.AddDays(-1).Date)
                {
                    this.rb_昨天.Checked = true;
                }
                else
                {
                    // The chained assignment sets both rb_指定日期.Checked and dtp_日期.Enabled to true.
                    this.rb_指定日期.Checked = this.dtp_日期.Enabled = true;
                    dtp_日期.Value = t_date;
                }

                // The picker and the +/- buttons are enabled only for the specified-date choice
                // and disabled for today or yesterday.
                this.dtp_日期.Enabled = this.btn_指定日期加.Enabled = this.btn_指定日期减.Enabled = this.rb_指定日期.Checked;
            }

            // Reached on every path, including MinValue, so each handler detached above is
            // attached once again.
            this.rb_今天.CheckedChanged += new EventHandler(this.rb_日期_CheckedChanged);
            this.rb_昨天.CheckedChanged += new EventHandler(this.rb_日期_CheckedChanged);
            this.rb_指定日期.CheckedChanged += new EventHandler(this.rb_日期_CheckedChanged);
            this.dtp_日期.ValueChanged += new System.EventHandler(this.dtp_日期_ValueChanged);
        }

        /// <summary>
        /// 根据销售票ID查找listView中是否已有该销售票对应的项
        /// </summary>
        /// <param name="int_销售票ID"></param>
        /// <returns></returns>
        private ListViewItem return_草稿项(int int_销售票ID)
        {
            // IDs below 1 return null without scanning the list.
            if (int_销售票ID < 1) return null;
            int i_票ID;
            ListViewItem LV_item = null;

            foreach (ListViewItem item in this.lstv_草稿.Items)
            {
                // A null Tag converts to 0, which never equals an ID of 1 or more; a non-numeric
                // Tag throws.
                i_票ID = Convert.ToInt32(item.Tag);
                if (i_票ID == int_销售票ID)
                {
                    LV_item = item;
                    break;
                }
            }

            // Returns the first matching item, or null when none matches.
            return LV_item;
        }

        /// <summary>
        /// Same lookup as return_草稿项, but over lstv_已收款.
        /// </summary>
        private ListViewItem return_已审核项(int int_销售票ID)
        {
            if (int_销售票ID < 1) return null;
            int i_票ID;
            ListViewItem LV_item = null;
            foreach (ListViewItem item in this.lstv_已收款.Items)
            {
                i_票ID = Convert.ToInt32(item.Tag);
                if (i_票ID == int_销售票ID)
                {
                    LV_item = item;
                    break;
                }
            }

            return LV_item;
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the open button's handler instead of duplicating it.
            this.btn_打开.PerformClick();
        }

        private void dgv_审核_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.btn_查看.PerformClick();
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //图标菜单设置
            System.Windows.Forms.ToolStripMenuItem smItem = (System.Windows.Forms.ToolStripMenuItem)sender;
            // Logs the chosen Tag before the style is applied.
            Frame.SaveLog.Write_不发送日志(this.Name + " smItem_" + smItem.Tag);
            // The Tag is cast to string; a Tag of any other type throws InvalidCastException.
            str_样式 = (string)smItem.Tag;
            显示隐藏控件_样式();
            // Both lists are reloaded after the switch so the newly visible controls are filled.
            this.refresh_List草稿();
            this.refresh_List已入库();
        }

        private void 显示隐藏控件_样式()
        {
            //图标菜单设置
            if (object.Equals(this.str_样式, this.大图标ToolStripMenuItem.Tag))
            {
                //listview显示datagridview隐藏
                this.dgv_草稿.Visible = this.dgv_审核.Visible = false;
                this.lstv_草稿.Visible = this.lstv_已收款.Visible = true;

                //右键菜单不显示datagridview对应菜单
                this.草稿ToolStripMenuItem.Visible = this.审核ToolStripMenuItem.Visible = false;
            }
            if (object.Equals(this.str_样式, this.详细信息ToolStripMenuItem.Tag))
            {
                //显示datagridview，隐藏listview
                this.dgv_草稿.Visible = this.dgv_审核.Visible = true;
                this.lstv_草稿.Visible = this.lstv_已收款.Visible = false;

                //右键菜单显示datagridview对应菜单
                this.草稿ToolStripMenuItem.Visible = this.审核ToolStripMenuItem.Visible = true;
            }
        }

        private void btn_样式_Click(object sender, EventArgs e)
        {
            // new Point() is the button's top-left corner, and the menu opens upward to the right
            // of it.
            this.contextMenuStrip_样式.Show(this.btn_样式, new Point(), ToolStripDropDownDirection.AboveRight);
        }

        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entry forwards to the grid tool button's own hide-column item.
            this.dgvToolButton_草稿单.MenuItem_HideCol.PerformClick();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_草稿单.MenuItem_Save.PerformClick();
        }

        private void 审核隐藏列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_审核.MenuItem_HideCol.PerformClick();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.dgvToolButton_审核.MenuItem_Save.PerformClick();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Only the draft list is reloaded here.
            this.refresh_List草稿();
        }

        private void btn_从销售订单生成销售单_Click(object sender, EventArgs e)
        {
            FrmD_从销售订单生成销售单 frmD = new FrmD_从销售订单生成销售单();
            // Cancel returns with no refresh; any other result continues.
            if (frmD.ShowDialog() == DialogResult.Cancel) return;

            Parameters.o_Piao_Out pOut = frmD._oPiaoOut;
            if (pOut == null)
            {
                MessageBox.Show("未能生成销售单!");
                refresh_List草稿();
                return;
            }
            if (!pOut.操作员.Equals(Frame.global_Set.sNowOperatorName))
            {
                // The message appends the ticket's recorded operator, and both lists are reloaded
                // before returning.
                MessageBox.Show("您不是该票创建人,不能执行单据操作!" + pOut.操作员);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            State_PiaoOut state1 = new State_PiaoOut();
            // The ticket is opened and the lists are refreshed only when the state change to saved
            // succeeds; on failure nothing further happens.
            if (state1.Set_初始化为_已保存(pOut.销售票ID))
            {
                Open_销售票(state1);
                refresh_List草稿();
                refresh_List已入库();
            }
        }
    }
}
