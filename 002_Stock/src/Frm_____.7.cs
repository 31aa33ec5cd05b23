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

            // An empty grid shows the count as 100% complete.
            if (iCount_All <= 0)
            {
                progressBar_盘点进度.Value = 100;
            }
            else
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    // A null or empty reviewer cell counts the row as not yet counted.
                    if (row.Cells[(int)EALL_主表.审核人].Value == null) continue;

                    if (row.Cells[(int)EALL_主表.审核人].Value.ToString() != "")
                    {
                        iCount_FinishCheck++;
                    }
                }

                // Integer division truncates, so 2 of 3 counted rows shows 66%, not 67%.
                progressBar_盘点进度.Value = iCount_FinishCheck * 100 / iCount_All;
            }

            lb_进度条百分比.Text = progressBar_盘点进度.Value.ToString() + "%";
        }



        #region 辅助

        //为存货的盘点设置查询条件
        string getCond_报表打印()
        {
            string cond = " and 盘点表ID=" + _oCurrentPanJallabexPi.ID.ToString();

            cond += chk_只显示差异行.Checked ? " and TinyInt差异标志==1" : "";
            cond += chk_只显示库存不为0的.Checked? " and 现存量 <> 0" : "";

            o_GoodsType o类型 = null;
            if (tree_Goods.SelectedNode != null && tree_Goods.SelectedNode.Tag != null)
            {
                o类型 = (o_GoodsType)tree_Goods.SelectedNode.Tag;
                // Single quotes are doubled so the path stays inside the SQL string literal; a
                // null path filters as empty.
                cond += @" and isnull(商品类型.samePathForFiltering, '') like '" + (o类型.samePathForFiltering ?? "").Replace("'", "''") + "' ";
            }

            if (cb_商品停用.Text == "只显示停用商品")
            {
                cond += " and isnull(商品表.isValid,1)=0";
            }
            if (cb_商品停用.Text == "只显示在用商品")
            {
                cond += " and isnull(商品表.isValid,1)=1";
            }

            return cond;
        }

        #endregion
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex != (int)EALL_主表.实盘数量) return;

            update_差异数量(e.RowIndex);

            // Convert.ToString turns null into "", so a row is marked counted on its first count
            // entry, and an existing reviewer value is never overwritten.
            if (Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells[(int)EALL_主表.审核人].Value) == "")
            {
                dgv_Main.Rows[e.RowIndex].Cells[(int)EALL_主表.审核人].Value = "已盘点";
            }
        }

        #region 事件处理
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType() != typeof(DataGridViewTextBoxEditingControl)) return;

            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;

            if (tb != null)
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_Main.CurrentCell == null) return;

            // Only the counted-quantity column gets the numeric key filter.
            if (dgv_Main.CurrentCell.ColumnIndex != (int)EALL_主表.实盘数量) return;

            checkIsDgvfloatValue(dgv_Main, e, 4);
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Pending edits are saved first, since reloading the list replaces the grid rows.
            Save_盘点商品列表(null);
            Refresh_盘点商品列表();
        }

       
        private void txt_查找条件_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_查询.PerformClick();
            }
        }

        private void btn_盘点机导入_Click(object sender, EventArgs e)
        {
            FrmD_盘点机导入 frm = new FrmD_盘点机导入();

            frm._FrmD盘点 = this;
            frm._盘点单ID = _oPanJallabexA.ID;
            frm._libID = _oCurrentLib.ID.ToString();
            frm._oCurrentPanJallabexPi = _oCurrentPanJallabexPi;

            //在取消状态下应该退出
            if (frm.ShowDialog() == DialogResult.Cancel)
            {                
                // A cancelled import leaves the grid as it was; the list reloads only after the
                // dialog is confirmed.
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
            txt_查找条件.Text = txt_查找条件.Text.Trim();
        }

        private void dgv_Main_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Name != "数值排序列") return;

            decimal newData_first, newData_next;

            // Values are compared as decimals so this column sorts by number rather than as text;
            // a null cell converts to 0.
            newData_first = Convert.ToDecimal(e.CellValue1);
            newData_next = Convert.ToDecimal(e.CellValue2);

            e.SortResult = newData_first.CompareTo(newData_next);

            e.Handled = true;
        }
       
        #endregion

        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            // The picture form is created once and reused; as an owned form it stays above this
            // form.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();

                _FrmD_商品图片._groupName = this.GetType().FullName;

                this.AddOwnedForm(_FrmD_商品图片);
            }

            _FrmD_商品图片.set_中药图片(
                dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells[(int)EALL_主表.id].Value.ToString());
            _FrmD_商品图片.Show(true);

            ResumeControl(this);
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // The picture follows the current row only while the picture form is visible.
            if (_FrmD_商品图片 == null) return;

            if (!_FrmD_商品图片.Visible) return;

            btn_显示图片.PerformClick();
        }
    }
}
