using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        #region  关闭 FormClosing FormClosed
        /// <summary>
        /// Closing skips all checks and saving when loading failed, there is no document, the
        /// document is not "Open", the form is view-only, or _isDel is set.
        /// </summary>
        private void Frm_ToLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Is加载票时发生异常)
            {
                return;
            }
            if (_oPiaoTo == null)
            {
                return;
            }
            if (ToLay_GetPiState(_oPiaoTo) != "Open")
            {
                return;
            }
            if (_WindowState == "View")
            {
                return;
            }
            if (_isDel)
            {
                return;
            }
            // Commits a cell still being edited so that check_SoldalixInfo sees the typed value;
            // focus moves off the grid so editing does not resume.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }

            // Only "Save", "Confirm" and "Restore" act below; any other result lets the form close
            // with nothing done.
            string msg = check_SoldalixInfo();
            if (msg == "Save")
            {
                // A non-empty message means the save failed, and the form stays open.
                string mm = SaveNowPiao();
                if (mm != "")
                {
                    MessageBox.Show(mm);
                    e.Cancel = true;
                }
            }

            if (msg == "Confirm")
            {
                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = "保存时出错！如果不退出程序将不能保存相关数据,您确定要退出？";
                frm.init();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    // The user chose to close anyway, so incomplete rows are dropped before saving
                    // the rest.
                    DeleteDgvErrorRows();
                    string mm = SaveNowPiao();
                    if (mm != "")
                    {
                        MessageBox.Show(mm);
                        e.Cancel = true;
                    }
                }
            }

            if (msg == "Restore")
            {
                // A new document closes without asking.
                if (_WindowState == "New")
                {
                    return;
                }
                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = "是否放弃对本单的修改？";
                frm.init();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                int pi = ToLay_GetPiId(_oPiaoTo);
                string strXml = pi.ToString();
                // A failure here is only shown; the close still goes ahead and the document
                // reference is cleared.
                string mstr = SaveAppointFile(strXml);
                if (mstr != "")
                {
                    MessageBox.Show(mstr);
                }
                _oPiaoTo = null;
            }
        }

        private void Frm_ToLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.init();
            if (this.Owner != null)
            {
                this.Owner.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// 要删除的行。内容为“”
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            // Runs backwards because removing a row shifts the indexes of the rows after it.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dRow = dgv_Main.Rows[i];

                if (dRow.IsNewRow)
                {
                    continue;
                }

                // A row is removed if any one of 函数, 编号, 数量 or 备注 is empty, including a row that
                // only lacks a remark.
                if (getCellText(dRow.Cells["函数"]) == "")
                {
                    dgv_Main.Rows.Remove(dRow);
                    continue;
                }

                if (getCellText(dRow.Cells["编号"]) == "")
                {
                    dgv_Main.Rows.Remove(dRow);
                    continue;
                }

                if (getCellText(dRow.Cells["数量"]) == "")
                {
                    dgv_Main.Rows.Remove(dRow);
                    continue;
                }

                if (getCellText(dRow.Cells["备注"]) == "")
                {
                    dgv_Main.Rows.Remove(dRow);
                    continue;
                }

            }
        }

        #region 日期

        /// <summary>
        /// 日期输入框#鼠标移进时显示下拉按钮
        /// </summary>
        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = true;
        }
        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
            dtp_日期.ButtonDropDown.Visible = false;
        }
        private void dtp_日期_Click(object sender, EventArgs e)
        {
            // Hides and shows the drop-down button around a redraw after a click.
            dtp_日期.ButtonDropDown.Visible = false;
            dtp_日期.Refresh();
            dtp_日期.ButtonDropDown.Visible = true;
        }


        #endregion

        #region 备注下拉菜单样式
        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == "View")
            {
                return;
            }
            // The remark combo box is enabled only while hovered, and only when the document is
            // missing or "Open". It is disabled again on mouse leave, unless its list is open, and
            // when it loses focus.
            if (_oPiaoTo == null || ToLay_GetPiState(_oPiaoTo) == "Open")
            {
                cb_备注.Enabled = true;
            }
        }
        #endregion

        #region 更改lable值
        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            lb_日期.LineText = dtp_日期.Value.ToString("yyyy/MM/dd");
        }

        private void txt_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.LineText = cb_备注.Text;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            if (cb_备注.DroppedDown == false)
            {
                cb_备注.Enabled = false;
            }
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            cb_备注.Enabled = false;
        }

        #endregion

        #region dgv_Main 右击管理菜单
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
            {
                return;
            }
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            dgv_Main.EndEdit();
            btn_Close.Focus();

            // Only rows with 函数 go to the recycle bin. Other rows are deleted for good. The first
            // item swaps the bin icon.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["函数"]) != "")
            {
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.BackgroundImage = Common.Parme.getImage("icoBin1");
                    btn_回收站.Tooltip = "回收站中有已删除的行，点击可恢复";
                }
                // Keeps the removed row object itself, so a restore re-adds that same instance.
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                ShowFlyText("已移至回收站", null, btn_回收站, Control.MousePosition.X - 120, Control.MousePosition.Y, 0d, 0d);
            }

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["编号"]) != "")
            {
                // Records the 编号 of every deleted row, whether or not it can be restored.
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["编号"]));
            }
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Focus();
        }
        #endregion

        #region 回收站
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (lst_回收项.Count < 1)
            {
                return;
            }
            contextMenuStrip_回收站.Items.Clear();
            int Misc = dgv_Main.Columns["Misc"].Index;
            int Piqty = dgv_Main.Columns["Piqty"].Index;
            foreach (DataGridViewRow rr in lst_回收项)
            {
                // The menu text is Misc, then "P", then Piqty, e.g. "A12P3".
                ToolStripMenuItem menu = new ToolStripMenuItem(rr.Cells[Misc].Value.ToString() + "P" + rr.Cells[Piqty].Value.ToString());
                menu.Tag = rr; //保存应删除的行
                menu.Click += new EventHandler(toolStripMenuItem_Click);
                contextMenuStrip_回收站.Items.Add(menu);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.Tag == null)
            {
                MessageBox.Show("从回收站获取数据出错！", getParame.strProjectName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewRow rr = (DataGridViewRow)menu.Tag;
            ShowFlyText("已从回收站恢复", btn_回收站, dgv_Main, 0d, 0d, 0d, 0d);
            // A restored row is appended at the end, not at its old position.
            dgv_Main.Rows.Add(rr); //添加至新表(显示用)
            rr.Cells["标记"].Value = "";
            set_刷新合计();
            lst_回收项.Remove(rr); //从集合中删除
            if (lst_回收项.Count == 0)
            {
                btn_回收站.BackgroundImage = Common.Parme.getImage("icoBinOpen1");
                btn_回收站.Tooltip = "回收站为空";
            }
        }
        #endregion

    }
}
