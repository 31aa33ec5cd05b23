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

        private void SelectGoods(string strCode)
        {
            // A customer is required first because the picker's stock display is set from the
            // customer's ID.
            if (_oCustomer == null || _oCustomer.get_ID() < 1)
            {
                MyMessageBox.ShowBox("请先选择客户！");
                txt_顾客IME.Focus();
                return;
            }

            // Without a current row there is nowhere to put the picked goods, and the code below
            // reads CurrentRow.Index, so it returns without a message.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            FrmD_SelectGoodsX fm = new FrmD_SelectGoodsX();
            fm.set_批量添加(ref dgv_Main, _strOutLibType);
            fm._IniCode = strCode;
            fm.BoiledEvent += new FrmD_SelectGoodsX.BoiledEventHandler(setRedColorRow_赠品);

            if (_strOutLibType == Parameters.o_Piao_Type._批发销售)
            {
                fm.set_类型(Common.enum_选择商品类型.批发销售);
                fm.fun_显示库存_根据顾客等级判断(_oCustomer.get_ID());

                // A null SelectedValue converts to 0, so the warehouse filter is set only for a
                // real selection above zero.
                int StockID = Convert.ToInt32(cb_仓库.SelectedValue);
                if (StockID > 0)
                {
                    fm.set_仓库ID(StockID);
                }
            }

            if (_strOutLibType == Parameters.o_Piao_Type._退货单)
            {
                fm.set_类型(Common.enum_选择商品类型.退货单);
                fm.fun_显示库存_根据顾客等级判断(_oCustomer.get_ID());
            }

            DataGridViewCell cell;

            if (fm.ShowDialog() == DialogResult.OK)
            {
                Write_用户操作("选择商品");

                o_Goods oGoods = fm._oGoods;
                o_NowLib oNowLib = fm._oNowLib;

                Add_一行商品_用商品选择窗口(oGoods, oNowLib);

                // This makes the whole price column read-only and grey, not just the new row.
                if (oGoods.get_ID() == 0)
                {
                    DataGridViewColumn col = dgv_Main.Columns["单价"];
                    col.ReadOnly = true;
                    col.DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                }

                // Validates the new row as if its quantity had just been entered, before the
                // totals are refreshed.
                dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, 数量.Index);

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

            Common.MyTips.ShowTips("商品已加入货单", true);
        }

      
        #endregion


        #region 收款前检查

        private bool isOk_收款前检查()
        {
            #region 检查单据状态

            // An audited slip is refused silently, before the null check on _oPiaoOut.
            if (_state_PiaoOut.get_状态() == Enum_State.已审核)
            {
                return false;
            }

            if (_oPiaoOut == null)
            {
                MyMessageBox.ShowBox("请先保存单据！");
                return false;
            }

            #endregion

            #region 检查商品

            // The grid counts as empty when it holds one row or fewer, so a slip with a single row
            // is rejected here.
            if (dgv_Main.Rows.Count <= 1)
            {
                MyMessageBox.ShowBox("商品信息为空,请输入商品！", _oPiaoOut.get_票类型());
                dgv_Main.Focus();
                return false;
            }

            #endregion

            #region 指定日期

            if (!Common.Fun_日期.isOk_日期(dtp_日期.Value))
            {
                return false;
            }

            #endregion

            #region 检查单据信息

            string configed = check_PiaoInfo();
            if (configed != "")
            {
                MyMessageBox.ShowBox(configed + "\r\n请检查！", _oPiaoOut.get_票类型());

                // The message text decides which control gets focus. If both words appear, the
                // customer box is focused last and keeps it.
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
                MyMessageBox.ShowBox("折扣信息不正确，请检查！", _oPiaoOut.get_票类型());
                dgv_Main.Focus();
                return false;
            }

            #endregion

            #region 检查价格

            string ee = check_PriceOut();
            if (ee != "")
            {
                MyMessageBox.ShowBox(ee, _oPiaoOut.get_票类型());
                dgv_Main.Focus();
                return false;
            }

            #endregion

            #region 审核提示

            // Negative-quantity return problems always block, since the prompt is not a question.
            // The low-price prompt below blocks only when it is cancelled.
            DataTable dtConfig = check_低价销售_退货必须负数量();

            if (dtConfig.Rows.Count > 0)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = dtConfig;
                frm._str_提示 = "【负数量退货】单号【" + _oPiaoOut.get_票类型() + "】\r\n价格不正确，请检查数量！";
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
                frm._str_提示 = "【限制价格销售】单号【" + _oPiaoOut.get_票类型() + "】\r\n当前进价成本高于【有低价销售权】限价！";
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

            string strSave = SavePiaoSoldalixData();
            if (strSave != "")
            {
                MyMessageBox.ShowBox(strSave, _oPiaoOut.get_票类型());
                dgv_Main.Focus();
                return;
            }

            // The slip is reloaded after saving so that the checks and amounts below use the
            // stored record.
            _oPiaoOut = (o_Piao_Out)LibPiao.Register.Get_o_PiaoSoldalix_ID(_state_PiaoOut.get_票ID().ToString());

            if (_oPiaoOut == null)
            {
                MyMessageBox.ShowBox("未找到单据：" + _state_PiaoOut.get_票ID().ToString());
                return;
            }

            // Wholesale slips are checked as a receipt and return slips as a payment.
            strSave = Finance.Fun_收款.check_收付款(_oPiaoOut.get_单号(), _oPiaoOut.get_票类型() == Parameters.o_Piao_Type._批发销售 ? "收款" : "付款");
            if (strSave != "")
            {
                MyMessageBox.ShowBox(strSave, _oPiaoOut.get_票类型());
                dgv_Main.Focus();
                return;
            }

            // The credit limit applies only to wholesale sales.
            if (_strOutLibType == Parameters.o_Piao_Type._批发销售)
            {
                int id = _state_PiaoOut.get_票ID();

                if (!Finance.Fun_收款.isOk_信用额度(id.ToString()))
                {
                    dgv_Main.Focus();
                    return;
                }
            }

            if (_strOutLibType == Parameters.o_Piao_Type._退货单)
            {
                DataTable dtConfig = _oPiaoOut.get_退货超出明细();

                if (dtConfig != null && dtConfig.Rows.Count != 0)
                {
                    FrmD_整单提示 frm = new FrmD_整单提示();
                    frm._str_提示 = "以下商品退货数量超出，是否继续？";
                    frm._dt = dtConfig;
                    // Any result other than OK stops over-quantity returns.
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            bool isPrint = false;

            FrmD_销售_Pay _frm = new FrmD_销售_Pay();

            _frm._PiaoType = _strOutLibType;
            // The amount due includes the customer's earlier outstanding debt.
            _frm._YingShouFuJinE = _oPiaoOut.get_Dec_应收含往欠款();
            _frm._oCustomer = _oCustomer;
            _frm._日期 = _oPiaoOut.get_Date日期().Date;
            _frm._票ID = _state_PiaoOut.get_票ID();
            _frm._IS_POS销售 = false;

            if (_frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            isPrint = _frm._IsPrint;

            // The slip state is refreshed after the pay dialog and before the paid flag is
            // written.
            if (!_state_PiaoOut.isOk_刷新())
            {
                MyMessageBox.ShowBox("单据状态刷新失败！");
                return;
            }

            // An empty result means the payment succeeded. Any text is the failure message, and
            // the slip is then marked unpaid.
            strSave = _frm.stru_销售收款.ToString();

            if (strSave != "")
            {
                MessageBox.Show(strSave, "销售收款", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Write_用户操作("销售收款失败");

                if (!_state_PiaoOut.set_收款(false))
                {
                    MyMessageBox.ShowBox("单据状态更新失败！");
                }

                dgv_Main.Focus();
                return;
            }

            // The salesperson is remembered for the next sale only after a successful payment.
            Common.IniFile.WriteValue("Config", "Sale", "业务员", cb_业务员.Text);

            if (!_state_PiaoOut.set_收款(true))
            {
                MyMessageBox.ShowBox("单据状态更新失败！");
            }

            set_销售单不可编辑();

            // The slip is reloaded again so the customer display shows totals and debt after
            // payment.
            _oPiaoOut = (o_Piao_Out)LibPiao.Register.Get_o_PiaoSoldalix_ID(_state_PiaoOut.get_票ID().ToString());

            if (_oPiaoOut != null)
            {
                if (_strOutLibType == Parameters.o_Piao_Type._批发销售)
                {
                    Common.CustomerDisplay.Show_标题("销售收款");
                    Common.CustomerDisplay.Show_内容("合计", _oPiaoOut.get_Dec_共售金额().ToString());

                    // Debt is shown only when it is non-zero, with two decimals; the total uses
                    // the default format.
                    if (_oPiaoOut.get_Dec_欠款() != 0)
                    {
                        Common.CustomerDisplay.Show_内容("欠款", _oPiaoOut.get_Dec_欠款().ToString("0.00"));
                    }
                }
                else
                {
                    Common.CustomerDisplay.Show_标题("付款");
                    Common.CustomerDisplay.Show_内容("合计", _oPiaoOut.get_Dec_共售金额().ToString());

                    if (_oPiaoOut.get_Dec_欠款() != 0)
                    {
                        Common.CustomerDisplay.Show_内容("未付", _oPiaoOut.get_Dec_欠款().ToString("0.00"));
                    }
                }

                if (isPrint)
                {
                    _oPiaoOut.printOut(Common.printType.审核小票);
                }
            }

            // No more goods can be added once the slip is paid.
            btn_选择商品.Enabled = false;
            this.Refresh();
        }

        #endregion

    }
}
