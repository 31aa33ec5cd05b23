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
            // The table is created once and kept, so each click appends, and clicking twice adds
            // the same barcodes again.
            if (_dt_价签 == null)
                _dt_价签 = Create_价签表();

            // The 条码 cell holds a bracketed, comma-separated list, e.g. "[A,B]" gives "A" and "B",
            // and each barcode gets its own price-tag row.
            string[] arry = dgv_Main.SelectedRows[0].Cells["条码"].Value.ToString().Trim('[',']').Split(',');
            for (int i = 0; i < arry.Length; i++) {
                DataRow dr = _dt_价签.NewRow();
                dr["条码"] = arry[i];
                dr["商品编号"] = dgv_Main.SelectedRows[0].Cells["商品编号"].Value.ToString();
                dr["商品名称"] = dgv_Main.SelectedRows[0].Cells["商品名称"].Value;
                dr["规格"] = dgv_Main.SelectedRows[0].Cells["规格"].Value;
                dr["单位"] = dgv_Main.SelectedRows[0].Cells["单位"].Value;
                dr["参考售价"] = dgv_Main.SelectedRows[0].Cells["参考售价"].Value;
                // 促销价 is filled from the 写入价格 column, and 上架日期 below from 创建日期.
                dr["促销价"] = dgv_Main.SelectedRows[0].Cells["写入价格"].Value;
                dr["起订量"] = dgv_Main.SelectedRows[0].Cells["起订量"].Value;
                dr["每打包件数"] = dgv_Main.SelectedRows[0].Cells["每打包件数"].Value;
                dr["上架日期"] = dgv_Main.SelectedRows[0].Cells["创建日期"].Value;
                _dt_价签.Rows.Add(dr);
            }
        }
        private void MenuItemPrint1_Click(object sender, EventArgs e) {
            if (dgv_Main.Rows.Count == 0) { return; }
            // Passes the raw 条码 text of the first selected row, brackets included.
            Common.Function_价签打印.gsPrintExcle(价签打印类型.单张, dgv_Main.SelectedRows[0].Cells["条码"].Value.ToString(), 1);
        }
        private void MenuItemPrintDuo_Click(object sender, EventArgs e) {
            if (dgv_Main.Rows.Count == 0) { return; }
            if (_dt_价签 == null)
                _dt_价签 = Create_价签表();

            // This takes every grid row, not just the selection, and appends to the same list, so
            // earlier entries are printed too.
            foreach (DataGridViewRow tmpDGVR in dgv_Main.Rows) {
                string[] sArry = tmpDGVR.Cells["条码"].Value.ToString().Trim('[', ']').Split(',');
                for (int i = 0; i < sArry.Length; i++) {
                    DataRow dr = _dt_价签.NewRow();
                    dr["条码"] = sArry[i];
                    dr["商品编号"] = tmpDGVR.Cells["商品编号"].Value.ToString();
                    dr["商品名称"] = tmpDGVR.Cells["商品名称"].Value;
                    dr["规格"] = tmpDGVR.Cells["规格"].Value;
                    dr["单位"] = tmpDGVR.Cells["单位"].Value;
                    dr["参考售价"] = tmpDGVR.Cells["参考售价"].Value;
                    dr["促销价"] = tmpDGVR.Cells["写入价格"].Value;
                    dr["起订量"] = tmpDGVR.Cells["起订量"].Value;
                    dr["每打包件数"] = tmpDGVR.Cells["每打包件数"].Value;
                    dr["上架日期"] = tmpDGVR.Cells["创建日期"].Value;
                    _dt_价签.Rows.Add(dr);
                }
            }
            if (_dt_价签.Rows.Count <= 0)
                return ;
            Common.Function_价签打印.gsPrintExcle(价签打印类型.多张, _dt_价签, _dt_价签.Rows.Count);
        }
        private void MenuItemPrintChoice_Click(object sender, EventArgs e) {
            FrmD_价签打印 FrmD_价签打印_obj = new FrmD_价签打印();
            // The dialog gets this same table object, which is null if nothing was added yet.
            FrmD_价签打印_obj._dt_商品 = _dt_价签;
            FrmD_价签打印_obj.ShowDialog();
        }
        private void dgv_Main_SelectionChanged(object sender, EventArgs e) {
            // The image window is refreshed only while it is open, with "" when there is no
            // current row.
            if (Frame.GlobalObject.General_Function.xIsExistForm(_FrmD_商品图片)) {
                _FrmD_商品图片.UpdateImage(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["条码"].Value.ToString());
            }            
        }
        private void btn_更多功能_Click(object sender, EventArgs e) {
            Menu_功能.Show(btn_更多功能, new Point(0, 0), ToolStripDropDownDirection.Left);
        }
    }
}
