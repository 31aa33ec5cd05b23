/*
 * Inspects and edits sale prices in a grid. A button builds a query from the goods-tree selection
 * and the query-builder filter, then binds the first result table to the grid. Cell validation
 * rejects a changed, empty 号码 value, and Enter while editing moves down one row in the same
 * column. On closing, if the grid has rows and the user answers Yes, each row with 特价, 普通限价 and
 * 最低限价 filled is loaded by barcode, overwritten with the grid's prices and flag, and saved under
 * the operator id.
 */
using System;
using Parameters;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Data;

namespace ItemsSetting
{
    public partial class Frm_售价管理 :Frame.FrmBaseFrame
    {
        private void btn巡检_Click(object sender, EventArgs e)
        {
            // The column-generation flag follows the global price-scheme setting and is set before
            // the refresh, so the new binding uses it.
            dgv.AutoGenerateColumns = Frame.global_Set.is_售价方案;
            Refresh_查询();
        }

        private void Refresh_查询()
        {
            string sql = biz_Goods.get巡检售价(this.get商品树Selected状态值String(),this.magicQuery1.getWhere());
            DataSet ds = new Parameters.db_Goods().Select_商品售价ByCond(sql);

            // With no matching rows the grid is bound to the empty result and shows no rows.
            if (ds.Tables.Count > 0)
            {
                // If the DataSet holds no table, this assignment is skipped and the previous
                // DataSource stays bound.
                dgv.DataSource = ds.Tables[0];
            }
        }

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
           
            int int_col = e.ColumnIndex;
            string str_columnName = dgv.Columns[int_col].Name;
            //和当前值一致---不用验证
            if (String.Format("{0}", dgv.Rows[e.RowIndex].Cells[int_col].Value) == e.FormattedValue.ToString())
            {
                return;
            }
            

            if (str_columnName == "号码")
            {
            //判断号码 --不能为空
            if (e.FormattedValue.ToString() == "")
            {
                // Cancelling keeps focus in the cell until a non-empty 号码 is entered.
                e.Cancel = true;
            }
            }




        }

        private void dgv_EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                int int_col = dgv.CurrentCell.ColumnIndex;
                // On the last row the key press is not suppressed, so the grid's default Enter
                // handling applies there.
                if (dgv.CurrentRow.Index != (dgv.Rows.Count - 1))
                {
                    dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index + 1].Cells[int_col];
                    e.SuppressKeyPress = true;
                }



            }

        }

        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {

            int int_row = dgv.Rows.Count;
            int int_column = dgv.Columns.Count;
            if (int_row > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("是否要保存?", "保存提示", MessageBoxButtons.YesNo))
                {

                    for (int int_i = 0; int_i < int_row; int_i++)
                    {
                        for (int int_j = 0; int_j < int_column; int_j++)
                        {
                            // The column loop only checks that a _是否特价 column exists, because the
                            // values below are read by name. Each row is therefore handled at most
                            // once.
                            if (dgv.Columns[int_j].Name == "_是否特价")
                            {
                                object xxx = dgv.Rows[int_i].Cells["_普通限价"].Value;//普通限价
                                object yyy = dgv.Rows[int_i].Cells["_最低限价"].Value;//最低限价
                                object zzz = dgv.Rows[int_i].Cells["_特价"].Value;
                                // String.Format("{0}", null) gives "", so null cells and empty
                                // cells both count as blank.
                                if (String.Format("{0}", zzz) != "" && String.Format("{0}", xxx) != "" && String.Format("{0}", yyy) != "" )
                                {
                                    Parameters.o_Goods o_商品 = Parameters.biz_Goods.Query_oByID(Frame.DataType.string_from_obj(dgv.Rows[int_i].Cells["_BarCode"].Value));
                                    o_商品.零售价 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_零售1"].Value);
                                    o_商品.参考售价 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_零售2"].Value);
                                    o_商品.参考价2 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_零售3"].Value);
                                    o_商品.参考价3 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_零售4"].Value);
                                    o_商品.普通限价 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_普通限价"].Value);
                                    o_商品.最低限价 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_最低限价"].Value);
                                    o_商品.特价 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_特价"].Value);
                                    o_商品.商品折扣 = Frame.DataType.decimal_from_obj(dgv.Rows[int_i].Cells["_商品折扣"].Value);

                                    // The special-price flag is read from the grid like the
                                    // prices, so the saved object takes whatever the row shows.
                                    o_商品.是否特价商品 = Frame.DataType.int_from_obj(dgv.Rows[int_i].Cells["_是否特价"].Value);

                                    biz_Goods.Modify(o_商品, this.dateObj.OperID);

                                }
                                else
                                {
                                    // For example, a blank 特价 in the third row reports row 3 and
                                    // the 1-based index of the _是否特价 column.
                                    MessageBox.Show("更新失败，最低限价  普通限价 特价 行" + (int_i + 1).ToString() + "列" + (int_j + 1).ToString() + "数据不能为空值");
                                    // Break leaves only the column loop. The row loop goes on, so
                                    // later complete rows are still saved.
                                    break;
                                }
                            }
                        }

                    }
                }
            }
        }

    }
}
