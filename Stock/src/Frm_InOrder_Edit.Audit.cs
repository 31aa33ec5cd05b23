/*
 * Handles the purchase order edit window's audit step, goods picking, grid keyboard navigation and
 * line amount upkeep. Auditing runs a chain of checks, saves, reloads the order by ID, then writes
 * the audited status and locks the window. Any failed check returns early without changing the
 * status. The methods share the form's dgv_Main grid, the _WindowState text and the _oPiaoInOrder
 * object, and auditing changes the last two.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
	{
        private void btn_审核入库_Click(object sender, System.EventArgs e)
        {
            string str_err;
            // Only a draft (or a new order) is audited; a read-only window has nothing to audit.
            if (_WindowState == "只读")
            {
                return;
            }
            // If the grid shows its blank entry row, that row is counted too, so a count of 1 or
            // less means no goods lines.
            if (this.dgv_Main.RowCount <= 1)
            {
                MessageBoxEx.Show("请录入商品!");
                this.dgv_Main.Focus();
                return;
            }
            if (!DateFun.continue_DateError(dtp_日期.Value))
            {
                return;
            }
            str_err = check_PiaoInfo();
            // The focus target is picked by searching the error text. A message naming both the
            // supplier and the handler ends with focus on the handler box, because that test runs
            // second.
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
            // Blank lines are removed before the line check so they do not fail it.
            this.DeleteNullRows();
            string o_1 = this.check_SoldalixInfo();                     //核对票帐
            // Only a grid whose rows are all complete can be audited.
            if (o_1 != msgConfirmSave)
            {
                MessageBoxEx.Show("票帐不符,不能审核!");
                this.dgv_Main.Focus();
                return;
            }
            // The save runs before any further check, so the later reload by ID and the receipt
            // lookup see the stored data, and a later cancel still leaves it saved.
            str_err = this.SavePiaoSoldalixData();
            if (str_err != "")
            {
                MessageBoxEx.Show(str_err);
                this.dgv_Main.Focus();
                return;
            }
            o_Piao_In_Order o_order = biz_Piao_In_Order.Query_oByID(_oPiaoInOrder.订单票ID.ToString());
            if (o_order == null)
            {
                MessageBoxEx.Show("订单不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Once saved, a new order is treated as an existing one, so a later early return does
            // not leave it marked as new.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }
            _oPiaoInOrder = o_order;
            // If any receipt row already refers to this order ID, the rows are listed and the
            // audit stops with the status unchanged; a null or empty result lets the audit go on.
            DataSet ds_Piao = new db_Piao_In().SelectByCond("a.订单票ID=" + _oPiaoInOrder.订单票ID);
            if (ds_Piao != null && ds_Piao.Tables[0].Rows.Count != 0)
            {
                FrmD_整单提示 f = new FrmD_整单提示();
                f._dt = ds_Piao.Tables[0];
                f._str_提示 = "关联订单已经生成入库单\r\n";
                f._is_询问 = false;
                f.ShowDialog();
                return;
            }
            // One goods goes on one line of an order.
            str_err = Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(_oPiaoInOrder.订单票ID.ToString());
            if (str_err != "")
            {
                MessageBoxEx.Show(str_err);
                return;
            }
            if (MessageBoxEx.Show("确定审核吗?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The status is set in memory before the write, and reset to draft if the write fails,
            // so the object does not claim an audit the database lacks.
            _oPiaoInOrder.状态 = Parameters.CaiGou.采购订单.状态_已审核;
            if (!biz_Piao_In_Order.Modify(_oPiaoInOrder, "状态"))
            {
                MessageBoxEx.Show("订单数据无法写入数据库!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _oPiaoInOrder.状态 = Parameters.CaiGou.采购订单.状态_草稿;
                return;
            }
            // If the reload returns null, the in-memory object, already marked audited, is kept.
            _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(o_order.订单票ID.ToString()) ?? _oPiaoInOrder;
            // The read-only state makes a second click return at the first check.
            _WindowState = "只读";
            setControlsReadOnly();
            this.Refresh();
        }

        private void btn_选择商品_Click(object sender, System.EventArgs e)
        {
            string str_key = "";
            // The current row's barcode, if any, seeds the goods search.
            if (this.dgv_Main.CurrentRow != null && this.dgv_Main.CurrentRow.Cells["条码"].Value != null)
            {
                str_key = this.dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            }
            SelectGoods(str_key);
        }

        /// <summary>
        /// Commits any pending cell edit, then opens the goods picker with the grid, the initial
        /// code and the supplier discount. A picked goods is added with its stock in the chosen
        /// warehouse, and focus moves to its quantity cell. On cancel, focus goes back to the
        /// barcode cell. Totals are refreshed either way, and editing is reopened.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            this.dgv_Main.EndEdit();
            FrmD_SelectGoodsX f = CommonBiz.GetWindows_SelectGoods();
            f.set_批量添加(ref dgv_Main, FrmD_批量添加商品.en_操作类型.采购订单.ToString());
            f._IniCode = strCode;
            f.set_窗口功能类型(enum_选择商品类型.进货);
            if (_oSupplier != null)
            {
                f.dec_折扣 = _oSupplier.采购折扣;
            }
            if (f.ShowDialog() == DialogResult.OK && f._oGoods != null)
            {
                o_Goods o_goods = f._oGoods;
                // An unselected warehouse has a null SelectedValue, which Convert.ToInt32 turns
                // into 0.
                decimal d_库存 = new db_NowLib().Query_该商品是否有库存或库存为0(o_goods.商品ID.ToString(), Convert.ToInt32(this.cb_仓库.SelectedValue));
                Add_一行商品(o_goods, d_库存);
                if (this.dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            else
            {
                if (this.dgv_Main.CurrentRow.Cells["条码"].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["条码"];
                }
            }
            set_刷新合计();
            this.dgv_Main.BeginEdit(true);
        }

        /// <summary>
        /// Compares the 商品ID cell as text and skips the entry row. An empty grid gives false, and
        /// the text match means "12" and "012" count as different.
        /// </summary>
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
                if (Convert.ToString(dr.Cells["商品ID"].Value) == str_商品ID)
                {
                    return true;
                }
            }
            return false;
        }

        private void DeleteNullRows()
        {
            // Walking backward keeps the indexes of rows not yet visited valid while rows are
            // removed.
            for (int i = this.dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dr = this.dgv_Main.Rows[i];
                if (!dr.IsNewRow && DataType.strToInt(getCellText(dr.Cells["商品ID"])) == 0)
                {
                    this.dgv_Main.Rows.Remove(dr);
                }
            }
        }

        /// <summary>
        /// Left and Right move between cells while the grid has focus or is editing, and Escape is
        /// swallowed on the focused grid. Enter on the barcode column opens goods selection, and
        /// Enter on any other column moves to the next cell. Returning true marks the key as
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, 1, false);
                    return true;
                }
            }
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
            if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")
            {
                // EditedFormattedValue holds the text still being typed, before it is committed to
                // the cell.
                SelectGoods(Convert.ToString(dgv_Main.CurrentCell.EditedFormattedValue).Trim());
                return true;
            }
            Common.DgvTool.MoveCell(dgv_Main, 1, true);
            return true;
        }

        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string str_列名 = this.dgv_Main.Columns[e.ColumnIndex].Name;
            if (str_列名 != "数量" && str_列名 != "进价")
            {
                return;
            }
            decimal boxes = DataType.strToDecimal(getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["数量"]));
            decimal rounds = DataType.strToDecimal(getCellText(this.dgv_Main.Rows[e.RowIndex].Cells["进价"]));
            // The blank entry row gets no amount, so it does not pick up a value before a goods is
            // added.
            if (!this.dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                // Empty cells count as 0. Example: 3 × 12.50 gives 37.50, rounded to 2 decimals.
                this.dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = CommFun.To_四舍五入(decimal.Multiply(boxes, rounds), 2);
            }
        }
    }
}
