/*
 * Mouse and menu handlers for the goods grid of a new-goods stock-in form. Double-clicking the 上级
 * cell of an uncategorised row copies the nearest category above it down to that row. Excel import
 * adds rows through Add_新增一行商品 with a category-code-to-name map, matches every grid row against
 * the goods table via Get_已存在商品, then refreshes totals. A button opens a context menu above itself
 * for filling categories over a range or editing a row's serial numbers, and right-click moves the
 * current cell so CurrentRow-based actions use the clicked row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using System.Collections.Generic;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row 0 is ignored as well as headers, so there is always a row above the clicked one
            // to search.
            if (e.RowIndex < 1)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != "Col_上级")
            {
                return;
            }
            // Only a row whose 分类编号 is still null or empty takes the category from above.
            if (dgv_Main.Rows[e.RowIndex].Cells["分类编号"].Value != null && dgv_Main.Rows[e.RowIndex].Cells["分类编号"].Value.ToString() != "")
            {
                return;
            }
            int int_上;
            String str_上;
            String str_商品;
            // Walks up from the clicked row itself, passing null and empty codes; if no row has a
            // code the loop ends with int_上 at -1.
            for (int_上 = e.RowIndex; int_上 >= 0; int_上--)
            {
                if (dgv_Main.Rows[int_上].Cells["分类编号"].Value == null)
                {
                    continue;
                }
                else if (dgv_Main.Rows[int_上].Cells["分类编号"].Value.ToString() != "")
                {
                    break;
                }
            }
            if (int_上 < 0)
            {
                return;
            }
            // Example: click row 5 when row 2 holds code A01 and rows 3–5 are empty; rows 5, 4 and
            // 3 get A01 and row 2's 分类 name, while row 2 stays as it is.
            str_上 = dgv_Main.Rows[int_上].Cells["分类编号"].Value.ToString();
            str_商品 = dgv_Main.Rows[int_上].Cells["分类"].Value.ToString();
            for (int int_下 = e.RowIndex; int_下 > int_上; int_下--)
            {
                dgv_Main.Rows[int_下].Cells["分类编号"].Value = str_上;
                dgv_Main.Rows[int_下].Cells["分类"].Value = str_商品;
            }
        }
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_新商品入库 frm_导入新商品 = new Frm_LoadExcel_新商品入库();
            // The import dialog is given this form's stock initialisation mode before it opens.
            frm_导入新商品._enum_库存初始化方式 = this._enum_库存初始化方式;
            frm_导入新商品.ShowDialog();
            // The dialog's result is read from _oSoldalixInNews; null or empty means nothing is
            // added and totals are not refreshed.
            if (frm_导入新商品._oSoldalixInNews == null || frm_导入新商品._oSoldalixInNews.Length == 0)
            {
                return;
            }
            // Each category's 分类编号 leads to its name, for the 分类 column of the imported lines.
            var var_n = new Dictionary<string, string>();
            // If two categories share a code, the indexer keeps the later one's name.
            os_GoodsType goodsType = biz_GoodsType.QueryAll();
            if (goodsType != null && goodsType.objs != null && goodsType.objs.Length != 0)
            {
                o_GoodsType[] my_goodsTypes = goodsType.objs;
                for (int int_循环 = 0; int_循环 < my_goodsTypes.Length; int_循环++)
                {
                    o_GoodsType my_goodsType = my_goodsTypes[int_循环];
                    var_n[my_goodsType.分类编号] = my_goodsType.名称;
                }
            }
            o_Soldalix_InNew[] my_SoldalixInNews = frm_导入新商品._oSoldalixInNews;
            for (int int_循环 = 0; int_循环 < my_SoldalixInNews.Length; int_循环++)
            {
                o_Soldalix_InNew my_SoldalixInNew = my_SoldalixInNews[int_循环];
                Add_新增一行商品(my_SoldalixInNew, var_n);
            }
            // Every non-new row in the grid is checked against the first table of the goods query,
            // not only the rows just imported; a null result skips this step.
            DataSet rst_Select = new db_Goods().SelectAll();
            if (rst_Select != null)
            {
                var rdt_temp = rst_Select.Tables[0];
                for (int int_循环1 = 0; int_循环1 < dgv_Main.Rows.Count; int_循环1++)
                {
                    var dgvr_temp = dgv_Main.Rows[int_循环1];
                    if (dgvr_temp.IsNewRow)
                    {
                        continue;
                    }
                    Get_已存在商品(dgvr_temp, rdt_temp);
                }
            }
            // Totals are refreshed even when the goods query returned null.
            set_刷新合计();
        }
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // x = -(menu width − button width) lines up the right edges, and y = −menu height puts
            // the menu above the button; e.g. a 150-wide menu over an 80-wide button gets x = −70.
            contextMenuStrip_设置序列号.Show(btn_商品菜单, -(contextMenuStrip_设置序列号.Width - btn_商品菜单.Width), -contextMenuStrip_设置序列号.Height);
        }
        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the menu however it is opened when there is no real current row.
            if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
            }
        }
        private void 填充分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_InLib_EditNew_选择分类 frm_填充 = new FrmD_InLib_EditNew_选择分类();
            if (frm_填充.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            o_GoodsType oGoodsType = frm_填充.goodsType;
            int int_起始 = 0;
            int int_结束 = 0;
            bool 替换类型 = false;
            // Any choice not matched below leaves the range at row 0 only, with existing
            // categories kept.
            if (frm_填充.str_可填充商品 == "所有商品")
            {
                int_起始 = 0;
                int_结束 = dgv_Main.RowCount - 1;
                替换类型 = true;
            }
            if (frm_填充.str_可填充商品 == "没有分类商品")
            {
                int_起始 = 0;
                int_结束 = dgv_Main.RowCount - 1;
                替换类型 = false;
            }
            if (frm_填充.str_可填充商品 == "以上")
            {
                int_起始 = 0;
                int_结束 = dgv_Main.CurrentRow.Index;
                替换类型 = false;
            }
            if (frm_填充.str_可填充商品 == "以下")
            {
                int_起始 = dgv_Main.CurrentRow.Index;
                int_结束 = dgv_Main.RowCount - 1;
                替换类型 = false;
            }
            for (int int_循环 = int_起始; int_循环 <= int_结束; int_循环++)
            {
                DataGridViewRow dgvr_temp = dgv_Main.Rows[int_循环];
                if (dgvr_temp.IsNewRow)
                {
                    continue;
                }
                // Rows already matched to stored goods are left alone; Convert.ToInt32 turns a
                // null ID into 0, so such rows are filled.
                if (Convert.ToInt32(dgvr_temp.Cells["商品ID"].Value) > 0)
                {
                    continue;
                }
                // Except for 所有商品, a row that already has a 分类 keeps it.
                if (!替换类型 && dgvr_temp.Cells["分类"].Value != null && dgvr_temp.Cells["分类"].Value.ToString() != "")
                {
                    continue;
                }
                dgvr_temp.Cells["分类"].Value = oGoodsType.名称;
                dgvr_temp.Cells["分类编号"].Value = oGoodsType.分类编号;
            }
        }
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Convert.ToString turns a null cell into an empty string.
            String str_序列号 = Convert.ToString(dgv_Main.CurrentRow.Cells["Col_序列号"].Value);
            // In 扫码枪 state the serials are only shown and nothing is written back; otherwise the
            // editor's value replaces the cell on OK alone.
            if (_WindowState != "扫码枪")
            {
                FrmD_InputSerial frm_序列号 = new FrmD_InputSerial();
                frm_序列号._str_序列号s = str_序列号;
                if (frm_序列号.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                dgv_Main.CurrentRow.Cells["Col_序列号"].Value = frm_序列号._str_序列号s;
            }
            else
            {
                FrmD_QuerySerial frm = new FrmD_QuerySerial();
                frm._str_序列号 = str_序列号;
                frm.ShowDialog();
            }
        }
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Header-row clicks are ignored; a click in the row-header column still reaches the
            // try with ColumnIndex −1.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Errors from a −1 column index or from making a cell current are swallowed, so a
            // right-click leaves the current cell unchanged.
            try
            {
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch
            { }
        }
    }
}
