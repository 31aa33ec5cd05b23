/*
 * Runs the POS form's bill recall, reprint, cash drawer, settings dialog and keyboard shortcuts.
 * Recalling a bill checks retail prices and saves the current sale. It then lets the user pick a
 * draft bill and reloads the customer, header fields and grid from it. Printing and reprinting go
 * through Print, which can open the drawer and print the cash receipt according to global_Set
 * flags. ProcessCmdKey maps keys to buttons through _postKey before falling back to fixed Tab,
 * Escape and arrow handling. Closing the form saves the sale and releases the 门店调单 busy marker.
 */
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
        /// Returns true only when a draft bill was loaded. A failed price check, a cancelled
        /// dialog, or a missing or audited bill returns false.
        /// </summary>
        private bool LoadPiao()
        {
            if (!check_商品列表零售价检查())
                return false;
            //
            if (!SavePiaoSoldalix() && dgv_Main.Rows.Count > 0)
                return false;
            //
            FrmD_ChoosePiaoOut f_c = new FrmD_ChoosePiaoOut(false);
            f_c._strPiaoState = FrmState.新增;//未付款
            // An empty lb_状态 selects sales bills; any other text (退货) selects return bills.
            f_c._strPiaoType = (lb_状态.Text == "" ? "销售" : "退货");
            if (f_c.ShowDialog() == DialogResult.Cancel) return false;

            int piaoID = DataType.strToInt(f_c._strPiaoID);
            // When TestBusy_票 reports true, only a message with the bill number is shown and
            // loading continues.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.门店调单, piaoID))
                new FrmD_CommonDialog().ShowMsg("单号：" + piaoID.ToString());

            // _oPiaoOut is overwritten before the checks below, so a rejected load still leaves it
            // null or holding the rejected record.
            _oPiaoOut = biz_Piao_Out.Query_oByID(f_c._strPiaoID);
            if (_oPiaoOut == null)
            {
                MessageBox.Show("未找到该单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The dialog asks for drafts, but the loaded record is checked again and rejected
            // if it has been audited.
            if (_oPiaoOut.票状态 == FrmState.审)
            {
                new FrmD_CommonDialog().ShowMsg("已经保存的单据不能作废，要修改码单请使用右方菜单中的改单功能！");
                return false;
            }
            //
            if (_oPiaoOut.顾客ID > 0)
                _oCustomer = biz_Customer.Query_oByID(_oPiaoOut.顾客ID.ToString());
            ShowCustomerInf(false);
            //
            txt_单号.Text = _oPiaoOut.票号;
            cb_业务员.Text = _oPiaoOut.业务员;

            // Index 0 is selected first, then SelectedValue picks the bill's warehouse. txt_仓库
            // copies whichever entry ends up selected.
            if (cb_仓库.Items.Count != 0)
                cb_仓库.SelectedIndex = 0;
            cb_仓库.SelectedValue = _oPiaoOut.仓库ID;
            txt_仓库.Text = cb_仓库.Text;
            txt_备注.Text = _oPiaoOut.备注;

            showDgv(_oPiaoOut);
            setRedColorRow_赠品();

            //设置单据状态
            _WindowState = Enum_State.已保存.ToString();
            return true;
        }
        #endregion

        //调单按钮
        private void btn_调单_Click(object sender, EventArgs e)
        {
            // The handler is detached so that the warehouse changes made inside LoadPiao do not
            // fire cb_仓库_SelectedIndexChanged. Totals are refreshed even when LoadPiao returned
            // false.
            cb_仓库.SelectedIndexChanged -= new EventHandler(cb_仓库_SelectedIndexChanged);
            LoadPiao();
            set_刷新合计();
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }

        //重打按钮
        private void PrintRepeat()
        {
            // Unlike LoadPiao, the chooser is created with true and limited to audited bills of
            // the type selected by lb_状态.
            FrmD_ChoosePiaoOut f_c = new FrmD_ChoosePiaoOut(true);
            f_c._strPiaoState = FrmState.审;//已结清
            f_c._strPiaoType = (lb_状态.Text == "" ? "销售" : "退货");

            if (f_c.ShowDialog() == DialogResult.Cancel)
                return;
            o_Piao_Out o_pp = biz_Piao_Out.Query_oByID(f_c._strPiaoID);
            // Passing IsRepeat true keeps Print from auto-opening the cash drawer.
            Print(o_pp.销售票ID.ToString(), true);
        }

        #region 打印
        /// <summary>
        /// The drawer opens automatically only on a first print with iAutoUnLockMoneyBox set to 1.
        /// The receipt prints only when iPrintPiaoWithPay is 1.
        /// </summary>
        private void Print(string strPiaoID, bool IsRepeat)
        {
            int i_bh = DataType.strToInt(strPiaoID);
            // Zero passes this check, so only negative results from strToInt skip printing.
            if (i_bh >= 0)
            {
                if (global_Set.iAutoUnLockMoneyBox == 1)
                {
                    if (!IsRepeat)
                        UnLockCash();
                }
                if (global_Set.iPrintPiaoWithPay == 1)//收银员打印票时是否打印收银票
                {
                    //打印收银票: a reprint goes through the repeat print, which counts it
                    if (IsRepeat)
                        ToPrint.print_销售单_重复打印(new List<int> { i_bh });
                    else
                        ToPrint.print_销售单(i_bh, "销售");
                }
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
                // The hidden-column list is handed to the settings dialog. Only an OK result
                // rebuilds the key bindings through initKey, and any exception is shown as a
                // message.
                FrmD_SetPos fsp = new FrmD_SetPos();
                fsp.str_商品DGV列名 = _str_隐藏列;
                if (fsp.ShowDialog() == DialogResult.OK)
                {
                    initKey();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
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
            // The value "无" means no drawer port is configured.
            if (global_Set.sMoneyBoxPort == "无")
            {
                new FrmD_CommonDialog().ShowMsg("未设置钱箱端口！");
                return;
            }
            bool _flag = false;
            // An empty password setting opens the drawer without a prompt. Otherwise the dialog's
            // _is_密码正确 decides.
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

            // For 打印机 or USB, the command string is written raw to the printer named in
            // _printDoc's settings. Any other value is passed to OpenMoneyBox as a port name.
            if (string.Equals(global_Set.sMoneyBoxPort, "打印机") || string.Equals(global_Set.sMoneyBoxPort, "USB"))
            {
                string str_打印机 = _printDoc.PrinterSettings.PrinterName;
                NativeMethods.StreamWriteString(str_打印机, ((char)27).ToString() + "p" + ((char)0).ToString() + ((char)60).ToString() + ((char)255).ToString());             // 打开钱箱
            }
            else
            {
                NativeMethods.OpenMoneyBox(global_Set.sMoneyBoxPort);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // get按钮名称 returns an empty string for an unmapped key, which skips straight to the
            // defaults.
            string tmp_智能快捷键 = _postKey.get按钮名称(keyData.ToString());
            if (tmp_智能快捷键 != "")
            {
                // Enter is handed back to the controls while the goods list is shown or the code
                // box has text, so it can confirm a lookup instead of clicking a button.
                if (keyData == Keys.Return)
                {
                    if (panel_GoodsList.Visible)
                        return false;
                    if (txt_商品编码.Text.Trim() != "")
                        return false;
                }

                // If no button Tag matches the mapped name, the key falls through to the defaults
                // below.
                List<ButtonX> vButtonList = getButtonXList();
                foreach (ButtonX button in vButtonList)
                {
                    // The key names the button by its Tag, as initKey labels it.
                    if (string.Equals(button.Tag.ToString(), tmp_智能快捷键))
                    {
                        button.PerformClick();
                        return true;
                    }
                }
            }

            //以下为默认快捷键_有上面就无法执行下面

            if (keyData == Keys.Tab)
            {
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

        /// <summary>
        /// Tab cycles through the code box, salesperson, warehouse and tips checkbox. With focus
        /// anywhere else nothing moves, though ProcessCmdKey still consumes the key.
        /// </summary>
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
            // Returning false here lets the arrows reach the visible goods list. Every other path
            // returns true, so arrows are consumed even on an empty grid.
            if (panel_GoodsList.Visible)
                return false;
            if (dgv_Main.RowCount < 1)
                return true;
            if (dgv_Main.SelectedCells.Count < 1)
                return true;
            if (IsMoveDown)
            {
                //光标在最下面直接返回
                if (dgv_Main.CurrentRow.Index == dgv_Main.RowCount - 1)
                    return true;
                // The cursor lands on the 数量 cell of the next row. At the last row, or on the
                // first row when moving up, nothing changes.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentRow.Index + 1].Cells["数量"];
            }
            else
            {
                if (dgv_Main.CurrentRow.Index == 0)
                    return true;
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentRow.Index - 1].Cells["数量"];
            }
            dgv_Main.CurrentCell.Selected = true;
            // Focus goes back to the code box so scanning can continue after the row moves.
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

        private void Frm_LibPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save runs on every close, whatever its result, and a failed busy release only
            // shows a message without cancelling the close.
            SavePiaoSoldalix();
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.门店调单))
            {
                new FrmD_CommonDialog().ShowMsg("窗体打开时异常！");
            }
        }

        private void chk_显示提示_CheckedChanged(object sender, EventArgs e)
        {
            panel_Buttons.Visible = chk_显示提示.Checked;
            // The checkbox state is stored as 1 or 0 under the 显示功能键 value.
            CommonX.SaveReg("全局设置", "", "显示功能键", chk_显示提示.Checked ? 1 : 0);
        }

        private void dgv_Main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Totals are recomputed after every grid rebinding.
            set_刷新合计();
        }
        #endregion
    }
}
