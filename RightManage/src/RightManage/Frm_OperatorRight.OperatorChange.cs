/*
 * Both operator views, a grid tab and a list tab, lead to one refresh path. The view buttons
 * switch tab and check states, then call changeOperator, as do clicks and cell changes in either
 * view. changeOperator reads the current operator ID from whichever tab is selected and, when it
 * is positive, reloads menu-button and business-logic permissions for that operator. The tab must
 * be switched before the refresh, since the ID is read from the selected tab.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using RightManage;

namespace RightManage
{
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Switch the tab first so get_操作员ID reads the grid rather than the list.
            this.tabControl1.SelectedTab = this.tabItem_表格;
            this.btn_图形.Checked = false;
            // Keeps the two buttons exclusive: 表格 is checked exactly when 图形 is not.
            this.btn_表格.Checked = !this.btn_图形.Checked;

            changeOperator();
            this.Cursor = Cursors.Default;
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.tabControl1.SelectedTab = this.tabItem_图形;
            this.btn_图形.Checked = true;
            this.btn_表格.Checked = !this.btn_图形.Checked;

            changeOperator();
            this.Cursor = Cursors.Default;
        }
        private void lstv_operator_Click(object sender, EventArgs e)
        {
            changeOperator();
        }

        /// <summary>
        /// 切换操作员
        /// </summary>
        private void dg_Operator_CurrentCellChanged(object sender, EventArgs e)
        {
            changeOperator();
        }
        /// <summary>
        /// 切换操作员
        /// </summary>
        private void changeOperator()
        {
            //操作员ID
            int id = this.get_操作员ID();
            // Zero means no current row, no selected item, or neither tab selected, so nothing is
            // reloaded.
            if (id <= 0)
            {
                return;
            }
            this.Selected_菜单按钮(id);
            this.Selected_业务逻辑权限(id);
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        /// <returns></returns>
        private int get_操作员ID()
        {
            int id;
            if (this.tabControl1.SelectedTab == this.tabItem_表格)
            {
                if (this.dg_Operator.CurrentRow == null)
                {
                    id = 0;
                }
                else
                {
                    // The cell value goes through its string form, so "12" gives 12.
                    id = Convert.ToInt32(this.dg_Operator.CurrentRow.Cells["操作员ID"].Value.ToString());
                }
            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                if (this.lstv_operator.SelectedItems.Count > 0)
                {
                    // In the list view the operator ID is held in the Tag of the first selected
                    // item.
                    id = Convert.ToInt32(this.lstv_operator.SelectedItems[0].Tag.ToString());
                }
                else
                {
                    id = 0;
                }
            }
            else
            {
                id = 0;
            }
            return id;
        }
    }
}
