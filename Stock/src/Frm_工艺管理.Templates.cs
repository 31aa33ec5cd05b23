/*
 * Handles the template buttons of the process management form: adding, editing, deleting,
 * processing and printing process templates. Every handler first checks whether panel_down is
 * visible. If it is, the handler works on dgv_双窗口 and its ID column and refreshes with
 * refreshDgv_工艺模板_双窗口; otherwise it works on dgv_main with 工艺ID and refreshes with
 * refreshDgv_工艺模板. Editing and processing pass the chosen template ID to modal dialogs. Deletion
 * goes through Delete_工艺, which removes the detail lines and the template inside one database
 * transaction. Printing copies a dgv_main row into a one-row table for the report form.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using Parameters;
using Common;
using Stock;
using RightManage;
namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    { 
        private void btn_新增模板_Click(object sender, EventArgs e)
        {
            bool o;
            o = false;
            // The loop body runs at most once, so o ends up true exactly when panel_down is
            // visible; the same pattern in the other handlers picks the grid and its ID column.
            while (panel_down.Visible)
            {
                o = true;
                break;
            }

            FrmD_工艺模板编辑 _FrmBill = new FrmD_工艺模板编辑();
            _FrmBill._str_新增或修改 = "新增";

            // Only a dialog closed with OK triggers a refresh, and a new template has no prior ID
            // to pass, so the refresh gets an empty string.
            if (_FrmBill.ShowDialog() == DialogResult.OK)
            {
                if (o)
                {
                    refreshDgv_工艺模板_双窗口("");
                }
                else
                {
                    refreshDgv_工艺模板("");
                }
            }
        }

        private void btn_修改模板_Click(object sender, EventArgs e)
        {
            bool o;
            string FnxCode_OLD;
            o = false;
            while (panel_down.Visible)
            {
                o = true;
                break;
            }

            if (o)
            {
                // With no current row there is nothing to edit, so the handler returns before
                // opening the dialog.
                if (this.dgv_双窗口.CurrentRow == null) { return; }

                FnxCode_OLD = this.dgv_双窗口.CurrentRow.Cells["ID"].Value.ToString();
            }
            else
            {
                if (this.dgv_main.CurrentRow == null) { return; }

                FnxCode_OLD = this.dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            FrmD_工艺模板编辑 _FrmBill;
            _FrmBill = new FrmD_工艺模板编辑();
            // Convert.ToInt32 throws a FormatException if the cell text is not an integer, so the
            // ID cell must hold numeric text.
            _FrmBill._Int_工艺ID = Convert.ToInt32(FnxCode_OLD);
            _FrmBill._str_新增或修改 = "修改";

            // The grid is also refreshed when the dialog was not closed with OK but reports a
            // deletion through _bl_删除.
            if (_FrmBill.ShowDialog() != DialogResult.OK && _FrmBill._bl_删除 == false)
            {
                return;
            }
            if (o)
            {
                // The edited template's ID is passed to the refresh instead of an empty string.
                refreshDgv_工艺模板_双窗口(FnxCode_OLD);
                return;
            }
            refreshDgv_工艺模板(FnxCode_OLD);
        }

        private void bnt_删除模板_Click(object sender, EventArgs e)
        {
            string FnxCode_OLD;
            bool o;

            string _str_Sql;
            string _strCode;
            int i;
            string[] _arr;
            o = false;
            while (panel_down.Visible)
            {
                o = true;
                break;
            }

            if (o == true)
            {
                if (this.dgv_双窗口.CurrentRow == null) { return; }
            }
            else
            {
                if (this.dgv_main.CurrentRow == null) { return; }
            }

            // With the batch box unchecked, only the current row is deleted, after one
            // confirmation.
            if (!this.chk_批量删除.Checked)
            {
                if (o == true)
                {
                    FnxCode_OLD = this.dgv_双窗口.CurrentRow.Cells["ID"].Value.ToString();
                }
                else
                {
                    FnxCode_OLD = this.dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
                }
                if (DialogResult.Cancel == MessageBox.Show(Str_确认删除工艺模板, Str_删除工艺模板, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }
                // Delete_工艺 returns an empty string on success; any other text is its error
                // message, which is shown, and the grid is not refreshed.
                _str_Sql = Delete_工艺(FnxCode_OLD);
                if (!_str_Sql.Equals(""))
                {
                    MessageBox.Show(_str_Sql);
                    return;
                }
                MessageBox.Show(Str_删除成功);
                if (o)
                {
                    refreshDgv_工艺模板_双窗口("");
                    return;
                }
                refreshDgv_工艺模板("");
                return;
            }

            if (DialogResult.Cancel == MessageBox.Show(Str_确认删除工艺模板, Str_删除工艺模板, MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                return;
            }
            _strCode = "";

            // In batch mode every row is visited and each selected row is deleted in its own
            // transaction, so one failed row does not undo the others.
            for (i = 0; i < (o ? this.dgv_双窗口 : this.dgv_main).Rows.Count; i++)
            {
                if (!(o ? this.dgv_双窗口 : this.dgv_main).Rows[i].Selected)
                {
                    continue;
                }
                if (o == true)
                {
                    FnxCode_OLD = this.dgv_双窗口.Rows[i].Cells["ID"].Value.ToString();
                }
                else
                {
                    FnxCode_OLD = this.dgv_main.Rows[i].Cells["工艺ID"].Value.ToString();
                }
                _str_Sql = Delete_工艺(FnxCode_OLD);
                if (!_str_Sql.Equals(""))
                {
                    // Failures are appended as "ID：message" lines; for example, if templates 5 and
                    // 9 fail, the result is "5：msg\r\n9：msg\r\n".
                    _arr = new string[5];
                    _arr[0] = _strCode;
                    _arr[1] = FnxCode_OLD;
                    _arr[2] = Str_冒号;
                    _arr[3] = _str_Sql;
                    _arr[4] = Str_换行;
                    _strCode = string.Concat(_arr);
                }
            }
            // If any row failed, only the collected messages are shown and the handler returns
            // before the success message and the refresh.
            if (!_strCode.Equals(""))
            {
                MessageBox.Show(_strCode);
                return;
            }
            MessageBox.Show(Str_删除成功);
            if (o)
            {
                refreshDgv_工艺模板_双窗口("");
                return;
            }
            refreshDgv_工艺模板("");
        }

        private string Delete_工艺(string _工艺ID)
        {
            // The lines and the template go together or not at all.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Detail lines are deleted before the template. A false result is turned into an
                // exception carrying a message, so the catch block rolls back both deletes and
                // returns that text.
                if (!new db_GongYi_Detail().DeleteBy工艺ID(_工艺ID)) throw new Exception(Str_删除工艺明细失败);
                if (!biz_Gongyi.Delete(_工艺ID)) throw new Exception(Str_删除工艺模板失败);
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                // The transaction is rolled back with the caught exception, and its message
                // becomes the caller's error text.
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// The 是否停用 cell of a template row: 1 (or true) is a stopped template.
        /// </summary>
        private static bool Is_停用(object value)
        {
            // Convert.ToString turns null and DBNull into an empty string, which counts as not
            // stopped. For example, "true" and "1" return true, while "0" and "" return false.
            string str = Convert.ToString(value);
            return str == "1" || str.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        private const string Str_确认删除工艺模板 = "确定要删除选中的工艺模板吗？";
        private const string Str_删除工艺模板 = "删除工艺模板";
        private const string Str_删除成功 = "删除成功！";
        private const string Str_删除工艺模板失败 = "删除工艺模板失败！";
        private const string Str_删除工艺明细失败 = "删除工艺明细失败！";
        private const string Str_冒号 = "：";
        private const string Str_换行 = "\r\n";
        private const string Str_工艺模板已停用 = "该工艺模板已停用，不能加工！";
        private const string Str_工艺模板 = "工艺模板";

        private void btn_加工_Click(object sender, EventArgs e)
        {
            bool o;
            o = false;
            while (panel_down.Visible)
            {
                o = true;
                break;
            }

            string FnxCode_OLD;
            if (o == true)
            {
                if (this.dgv_双窗口.CurrentRow == null) { return; }
                // A stopped template is refused with a message, and the dialog does not open.
                if (Is_停用(this.dgv_双窗口.CurrentRow.Cells["停用_双窗口"].Value))
                {
                    MessageBox.Show(Str_工艺模板已停用);
                    return;
                }
                // In dual-window mode the main grid is refreshed before the ID is read from
                // dgv_双窗口's current row.
                refreshDgv_工艺模板("");
                FnxCode_OLD = this.dgv_双窗口.CurrentRow.Cells["ID"].Value.ToString();
            }
            else
            {
                if (this.dgv_main.CurrentRow == null) { return; }
                if (Is_停用(this.dgv_main.CurrentRow.Cells["是否停用"].Value))
                {
                    MessageBox.Show(Str_工艺模板已停用);
                    return;
                }
                FnxCode_OLD = this.dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            FrmD_加工 _FrmBill;
            _FrmBill = new FrmD_加工();
            _FrmBill._int_工艺ID = Convert.ToInt32(FnxCode_OLD);
            // The dialog's result is ignored and no grid is refreshed afterwards.
            _FrmBill.ShowDialog();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            bool o;
            o = false;
            while (panel_down.Visible)
            {
                o = true;
                break;
            }

            DataTable dt_print;
            DataRow dr_print;
            int j = 0;
            int n;

            Common.Frm_PrintBase _frmPrint;
            if (o == true)
            {
                // An empty grid ends the handler before CurrentRow is read.
                if (this.dgv_双窗口.Rows.Count < 1) return;
                n = this.dgv_双窗口.CurrentRow.Index;
            }
            else
            {
                if (this.dgv_main.Rows.Count < 1) return;
                n = this.dgv_main.CurrentRow.Index;
            }

            dt_print = new DataTable();
           
            // The columns always come from dgv_main, whichever grid supplied the row index n, and
            // every column is typed as string.
            foreach (DataGridViewColumn dgvc in this.dgv_main.Columns)
            {
                dt_print.Columns.Add(new DataColumn(dgvc.Name.ToString(), typeof(string)));
            }
            dr_print = dt_print.NewRow();
            for (j = 0; j < this.dgv_main.Columns.Count; j++)
            {
                // Each cell goes through Convert.ToString, so a null value is printed as an empty
                // string rather than throwing.
                dr_print[this.dgv_main.Columns[j].Name] = Convert.ToString(this.dgv_main.Rows[n].Cells[j].Value);
            }
            dt_print.Rows.Add(dr_print);

            // The report opens on A4 without preview, titled 工艺模板, with its toolbar shown.
            _frmPrint = new Common.Frm_PrintBase(Common.global_Pub._fileName_DBReport, Str_工艺模板, printType.A4_NOPreview);
            _frmPrint.fill_From_DataTable(dt_print);
            _frmPrint.Is_显示工具条 = true;
            _frmPrint.ShowDialog();
        }

    }
}
