/*
 * Runs the payment step of an outbound sales form. It checks the grid and date, saves the
 * document, verifies ticket/ledger consistency, then opens the finance payment dialog and commits
 * the sale together with its collection. The click handler runs isOk_收款前检查, which uses
 * check_SoldalixInfo, then do_save_data, and then the dialog's Save. On success it marks the form
 * state as audited, re-initialises the form, shows amounts on the customer display, optionally
 * prints, and closes. The order matters because the payment dialog receives the saved ticket ID
 * and amount.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;
using Parameters;
using Print = System.Drawing.Printing;
using Stock.OutLib;
using RightManage;
using Frame;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        #region 界面按钮和参数数据
        /// <summary>
        /// 保存前再检验是否可保存
        /// </summary>
        /// <returns></returns>
        private bool isOk_收款前检查()
        {
            string returnStr;
            DataTable dt;

            // An already audited document is refused silently, without a message box.
            if (_state.State == Enum_State.已审核)
            {
                return false;
            }

            if (DateFun.continue_DateError(dtp_日期.Value) == false)
            {
                return false;
            }

            // An empty string means every row is complete; any other text is shown as the reason
            // and blocks collection.
            returnStr = check_SoldalixInfo();
            if (returnStr != "")
            {
                MessageBox.Show(returnStr, "结算信息");
                return false;
            }

            try
            {
                // Subscribers report form errors by throwing; the exception message is shown and
                // collection is blocked.
                if (ev_保存前检测界面错误 != null)
                {
                    ev_保存前检测界面错误(this, "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            // This check blocks: any returned row stops collection. The dialog only informs, since
            // _is_询问 is false.
            dt = check_低价销售_退货必须负数量();
            if (dt.Rows.Count > 0)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = dt;
                frm._str_提示 = string.Format("{0}单中以下商品为低价销售，{1}", _type_销售方式, "请检查商品负数量！");
                frm._is_询问 = false;
                frm.ShowDialog();

                return false;
            }

            // This check only asks: Cancel stops collection, and any other dialog result falls
            // through to true.
            dt = check_有低价销售权_检查是否低于进价();
            if (dt.Rows.Count > 0)
            {
                FrmD_整单提示 frm_1 = new FrmD_整单提示();
                frm_1._dt = dt;
                frm_1._str_提示 = string.Format("{0}单中以下商品低于进价销售，{1}", _type_销售方式, "点是继续，点否退出！");
                frm_1._is_询问 = true;

                if (frm_1.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }


        private string check_SoldalixInfo()
        {
            // s counts complete rows and g counts incomplete ones. With three rows where one has
            // an empty 卖价, s=2 and g=1, so the incomplete-row message is returned. A grid with no
            // filled rows gives s=0 and asks for settlement data.
            int s = 0, g = 0;

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // The grid's placeholder row for new entries is skipped so it is not counted as an
                // incomplete row.
                if (dr.IsNewRow)
                {
                    continue;
                }

                //结算信息不完整的行
                if (getCellText(dr.Cells["商品ID"]) == "" ||
                    getCellText(dr.Cells["商品ID"]) == "请选择" ||
                    getCellText(dr.Cells["数量"]) == "" ||
                    getCellText(dr.Cells["卖价"]) == ""
                        )
                {
                    g++;
                }
                else
                {
                    s++;
                }
            }
            if (s == 0)
            {
                return "请填写结算信息！";
            }

            if (g != 0)
            {
                return "有结算信息不完整的行，请检查！";
            }

            return "";
        }
        
        /// <summary>
        /// 结算前填数据
        /// </summary>
        /// <returns></returns>
        private void btn_销售收款_Click(object sender, EventArgs e)
        {
            string returnStr;
            string checkStr;
            string childReturnStr;
            DataTable dt;
            decimal yingShouFuJinE;
            bool is_打印;
            Finance.FrmD_销售_Pay frm_pay;
            o_Piao_Out piao;

            if (Common.testSomething._testHenHao == false)
            {
                return;
            }

            if (isOk_收款前检查() == false)
            {
                return;
            }

            // An empty string means the save succeeded. "取消" means the user backed out, so the
            // handler exits without a message.
            returnStr = do_save_data(false, "销售收款");
            if (returnStr != "")
            {
                if (returnStr != "取消")
                {
                    MessageBox.Show(returnStr, _type_销售方式);
                }
                return;
            }

            // Ticket and ledger data are rechecked after the save, before any money is taken.
            returnStr = new db_Piao_Out().Check_票帐数据一致性(_state.PiaoID);
            if (returnStr != "")
            {
                MessageBox.Show(returnStr, _type_销售方式);
                return;
            }

            // For 销售, collection goes on only if the saved ticket can be loaded as an o_Piao_Out
            // whose 票状态 is not 审; otherwise the handler returns silently.
            if (_type_销售方式 == "销售" && !(biz_Piao_Out.Query_oByID(_state.PiaoID.ToString()) is o_Piao_Out p可收 && p可收.票状态 != FrmState.审))
            {
                return;
            }

            // For 联系采购, items with negative stock are listed and the user must answer OK;
            // consistency is then checked again.
            if (_type_销售方式 == "联系采购")
            {
                dt = new db_Piao_Out().Select负库存商品(_state.PiaoID.ToString())?.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    FrmD_整单提示 frm_提示 = new FrmD_整单提示();
                    frm_提示._str_提示 = "联系采购，会在保存时自动进行过单， 请注意核对数据准确后再保存";
                    frm_提示._dt = dt;

                    if (frm_提示.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                checkStr = new db_Piao_Out().Check_票帐数据一致性(_state.PiaoID);
                if (checkStr != "")
                {
                    MessageBox.Show(checkStr);
                    return;
                }
            }

            // The amount due passed to the dialog is the data layer's 销售金额 for this ticket.
            yingShouFuJinE = _o数据层.oPiao.销售金额;
            is_打印 = false;

            #region 结算
            frm_pay = new Finance.FrmD_销售_Pay();
            frm_pay._PiaoType = _type_销售方式;
            frm_pay._YingShouFuJinE = yingShouFuJinE;
            frm_pay._oCustomer = _o数据层.oCustomer;
            frm_pay._日期 = _o数据层.oPiao.日期.Date;
            frm_pay._票ID = _state.PiaoID;

            if (frm_pay.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // The finally block restores the cursor even when the Save error path returns early.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                is_打印 = frm_pay._IsPrint;

                //售出商品并收款
                childReturnStr = frm_pay.stru_销售收款.Save();
                // If Save fails, its message is shown and the form stays open with its state
                // unchanged.
                if (childReturnStr != "")
                {
                    MessageBox.Show(childReturnStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgv_Main.Focus();
                    return;
                }

                // The busy marker for this ticket is set only when it is not already set.
                if (!Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _state.PiaoID))
                {
                    Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _state.PiaoID);
                }

                // The state is changed before do_初始化窗口 so the form is rebuilt in audited mode.
                _state.State = Enum_State.已审核;
                _state.is_审核过单据 = true;
                do_初始化窗口(_state);

                if (_type_销售方式 == "销售")
                {
                    Show_客显(_o数据层.oPiao.销售金额.ToString());
                    // The change is shown after the total, and only when it is nonzero, formatted
                    // to two decimals (12.5 shows as "12.50").
                    if (frm_pay.stru_销售收款.deci_找零 != 0)
                    {
                        Show_客显(frm_pay.stru_销售收款.deci_找零.ToString("0.00"));
                    }
                }
                else
                {
                    Show_客显(_o数据层.oPiao.销售金额.ToString());
                    if (frm_pay.stru_销售收款.deci_找零 != 0)
                    {
                        Show_客显(frm_pay.stru_销售收款.deci_找零.ToString("0.00"));
                    }
                }

                #region 打印
                if (is_打印)
                {
                    // The ticket is queried again after the payment save and passed to the
                    // direct-print routine.
                    piao = biz_Piao_Out.Query_oByID(_state.PiaoID.ToString());
                    Common.ToPrint.print_收付款(piao, printType.直接打印);
                }
                else
                {
                    Frame.SaveLog.Write_App("收款完成！");
                }

                #endregion
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            #endregion

            // The form closes only on the success path; every failure above returns and leaves it
            // open.
            this.Close();
        }
        #endregion



        /// <summary>
        /// Shows an amount on the customer display; an empty port setting turns it off.
        /// </summary>
        private static void Show_客显(string str_显示内容)
        {
            if (global_Set.sCustomerDisplayPort == "") return;
            PoleDisplayer.Display(str_显示内容, PoleDisplayType.右边框线, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
        }
    }
}
