/*
 * Gathers the sales-order header from the form's controls and saves it through
 * Save_PiaoSoldalix_销售订单, then moves a new order into modify mode and refreshes the display. Grid
 * edits mark loaded lines as changed, and edits in columns that carry a Tag recompute the
 * item-count, quantity and amount totals in the footer text boxes. check_SoldalixInfo counts
 * complete and incomplete detail rows. Lines can be added in bulk from an Excel import dialog, and
 * a customer prepayment can be recorded and appended to the note.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using Frame.MyControls;
using Frame;
namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns an empty string on success, or otherwise the non-empty message from
        /// Save_PiaoSoldalix_销售订单, unchanged.
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            var _Result = "";
            _oPiaoOutOrder.录入日期 = dtp_日期.Value.Date;
            _oPiaoOutOrder.备注 = cb_备注.Text;
            _oPiaoOutOrder.经办人 = cb_业务员.Text;
            _oPiaoOutOrder.操作员 = Frame.global_Set.sNowOperatorName;
            _oPiaoOutOrder.顾客ID = _oCustomer.顾客ID;
            // The row count includes the new-entry row that check_SoldalixInfo skips through
            // IsNewRow, so three product lines plus that row give 品种数 = 3.
            _oPiaoOutOrder.品种数 = dgv_Main.Rows.Count - 1;
            // Summed from the 金额 column in the same way as the footer total in set_刷新合计, so the
            // saved amount matches what the form shows.
            _oPiaoOutOrder.订单金额 = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name);
            _oPiaoOutOrder.交货日期 = dtp_交货日期.Value.Date;
            _oPiaoOutOrder.单据号 = txt_单据号.Text;
            // The warehouse is written only in chain mode with a non-zero limit warehouse.
            // Otherwise it keeps its earlier value.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                _oPiaoOutOrder.强制仓库ID = Frame.global_Set.LimitLibID;
            }

            _Result = Save_PiaoSoldalix_销售订单(_oPiaoOutOrder, _WindowState);
            if (_Result != "")
            {
                return _Result;
            }

            // The ID is read only after a successful save. On failure, _PiaoOutID and the display
            // stay unchanged. A new order is saved once; later saves modify it.
            _PiaoOutID = _oPiaoOutOrder.订单票ID.ToString();
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }
            refresh_票显示();
            return "";
        }

        /// <summary>
        /// Returns a label such as "(85%)", or an empty string when no customer ID of at least 1 is
        /// set or no customer type is loaded.
        /// </summary>
        private string GetCustomerZheKou()
        {
            if (_oCustomer.顾客ID < 1)
            {
                return "";
            }

            if (_oCustomerType == null)
            {
                return "";
            }

            // The type's discount is in tenths (折), so 8.5 gives 85, formatted with no decimals.
            decimal _ZheKou = _oCustomerType.折扣 * 10;
            return "(" + _ZheKou.ToString("f0") + "%)";
        }

        private void set_刷新合计()
        {
            // More than one row means at least one line besides the new-entry row. For example, 4
            // rows show 品种 "3". With only the new-entry row, all three totals are blanked instead
            // of showing zeros.
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 数量.Name).ToString("f2");
                txt_销售金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name).ToString("f2");
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_销售金额.Text = "";
            }
        }

        private string check_SoldalixInfo()
        {
            var _QueShaoCount = 0;
            var _JiLuCount = 0;
            foreach (DataGridViewRow _row in dgv_Main.Rows)
            {
                if (_row.IsNewRow)
                {
                    continue;
                }

                // A row missing its name, quantity or price counts as incomplete. With no complete
                // rows, the first message is returned before incomplete rows are checked.
                if (getCellText(_row.Cells[品名.Name]) == ""
                    || getCellText(_row.Cells[数量.Name]) == ""
                    || getCellText(_row.Cells[售价.Name]) == "")
                {
                    _QueShaoCount = _QueShaoCount + 1;
                }
                else
                {
                    _JiLuCount = _JiLuCount + 1;
                }
            }

            if (_JiLuCount == 0)
            {
                return "请输入明细。";
            }

            if (_QueShaoCount != 0)
            {
                return "明细信息中，请填写数量";
            }

            return "";
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index comes from the header row, which has no cells to mark.
            if (e.RowIndex < 0)
            {
                return;
            }

            string _ColumnName = dgv_Main.Columns[e.ColumnIndex].Name;
            // A changed quantity, price, discount or note on a loaded line has it updated on the
            // next save.
            if ((_ColumnName == 数量.Name || _ColumnName == 售价.Name || _ColumnName == 折扣.Name || _ColumnName == 备注.Name)
                && getCellText(dgv_Main.Rows[e.RowIndex].Cells[要保存吗.Name]) == "空白")
            {
                dgv_Main.Rows[e.RowIndex].Cells[要保存吗.Name].Value = "更改";
            }
            // Setting 规格 below raises this event again for the 规格 column. This return ends that
            // second call, so the update does not loop.
            if (_ColumnName == 商家编码.Name || _ColumnName == "批准文号" || _ColumnName == 规格.Name)
            {
                return;
            }

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[规格.Name]) == "无")
            {
                dgv_Main.Rows[e.RowIndex].Cells[规格.Name].Value = "/";
            }
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Convert.ToString turns a null Tag into "", so untagged columns skip the totals
            // refresh.
            var _value = Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag);
            if (_value == "")
            {
                return;
            }
            else
            {
                set_刷新合计();
            }
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frame.Frm_进度条 _oProcessBar = null;
            var _ExiftCount = 0;
            Frm_LoadExcel_销售订单商品导入 _oFrm_LoadExcel_订单商品导入 = new Frm_LoadExcel_销售订单商品导入();
            _oFrm_LoadExcel_订单商品导入.ShowDialog();
            if (_oFrm_LoadExcel_订单商品导入._oSoldalixOutOrders == null)
            {
                return;
            }

            if (_oFrm_LoadExcel_订单商品导入._oSoldalixOutOrders.Length <= 0)
            {
                return;
            }

            _oProcessBar = new Frame.Frm_进度条();
            _oProcessBar.Show();
            _oProcessBar.Refresh();

            Parameters.o_Soldalix_Out_Order[] _oSoldalixOutOrders = _oFrm_LoadExcel_订单商品导入._oSoldalixOutOrders;
            foreach (Parameters.o_Soldalix_Out_Order _oSoldalixOutOrder in _oSoldalixOutOrders)
            {
                Parameters.o_Goods _oGood = Parameters.biz_Goods.Query_oByID(_oSoldalixOutOrder.商品ID.ToString());
                // The writes below go to CurrentRow, so they depend on Add_一行商品 leaving the added
                // line current.
                Add_一行商品(_oGood);

                dgv_Main.CurrentRow.Cells[数量.Name].Value = _oSoldalixOutOrder.数量;
                dgv_Main.CurrentRow.Cells[售价.Name].Value = _oSoldalixOutOrder.售价;
                // Rounded to two decimals, for example 3 × 1.333 = 3.999 becomes 4.00.
                dgv_Main.CurrentRow.Cells[金额.Name].Value = Math.Round(_oSoldalixOutOrder.数量 * _oSoldalixOutOrder.售价, 2);

                // A blank row is added after every item except the last. The current cell then
                // moves to the code column at RowCount - 2, the row just added ahead of the
                // new-entry row.
                if (_ExiftCount != _oSoldalixOutOrders.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[商家编码.Name];
                }

                _ExiftCount = _ExiftCount + 1;
                if (_oProcessBar != null)
                {
                    // Progress is reported as (total, done), for example 2 of 5 after the second
                    // item.
                    _oProcessBar.AddValue(_oSoldalixOutOrders.Length, _ExiftCount);
                }
            }

            if (_oProcessBar != null)
            {
                _oProcessBar.Dispose();
                _oProcessBar = null;
            }

            // Totals are refreshed once after the loop, because values set in code do not raise
            // CellEndEdit.
            set_刷新合计();
        }

        private void btn_顾客预收款_Click(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户。");
                return;
            }

            int ID = _oCustomer.顾客ID;
            // The customer is read again by ID, so the dialog works with stored data rather than
            // the form's copy.
            Parameters.o_Customer _oNowCustomer = Parameters.biz_Customer.Query_oByID(ID.ToString());
            if (_oNowCustomer == null)
            {
                MessageBox.Show("未找到该客户。");
                return;
            }

            Finance.FrmD_公共付款对话框 _oFrmD_公共付款对话框 = new Finance.FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客_预收, null, _oNowCustomer, 0);
            _oFrmD_公共付款对话框._日期 = Parameters.Biz_Common.CurrentDate().Date;
            try
            {
                if (_oFrmD_公共付款对话框.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                // The balance update and the payment record are saved in one transaction.
                Parameters.stru_付款参数集 _stru_付款参数 = _oFrmD_公共付款对话框._stru_返回参数;
                Parameters.stru_付款返回 _stru_返回 = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(_stru_付款参数);
                // A non-empty strMsg means the transaction failed. In that case the note is left
                // unchanged and nothing is printed.
                if (_stru_返回.strMsg.Trim() != "")
                {
                    MessageBox.Show("保存付款记录失败。");
                    return;
                }

                // The amount and payment method are appended to the note, so SavePiaoSoldalixData
                // stores them in 备注 on the next save.
                cb_备注.Text = cb_备注.Text + ("(金额:" + _stru_付款参数.金额 + ",付款方式:" + _stru_付款参数.付款方式 + ")");
                if (_oFrmD_公共付款对话框._IsPrint)
                {
                    // The printed record is fetched by the payment-record ID returned from the
                    // transaction.
                    Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(_stru_返回.Int_付款记录ID.ToString()), Common.printType.直接打印);
                }
            }
            catch (System.Exception _e)
            {
                // Exceptions from the dialog, the save or printing are shown in a message box and
                // do not propagate.
                MessageBox.Show(_e.Message);
            }
        }
    }
}
