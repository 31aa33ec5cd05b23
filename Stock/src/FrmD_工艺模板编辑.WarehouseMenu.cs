using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog
    {

        #region Windows 窗体设计器生成的代码

        private void ToolStripMenuItem_设置仓库_Click(object sender, EventArgs e)
        {
            // A selection and a current row are both required, but the chosen warehouse is written
            // only to the current row.
            if (dgv_原料.SelectedRows.Count<1)
            {
                return;
            }
            if (dgv_原料.CurrentRow == null)
            {
                return;
            }
            Common.FrmD_ChooseMyCombox fm = new Common.FrmD_ChooseMyCombox();
            fm.myTitle = "选择仓库";
            fm.mycombox.ContentType = Common.EnumContentType.仓库;
            Parameters.o_Lib lib = null;
            // A cancelled dialog, no choice, or an ID that finds no warehouse leaves the row
            // unchanged.
            if (fm.ShowDialog() == DialogResult.OK && fm.mycombox.SelectedValue != null)
            {
                lib = Parameters.biz_Lib.Query_oByID(fm.mycombox.SelectedValue.ToString());
            }
            if (lib != null)
            {
                // Save_明细 reads the ID column; the name column is only shown.
                dgv_原料.CurrentRow.Cells["仓库ID"].Value = lib.仓库ID;
                dgv_原料.CurrentRow.Cells["仓库"].Value = lib.仓库名称;
            }
        }

        private void dgv_产品_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_产品.Columns[e.ColumnIndex].Name =="删除" )
            {
                dgv_产品.Rows.RemoveAt(e.RowIndex);
            }
        }


        #endregion
    }
}
