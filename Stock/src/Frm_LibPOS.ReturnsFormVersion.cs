/*
 * A form that shows sale-ledger rows in dataGridView1 and sends them to
 * Parameters.biz_Soldalix_Out. The delete button collects the selected rows and removes each one
 * from the store by its 销售帐ID, dropping it from the grid only if the store call succeeds.
 * Return_fromPOS goes through every grid row, copies its cells into an o_Soldalix_Out and passes
 * it to Modify. A failing row shows a message box and does not stop the loop. The inherited
 * base_count and grid_rows_arr fields are shared state.
 */
using System;
using System.Collections;
using System.Collections.Generic; 
using System.Drawing;
using System.Windows.Forms;
using Frame; 
using Frame.Database;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        public Frm_LibPOS()
        {
            InitializeComponent();
        }
        #region 主界面事件
        /// <summary>
        /// 删除选中行
        /// </summary>
        /// <returns></returns>
        private ArrayList DeleteRows()
        {
            // Only gathers the selected rows and deletes nothing itself. The placeholder new-entry
            // row is skipped because it has no stored record.
            ArrayList grid_rows_arr = new ArrayList();
            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                if (row.IsNewRow) continue;
                grid_rows_arr.Add(row);
            }
            return grid_rows_arr;
        }
        //删除按钮
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // The rows are copied to a separate list first, because removing grid rows while
            // looping over SelectedRows would change that collection under the loop.
            ArrayList grid_rows_arr = DeleteRows();//删除选中行
            if (grid_rows_arr.Count <= 0) return;
            foreach (DataGridViewRow row in grid_rows_arr)
            {
                // The store key is the text of the row's 销售帐ID cell. The grid row is removed only
                // when Delete returns true.
                if (Parameters.biz_Soldalix_Out.Delete(row.Cells[col_销售帐ID.Name].Value.ToString()))
                {
                    this.dataGridView1.Rows.Remove(row);
                    // base_count goes up once for each row that was actually removed, and
                    // SetDataCount is called once after the loop.
                    ++this.base_count;
                }
                else
                {
                    MessageBox.Show("第" + row.Index.ToString() + ",退出数据失败" + Parameters.biz_Soldalix_Out.RollBackMessage);
                }
            }
            base.SetDataCount();
        }
        #endregion 主界面事件
        #region 数据库相关
        /// <summary>
        /// 从POS零售模块退货
        /// </summary>
        /// <returns></returns>
        private bool Return_fromPOS()
        {
            this.grid_rows_arr.Clear();
            int count = 0;
            int 销售帐ID = 0;
            int 销售票ID = 0;
            int 商品ID = 0;
            int 仓库ID = 0;
            decimal 成本金额 = 0;
            decimal 进价 = 0;
            decimal 利润 = 0;
            decimal 卖价 = 0;
            string 批号 = null;
            decimal 数量 = 0;
            decimal 销售金额 = 0;
            int 赠品标志 = 0;
            DateTime 时间;
            int 供应商ID = 0;
            DateTime 有效期; 
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.IsNewRow) continue;
                if (!this.dataGridView1.Rows[row.Index].IsNewRow)
                {
                    // The DataType helpers turn each cell object into the field's type before it
                    // is copied onto the record.
                    销售帐ID = DataType.int_from_obj(row.Cells[col_销售帐ID.Name].Value);
                    销售票ID = DataType.int_from_obj(row.Cells[col_销售票ID.Name].Value);
                    商品ID = DataType.int_from_obj(row.Cells[col_商品ID.Name].Value);
                    仓库ID = DataType.int_from_obj(row.Cells[col_仓库ID.Name].Value);
                    成本金额 = DataType.decimal_from_obj(row.Cells[col_成本金额.Name].Value);
                    进价 = DataType.decimal_from_obj(row.Cells[col_进价.Name].Value);
                    利润 = DataType.decimal_from_obj(row.Cells[col_利润.Name].Value);
                    数量 = DataType.decimal_from_obj(row.Cells[col_数量.Name].Value);
                    批号 = DataType.string_from_obj(row.Cells[col_批号.Name].Value);
                    销售金额 = DataType.decimal_from_obj(row.Cells[col_金额.Name].Value);
                    赠品标志 = DataType.int_from_obj(row.Cells[col_赠品标志.Name].Value);
                    卖价 = DataType.decimal_from_obj(row.Cells[col_零售价.Name].Value);
                    // The time is not read from the grid. It is stamped with the moment each row
                    // is processed.
                    时间 = DateTime.Now;
                    供应商ID = DataType.int_from_obj(row.Cells[col_帐供应商ID.Name].Value);
                    // A DBNull expiry cell becomes Frame.DataType.MinTime. Otherwise the cell text
                    // goes through DateTime.Parse, which throws if the text is not a date.
                    有效期 = (row.Cells[col_有效期.Name].Value.GetType().Name == "DBNull") ? Frame.DataType.MinTime : DateTime.Parse(DataType.string_from_obj(row.Cells[col_有效期.Name].Value)); 
                    o_Soldalix_Out o_Soldalix_Out_ex = new o_Soldalix_Out();
                    o_Soldalix_Out_ex.销售帐ID = 销售帐ID;
                    o_Soldalix_Out_ex.销售票ID = 销售票ID;
                    o_Soldalix_Out_ex.商品ID = 商品ID;
                    o_Soldalix_Out_ex.仓库ID = 仓库ID;
                    o_Soldalix_Out_ex.成本金额 = 成本金额;
                    o_Soldalix_Out_ex.进价 = 进价;
                    o_Soldalix_Out_ex.利润 = 利润;
                    o_Soldalix_Out_ex.卖价 = 卖价;
                    o_Soldalix_Out_ex.批号 = 批号;
                    o_Soldalix_Out_ex.数量 = 数量;
                    o_Soldalix_Out_ex.销售金额 = 销售金额;
                    o_Soldalix_Out_ex.赠品标志 = 赠品标志;
                    o_Soldalix_Out_ex.时间 = 时间;
                    o_Soldalix_Out_ex.帐供应商ID = 供应商ID;
                    o_Soldalix_Out_ex.有效期 = 有效期;
                    // Modify gets the whole record built from the cells, so any column left blank
                    // is sent as the helper's converted value.
                    if (Parameters.biz_Soldalix_Out.Modify(o_Soldalix_Out_ex))
                    {
                        // Moves the focus to the 数量 cell of the grid's current row, not of the row
                        // just saved.
                        dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells[col_数量.Name];
                        ++count;
                        continue;
                    }
                    else
                    {
                        // Row numbers are shown one-based here, so the first grid row (Index 0) is
                        // reported as 1.
                        MessageBox.Show("第" + (row.Index + 1).ToString() + "在销售帐中插入数据失败：" + Parameters.biz_Soldalix_Out.RollBackMessage);
                        continue;
                    }
                }
                else
                {
                    ++count;
                }
            }
            // Returns true whatever happened to the rows. Failures are only reported through the
            // message boxes above.
            return true;
        }
        #endregion 数据库相关  

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose and when it was created, and then
            // the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Sets the client area to 1008 by 596 and names the form. Layout is suspended while these
        /// are set.
        /// </summary>
        protected void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_LibPOS
            // 
            this.ClientSize = new System.Drawing.Size(1008, 596);
            this.Name = "Frm_LibPOS";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
