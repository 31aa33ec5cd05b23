/*
 * Handles goods selection and row editing on the stock-in form's main grid. It covers two checks
 * over the grid's rows, picking a category into the current row, keyboard shortcuts, recalculating
 * a row's amount from quantity and purchase price, refreshing the totals boxes, handling format
 * errors and tracking which row is being edited. All of it works on the shared dgv_Main grid and
 * its named columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;

using Parameters;


namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 随时校验

        //检测：行中是否有已存在的商品
        string Check_已存在商品()
        {
            // Looks up goods already entered for this stock-in ticket, filtered by its 入库票ID.
            DataSet ds = new db_Soldalix_InNew().Select_重复录入新品("入库票ID=" + _oPiaoIn.入库票ID);

            string reStr = "";
            // Any non-null DataSet adds the count sentence to the message, even when its first
            // table has 0 rows.
            if (ds != null)
            {
                reStr = "库存中已有" + ds.Tables[0].Rows.Count + "条记录";
            }

            // Counts the rows whose 商品资料 cell reads "已有商品".
            int iCount = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)                          //依次遍历当前单的行
            {
                if (Convert.ToString(row.Cells["商品资料"].Value) == "已有商品")
                {
                    iCount++;
                }
            }

            if (iCount > 0)
            {
                if (reStr != "")
                {
                    reStr += "，";
                }
                reStr += "\r\n共" + iCount + "行商品已有，";                           //找到了重复的
            }

            if (reStr != "")
            {
                // The only effect is this warning box; the method returns an empty string whether
                // or not the warning is shown.
                MessageBox.Show(reStr + "，如需请点撤单按钮\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return "";
        }

        //检测：行中是否有已存在的商品是否启用序列号管理
        string Check_已存在的商品是否启用序列号管理()
        {
            // Collects one line per existing-goods row whose goods has 启用序列号 equal to 1; an empty
            // result means no such row.
            string strMsg = "";

            foreach (DataGridViewRow row in dgv_Main.Rows)                          //依次遍历当前单的行
            {
                if (Convert.ToString(row.Cells["商品资料"].Value) != "已有商品") continue;

                string strGoodCode = Convert.ToString(row.Cells["商品ID"].Value);
                // Rows with a blank 商品ID, or whose goods can't be found, are skipped rather than
                // reported.
                if (strGoodCode == "") continue;

                o_Goods goods = biz_Goods.Query_oByID(strGoodCode);
                if (goods == null) continue;
                if (goods.启用序列号 != 1) continue;

                strMsg += goods.品名;
                if (goods.规格 != "" || goods.单位 != "")
                {
                    // Spec and unit are appended as "$spec$unit$" only when at least one of them
                    // is non-empty.
                    strMsg += "$" + goods.规格 + "$" + goods.单位 + "$";
                }
                strMsg += "\r\n";
            }

            return strMsg;
        }

        #endregion


        /// <summary>
        /// 选择商品
        /// </summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            SelectType();
        }

        private void SelectType()
        {
            if (dgv_Main.CurrentRow == null)
                return;

            // Commits any pending cell edit before the dialog takes focus.
            dgv_Main.EndEdit();

            Common.FrmD_SelectGoodsType frm = new Common.FrmD_SelectGoodsType();
            frm._CheckBoxes = false;
            if(frm.ShowDialog() == DialogResult.Cancel)
                return;

            // The category can't be written into the grid's blank new-row placeholder, so a real
            // row is added first and made current.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                // The placeholder stays last, so the added row sits at RowCount - 2; for example,
                // with 2 data rows plus the placeholder, RowCount becomes 4 and the added row is
                // at index 2.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }

            dgv_Main.CurrentRow.Cells["分类"].Value = frm._oGoodsType.名称;
            dgv_Main.CurrentRow.Cells["分类编号"].Value = frm._oGoodsType.分类编号;

            if (dgv_Main.CurrentRow.Cells["品名"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["品名"];
            }
            // Reopens editing on 品名, or on the 分类 cell when 品名 is hidden.
            dgv_Main.BeginEdit(true);
        }

        #region 重载事件

        /// <summary>
        /// 重载：窗体快捷键命令
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Left快捷键
            if (keyData == Keys.Left && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                Common.DgvTool.MoveCell(dgv_Main, -1, false);
                return true;
            }

            if (keyData == Keys.Right && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                Common.DgvTool.MoveCell(dgv_Main, 1, false);
                return true;
            }

            // Checked before the general Return branch, so Enter in the supplier search box clicks
            // the supplier button instead of moving in the grid.
            if (keyData == Keys.Return && txt_供应商IME.Focused)
            {
                btn_供应商.PerformClick();
                return true;
            }

            //F5快捷键
            if (keyData == Keys.F5)
            {
                btn_选择已有商品.PerformClick();
                return true;
            }

            if (keyData == Keys.Escape && dgv_Main.IsCurrentCellInEditMode)
            {
                // Swallowing Escape keeps the grid from cancelling the edit in progress.
                return true;
            }

            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                    return false;

                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    if (dgv_Main.CurrentCell.OwningColumn.Name == "分类")
                    {
                        SelectType();
                    }
                    else
                    {
                        Common.DgvTool.MoveCell(dgv_Main, 1, true);
                    }
                }
                // Return is consumed whenever a current cell exists, even when the grid neither
                // has focus nor is editing.
                return true;
            }

            return false;
        }

        #endregion

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string sColName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (sColName != "数量" && sColName != "进价") return;

            decimal dec_数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
            if (dec_数量 < 0)
            {
                // A negative quantity is flipped positive; for example, -3 becomes 3. The value is
                // read again below so that the amount uses the corrected figure.
                dgv_Main.Rows[e.RowIndex].Cells["数量"].Value = Math.Abs(dec_数量);
            }

            dec_数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
            decimal dec_单价 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["进价"].Value);

            if (dgv_Main.CurrentRow.IsNewRow) return;

            //数量或单价修改后，修改金额
            dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(dec_数量 * dec_单价, 2);
        }

        //刷新合计，数量合计和金额合计
        void set_刷新合计()
        {
            // Rows.Count includes the placeholder new row, so a count of 1 or less means there are
            // no data rows, and the boxes are cleared.
            if (dgv_Main.Rows.Count <= 1)
            {
                txt_品种.Text = "";
                txt_数量.Text = "";
                txt_金额.Text = "";
                return;
            }
            txt_品种.Text = "" + (dgv_Main.Rows.Count - 1);
            // The format "0.##" drops trailing zeros (12.50 shows as "12.5"), while the amount
            // always shows two decimals.
            txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.##");
            txt_金额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("0.00");
        }

        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("格式错误！");
            if (dgv_Main.EditingControl != null)
            {
                // The editor text is cleared before the edit is cancelled, so the bad input
                // doesn't stay in the cell.
                dgv_Main.EditingControl.Text = "";
            }
            dgv_Main.CancelEdit();
        }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                // Records the placeholder row's index when a cell in it is left; leaving a cell in
                // any other row sets the index to -1.
                _iCurrentEditRowIndex = e.RowIndex;
            }
            else
            {
                _iCurrentEditRowIndex = -1;
            }
        }
    }
}
