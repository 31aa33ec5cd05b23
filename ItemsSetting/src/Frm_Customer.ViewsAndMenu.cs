/*
 * Switches the customer form between a grid view and a picture view, fills the picture list from a
 * customer DataSet, and hosts the right-click menu's customer actions (type assignment, default
 * payment method, default customer, birthday reminders). Both view buttons and most dialogs end by
 * calling refresh_列表和头像_并合计 so the list and totals are reloaded. The field _MoveLeftOrRight
 * carries the tab control's offset between hiding and showing the category tree, and caAction must
 * be set before setCa runs because the type dialog reads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Parameters;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem_表格;
            this.refresh_列表和头像_并合计();
            // Remembered, so the next Load opens on this view.
            CommonX.SaveReg("顾客资料界面", "默认型式", "顾客资料", "表格");
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem_图形;
            this.refresh_列表和头像_并合计();
            CommonX.SaveReg("顾客资料界面", "默认型式", "顾客资料", "图形");
        }
        /// <summary>
        /// Nothing happens until _IsInitOk is set. After that, a null DataSet still clears the
        /// list, so it ends up empty rather than stale. Each item stores the customer ID in both
        /// Name and Tag, and is grouped by its customer-type ID.
        /// </summary>
        private void refresh_列表和头像(DataSet ds)
        {
            ListViewItem item;
            string 编号, 名称, Key, 图片;
            if (!this._IsInitOk)
            {
                return;
            }
            this.refresh_顾客类型列表();
            this.lstv_顾客.Items.Clear();
            if (ds == null)
            {
                return;
            }
            // Hidden while items are added so it isn't redrawn for each one, and shown again once
            // the loop ends.
            this.lstv_顾客.Visible = false;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                名称 = ds.Tables[0].Rows[i]["顾客名称"].ToString();
                编号 = ds.Tables[0].Rows[i]["顾客ID"].ToString();
                Key = ds.Tables[0].Rows[i]["顾客类型ID"].ToString();
                // Registered members get the large picture, the others the small one (the keys
                // InitImageList adds).
                if (DataType.int_from_obj(ds.Tables[0].Rows[i]["是否正式会员"]) == 1)
                {
                    图片 = "Wechat32";
                }
                else
                {
                    图片 = "Wechat24";
                }
                item = new ListViewItem(名称);
                item.Name = 编号;
                item.Tag = 编号;
                item.ImageKey = 图片;
                item.Group = this.getListViewGroup(Key);
                this.lstv_顾客.Items.Add(item);
            }
            this.lstv_顾客.Visible = true;
            this.lstv_顾客.Refresh();
        }
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_修改.PerformClick();
        }

        /// <summary>
        /// Hiding stores the gap between the checkbox and the tab control before moving it, and
        /// showing reuses that gap. For example, with the checkbox at X=10 and the tab at X=200,
        /// hiding stores 190, moves the tab to 26 and widens it by 174. Showing moves it back to
        /// 200 and narrows it by 174. If the tree is shown before it was ever hidden, the field's
        /// starting value is used.
        /// </summary>
        private void chk_显示分类树_CheckedChanged(object sender, EventArgs e)
        {
            Point p;
            //移动界面
            this.custTree.Visible = this.chk_显示分类树.Checked;
            if (this.chk_显示分类树.Checked)
            {
                p = this.tabControl1.Location;
                p.X = this.chk_显示分类树.Location.X + this._MoveLeftOrRight;
                this.tabControl1.Width = this.tabControl1.Width - this._MoveLeftOrRight + 16;
                this.tabControl1.Location = p;
            }
            else
            {
                Point pp = this.tabControl1.Location;
                this._MoveLeftOrRight = pp.X - this.chk_显示分类树.Location.X;
                pp.X = this.chk_显示分类树.Location.X + 16;
                this.tabControl1.Location = pp;
                this.tabControl1.Width = this.tabControl1.Width + this._MoveLeftOrRight - 16;
            }
            DataSet ds = this.getCustomerDataSet();
            this.Refresh_dgv_并计算合计(ds);//不同界面表格字段数量不同，重新计算下合计金额
        }
        /// <summary>
        /// 设置顾客类型
        /// </summary>
        void setCa()
        {
            // Takes the IDs from the whole grid, so the dialog receives every listed customer. The
            // list is reloaded only when the dialog returns OK.
            string IDsStr = this.GetCustomersIDs();
            if (IDsStr != "" && IDsStr.Length >= 1)
            {
                FrmD_选择类型 tempDialog = new FrmD_选择类型();
                tempDialog._IDs = IDsStr;
                tempDialog.caAction = this.caAction;
                if (tempDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.refresh_列表和头像_并合计();
                }
            }
            else
            {
                MessageBox.Show("您现在没有选择任何记录，请先选择记录！");
            }
        }
        /// <summary>
        /// 得到表格中的顾客ID
        /// </summary>
        /// <returns></returns>
        private string GetCustomersIDs()
        {
            string tempStr = "";
            int tempID;
            // This walks every row in the grid, not just the selected ones. Rows whose ID is
            // below 1 are left out.
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                // A null cell converts to 0 and is skipped. For example, IDs 5, 0 and 7 give
                // "5,7".
                tempID = Convert.ToInt32(this.dgv_Main.Rows[i].Cells["顾客ID"].Value);
                if (tempID >= 1)
                {
                    tempStr = tempStr + tempID + ",";
                }
            }
            return tempStr.TrimEnd(',');
        }
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1)
            {
                return;
            }
            // A header cell reports -1, so header clicks neither select a row nor open the menu.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            // Any mouse button makes the clicked row the only selection and current cell; only the
            // right button also opens the menu at the cursor.
            this.dgv_Main.ClearSelection();
            this.dgv_Main.Rows[e.RowIndex].Selected = true;
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Point p = this.dgv_Main.PointToClient(Cursor.Position);
                this.cms_右击菜单.Show(this.dgv_Main, p);
            }
        }

        void 导入数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        void 修改期初应收额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set期初应收();
        }

        /// <summary>
        /// This entry and the next differ only in the caAction value the type dialog receives.
        /// </summary>
        void 设定顾客类型ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            caAction = "格式化编辑";
            setCa();
        }

        void 设定分类树分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.caAction = "格式化新增";
            setCa();
        }

        void 默认顾客设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edits the single default customer in 修改 mode, passing its category number and name
            // to the dialog. The list is reloaded unless the dialog was cancelled.
            FrmD_InputCustomer frmd = new FrmD_InputCustomer();
            o_Customer cus = biz_Customer.GetDefaultCustomer();
            if (cus == null)
            {
                MessageBox.Show("没有默认顾客记录。");

                return;
            }
            else
            {
                frmd._oCustomer = cus;
                frmd._strOperatorType = "修改";
            }
            frmd._CustomerTreeNumber = cus.分类编号;
            frmd._CustomerTreeText = get分类名称(cus.分类编号);

            if (frmd.ShowDialog() != DialogResult.Cancel)
            {
                this.refresh_列表和头像_并合计();
            }
        }
        private void 临近生日提醒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_生日提醒 tempDialog = new FrmD_生日提醒();
            tempDialog.ShowDialog();
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            // The menu opens from the button's top-left corner and unfolds above and to the left.
            this.cms_右击菜单.Show(this.btn_更多功能, (new Point(0, 0)), ToolStripDropDownDirection.AboveLeft);
        }

        private void lstv_顾客_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The menu is anchored to dgv_Main, even when it is opened from the list view, so
                // the cursor is converted to the grid's coordinates.
                Point p = this.dgv_Main.PointToClient(Cursor.Position);
                this.cms_右击菜单.Show(this.dgv_Main, p);
            }
        }

        private void 默认付款方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_ChooseMyCombox frm = new FrmD_ChooseMyCombox();
            frm.myTitle = "顾客默认付款方式";
            string IDs = this.GetCustomersIDs();
            // The accounts are loaded before either check. An empty ID list is reported first, and
            // a null DataSet second.
            DataSet ds = new db_Finance_ZiChan().SelectByCond_销售收款对话框("", false);
            if (IDs == "")
            {
                MessageBox.Show("您现在没有选择任何记录，请先选择记录！");
                return;
            }
            if (ds == null)
            {
                MessageBox.Show("没有付款方式.");
                return;
            }
            frm.mycombox.DataSource = ds.Tables[0];
            // The combo shows the account's name and stands for its ID.
            frm.mycombox.DisplayMember = db_Finance_ZiChan.cStr_资产;
            frm.mycombox.ValueMember = "资产分类ID";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Sends the selected account ID and the comma-joined customer IDs in one update.
                // The list is reloaded only if that update returns true.
                if (new db_Customer().update_付款方式(frm.mycombox.SelectedValue.ToString(), IDs))
                {
                     this.refresh_列表和头像_并合计();
                }
                else
                {
                    MessageBox.Show("操作失败.");

                }
            }

        }
    }
}
