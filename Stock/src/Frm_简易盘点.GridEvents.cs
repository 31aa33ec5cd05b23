/*
 * Handles the grid and toolbar events of a simple stock-count form and builds its filter text.
 * When the count column changes, the row's difference is recalculated and the row is flagged. The
 * progress bar shows the share of rows whose flag is non-empty. The filter text is a SQL condition
 * built from two checkboxes, the selected goods-type tree node and the disabled-goods combo. The
 * picture window is created once, owned by this form, and follows the current row while it is
 * visible.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Finance;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        //更新进度条
        void Refresh_进度条()
        {
            int iCount_All = dgv_Main.Rows.Count;
            int iCount_FinishCheck = 0;

            // An empty grid shows 100%, which also avoids dividing by zero.
            if (iCount_All <= 0)
            {
                progressBar_盘点进度.Value = 100;
            }
            else
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    if (row.Cells["修改标志"].Value == null) continue;

                    if (row.Cells["修改标志"].Value.ToString() != "")
                    {
                        iCount_FinishCheck++;
                    }
                }

                // Integer division truncates, so 2 of 3 rows gives 200/3 = 66.
                progressBar_盘点进度.Value = iCount_FinishCheck * 100 / iCount_All;
            }

            lb_进度条百分比.Text = progressBar_盘点进度.Value.ToString() + "%";
        }



        #region 辅助

        //为存货的盘点设置查询条件
        string getCond_报表打印()
        {
            string cond = chk_只显示差异行.Checked ? " and 差异数量 <> 0" : "";
            cond += chk_只显示库存不为0的.Checked ? " and 库存数量 <> 0" : "";

            if (tree_Goods.SelectedNode != null && tree_Goods.SelectedNode.Tag is o_GoodsType)
            {
                o_GoodsType o类型 = (o_GoodsType)tree_Goods.SelectedNode.Tag;
                // Single quotes are doubled to keep the value a SQL literal, and the trailing %
                // matches every code starting with it.
                cond += " and 分类编号 like '" + (o类型.分类编号 ?? "").Replace("'", "''") + "%' ";
            }

            // Each option is accepted under two wordings, and any other combo text adds no 已停用
            // filter.
            if (cb_商品停用.Text == "停用商品" || cb_商品停用.Text == "只显示停用商品")
            {
                cond += " and isnull(已停用,0)=1";
            }
            if (cb_商品停用.Text == "非停用商品" || cb_商品停用.Text == "只显示在用商品")
            {
                cond += " and isnull(已停用,0)=0";
            }

            return cond;
        }

        #endregion
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a RowIndex of -1.
            if (e.RowIndex < 0) return;

            if (dgv_Main.Columns[e.ColumnIndex].Name != "盘点数量") return;

            update_差异数量(e.RowIndex);

            // Only an empty flag is set, so a row that already carries a flag keeps it.
            if (Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["修改标志"].Value) == "")
            {
                dgv_Main.Rows[e.RowIndex].Cells["修改标志"].Value = "已盘点";
            }
        }

        #region 事件处理
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The check is on the exact type, so subclasses of the text box editor get no key
            // filter.
            if (e.Control.GetType() != typeof(DataGridViewTextBoxEditingControl)) return;

            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;

            if (tb != null)
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null) return;

            if (dgv_Main.CurrentCell.OwningColumn.Name != "盘点数量") return;

            Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, 4);
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The list is saved first and then reloaded, in that order.
            Save_盘点商品列表(null);
            Refresh_盘点商品列表();
        }

       
        private void txt_查找条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the button, taking the same path as a click.
                btn_查询.PerformClick();
            }
        }

        private void btn_盘点机导入_Click(object sender, EventArgs e)
        {
            FrmD_盘点机导入 frm = new FrmD_盘点机导入();

            frm._FrmD盘点 = this;
            frm._盘点单ID = _oPanJallabexA.盘点ID;
            frm._libID = _oCurrentLib.仓库ID.ToString();
            frm._oCurrentPanJallabexPi = _oCurrentPanJallabexPi;

            //在取消状态下应该退出
            if (frm.ShowDialog() == DialogResult.Cancel)
            {                
                return;
            }

            Refresh_盘点商品列表();
        }

        private void chk_显示停用商品_CheckedChanged(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }

        private void txt_查找条件_TextChanged(object sender, EventArgs e)
        {
            // Setting Text here raises TextChanged again, but the second pass finds nothing to
            // trim.
            txt_查找条件.Text = txt_查找条件.Text.Trim();
        }

        private void dgv_Main_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name != "数值排序列") return;

            decimal newData_first, newData_next;

            // Convert.ToDecimal turns null into 0 and throws on text that is not numeric.
            newData_first = Convert.ToDecimal(e.CellValue1);
            newData_next = Convert.ToDecimal(e.CellValue2);

            e.SortResult = newData_first.CompareTo(newData_next);

            // Handled makes the grid use this result, while other columns fall back to the default
            // comparison.
            e.Handled = true;
        }
       
        #endregion

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            // The window is created only once and then reused, and ownership keeps it above this
            // form.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();

                _FrmD_商品图片._groupName = this.GetType().FullName;

                this.AddOwnedForm(_FrmD_商品图片);
            }

            // With no current row, an empty ID is passed.
            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : Convert.ToString(dgv_Main.CurrentRow.Cells["商品ID"].Value));
            _FrmD_商品图片.Show();
            // Focus returns to this form after the picture window is shown.
            this.Activate();
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null) return;

            // The picture is refreshed only while the window is open, through the button's click
            // path.
            if (!_FrmD_商品图片.Visible) return;

            btn_显示图片.PerformClick();
        }
    }
}
