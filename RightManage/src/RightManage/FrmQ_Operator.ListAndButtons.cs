/*
 * Manages operators from a form that shows them either as a grouped icon list or as a grid. The 图形
 * button switches to the list tab and keeps the 图形 and 表格 check states opposite to each other. The
 * password handler reads those check states to decide which view holds the selection, while the
 * report-rights handler reads the selected tab instead. Both handlers look the operator up by ID
 * through biz_Operator and save it back with Modify.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        /// <summary>
        /// Checking 图形 here always unchecks 表格, so btn_密码置空_Click will read its ID from the list
        /// view afterwards.
        /// </summary>
        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem_图形;
            this.btn_图形.Checked = true;
            this.btn_表格.Checked = !this.btn_图形.Checked;
            WinFormInit_Alert_Ex.AppAlert.Show_TimeClose("提示", "你现在是" + (btn_图形.Checked ? "图形界面" : "表格界面"));
        }

        #region 自定义

        /// <summary>
        /// Runs only after _IsInitOk is set. The list is cleared before the null check, so a null
        /// DataSet leaves it empty. Only the first table is read.
        /// </summary>
        void refresh_List操作员(DataSet ds)
        {
            if (!_IsInitOk)
            {
                return;
            }

            this.lstv_顾客.Items.Clear();

            if (ds == null)
            {
                return;
            }

            String str名称 = "";
            String str角色 = "";
            String str状态 = "";
            String strID = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
            {
                str名称 = ds.Tables[0].Rows[i]["姓名"].ToString();
                str角色 = ds.Tables[0].Rows[i]["权限类别"].ToString();
                str状态 = ds.Tables[0].Rows[i]["是否停用"].ToString();
                strID = ds.Tables[0].Rows[i]["操作员ID"].ToString();

                // The item shows the name, and its Tag keeps the 操作员ID string that the button
                // handlers convert back into an ID.
                ListViewItem lsv = new ListViewItem(str名称);
                lsv.Tag = strID;

                // Role and status pick the icon and group: enabled administrators go to group 0,
                // enabled operators to group 1, and either role when disabled to group 2. For
                // example, 操作员 with 停用 gets the 操作员停用 icon and group 2. Any other pair is still
                // added, but with no icon or group.
                if (str角色.Equals("系统管理员") && str状态.Equals("启用"))
                {
                    lsv.ImageKey = "系统管理员";
                    lsv.Group = this.lstv_顾客.Groups[0];
                }

                if (str角色.Equals("系统管理员") && str状态.Equals("停用"))
                {
                    lsv.ImageKey = "系统管理员停用";
                    lsv.Group = this.lstv_顾客.Groups[2];
                }

                if (str角色.Equals("操作员") && str状态.Equals("启用"))
                {
                    lsv.ImageKey = "操作员";
                    lsv.Group = this.lstv_顾客.Groups[1];
                }

                if (str角色.Equals("操作员") && str状态.Equals("停用"))
                {
                    lsv.ImageKey = "操作员停用";
                    lsv.Group = this.lstv_顾客.Groups[2];
                }

                this.lstv_顾客.Items.Add(lsv);
            }
        }

        #endregion

        /// <summary>
        /// Double-clicking reuses the edit button's handler, so both edit the selected operator the
        /// same way.
        /// </summary>
        private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_修改.PerformClick();
        }

        private void btn_密码置空_Click(object sender, EventArgs e)
        {
            // id stays 0 when the checked view has no selection, and the check below then ends the
            // handler without a message.
            int id = 0;

            o_Operator oOperator = null;
            if (this.btn_图形.Checked)
            {
                if (this.lstv_顾客.SelectedItems.Count > 0)
                {
                    id = Convert.ToInt32(this.lstv_顾客.SelectedItems[0].Tag.ToString());
                }
            }

            if (this.btn_表格.Checked)
            {
                if (dgv_Main.CurrentRow != null)
                {
                    id = Convert.ToInt32(dgv_Main.CurrentRow.Cells[_strObjectName + "ID"].Value.ToString());
                }
            }

            if (id == 0)
            {
                return;
            }

            oOperator = biz_Operator.Query_oByID(id.ToString());

            if (oOperator == null)
            {
                MessageBox.Show("未找到该操作员！");
                return;
            }

            // Clearing the password in memory before the prompt is harmless, because nothing is
            // written unless the user presses OK.
            oOperator.密码 = "";

            if (MessageBox.Show("删除密码", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }

            if (!biz_Operator.Modify(oOperator))
            {
                MessageBox.Show("修改数据错误！");
                return;
            }

            MessageBox.Show("密码已置空！");
            // Reloads the views so they show the saved change.
            setListViewAndcount();
        }

        private void btn_定制报表查看权_Click(object sender, EventArgs e)
        {
            string strID = "";
            o_Operator oOperator = null;
            // Unlike the password handler, this picks the view from the selected tab. The grid row
            // is looked up by the column named _strObjectName plus "ID".
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                // Unlike the password handler, an empty view or a missing selection simply returns
                // here. If neither tab is selected, oOperator stays null and the not-found message
                // is shown.
                if (dgv_Main.RowCount < 1)
                {
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }
                strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                oOperator = biz_Operator.Query_oByID(strID);
            }

            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (this.lstv_顾客.Items.Count < 1)
                {
                    return;
                }
                if (this.lstv_顾客.SelectedItems.Count < 1)
                {
                    return;
                }
                strID = this.lstv_顾客.SelectedItems[0].Tag.ToString();
                oOperator = biz_Operator.Query_oByID(strID);
            }

            if (oOperator == null)
            {
                MessageBox.Show("未找到" + _strObjectName + "！");
                return;
            }

            // The dialog starts from the operator's current reportIDs. Its edited value is copied
            // back only when it returns OK.
            FrmD_报表查看权 tFrmD_报表查看权 = new FrmD_报表查看权();
            tFrmD_报表查看权._reportIDs = oOperator.reportIDs;

            if (tFrmD_报表查看权.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            oOperator.reportIDs = tFrmD_报表查看权._reportIDs;
            // Writes only the reportIDs field.
            if (biz_Operator.Modify(oOperator, "reportIDs"))
            {
                MessageBox.Show("修改成功！");
                return;
            }

            MessageBox.Show("修改数据错误！");
        }
    }
}
