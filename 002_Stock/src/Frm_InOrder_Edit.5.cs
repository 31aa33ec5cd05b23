using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;
using DataQuery;

namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
	{
        private void btn_审核入库_Click(object sender, System.EventArgs e)
        {
            string str_err;
            if (_oPiaoInOrder.f_状态 != c_订单状态.未审核)
            {
                return;
            }
            if (_WindowState == c_WindowState.Look)
            {
                return;
            }
            // RowCount includes the grid's new-entry row, so one row or fewer means no goods have
            // been entered.
            if (this.dgv_Main.RowCount <= 1)
            {
                MessageBoxEx.Show("请录入商品!");
                this.dgv_Main.Focus();
                return;
            }
            if (!tool.IsDate(dtp_日期.Text))
            {
                return;
            }
            str_err = check_PiaoInfo();
            if (str_err != "")
            {
                MessageBoxEx.Show(str_err + "，请修改!");
                if (str_err.Contains("供应商"))
                {
                    txt_供应商IME.Focus();
                }
                if (str_err.Contains("经办人"))
                {
                    cb_经办人.Enabled = true;
                    cb_经办人.Focus();
                }
                return;
            }
            // Drop rows with no goods ID before the ledger check and the save, so blank lines are
            // neither checked nor stored.
            this.DeleteNullRows();
            string o_1 = this.check_SoldalixInfo();                     //核对票帐
            // Only the Str_NoSoldalixInfo result counts as a match; any other text blocks approval.
            if (o_1 != tool.Str_NoSoldalixInfo)
            {
                MessageBoxEx.Show("票帐不符,不能审核入库!");
                this.dgv_Main.Focus();
                return;
            }
            // The order is saved here, before the confirmation prompt, so cancelling later leaves
            // it saved but still unapproved.
            str_err = this.SavePiaoSoldalixData();
            if (str_err != "")
            {
                MessageBoxEx.Show(str_err);
                this.dgv_Main.Focus();
                return;
            }
            o_Piao_In_Order o_order = DataQuery.DbPublicSql.GetPiaoInOrder(" ID=" + _oPiaoInOrder.f_ID.ToString());
            if (o_order == null)
            {
                MessageBoxEx.Show("订单不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Keep only the date part of the order date.
            o_order.f_日期 = o_order.f_日期.Date;
            if (_WindowState == c_WindowState.Add)
            {
                _WindowState = c_WindowState.Edit;
            }
            _oPiaoInOrder = o_order;
            DataTable dt_Piao = DataQuery.DbPublicSql.GetInSheetByOrderID(_oPiaoInOrder.f_ID.ToString());
            // If stock-in sheets already exist for this order, list them and stop without
            // approving.
            if (dt_Piao != null && dt_Piao.Rows.Count != 0)
            {
                FrmD_整单提示 f = new FrmD_整单提示();
                f._dt = dt_Piao;
                f._str_提示 = "关联订单已经生成入库单\r\n";
                f._is_询问 = false;
                f.ShowDialog();
                return;
            }
            if (MessageBoxEx.Show("确定审核入库吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            _oPiaoInOrder.f_状态 = c_订单状态.已审核;
            if (!DataQuery.DbPublicSql.UpdatePiaoInOrder(_oPiaoInOrder, "状态"))
            {
                MessageBoxEx.Show("订单数据无法写入数据库!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Put the in-memory status back when the write fails, so the form still treats the
                // order as unapproved and approval can be tried again.
                _oPiaoInOrder.f_状态 = c_订单状态.未审核;
                return;
            }
            // Reload the order after the status write so the form shows what the database now
            // holds, not the copy it changed.
            _oPiaoInOrder = DataQuery.DbPublicSql.GetPiaoInOrderByID(o_order.f_ID.ToString());
            _WindowState = c_WindowState.Look;
            setControlsReadOnly();
            this.Refresh();
        }

        private void btn_选择商品_Click(object sender, System.EventArgs e)
        {
            string str_key = "";
            if (this.dgv_Main.CurrentRow != null && this.dgv_Main.CurrentRow.Cells["商品ID"].Value != null)
            {
                str_key = this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
            }
            SelectGoods(str_key);
        }

        private void SelectGoods(string strCode)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Commit any pending cell edit before the lookup dialog takes focus.
            this.dgv_Main.EndEdit();
            FrmD_SelectGoodsX f = FrmD_SelectGoodsX.GetInstance();
            f.set_批量添加(ref dgv_Main, c_KeyWord.ContinueAdd);
            f._IniCode = strCode;
            f._enum_类型 = enum_选择商品类型.进货;
            if (f.ShowDialog() == DialogResult.OK)
            {
                o_Goods o_goods = f._oGoods;
                decimal d_库存 = new db_NowLib().GetNowLib(o_goods.f_Goods_ID.ToString(), Convert.ToInt32(this.cb_仓库.SelectedValue));
                Add_一行商品(o_goods, d_库存);
                if (this.dgv_Main.CurrentRow.Cells["实际数量"].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["实际数量"];
                }
            }
            else
            {
                if (this.dgv_Main.CurrentRow.Cells["商品ID"].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["商品ID"];
                }
            }
            set_刷新合计();
            this.dgv_Main.BeginEdit(true);
        }

        private bool Is_存在商品(string str_商品ID)
        {
            if (this.dgv_Main.Rows.Count < 1)
            {
                return false;
            }
            foreach (DataGridViewRow dr in this.dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }
                if (Convert.ToString(dr.Cells["o_Goods.f_Goods_ID"].Value) == str_商品ID)
                {
                    return true;
                }
            }
            return false;
        }

        private void DeleteNullRows()
        {
            // Walk backwards because removing a row shifts the indexes of the rows after it.
            for (int i = this.dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dr = this.dgv_Main.Rows[i];
                // An empty goods ID converts to 0, so such rows are removed; the new-entry row is
                // always kept.
                if (!dr.IsNewRow && Convert.ToInt32(dr.Cells["o_Goods.f_Goods_ID"].Value) == 0)
                {
                    this.dgv_Main.Rows.Remove(dr);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                // Left and Right move between cells even while a cell is being edited, so the key
                // never moves the caret inside the editor.
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.clsPublic.DataGridViewMoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.clsPublic.DataGridViewMoveCell(dgv_Main, 1, false);
                    return true;
                }
            }
            // Escape is swallowed while the grid has focus.
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                return true;
            }
            if (keyData != Keys.Return)
            {
                return false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return false;
            }
            if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
            {
                return false;
            }
            // Enter in the goods code column opens the lookup, using the typed code as its
            // starting value.
            if (dgv_Main.CurrentCell.OwningColumn.Name == "商品编号")
            {
                SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                return true;
            }
            Common.clsPublic.DataGridViewMoveCell(dgv_Main, 1, true);
            return true;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string str_列名 = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_列名 != "实际数量" && str_列名 != "实时进价")
            {
                return;
            }
            decimal boxes = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["实际数量"].Value);
            decimal rounds = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells["实时进价"].Value);
            if (!this.dgv_Main.CurrentRow.IsNewRow)
            {
                // Empty cells convert to 0. Example: 3 × 12.50 gives 37.50, rounded to 2 decimals.
                this.dgv_Main.Rows[e.RowIndex].Cells["实时总价"].Value = Frame.tool.Conversion2_2(decimal.Multiply(boxes, rounds), 2);
            }
        }
    }
}
