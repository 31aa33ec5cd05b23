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
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void ToolStripMenuItem_设置仓库_Click(object sender, EventArgs e)
        {
            if (dgv_原料.SelectedRows.Count<1)
            {
                return;
            }
            if (dgv_原料.CurrentRow == null)
            {
                return;
            }
            FrmD_选择仓库 fm = new FrmD_选择仓库();
            fm.ShowDialog();
            Parameters.o_Lib lib = fm._o_Lib;
            if (lib != null)
            {
                dgv_原料.CurrentRow.Cells["原料"].Value = lib.LibID;
                dgv_原料.CurrentRow.Cells["仓库"].Value = lib.LibName;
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
