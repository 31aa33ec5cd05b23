/*
 * Runs the sales-order form's goods selection and its payment-and-audit flow. SelectGoods opens a
 * goods picker set up for the current out-library type and adds the chosen goods to dgv_Main as a
 * row. btn_销售收款_Click first runs isOk_收款前检查, then saves the ticket and reloads it by ID. It then
 * opens the payment dialog and saves the payment between set_准备审核 and set_结束审核, and finally locks
 * the form, shows the total on the customer display and can print a receipt.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using DevComponents.DotNetBar.SuperGrid;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using RightManage;
using Frame;
using Finance;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 选择商品并加入货单            

        /// <summary>
        /// A customer and a current grid row are both required. After the picker closes, focus
        /// moves to 数量 on OK or to 编码 on cancel; either way the grid enters edit mode and totals
        /// are refreshed.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (_oCustomer == null || _oCustomer.顾客ID < 1)
            {
                MessageBox.Show("请先选择客户！");
                txt_顾客IME.Focus();
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            FrmD_SelectGoodsX fm = new FrmD_SelectGoodsX();
            // The picker gets the grid by ref for batch adding, and the event hook lets it mark
            // gift rows in red.
            fm.set_批量添加(ref dgv_Main, _strOutLibType);
            fm._IniCode = strCode;
            fm.do_销售出库_对赠品标记为红色字体 += new FrmD_SelectGoodsX.BoiledEventHandler(setRedColorRow_赠品);

            // Only 销售出库 passes a warehouse filter; 销售退货 uses return mode with the customer only,
            // and any other type keeps the picker's defaults.
            if (_strOutLibType == "销售出库")
            {
                fm.set_窗口功能类型(Common.enum_选择商品类型.批发销售);
                fm.set_顾客ID(_oCustomer.顾客ID);

                // A SelectedValue above zero is required before the picker is limited to that
                // warehouse.
                int StockID = Convert.ToInt32(cb_仓库.SelectedValue);
                if (StockID > 0)
                {
                    fm.set_仓库ID(StockID);
                }
            }

            if (_strOutLibType == "销售退货")
            {
                fm.set_窗口功能类型(Common.enum_选择商品类型.退货单);
                fm.set_顾客ID(_oCustomer.顾客ID);
            }

            DataGridViewCell cell;

            if (fm.ShowDialog() == DialogResult.OK)
            {
                Write_用户操作("选择商品");

                o_Goods oGoods = fm._oGoods;
                o_NowLib oNowLib = fm._oNowLib;

                Add_一行商品_用商品选择窗口(oGoods, oNowLib);

                // A goods ID of 0 locks and greys the whole 单价 column, not just the new row.
                if (oGoods.商品ID == 0)
                {
                    DataGridViewColumn col = dgv_Main.Columns["单价"];
                    col.ReadOnly = true;
                    col.DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                }

                // Re-runs quantity validation on the new row so its derived values exist before
                // set_刷新合计 runs at the end.
                dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, col_数量.Index);

                cell = dgv_Main.CurrentRow.Cells["数量"];
                if (cell.Visible)
                {
                    dgv_Main.CurrentCell = cell;
                }
            }
            else
            {
                cell = dgv_Main.CurrentRow.Cells["编码"];
                if (cell.Visible)
                {
                    dgv_Main.CurrentCell = cell;
                }
            }

            dgv_Main.BeginEdit(true);
            set_刷新合计();

        }

      
        #endregion


        #region 收款前检查

        /// <summary>
        /// Returns false at the first failing check, in this order: audited state, unsaved ticket,
        /// no goods, date, ticket info, discount, price, negative-quantity returns, cost limit.
        /// Only the last check can be passed by the user; an already audited ticket fails with no
        /// message.
        /// </summary>
        private bool isOk_收款前检查()
        {
            #region 检查单据状态

            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return false;
            }

            if (_oPiaoOut == null)
            {
                MessageBox.Show("请先保存单据！");
                return false;
            }

            #endregion

            #region 检查商品

            // A grid with one row or fewer counts as having no goods.
            if (dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("商品信息为空,请输入商品！", _strOutLibType);
                dgv_Main.Focus();
                return false;
            }

            #endregion

            #region 指定日期

            if (!DateFun.continue_DateError(dtp_日期.Value))
            {
                return false;
            }

            #endregion

            #region 检查单据信息

            // An empty string means the info is complete. The message text picks the focus: "业务员"
            // focuses the salesperson and "客户" the customer, so if both appear the customer field
            // gets the focus last.
            string configed = check_PiaoInfo();
            if (configed != "")
            {
                MessageBox.Show(configed + "\r\n请检查！", _strOutLibType);

                if (configed.Contains("业务员"))
                {
                    cb_业务员.Focus();
                }

                if (configed.Contains("客户"))
                {
                    txt_顾客IME.Focus();
                }

                return false;
            }

            #endregion

            #region 检查折扣

            string strWarnRge = check_SoldalixInfo();
            if (strWarnRge != "")
            {
                MessageBox.Show("折扣信息不正确，请检查！", _strOutLibType);
                dgv_Main.Focus();
                return false;
            }

            #endregion

            #region 检查价格

            string ee = check_PriceOut();
            if (ee != "")
            {
                MessageBox.Show(ee, _strOutLibType);
                dgv_Main.Focus();
                return false;
            }

            #endregion

            #region 审核提示

            DataTable dtConfig = check_低价销售_退货必须负数量();

            // Any returned row blocks payment; with _is_询问 false the dialog only informs.
            if (dtConfig.Rows.Count > 0)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = dtConfig;
                frm._str_提示 = "【负数量退货】单号【" + _strOutLibType + "】\r\n价格不正确，请检查数量！";
                frm._is_询问 = false;
                frm.ShowDialog();
                dgv_Main.Focus();
                return false;
            }

            dtConfig = null;

            dtConfig = check_有低价销售权_检查是否低于进价();

            if (dtConfig.Rows.Count > 0)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = dtConfig;
                frm._str_提示 = "【限制价格销售】单号【" + _strOutLibType + "】\r\n当前进价成本高于【有低价销售权】限价！";
                // With _is_询问 true the user may continue; only Cancel stops payment.
                frm._is_询问 = true;
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    dgv_Main.Focus();
                    return false;
                }
            }

            #endregion

            return true;
        }

        #endregion

        #region 销售收款

        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            if (!testSomething._testHenHao)
            {
                return;
            }

            if (!isOk_收款前检查())
            {
                return;
            }

            Write_用户操作("销售收款");

            // The ticket must save without error before payment, because the reload below supplies
            // the 销售金额 the payment dialog charges.
            string strSave = SavePiaoSoldalixData();
            if (strSave != "")
            {
                MessageBox.Show(strSave, _strOutLibType);
                dgv_Main.Focus();
                return;
            }

            _oPiaoOut = biz_Piao_Out.Query_oByID(_state_PiaoOut.PiaoID.ToString());

            if (_oPiaoOut == null)
            {
                MessageBox.Show("未找到单据：" + _state_PiaoOut.PiaoID.ToString());
                return;
            }

            if (_strOutLibType == "销售退货")
            {
                DataTable dtConfig = Parameters.XiaoShou.销售出库.Check_超期销售退货(_oPiaoOut);

                // A null or empty table means nothing is over-returned; otherwise only an OK
                // answer continues.
                if (dtConfig != null && dtConfig.Rows.Count != 0)
                {
                    FrmD_整单提示 frm = new FrmD_整单提示();
                    frm._str_提示 = "以下商品退货数量超出，是否继续？";
                    frm._dt = dtConfig;
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            bool isPrint = false;

            FrmD_销售_Pay _frm = new FrmD_销售_Pay();

            _frm._PiaoType = _strOutLibType;
            _frm._YingShouFuJinE = _oPiaoOut.销售金额;
            _frm._oCustomer = _oCustomer;
            // The payment dialog gets the amount due from the reloaded ticket and only the date
            // part of its date.
            _frm._日期 = _oPiaoOut.日期.Date;
            _frm._票ID = _state_PiaoOut.PiaoID;
            _frm._IS_POS销售 = false;

            if (_frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            isPrint = _frm._IsPrint;

            // The ticket is marked as preparing for audit before the payment is saved. A failed
            // save calls set_结束审核(false), and a successful one calls set_结束审核(true).
            if (!_state_PiaoOut.set_准备审核())
            {
                MessageBox.Show("单据状态刷新失败！");
                return;
            }

            strSave = _frm.stru_销售收款.Save();

            if (strSave != "")
            {
                MessageBox.Show(strSave, "销售收款", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Write_用户操作("销售收款失败");

                if (!_state_PiaoOut.set_结束审核(false))
                {
                    MessageBox.Show("单据状态更新失败！");
                }

                dgv_Main.Focus();
                return;
            }

            // The salesperson name is written to the registry config only after a successful
            // payment save.
            CommonX.SaveReg("Config", "Sale", "业务员", cb_业务员.Text);

            if (!_state_PiaoOut.set_结束审核(true))
            {
                MessageBox.Show("单据状态更新失败！");
            }

            set_销售单不可编辑();

            // Reloads the ticket again for the final total; if it is not found, the display and
            // printing are skipped.
            _oPiaoOut = biz_Piao_Out.Query_oByID(_state_PiaoOut.PiaoID.ToString());

            if (_oPiaoOut != null)
            {
                // The customer display shows the ticket total; an empty port turns it off.
                if (global_Set.sCustomerDisplayPort != "")
                {
                    PoleDisplayer.Display(_oPiaoOut.销售金额.ToString("0.00"), PoleDisplayType.右边框线, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
                }

                if (isPrint)
                {
                    Common.ToPrint.print_收付款(_oPiaoOut, Common.printType.审核小票);
                }
            }

            // Goods selection is disabled so no rows can be added to a ticket that has been paid.
            btn_选择商品.Enabled = false;
            this.Refresh();
        }

        #endregion

    }
}
