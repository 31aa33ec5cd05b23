/*
 * Handles the supplier form's table view switch, double-click editing, Excel import,
 * opening-prepayment edits and disposal, calling setListViewAndcount to refresh the display after
 * data changes. The prepayment edit takes the selected supplier ID from whichever tab is showing,
 * reloads that record, and shifts the current prepayment by the same amount as the opening value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;



namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            // Set as the inverse of btn_图形, so exactly one of the two view buttons ends up
            // checked.
            btn_表格.Checked = !btn_图形.Checked;
            setListViewAndcount();
            // Always writes "表格" here, so the table view is remembered for the next opening.
            Frame.CommonX.SaveReg("供应商资料界面", "默认型式", "供应商资料", btn_图形.Checked ? "图形" : "表格");
        }

        private void lstv_供应商_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Modification();
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_供应商资料 frm = new Frm_LoadExcel_供应商资料();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The list refreshes only when the import dialog returns OK; a cancelled import
                // leaves it untouched.
                setListViewAndcount();
            }
        }

        private void btn_修改期初预付额_Click(object sender, EventArgs e)
        {
            o_Supplier obj = null;
            string Comm = "";
            // If neither tab is selected, Comm stays empty and the lookup below decides whether a
            // supplier was found.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount >= 1 && dgv_Main.SelectedRows.Count >= 1)
                {
                    Comm = dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
                }
                else
                {
                    return;
                }
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.SelectedItems.Count >= 1)
                {
                    // In the icon view, the item's Name holds the supplier ID.
                    Comm = lstv_供应商.SelectedItems[0].Name;
                }
                else
                {
                    return;
                }
            }
           
            obj = biz_Supplier.Query_oByID(Comm);
            if (obj == null)
            {
                MessageBox.Show("请先选择一个对象！");
                return;
            }
            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "修改 期初预付额 值";
            frm.PromptText = "请输入新的 期初预付额 值：";
            // The dialog is prefilled with the current value so the user edits it rather than
            // retyping it.
            frm.returnText = obj.期初预付额.ToString();
            // Any result other than Cancel counts as confirmation.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string ls_New期初预付额 = frm.returnText;
                decimal New期初预付额 = 0;
                try
                {
                    New期初预付额 = Convert.ToDecimal(ls_New期初预付额);
                }
                catch
                {
                    MessageBox.Show("请输入数字！");
                    return;
                }
                // An unchanged value skips the database write.
                if (New期初预付额 == obj.期初预付额)
                {
                    return;
                }
                // Example: old 100, new 60 gives a difference of 40, so a prepayment of 250
                // becomes 210; a prepayment of 30 would give -10 and be rejected.
                decimal ld_差额 = obj.期初预付额 - New期初预付额;
                if (obj.预付款 - ld_差额 < 0)
                {
                    MessageBox.Show("期初预付额和现有预付额的总和不能小于零！（现有预付额：" + obj.预付款.ToString() + "）");
                    return;
                }
                obj.期初预付额 = New期初预付额;
                obj.预付款 = obj.预付款 - ld_差额;
                // Only these two fields are written, and the list refreshes only on success.
                if (biz_Supplier.Modify(obj, "期初预付额,预付款"))
                {
                    setListViewAndcount();
                    MessageBox.Show("修改成功！");
                }
                else
                {
                    MessageBox.Show("修改失败！");
                    return;
                }
            }
        }


      

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
