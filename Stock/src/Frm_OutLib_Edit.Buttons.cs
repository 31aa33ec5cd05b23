/*
 * Handles the buttons, grid edits and shortcut keys of the outbound document edit form. Printing
 * first saves and reloads a document that is not in the 已审核 state, then prints it by its PiaoID.
 * Deleting refuses a 已审核 document, asks for confirmation, removes a saved document, resets the
 * form state and closes the form. Grid validation reprices a row when its discount changes and
 * hands edits to four columns to an index-based overload. Key processing turns F8 and F9 into
 * button clicks and arrows and Enter into cell moves, and all labels and column names come from
 * GetString.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Linq;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {

        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            // A document already in the 已审核 state skips saving and goes straight to the ID check
            // and print.
            if (_state_PiaoOut.State != Enum_State.已审核) //如果单据没有审核，先强制保存
            {
                if (_state_PiaoOut.isBusy == Enum_Busy.忙)
                {
                    MessageBox.Show(GetString(12792));
                    return;
                }
                // One row or fewer is treated as having no detail lines, so nothing is saved.
                if (dgv_Main.Rows.Count <= 1)
                {
                    System.Windows.Forms.MessageBox.Show("该票据无明细不能打印销售单", _strOutLibType);
                    dgv_Main.Focus();
                    return;
                }
                Write_用户操作(GetString(12828));
                // An empty string means the save worked; any other text is shown as the error and
                // printing stops.
                string str = SavePiaoSoldalixData();
                if (str != "")
                {
                    MessageBox.Show(str);
                    return;
                }
                // The document is reloaded from the freshly saved ID, and a null result aborts
                // printing.
                _oPiaoOut = (o_Piao_Out)LoadPiao(GetString(12846) + GetPiaoID(_state_PiaoOut).ToString());
                if (_oPiaoOut == null)
                {
                    System.Windows.Forms.MessageBox.Show(GetString(12864), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // A PiaoID below 1 means there is no saved document, so printing is skipped without a
            // message.
            if (_state_PiaoOut.PiaoID < 1) return;
            Common.ToPrint.print_销售单(_state_PiaoOut.PiaoID, _strOutLibType);
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                System.Windows.Forms.MessageBox.Show(GetString(12902), GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (System.Windows.Forms.MessageBox.Show(GetString(12932), GetString(12958), MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            Write_用户操作("用户确定删除单据");

            // PiaoID 0 means the document was never saved, so no delete is sent and the form is
            // just reset and closed.
            if (_state_PiaoOut.PiaoID != 0)
            {
                int id = _state_PiaoOut.PiaoID;
                // A non-empty result is the delete error, and the form then stays open unchanged.
                string str = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(id.ToString());
                if (str != "")
                {
                    System.Windows.Forms.MessageBox.Show(str, GetString(4608), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            do_加载_上_窗口恢复默认状态();
            _state_PiaoOut.Set_初始化为_未保存();
            _is_直接新单_关闭动画 = true;
            this.Close();
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            // Rows of a document whose 票状态 matches this status string are never recalculated.
            if (_oPiaoOut != null && _oPiaoOut.票状态 == GetString(12986)) return;
            string colName = dgv_Main.Columns[e.ColumnIndex].Name;
            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            if (colName == GetString(8600) && !dgv_Main.CurrentRow.IsNewRow && row.Cells[GetString(2874)].Value != null)
            {
                // A value of 1 in this column leaves the row's prices untouched.
                if (Convert.ToInt32(row.Cells[GetString(8756)].Value) == 1) return;
                string str = Convert.ToString(dgv_Main.CurrentRow.Cells[GetString(8600)].Value);
                if (str == "") return;
                // decimal.Parse throws if the discount text is not numeric.
                decimal decInput = decimal.Parse(str);
                // A value above 2 is rewritten into a new discount string and stored back once,
                // because the flag is cleared; a result of 0 becomes 1.
                if (decInput > 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;
                    str = GetString(12996) + str.Replace(GetString(13004), "");
                    decimal decScale = Convert.ToDecimal(str);
                    if (decScale == 0) decScale = 1;
                    row.Cells[GetString(8600)].Value = decScale;
                }
                decimal decPrice = Convert.ToDecimal(row.Cells[GetString(8566)].Value);
                decimal decQuan = Convert.ToDecimal(row.Cells[GetString(2968)].Value);
                decimal decDiscount = Convert.ToDecimal(row.Cells[GetString(8600)].Value);
                decimal decOther = Convert.ToDecimal(row.Cells[GetString(8736)].Value);
                // With a zero price nothing is recomputed. For example, price 10 and discount 0.85
                // give a new price of 8.5; quantity 3 gives an amount of 25.50, and subtracting
                // 1.5 from that gives 24.00.
                if (decPrice != 0)
                {
                    // The unit price is rounded to 4 places and the amounts to 2.
                    decimal decNewPrice = Math.Round(decPrice * decDiscount, 4);
                    dgv_Main.CurrentRow.Cells[GetString(8584)].Value = decNewPrice;
                    dgv_Main.CurrentRow.Cells[GetString(8622)].Value = Math.Round(decNewPrice * decQuan, 2);
                    dgv_Main.CurrentRow.Cells[GetString(8748)].Value = Math.Round(decNewPrice * decQuan - decOther, 2);
                }
            }
            // Edits to these four columns, including the discount column after the recalculation
            // above, are passed on to the overload that takes the row and column indexes.
            if (colName == GetString(2968) || colName == GetString(8642) || colName == GetString(8584) || colName == GetString(8600))
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
        }


        /// <summary>
        /// Returning true marks the key as handled. F8 and F9 act anywhere on the form, while the
        /// arrows act only when the grid has focus or is editing. Escape is swallowed only while
        /// the grid has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8) //新单
            {
                btn_新单.PerformClick();
                return true;
            }
            else if (keyData == Keys.F9) //调单
            {
                btn_调单.PerformClick();
                return true;
            }
            if (keyData == Keys.Left && (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode))//左箭头
            {
                DgvTool.MoveCell(dgv_Main, -1, false);
                return true;
            }
            if (keyData == Keys.Right && (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode))//右箭头
            {
                DgvTool.MoveCell(dgv_Main, 1, false);
                return true;
            }
            if (dgv_Main.Focused && keyData == Keys.Escape)//ESC键区
                return true;
            if (keyData == Keys.Return)
            { //enter 键
                if (dgv_Main.CurrentCell == null) return false;
                if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode) return false;
                // In the goods column, Enter sets the selection mode to manual and searches with
                // the trimmed cell text instead of moving on.
                if (dgv_Main.CurrentCell.OwningColumn.Name == GetString(8506))
                {
                    Frame.global_Set.type_商品选择模式 = Type_商品选择方式.手工选择.ToString();
                    SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                    return true;
                }
                // In any other column, Enter moves one cell forward.
                DgvTool.MoveCell(dgv_Main, 1, true);
                return true;
            }
            return false;
        }
        #region 事件

        private void btn_查看订单未采购商品_Click(object sender, EventArgs e)
        {
            FrmD_销售订单无批次的单品 df = new FrmD_销售订单无批次的单品();
            // The dialog receives the order ID of the currently loaded document as a string.
            df._str_订单票ID = _oPiaoOut.订单票ID.ToString();
            df.ShowDialog();
        }
        #endregion

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
