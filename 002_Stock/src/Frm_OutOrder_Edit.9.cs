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
        private string SavePiaoSoldalixData()
        {
            var _Result = "";
            _oPiaoOutOrder.日期 = dtp_日期.Value.Date;
            _oPiaoOutOrder.备注 = cb_备注.Text;
            _oPiaoOutOrder.业务员 = cb_业务员.Text;
            _oPiaoOutOrder.创建人ID = ThisAddIn._user_id;
            _oPiaoOutOrder.客户ID = _oCustomer.顾客_供应商ID;
            // Assumes the last grid row is the blank new-entry row, so 4 grid rows give 3 items.
            _oPiaoOutOrder.品种 = dgv_Main.Rows.Count - 1;
            _oPiaoOutOrder.金额 = Data.方法.汇总子表(dgv_Main, "金额", "");
            _oPiaoOutOrder.交货日期 = dtp_交货日期.Value.Date;
            _oPiaoOutOrder.单据号 = txt_单据号.Text;
            // 分店ID is written only for a branch with a non-zero ID. Otherwise it keeps its earlier
            // value.
            if (ThisAddIn._分店ID != 0 && ThisAddIn._IsBranch)
            {
                _oPiaoOutOrder.分店ID = ThisAddIn._分店ID;
            }

            _Result = Save_PiaoSoldalix_销售订单(_oPiaoOutOrder, _WindowState);
            if (_Result != "")
            {
                return _Result;
            }

            // The ID is read only after a successful save. On failure, _PiaoOutID and the display
            // stay unchanged.
            _PiaoOutID = _oPiaoOutOrder.ID.ToString();
            refresh_票显示();
            return "";
        }

        private string GetCustomerZheKou()
        {
            // An ID below 1 means no customer is chosen. Either that or a missing type yields an
            // empty string.
            if (_oCustomer.顾客_供应商ID < 1)
            {
                return "";
            }

            if (_oCustomerType == null)
            {
                return "";
            }

            // A discount of 0.85 gives 85, formatted with no decimals.
            decimal _ZheKou = _oCustomerType.Int_折扣 * 100;
            return "如意" + _ZheKou.ToString("f0") + "%)";
        }

        private void set_刷新合计()
        {
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                txt_数量.Text = Data.方法.汇总子表(dgv_Main, "数量", "").ToString("f2");
                txt_销售金额.Text = Data.方法.汇总子表(dgv_Main, "金额", "").ToString("f2");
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

                if (getCellText(_row.Cells["商品名称"]) == ""
                    || getCellText(_row.Cells["数量"]) == ""
                    || getCellText(_row.Cells["价格"]) == "")
                {
                    _QueShaoCount = _QueShaoCount + 1;
                }
                else
                {
                    _JiLuCount = _JiLuCount + 1;
                }
            }

            // This check comes first, so a grid with only incomplete rows reports that there are
            // no items at all.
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
            if (e.RowIndex < 0)
            {
                return;
            }

            string _ColumnName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (_ColumnName == "商品编码" || _ColumnName == "批准文号" || _ColumnName == "规格")
            {
                return;
            }

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["规格"]) == "无")
            {
                dgv_Main.Rows[e.RowIndex].Cells["规格"].Value = "/";
            }
        }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns with a non-empty Tag trigger a totals refresh.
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
            // A cancelled or empty import adds no rows and shows no progress bar.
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
                Parameters.o_Goods _oGood = (Parameters.o_Goods)Data.方法.filterGoods(_oSoldalixOutOrder.商品编码.ToString());
                Add_一行商品(_oGood);

                dgv_Main.CurrentRow.Cells["数量"].Value = _oSoldalixOutOrder.数量;
                dgv_Main.CurrentRow.Cells["价格"].Value = _oSoldalixOutOrder.价格;
                // Math.Round on decimal rounds half to even, so 3 × 1.335 = 4.005 is stored as
                // 4.00, not 4.01.
                dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(_oSoldalixOutOrder.数量 * _oSoldalixOutOrder.价格, 2);
                // Price per piece. A price of 24 with 12 per case gives 2. When 每件数 is 0 the value
                // is 1, which avoids dividing by zero.
                dgv_Main.CurrentRow.Cells["柜台价"].Value = (_oGood.Int_每件数 == 0) ? 1m : (_oSoldalixOutOrder.价格 / _oGood.Int_每件数);

                // Every item except the last gets a new row. The current cell moves to that row
                // (the one above the blank new-entry row), so the next item fills it.
                if (_ExiftCount != _oSoldalixOutOrders.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商品编码"];
                }

                _ExiftCount = _ExiftCount + 1;
                if (_oProcessBar != null)
                {
                    _oProcessBar.SetProgress(_oSoldalixOutOrders.Length, _ExiftCount);
                }
            }

            if (_oProcessBar != null)
            {
                _oProcessBar.Dispose();
                _oProcessBar = null;
            }

            set_刷新合计();
        }

        private void btn_顾客预收款_Click(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户。");
                return;
            }

            int ID = _oCustomer.顾客_供应商ID;
            Parameters.o_Customer _oNowCustomer = (Parameters.o_Customer)Data.方法.getCustomer(ID.ToString());
            if (_oNowCustomer == null)
            {
                MessageBox.Show("未找到该客户。");
                return;
            }

            Finance.FrmD_公共付款对话框 _oFrmD_公共付款对话框 = new Finance.FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客预收款, (Parameters.o_Supplier)null, _oNowCustomer, 0);
            _oFrmD_公共付款对话框._日期 = ThisAddIn._server_datetime.Date;
            try
            {
                if (_oFrmD_公共付款对话框.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                Parameters.stru_付款参数集 _stru_付款参数 = _oFrmD_公共付款对话框._stru_返回参数;
                if (_stru_付款参数.金额 > 0)
                {
                    // The amount is passed negated, so 500 becomes -500. A zero amount skips the
                    // balance update but still saves a payment record.
                    string _Result = Finance.方法.更新顾客预收款(_stru_付款参数.顾客或供应商ID.ToString(), _stru_付款参数.金额 * -1);
                    if (_Result != "")
                    {
                        MessageBox.Show(_Result);
                        return;
                    }
                }

                Parameters.stru_付款返回 _stru_返回 = (Parameters.stru_付款返回)Finance.方法.保存付款记录(_oFrmD_公共付款对话框._stru_返回参数);
                if (_stru_返回.strMsg.Trim() != "")
                {
                    MessageBox.Show("保存付款记录失败。");
                    return;
                }

                // Amount and method are only added to the remark text here. They are stored only
                // when the order is next saved.
                cb_备注.Text = cb_备注.Text + ("(金额:" + _stru_付款参数.金额 + ",付款方式:" + _stru_付款参数.付款方式 + ")");
                if (_oFrmD_公共付款对话框._IsPrint)
                {
                    Finance.方法.打印付款单(Finance.方法.get付款记录(_stru_返回.Int_付款记录ID.ToString()), Common.printType.直接打印);
                }
            }
            catch (System.Exception _e)
            {
                MessageBox.Show(_e.Message);
            }
        }
    }
}
