/*
 * Drives the outbound-slip form's warehouse picker and detail grid: it guards warehouse changes,
 * moves rows up and down, numbers new rows, highlights order lines and loads a stored slip into
 * the grid. txt_仓库 holds the last accepted warehouse text, and the combo handlers compare against
 * it to decide whether anything changed. Rows.Add and Rows.Insert raise RowsAdded, which feeds
 * set_新增dgv行的序号. Loading therefore numbers each row as Add_NewRow appends it, unless the slip
 * state is 已审核.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using RightManage;
using Parameters;
using Finance;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace Stock
{
    #region 窗体编辑页面
    /// <summary>
    /// 编辑窗体
    /// </summary>
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 控件操作函数
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check and the log run only while the list is open. The text set on the next
            // lines (in 更换仓库) therefore does not re-enter this handler.
            if (!this.cb_仓库.DroppedDown)
                return;
            更换仓库();
        }

        /// <summary>
        /// Takes the warehouse chosen in cb_仓库, unless detail rows already exist; saves and logs it.
        /// </summary>
        private void 更换仓库()
        {
            //已有明细行时（盘点单除外），不允许变更仓库
            if (this.dgv_Main.RowCount > 1 && this._strOutLibType != "11114" && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                // Rolling the combo back to the accepted text keeps the combo and txt_仓库 in
                // agreement, so MouseLeave sees no change afterwards.
                this.cb_仓库.Text = this.txt_仓库.Text;
                MessageBox.Show("已有出库明细，不能更改仓库！");
                return;
            }
            // SelectedValue is converted to an int and written under the form and control keys, so
            // the id is stored, not the display text.
            int index = Convert.ToInt32(this.cb_仓库.SelectedValue);
            CommonX.SaveReg("Frm_OutLib_Edit", "cb_仓库", "CangKuID", index);
            //窗体左下角写入操作日志
            Write_用户操作("更换盘点表仓库" + index);
            // Recording the accepted text here is what later comparisons treat as the current
            // warehouse.
            this.txt_仓库.Text = this.cb_仓库.Text;
        }

        /// <summary>
        /// Covers changes that SelectedIndexChanged ignores, such as text typed or picked once the
        /// list has closed.
        /// </summary>
        private void cb_仓库_MouseLeave(object sender, EventArgs e)
        {
            if (this.cb_仓库.DroppedDown)
                return;
            this.cb_仓库.DroppedDown = false;
            // Equal texts mean the choice was already accepted or rolled back, so nothing is saved
            // or logged twice.
            if (this.cb_仓库.Text == this.txt_仓库.Text)
                return;
            更换仓库();
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e)
        {
            //只要是已审核的状态，就不允许操作仓库
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                // Opening the list on hover is what lets SelectedIndexChanged act, since it
                // ignores changes made while the list is closed.
                this.cb_仓库.DroppedDown = true;
            }
        }

        #region 点击向上向下的箭头，使单据明细行也向上或向下
        private void MenuItem_上移_Click(object sender, EventArgs e)
        {
            int int_行序 = 0;
            int int_备用列 = 0;
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            else
            {
                // For current row 3, rows 2 and 3 are swapped. On row 0 the upper index is -1,
                // which the swap method rejects.
                int_行序 = dgv_Main.CurrentRow.Index - 1;
                int_备用列 = dgv_Main.CurrentRow.Index;
                do_上下行整行交换_只有序号不换(int_行序, int_备用列, "上移");
            }           
        }


        private void MenuItem_下移_Click(object sender, EventArgs e)
        {
            int int_行序 = 0;
            int int_备用列 = 0;
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            else
            {                
                // For current row 3, rows 3 and 4 are swapped. If row 4 is the new-entry row, the
                // swap method does nothing.
                int_行序 = dgv_Main.CurrentRow.Index;                                
                int_备用列 = dgv_Main.CurrentRow.Index + 1;
                do_上下行整行交换_只有序号不换(int_行序, int_备用列, "下移");
            }           
        }

        /// <summary>        
        /// 做上下行整行交换，只交换行，序号不换
        /// </summary>
        /// 参数一：上行的行索引
        /// 参数二：下行的行索引
        /// 参数三：用于区分是上移还是下移
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下,string str_上移or下移)
        {            
            DataGridViewRow dgvr ;
            int int_列索引;
            int int_上行序号;
            int int_下行序号;
            // Any failed guard returns before logging, so only real swaps are written to the
            // operation log.
            if (index_上 < 0)
                return;
            if (index_下 >=dgv_Main.Rows.Count)
                return;
            if (dgv_Main.Rows[index_上].IsNewRow)
                return;
            if (dgv_Main.Rows[index_下].IsNewRow)
                return;
            if (dgv_Main.CurrentCell == null)
                return;

            Write_用户操作(str_上移or下移);
            int_列索引 = dgv_Main.CurrentCell.ColumnIndex;
            // The numbers are read by position before the move, because they belong to positions
            // and not to rows.
            int_上行序号 = Convert.ToInt32(dgv_Main.Rows[index_上].Cells["序号"].Value);
            int_下行序号 = Convert.ToInt32(dgv_Main.Rows[index_下].Cells["序号"].Value);

            //行整体交换
            dgvr = dgv_Main.Rows[index_下];
            // The two indexes are adjacent, so removing the lower row and inserting it at the
            // upper index swaps the pair. The insert also raises RowsAdded.
            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, dgvr);

            //序号保持不变
            dgv_Main.Rows[index_上].Cells["序号"].Value = int_上行序号;
            // Example: rows 2 (序号 3) and 3 (序号 4) swap contents, then row 2 is set to 3 and row 3
            // to 4, so numbering stays in grid order.
            dgv_Main.Rows[index_下].Cells["序号"].Value = int_下行序号;

            //焦点跟随移动的行
            if (str_上移or下移 == "上移")
            {
                // The focused column is kept, and the cursor follows the moved row to its new
                // index.
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[int_列索引];
            }
            if (str_上移or下移 == "下移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[int_列索引];
            }
        }

        #endregion

        #region dgv行增加后显示序号
        private void dgv_Main_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // e.RowIndex is the index of the first added row, which the numbering method uses to
            // recognise appends at the end.
            set_新增dgv行的序号(e.RowIndex);
        }
        #endregion

        #region 新增dgv行的序号
        /// <summary>
        /// 新增dgv行的序号
        /// </summary>
        /// <param name="rowIndex">新增行的行索引</param>
        private void set_新增dgv行的序号(int rowIndex)
        {            
            int int_上行序号;
            int int_行索引;
            //已审核的票单不需要设置序号
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return;
            }
            //最后一个非新行的行索引
            int_行索引 = dgv_Main.Rows.Count - 2;
            if (int_行索引 < 0)
            {
                return;
            }
            // Only an append at the end is numbered. A user commit adds a new-entry row at
            // Count-1, so rowIndex-1 matches. Rows.Add() inserts before it at Count-2, so rowIndex
            // matches. Inserts elsewhere leave the numbers alone.
            if (int_行索引 != rowIndex && int_行索引 != rowIndex - 1)
            {
                return;
            }
            if (int_行索引 == 0)
            {
                dgv_Main.Rows[int_行索引].Cells["序号"].Value = 1;
                return;
            }
            // Example: with data rows 0 and 1 plus the new-entry row, Count is 3. Row 1 takes row
            // 0's number plus one. A null number above converts to 0, giving 1.
            int_上行序号 = Convert.ToInt32(dgv_Main.Rows[int_行索引 - 1].Cells["序号"].Value);
            //新增行的序号=上行的序号+1
            dgv_Main.Rows[int_行索引].Cells["序号"].Value= int_上行序号 + 1;
        }

        #endregion

        #region 标签订单
        private void btn_标签订单未完成_Click(object sender, EventArgs e)
        {
            string str = null;
            DataSet query = null;

            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            if (_oPiaoOut == null)
            {
                return;
            }
            if (_oPiaoOut.订单票ID == 0)
            {
                return;
            }
            // Ending the edit commits the value being typed, so the save and the 商品ID comparison
            // both see it.
            dgv_Main.EndEdit();

            #region 针对未审核的出库单，先保存
            if (_state_PiaoOut.State != Enum_State.已审核)
            {
                // A non-empty returned string is treated as an error message, and highlighting
                // stops.
                str = SavePiaoSoldalixData();
                if (str != "")
                {
                    MessageBox.Show(str);
                    dgv_Main.Focus();
                    return;
                }
            }
            #endregion

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // Every row is reset first, so highlights from an earlier run do not remain when
                // the query returns fewer products.
                row.DefaultCellStyle.BackColor = Color.White;
            }
            //从“标签未处理”数据库查询所需要的数据
            query = new db_Soldalix_Out_Order().Select_销售订单无库存商品(_oPiaoOut.订单票ID.ToString(), "");
            if (query == null)
            {
                return;
            }
            foreach (DataRow dr in query.Tables[0].Rows) //获得标签未完成的行
            {
                string str_标签code = dr["商品ID"].ToString();
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    // Products are matched as strings, and every grid row with a returned 商品ID
                    // turns yellow, including repeats of the same product.
                    if (Convert.ToString(row.Cells["商品ID"].Value) == str_标签code)
                    {
                        row.DefaultCellStyle.BackColor = Color.Yellow;
                        row.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    }
                }
            }
        }

        #endregion

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            FrmD_ChooseEmployee frm = new FrmD_ChooseEmployee();
            // The chooser is given the employee-type string "库管" before it opens. Only an OK
            // result changes cb_业务员.
            frm.str_员工类型 = "库管";
            if (DialogResult.OK == frm.ShowDialog())
            {
                o_Employee o_Employee = frm.chooseEmployee;
                this.cb_业务员.Text = o_Employee.姓名;
            }

        }

        #endregion
        #region 用到的方法

        /// <summary>
        /// 出库单的读取
        /// </summary>
        /// <param name="outPiaoID">当前出库单主键</param>
        /// <returns></returns>
        private bool Read_Soldalix_To_Dgv(int outPiaoID)
        {
            DataSet ds;
            int row_Outorder = 0;       //记录查出来的出库单详情

            // An id below 1 means no stored slip, so the grid is left as is and success is
            // reported.
            if (outPiaoID < 1)
                return true;
            //从数据库中取出出库单
            ds = new db_Soldalix_Out().SelectBy_OutPiaoID(outPiaoID.ToString());
            // A missing dataset or one with no tables returns false before the grid is touched.
            if (ds == null)
                return false;
            if (ds.Tables.Count < 1)
                return false;

            //清除原有行
            if (dgv_Main.CurrentRow != null && !dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Remove(dgv_Main.CurrentRow);
            }
            // Clear runs only after a result set is in hand, and a slip with zero stored lines
            // leaves an empty grid with true returned.
            dgv_Main.Rows.Clear();

            //把从数据库取出来的数据一行一行给dgv赋值
            for (row_Outorder = 0; row_Outorder < ds.Tables[0].Rows.Count; row_Outorder++)
            {
                Add_NewRow(ds.Tables[0].Rows[row_Outorder]);
            }
            return true;
        }

        #endregion


        /// <summary>
        /// Adds one stored sale line to the grid; each column takes the field of its own name.
        /// </summary>
        private void Add_NewRow(DataRow dr)
        {
            // Rows.Add() returns the new row's index. Numbering runs inside that call, before
            // FillRow writes the row's fields.
            DgvTool.FillRow(dgv_Main.Rows[dgv_Main.Rows.Add()], dr);
        }
    }
    #endregion
}
