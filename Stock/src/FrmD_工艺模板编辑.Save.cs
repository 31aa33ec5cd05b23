/*
 * Validates and saves a process template made of a header record plus material ("原料") and product
 * ("产品") detail lines taken from two grids. The OK button checks the name, checks that both grids
 * have data rows, and checks that every quantity is nonzero. It then calls Save, which adds or
 * modifies the header and hands the resulting 工艺ID to Save_明细 for each grid. Errors travel back as
 * message strings, where an empty string means success, and the dialog closes with OK only then.
 * The other handlers deal with grid input errors and a right-click menu for deleting material
 * rows.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

using Parameters;
using Frame;


namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
  
        private void dgv_产品_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// 数据出错
        /// </summary>
        private void dgv_原料_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            /*
             * DataError多数情况下是操作员自己手动输入操作出错，所以提示操作员，
             * 然后清理下错误格里面的文字。
             * */
            MessageBox.Show("请填写正确的数据！");
            // CurrentCell can be null when no cell is selected, so the error text is cleared only
            // when a cell exists.
            if (dgv_原料.CurrentCell != null)
            {
                dgv_原料.CurrentCell.ErrorText = "";
            }
            dgv_原料.Focus();
        }

        /// <summary>
        /// 数据错误
        /// </summary>
        private void dgv_产品_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("请填写正确的数据！");
            if (dgv_产品.CurrentCell != null)
            {
                dgv_产品.CurrentCell.ErrorText = "";
            }
            dgv_产品.Focus();
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {                   
            // Trim makes a name of only spaces count as empty; the duplicate checks in Save also
            // use the trimmed text, while the stored name is Text as typed.
            if (txt_工艺名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入工艺名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                txt_工艺名称.Focus();
                return;
            }
            // The grid keeps a trailing new-row placeholder (see IsNewRow below), so a count of 1
            // means no data rows; e.g. 2 rows is one real line plus the placeholder.
            if (dgv_原料.Rows.Count <= 1)
            {
                MessageBox.Show("请录入加工前原料！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                btn_增加原料.Focus();
                return; 
            }
            if (dgv_产品.Rows.Count <= 1)
            {
                MessageBox.Show("请录入加工后产品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                bnt_增加产品.Focus();
                return; 
            }


            // Materials are checked before products, so a zero material quantity is reported first
            // and product quantities are not examined.
            if (!Check_数量(this.dgv_原料, "原料"))
            { return; }
            if (!Check_数量(this.dgv_产品, "产品"))
            { return; }


            String str_Save = Save();

            if (str_Save != "")
            {
                MessageBox.Show(str_Save, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }

        }


        /// <summary>
        /// 检查 原料 或 产品 数量 不能为0
        /// </summary>
        private bool Check_数量(DevComponents.DotNetBar.Controls.DataGridViewX dgv, String str_原料或产品)
        {
            decimal dec_数量 = 0;

            // The column name is built from the kind, e.g. "数量_原料". Each row's quantity cell
            // becomes the current cell before it is read, so on a zero the grid is left pointing
            // at the offending cell. A null Value converts to 0 and fails too.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The new-row placeholder is always last, so breaking here ends the scan after the
                // real rows.
                if (row.IsNewRow)
                {
                    break;
                }
                else
                {
                    dgv.CurrentCell = row.Cells["数量_" + str_原料或产品];
                  
                }
                dec_数量 = Convert.ToDecimal(row.Cells["数量_" + str_原料或产品].Value);
                if (dec_数量 == 0)
                {
                    MessageBox.Show(str_原料或产品 + "的数量不能为0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    return false;
                }

            }

            return true;
        }

        private string Save()
        { 
            try
            {
                if (_str_新增或修改 == "修改")
                {
                    // The ? placeholders take the arguments in order; excluding this record's own
                    // ID lets an unchanged name pass while another record's identical name is
                    // refused.
                    if (Parameters.biz_Gongyi.GetCount(" 工艺名称 = ? and 工艺ID <> ?", this.txt_工艺名称.Text.Trim(), _oGongyi.工艺ID) != 0)
                    { throw new Exception("该工艺名称已经存在！"); }

                    _oGongyi.工艺名称 = this.txt_工艺名称.Text;

                    _oGongyi.备注 = this.txt_备注.Text;

                    _oGongyi.是否停用 = this.chk_停用.Checked ? 1 : 0;

                    bool v = Parameters.biz_Gongyi.Modify(_oGongyi);
                    if (!v)
                    {
                        throw new Exception("修改工艺失败！");
                    }
                }
                else
                {
                    // A fresh object replaces the field, so after saving _oGongyi holds the new
                    // record with its assigned ID.
                    _oGongyi = new o_Gongyi();

                    int int_工艺ID = 0;
                    // The variable first holds the count of records with this name; the same
                    // variable is then passed by ref to Add, which supplies the new ID.
                    int_工艺ID = Parameters.biz_Gongyi.GetCount(" 工艺名称=?", this.txt_工艺名称.Text.Trim());

                    if (int_工艺ID > 0)
                    { throw new Exception("该工艺名称已经存在！"); }

                    _oGongyi.工艺名称 = this.txt_工艺名称.Text;

                    _oGongyi.备注 = this.txt_备注.Text;

                    _oGongyi.是否停用 = this.chk_停用.Checked ? 1 : 0;

                    bool v = Parameters.biz_Gongyi.Add(_oGongyi, ref int_工艺ID);

                    _oGongyi.工艺ID = int_工艺ID;


                    if (!v)
                    {
                        throw new Exception("添加工艺失败！");
                    }
                }




                // Products are saved only if materials succeed. Any detail error is rethrown so
                // the catch turns it into the returned message, after the header has already been
                // written above.
                String str_Save_明细 =  Save_明细(dgv_原料, "原料", _oGongyi.工艺ID);
                if (str_Save_明细 != "")
                {
                    throw new Exception(str_Save_明细);
                }
                else
                {
                    str_Save_明细 = Save_明细(dgv_产品, "产品", _oGongyi.工艺ID);
                    if (str_Save_明细 != "")
                    {
                        throw new Exception(str_Save_明细);
                    }
                }


                return "";

            }
            catch (Exception ex)
            {

                // Every failure, including the messages thrown above, becomes the return value
                // that btn_Ok_Click shows; an empty string is returned only on the success path.
                return ex.Message;
            }
        }


        /// <summary>
        /// 删除明细 ，然后添加
        /// </summary>
        private String Save_明细(DevComponents.DotNetBar.Controls.DataGridViewX dgv, String str_原料或产品, int int_工艺ID)
        {
            o_GongYi_Detail oGongYi_Detail = null;

            // All stored lines of this ID and kind are deleted first, so the rows re-added below
            // become the complete set for that kind.
            if (!new Parameters.db_GongYi_Detail().Delete(int_工艺ID.ToString(), str_原料或产品))
            { return "删除可操作和计划完工日期失败！"; }
             

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                {
                    break;
                }

                oGongYi_Detail = new o_GongYi_Detail();

                oGongYi_Detail.商品ID = Convert.ToInt32(row.Cells["商品ID_" + str_原料或产品].Value);

                oGongYi_Detail.数量 = Convert.ToDecimal(row.Cells["数量_" + str_原料或产品].Value);

                // The detail's 原料或产品 holds the kind ("原料" or "产品"), the same key that Delete
                // uses to find these lines again.
                oGongYi_Detail.原料或产品 = str_原料或产品;

                if (str_原料或产品 == "原料")
                {
                    // Only material lines carry a warehouse; product lines keep the object's default.
                    oGongYi_Detail.仓库ID = Frame.DataType.strToInt(Convert.ToString(row.Cells["仓库ID"].Value)); 
                }

                oGongYi_Detail.工艺ID = int_工艺ID;

                // Rows are added one at a time and the first failure returns at once, leaving
                // earlier rows stored. row.Index is zero-based, so the first grid row is reported
                // as 第0行.
                if (!new Parameters.db_GongYi_Detail().Add(oGongYi_Detail))
                {
                    return (str_原料或产品 + "_第" + row.Index.ToString() + "行商品添加失败！");
                }
            }

            return "";
        }


        private void contextMenuStrip_加工前右键菜单_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Without a current row the delete item would have nothing to act on, so the menu is
            // not shown.
            if (dgv_原料.CurrentRow == null)
            {
                e.Cancel = true;
            }
            else if (dgv_原料.Rows.Count < 1)
            {
                e.Cancel = true;
            }
        }

        private void dgv_原料_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            #region 鼠标右键选中单元格
            // A right-click first makes the clicked cell current, so the delete item removes the
            // clicked row. A ColumnIndex of -1 from the row header makes the cell lookup throw,
            // which the empty catch absorbs.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
            {
                try
                {
                    if (dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible) dgv_原料.CurrentCell = dgv_原料.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                catch (Exception)
                {
                }
            }
            #endregion 鼠标右键选中单元格



            //点击右键弹出菜单
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Clicks on header cells (index -1) return before the menu opens.
                if (e.ColumnIndex < 0) { return; }
                if (e.RowIndex < 0) { return; }

                contextMenuStrip_加工前右键菜单.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }


        private void ToolStripMenuItem_删除_Click(object sender, EventArgs e)
        {
            if (dgv_原料.RowCount < 1)
            { return; }

            if (dgv_原料.CurrentRow == null) return;

            dgv_原料.Rows.RemoveAt(dgv_原料.CurrentRow.Index);

        }

        private void btn_设置_Click(object sender, EventArgs e)
        {
            // The offsets align the menu's right edge with the button's right edge and place the
            // menu above the button; e.g. a menu 120 wide and a button 80 wide give x = -40.
            contextMenuStrip_加工前右键菜单.Show(btn_设置, -(contextMenuStrip_加工前右键菜单.Width - btn_设置.Width), -contextMenuStrip_加工前右键菜单.Height);
        }




    }
}
