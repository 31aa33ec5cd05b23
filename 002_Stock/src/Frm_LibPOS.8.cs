using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
        #region 新建收货单
        /// <summary>
        /// Returns true only when an unpaid bill has been loaded. The current grid is saved first,
        /// so it is kept even if the cashier cancels the dialog.
        /// </summary>
        private bool LoadPiao()
        {
            if (!check_商品列表零售价检查())
                return false;
            //
            SavePiaoSoldalix();
            //
            FrmD_ChoosePiaoOut f_c = new FrmD_ChoosePiaoOut(false);
            f_c._strPiaoState = "10";//未付款
            // An empty lb_状态 selects store sales bills; any other text selects credit bills.
            f_c._strPiaoType = (lb_状态.Text == "" ? "三联门店销售单" : "赊销单");
            if (f_c.ShowDialog() == DialogResult.Cancel) return false;

            int piaoID = Strings.StrToInt(f_c._strPiaoID);
            // A busy bill only raises a warning; loading still goes on.
            if (!check_IsBusyForm(My_System.BusyState_功能.门店调单, piaoID))
                FrmMessageBox.ShowDialog("单号：" + piaoID.ToString(), true);

            _oPiaoOut = (o_Piao_Out)o_Piao_Out.GetPiaoInfo(f_c._strPiaoID);
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未找到该单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The dialog asks for state "10", but the loaded record is checked again and rejected
            // if it is in state "11".
            if (_oPiaoOut.sPiaoState == "11")
            {
                FrmMessageBox.ShowDialog("已经保存的单据不能作废，要修改码单请使用右方菜单中的改单功能！");
                return false;
            }
            //
            if (_oPiaoOut.iCustomerID > 0)
                _oCustomer = (o_Customer)o_Customer.GetInfo(_oPiaoOut.iCustomerID.ToString());
            ShowCustomerInf(false);
            //
            txt_单号.Set_Value(_oPiaoOut.sPiaoHao);
            cb_业务员.Set_Value(_oPiaoOut.i90028);

            if (cb_仓库.Items.Count != 0)
                cb_仓库.SelectedIndex = 0;
            cb_仓库.SelectedValue = _oPiaoOut.sAdd13;
            // The text box copies whatever the combo box ended up showing after the bill's store
            // was applied.
            txt_仓库.Set_Value(cb_仓库.Text);
            txt_备注.Set_Value(_oPiaoOut.sPiaoBeiZhu);

            showDgv(_oPiaoOut);
            setRedColorRow_赠品();

            //设置单据状态
            _WindowState = "调单";
            return true;
        }
        #endregion

        //调单按钮
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // The store box's change handler is detached while a bill loads, so that setting the
            // store from the bill does not run it. It is attached again after the totals are
            // refreshed.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);
            LoadPiao();
            set_刷新合计();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }

        //重打按钮
        private void PrintRepeat()
        {
            FrmD_ChoosePiaoOut f_c = new FrmD_ChoosePiaoOut(true);
            f_c._strPiaoState = "11";//已结清
            f_c._strPiaoType = (lb_状态.Text == "" ? "三联门店销售单" : "赊销单");

            if (f_c.ShowDialog() == DialogResult.Cancel)
                return;
            o_Piao_Out o_pp = (o_Piao_Out)o_Piao_Out.GetPiaoInfo(f_c._strPiaoID);
            Print(o_pp.iPiaoID.ToString(), true);
        }

        #region 打印
        private void Print(string strPiaoID, bool IsRepeat)
        {
            int i_bh = Strings.StrToInt(strPiaoID);
            // Zero passes this check, so only negative results from StrToInt skip printing.
            if (i_bh >= 0)
            {
                if (global_Set.iAutoUnLockMoneyBox == 1)
                {
                    // A reprint never opens the drawer; only a first print can, and only when
                    // auto-open is set.
                    if (!IsRepeat)
                        UnLockCash();
                }
                if (global_Set.iPrintPiaoWithPay == 1)//收银员打印票时是否打印收银票
                    FastReport.ReportPrintPayTicket(i_bh, global_Set.sReportTitle1, global_Set.sReportTitle2, global_Set.sReportFootnote1, global_Set.sReportFootnote2, false, global_Set.is_Pos显示打印预览);//打印收银票
            }
        }
        #endregion

        private void btn_重打_Click(object sender, EventArgs e)
        {
            PrintRepeat();
        }

        #region 设置
        private void SetPos()
        {
            try
            {
                FrmD_SetPos fsp = new FrmD_SetPos();
                fsp.str_商品DGV列名 = _str_隐藏列;
                if (fsp.ShowDialog() == DialogResult.OK)
                {
                    // Shortcut keys are reloaded only when the settings dialog returns OK.
                    initKey();
                }
            }
            catch (Exception ex)
            {
                AddMsgLine(ex.Message.ToString());
            }
        }
        #endregion

        private void btn_POS设置_Click(object sender, EventArgs e)
        {
            SetPos();
        }

        private void btn_钱箱_Click(object sender, EventArgs e)
        {
            UnLockCash();
        }

        #region 退出
        private void UnLockCash()
        {
            if (global_Set.sMoneyBoxPort == "无")
            {
                FrmMessageBox.ShowDialog("未设置钱箱端口！");
                return;
            }
            bool _flag = false;
            // An empty password setting opens the drawer without asking.
            if (global_Set.str_弹出钱箱密码 == "")
            {
                _flag = true;
            }
            else
            {
                FrmD_输入密码 ddd = new FrmD_输入密码();
                ddd.ShowDialog();
                _flag = ddd._is_密码正确;
            }
            if (!_flag)
                return;

            if (string.Equals(global_Set.sMoneyBoxPort, "打印机") || string.Equals(global_Set.sMoneyBoxPort, "USB"))
            {
                string str_打印机 = _printDoc.PrinterSettings.PrinterName;
                // This raw string is sent straight to the printer's queue, so a drawer wired
                // through the printer or USB opens without a serial port.
                FastReport.NativeMethods.StreamWriteString(str_打印机, ((char)27).ToString() + "p" + ((char)0).ToString() + ((char)60).ToString() + ((char)255).ToString());             // 打开钱箱
            }
            else
            {
                FastReport.NativeMethods.OpenMoneyBox(global_Set.sMoneyBoxPort);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Configured shortcuts are checked before the default keys below. A matching button is
            // clicked and the key is consumed.
            string tmp_智能快捷键 = _postKey.get_快捷键_控件Name(keyData.ToString());
            if (tmp_智能快捷键 != "")
            {
                // A Return shortcut is skipped while the goods list is open or a code is typed.
                // Returning false lets Enter reach the focused control.
                if (keyData == Keys.Return)
                {
                    if (panel_GoodsList.Visible)
                        return false;
                    if (txt_商品编码.Text.Trim() != "")
                        return false;
                }

                List<ButtonX> vButtonList = getButtonXList();
                foreach (ButtonX button in vButtonList)
                {
                    if (string.Equals(button.Name, tmp_智能快捷键))
                    {
                        button.PerformClick();
                        return true;
                    }
                }
            }

            //以下为默认快捷键_有上面就无法执行下面

            if (keyData == Keys.Tab)
            {
                // Tab is always consumed, even when focus is outside this cycle and nothing moves.
                MoveCurrentControlFocus();
                return true;
            }

            if (keyData == Keys.Escape)
            {
                panel_GoodsList.Visible = false;
                txt_商品编码.SelectAll();
                txt_商品编码.Focus();
                return true;
            }

            if (keyData == Keys.Up)
                return MoveCurrentRow(false);

            if (keyData == Keys.Down)
                return MoveCurrentRow(true);

            return false;
        }

        private void MoveCurrentControlFocus()
        {
            if (txt_商品编码.Focused)
            {
                cb_业务员.Focus();
            }
            else if (cb_业务员.Focused)
            {
                cb_仓库.Focus();
            }
            else if (cb_仓库.Focused)
            {
                chk_显示提示.Focus();
            }
            else if (chk_显示提示.Focused)
            {
                txt_商品编码.SelectAll();
                txt_商品编码.Focus();
            }
        }

        private bool MoveCurrentRow(bool IsMoveDown)
        {
            // Returning false lets the open goods list use the arrow keys itself.
            if (panel_GoodsList.Visible)
                return false;
            // With no rows or no selection, the key is still consumed so it does nothing.
            if (dgv_Main.RowCount < 1)
                return true;
            if (dgv_Main.SelectedCells.Count < 1)
                return true;
            if (IsMoveDown)
            {
                //光标在最下面直接返回
                if (dgv_Main.CurrentRow.Index == dgv_Main.RowCount - 1)
                    return true;
                // The new current cell is always the quantity column, and focus goes back to the
                // code box so scanning can continue.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentRow.Index + 1].Cells["txt_数量"];
            }
            else
            {
                if (dgv_Main.CurrentRow.Index == 0)
                    return true;
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentRow.Index - 1].Cells["txt_数量"];
            }
            dgv_Main.CurrentCell.Selected = true;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();
            return true;
        }
        #endregion

        #region 其他设置

        private void btn_退出_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void Frm_POS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The open bill is saved before the busy state is checked, even when that check fails.
            SavePiaoSoldalix();
            if (!check_Is_CurrentForm(My_System.BusyState_功能.门店调单))
            {
                FrmMessageBox.ShowDialog("窗体打开时异常！");
            }
        }

        private void chk_显示提示_CheckedChanged(object sender, EventArgs e)
        {
            panel_Buttons.Visible = chk_显示提示.Checked;
            // The choice is stored in the registry as 1 or 0.
            SetReg_Value(RegistrySubKey.全局设置.ToString(), "", RegistryValue.显示功能键.ToString(), chk_显示提示.Checked ? 1 : 0);
        }

        private void dgv_Main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            set_刷新合计();
        }
        #endregion
    }
}
