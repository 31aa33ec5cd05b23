/*
 * Event handlers for a transfer-slip query form. Checkboxes switch their warehouse filter combo
 * boxes on and off, and the code-box handler forces upper case. The two query events and the slip
 * grid's selection change hand off to the refresh methods. The serial-number button opens a dialog
 * for the serial in the detail grid's current row.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// 调库单查询界面
    /// </summary>
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {


        #region       ---菜单功能区

        /// <summary>
        /// 序列号查询
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Stops when the detail grid has no rows or no current row, since a serial cell must
            // exist to read.
            if (this.dgv_全部明细.Rows.Count < 1) return;
            if (this.dgv_全部明细.CurrentRow == null) return;
            FrmD_QuerySerial frm = new FrmD_QuerySerial();
            // Converts the cell value to an integer and then to text, so a value such as 12.0 is
            // passed as "12".
            frm._str_序列号 = Convert.ToInt32(this.dgv_全部明细.CurrentRow.Cells["序列号"].Value).ToString();
            frm.ShowDialog();
        }

        #endregion

        #region       ---查询条件

        private void chk_从仓库_CheckedChanged(object sender, EventArgs e)
        {
            // A filter combo box can only be used while its checkbox is ticked.
            cb_从仓库.Enabled = this.chk_从仓库.Checked;
        }

        private void chk_到仓库_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_到仓库.Enabled = this.chk_到仓库.Checked;
        }

        private void chk_从仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_从仓库_调库明细.Enabled = this.chk_从仓库_调库明细.Checked;
        }

        private void chk_到仓库_调库明细_CheckedChanged(object sender, EventArgs e)
        {
            this.cb_到仓库_调库明细.Enabled = this.chk_到仓库_调库明细.Checked;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            // Setting Text moves the caret, so its position is saved here and restored after the
            // change to upper case.
            int pos = this.txt_拼音码_明细.SelectionStart;
            this.txt_拼音码_明细.Text = this.txt_拼音码_明细.Text.ToUpper();
            this.txt_拼音码_明细.SelectionStart = pos;
        }


        /// <summary>
        /// 明细查询按钮
        /// </summary>
        private void Query_调库明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }


        /// <summary>
        /// 调库单查询按钮
        /// </summary>
        private void Query_调库单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }

        #endregion

        #region       ---事件定义

        /// <summary>
        /// 调库票选择明细查询
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change reloads the detail rows for the slip now selected.
            this.RefreshData_MingXi();
        }

        #endregion
    }
}
