/*
 * Turns rows of the goods grid into price-tag rows of a table from Create_价签表, which Fill_价签行
 * fills with one row per barcode in the 条码 cell. The field _dt_价签 is created on first use and kept
 * between calls. Adding to the list and printing every grid row both append to it, and the choice
 * dialog is handed that same table. Printing a single tag builds a fresh table instead and leaves
 * the kept list alone. A selection change also refreshes the picture dialog while it is visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;

namespace ItemsSetting {
    public partial class Frm_Goods : FrmBaseFrame {

        private void MenuItem_添加到价签打印列表_Click(object sender, EventArgs e) {
            if (dgv_Main.SelectedRows.Count == 0) { return; }
            if (_dt_价签 == null)
                _dt_价签 = Create_价签表();

            // The 条码 cell holds a bracketed, comma-separated list: "[A,B]" trims to "A,B" and
            // splits into two tag rows, A and B. Only the first selected row is used.
            string[] arry = dgv_Main.SelectedRows[0].Cells["条码"].Value.ToString().Trim('[',']').Split(',');
            for (int i = 0; i < arry.Length; i++) {
                DataRow dr = _dt_价签.NewRow();
                Fill_价签行(dr, dgv_Main.SelectedRows[0], arry[i]);
                _dt_价签.Rows.Add(dr);
            }
        }
        private void MenuItemPrint1_Click(object sender, EventArgs e) {
            if (dgv_Main.Rows.Count == 0) { return; }
            if (dgv_Main.SelectedRows.Count == 0) { return; }
            // One tag for the first selected row, apart from the kept list.
            DataTable dt = Create_价签表();
            DataRow dr = dt.NewRow();
            // Here the whole cell value becomes the barcode, so one row goes to the table.
            Fill_价签行(dr, dgv_Main.SelectedRows[0], Convert.ToString(dgv_Main.SelectedRows[0].Cells["条码"].Value));
            dt.Rows.Add(dr);
            ToPrint.print_打印价签(dt);
        }
        private void MenuItemPrintDuo_Click(object sender, EventArgs e) {
            if (dgv_Main.Rows.Count == 0) { return; }
            if (_dt_价签 == null)
                _dt_价签 = Create_价签表();

            // Every grid row is appended to the kept list, so rows the list already holds are
            // printed too.
            foreach (DataGridViewRow tmpDGVR in dgv_Main.Rows) {
                string[] sArry = tmpDGVR.Cells["条码"].Value.ToString().Trim('[', ']').Split(',');
                for (int i = 0; i < sArry.Length; i++) {
                    DataRow dr = _dt_价签.NewRow();
                    Fill_价签行(dr, tmpDGVR, sArry[i]);
                    _dt_价签.Rows.Add(dr);
                }
            }
            if (_dt_价签.Rows.Count <= 0)
                return ;
            ToPrint.print_打印价签(_dt_价签);
        }
        private void MenuItemPrintChoice_Click(object sender, EventArgs e) {
            FrmD_价签打印 FrmD_价签打印_obj = new FrmD_价签打印();
            // The dialog gets a reference to the kept table, not a copy, so its changes show in
            // _dt_价签. The table is still null if nothing was added or printed as a list yet.
            FrmD_价签打印_obj._dt_商品 = _dt_价签;
            FrmD_价签打印_obj.ShowDialog();
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e) {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible) {
                // With no current row an empty ID is passed.
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            }            
        }

        /// <summary>
        /// One price-tag row (the columns of Create_价签表) for one barcode of a goods row: the retail
        /// price, the special price as the promotion price and the reference prices as the member
        /// prices.
        /// </summary>
        private static void Fill_价签行(DataRow dr, DataGridViewRow row, string str_条码) {
            dr["条码"] = str_条码;
            dr["商品ID"] = Convert.ToString(row.Cells["商品ID"].Value);
            dr["品名"] = row.Cells["品名"].Value;
            dr["规格"] = row.Cells["规格"].Value;
            dr["单位"] = row.Cells["单位"].Value;
            // 价格 is converted to decimal, while 正常价格 keeps the raw cell value.
            dr["价格"] = DataType.decimal_from_obj(row.Cells["零售价"].Value);
            dr["正常价格"] = row.Cells["零售价"].Value;
            dr["促销价格"] = row.Cells["特价"].Value;
            dr["会员价1"] = row.Cells["参考售价1"].Value;
            dr["会员价2"] = row.Cells["参考售价2"].Value;
            dr["会员价3"] = row.Cells["参考售价3"].Value;
        }
        private void btn_更多功能_Click(object sender, EventArgs e) {
            // The menu opens leftward from the button's top-left corner.
            Menu_功能.Show(btn_更多功能, new Point(0, 0), ToolStripDropDownDirection.Left);
        }
    }
}
