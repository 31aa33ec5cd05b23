/*
 * Maintains employee records and the product lines each one maintains. The query button fills the
 * grid from a name search. Double-clicking a row copies that employee into the edit fields, ticks
 * the matching permission items and switches to the modify tab, locking most fields unless the row
 * is the signed-in user's own. Picking a code in the combo box loads that employee's row into the
 * same fields. Once the form is shown, it closes itself if the user lacks the right to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        private void Frm_ItemMaint_Load(object sender, EventArgs e)
        {
            FrmUser_Load();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            loadMyDgv1();
        }

        /// <summary>
        /// 加载列表控件
        /// </summary>
        private void loadMyDgv1()
        {
            // The search text is trimmed, each single quote is doubled and the whole is wrapped in
            // quotes before it goes to SelectByCond, so O'Neil arrives as 'O''Neil'. The first
            // table of the result becomes the grid's source.
            DataTable dt = new db_Employee().SelectByCond("'" + textBox查询名称.Text.Trim().Replace("'", "''") + "'").Tables[0];
            MyDgv1.DataSource = dt;
            dgvToolButton1.to_LoadAfterOpe(this.Text, dt.Rows.Count);
        }


        /// <summary>
        /// 双击列表行加载该行详细数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyDgv1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads SelectedRows[0] rather than e.RowIndex. With MultiSelect off and FullRowSelect
            // on, at most one row is ever selected.
            if (MyDgv1.SelectedRows.Count > 0)
            {
                // Cells are looked up by the grid column names (IDs, Codes1, Names1, CAppIDs), not
                // by their DataPropertyName, so renaming a column breaks these lookups.
                textBoxIDs.Text = MyDgv1.SelectedRows[0].Cells["IDs"].Value.ToString();
                comboBoxEx编码.Text = MyDgv1.SelectedRows[0].Cells["Codes1"].Value.ToString();
                textBox名称.Text = MyDgv1.SelectedRows[0].Cells["Names1"].Value.ToString();
                // The password comes from GetCheckKey applied to the code fetched by this ID, and
                // the verify box is set to the same value.
                textBox密码.Text = PubFunction.GetCheckKey(new db_Employee().GetCode(textBoxIDs.Text));
                textBox验证密码.Text = textBox密码.Text;
         
                // 赋予当前系统维护的权限
                string[] ss1 = MyDgv1.SelectedRows[0].Cells["CAppIDs"].Value.ToString().Trim().Split(',');
                foreach (ListViewItem item1 in lsvPermission.Items)
                {
                    item1.Checked = false;
                    foreach (string s1 in ss1)
                    {
                        if (s1 == item1.Name)
                        {
                            item1.Checked = true;
                        }
                    }
                }
                tabItem4.Visible = true;                                                      //显示修改项目
                this.MinimumSize = tabControl1.Size;                                          //保持窗体大小
                tabControl1.SelectedTab = tabItem4;                                           //标签切换到修改
                // Any record other than the signed-in user's own is read-only, and its password and
                // verify boxes are emptied.
                if (!textBoxIDs.Text.Trim().Equals(PubVar.public_ID))                              //如果用户不是本人，不让修改
                {
                    textBox密码.Text = "";
                    textBox验证密码.Text = "";
                    textBox密码.Enabled = false;
                    checkBoxIsUsing.Enabled = false;
                    comboBoxEx编码.Enabled = false;
                    textBox密码.BackColor = Color.LightCyan;
                    textBox验证密码.BackColor = Color.LightCyan;

                    checkBoxIsUsing.BackColor = Color.Transparent;
                    comboBoxEx编码.BackColor = Color.Transparent;
                    lsvPermission.Enabled = false;
                    foreach (ListViewItem item1 in lsvPermission.Items)
                    {
                        item1.BackColor = Color.White;
                    }
                }
                else
                {
                    textBox密码.Text = "";                                                    //进入编辑时，不显示密码信息
                    textBox密码.Enabled = true;
                    checkBoxIsUsing.Enabled = true;
                    comboBoxEx编码.Enabled = true;
                    // Editable boxes take the name box's background so they match the other
                    // enabled inputs.
                    textBox密码.BackColor = textBox名称.BackColor;
                    textBox验证密码.BackColor = textBox名称.BackColor;

                    checkBoxIsUsing.BackColor = Color.White;
                    comboBoxEx编码.BackColor = Color.White;
                    lsvPermission.Enabled = true;
                    foreach (ListViewItem item1 in lsvPermission.Items)
                    {
                        item1.BackColor = Color.White;
                    }
                }
            }
        }

        private void comboBoxEx编码_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns without changing any field when nothing or a non-ComboBoxItem is selected,
            // or when the lookup gives null or no rows.
            ComboBoxItem item = comboBoxEx编码.SelectedItem as ComboBoxItem;
            if (item == null)
            {
                return;
            }

            DataTable dt = new db_Employee().Selectby_Code(item.ID);
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count == 0)
                return;
            textBoxIDs.Text = dt.Rows[0]["ID"].ToString();
            textBox名称.Text = dt.Rows[0]["Name"].ToString();
            textBox密码.Text = PubFunction.GetCheckKey(dt.Rows[0]["Code"].ToString());
            textBox验证密码.Text = textBox密码.Text;
            // bool.Parse accepts only "True" or "False" in any letter case; stored text such as
            // "1" throws a FormatException here.
            checkBoxIsUsing.Checked = bool.Parse(dt.Rows[0]["IsUsing"].ToString());
        }

        FrmInputBox frmInput = null;
        private void FrmI_员工管理_Shown(object sender, EventArgs e)
        {
            // The right checked is the form's Name followed by 配置项目, for example "FrmI_员工管理配置项目",
            // checked for the current user and product line; on failure the form closes right
            // after it appears.
            if (!new RightManage.RightAPI().IsRight(PubVar.public_userID, this.Name + "配置项目",PubVar.public_CAppID, PubVar.public_CAppPWD))
            {
                this.Close();
            }
        }
    }
}
