/*
 * Saves or discards a draft transfer ticket when the editor closes, and lets the grid's delete
 * button move lines into an in-memory recycle list that a context menu can restore from. On
 * closing a draft, lines without goods are removed first. An empty draft is then deleted, and any
 * other draft is saved, with the user able to cancel the close if the save returns a message.
 * Deleted lines keep their 调库帐ID in deleted_帐 until they are restored, and both deleting and
 * restoring refresh the totals. Small handlers swap the remark combo box with its text box and
 * copy the date into a label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        #region  关闭 FormClosing FormClosed
        /// <summary>
        /// A draft with unsaved lines is saved on closing (unless it was deleted or only viewed).
        /// </summary>
        private void Frm_ToLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead without saving when loading failed, there is no ticket, it was
            // deleted, the window is only browsing, or the ticket is not a 草稿.
            if (_Is加载票时发生异常 || _oPiaoTo == null || _isDel || _WindowState == "浏览" || _oPiaoTo.票状态 != "草稿")
            {
                return;
            }
            // Rows without a 商品ID are removed before the count and the save below.
            DeleteDgvErrorRows();
            if (get_帐品种数() == 0)
            {
                // An empty new draft is not kept.
                if (_oPiaoTo.调库票ID > 0)
                {
                    // An ID of 0 or less leaves nothing to delete by ID, so only the local
                    // reference is cleared.
                    Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(_oPiaoTo.调库票ID.ToString());
                }
                _oPiaoTo = null;
                return;
            }
            string str = SaveNowPiao();
            // An empty string from SaveNowPiao means success, and any other text is shown as the
            // problem.
            if (str != "")
            {
                if (MessageBox.Show(str + "\r\n放弃修改并关闭吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    // Cancelling keeps the form open with its unsaved changes, while OK lets it
                    // close and drops them.
                    e.Cancel = true;
                }
            }
        }

        private void Frm_ToLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Close();
            }
            // Hiding the container tells Frm_ToLib that the editor has finished.
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }

        /// <summary>
        /// Drops the lines without goods.
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            // Going backwards means RemoveAt only shifts rows that were already checked. For
            // example, removing row 2 of 5 moves rows 3 and 4 down after they have been visited.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                if (row.IsNewRow)
                    continue;
                if (getCellText(row.Cells["商品ID"]) == "")
                {
                    dgv_Main.Rows.RemoveAt(i);
                }
            }
        }
        #endregion

        private void dtp_日期_MouseEnter(object sender, EventArgs e)
        {
        }

        private void dtp_日期_MouseLeave(object sender, EventArgs e)
        {
        }

        private void dtp_日期_Click(object sender, EventArgs e)
        {
            // The click only warns here and does not itself stop the date from changing.
            if (!_IsHave_日期修改权)
            {
                MessageBox.Show("您没有修改日期的权限。");
            }
        }

        private void lb_备注_MouseEnter(object sender, EventArgs e)
        {
            if (_WindowState == "浏览")
            {
                return;
            }
            // The combo box is shown for editing, and cb_備注_Leave swaps the text box back.
            cb_备注.Visible = true;
            txt_备注.Visible = false;
        }

        private void dtp_日期_TextChanged(object sender, EventArgs e)
        {
            lb_日期.Text = dtp_日期.Value.ToString("yyyy/MM/dd");
        }

        private void txt_备注_TextChanged(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
        }

        private void cb_备注_MouseLeave(object sender, EventArgs e)
        {
            // When the combo box has focus, nothing is committed, so typing in it is not
            // interrupted.
            if (!cb_备注.Focused)
            {
                cb_备注_Leave(sender, e);
            }
        }

        private void cb_备注_Leave(object sender, EventArgs e)
        {
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
            txt_备注.Visible = true;
        }

        /// <summary>
        /// The delete button of a line moves the line into the recycle bin.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || _WindowState == "浏览" || _oPiaoTo == null || _oPiaoTo.票状态 != "草稿")
            {
                return;
            }
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除行")
            {
                return;
            }
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            if (row.IsNewRow)
            {
                return;
            }
            int int_帐ID = DataType.int_from_obj(row.Cells["调库帐ID"].Value);
            // Only a line with a stored 帐ID is recorded for deletion, while a new line just goes
            // to the recycle list.
            if (int_帐ID > 0)
            {
                deleted_帐.Add(int_帐ID);
            }
            // The row object itself is kept, so a restored line brings back its own cells.
            lst_回收项.Add(row);
            dgv_Main.Rows.Remove(row);
            set_刷新合计();
        }

        /// <summary>
        /// Lists the recycled lines; picking one puts it back.
        /// </summary>
        private void btn_回收站_Click(object sender, EventArgs e)
        {
            contextMenuStrip_回收站.Items.Clear();
            if (lst_回收项.Count == 0)
            {
                return;
            }
            for (int i = 0; i < lst_回收项.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(getCellText(lst_回收项[i].Cells["品名"]) + " " + getCellText(lst_回收项[i].Cells["数量"]));
                // The Tag holds the list index, which stays valid because the menu is rebuilt on
                // each click.
                item.Tag = i;
                item.Click += new EventHandler(toolStripMenuItem_Click);
                contextMenuStrip_回收站.Items.Add(item);
            }
            contextMenuStrip_回收站.Show(btn_回收站, new Point(0, btn_回收站.Height));
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = DataType.int_from_obj(((ToolStripMenuItem)sender).Tag);
            if (i < 0 || i >= lst_回收项.Count)
            {
                return;
            }
            DataGridViewRow row = lst_回收项[i];
            lst_回收项.RemoveAt(i);
            int int_帐ID = DataType.int_from_obj(row.Cells["调库帐ID"].Value);
            // Restoring cancels the pending deletion of the line's 帐ID.
            deleted_帐.Remove(int_帐ID);
            // The restored line is marked as needing to be saved.
            row.Cells["要保存吗"].Value = "1";
            // The restored row is added at the end of the grid, not at its old position.
            dgv_Main.Rows.Add(row);
            set_刷新合计();
        }
    }
}
