/*
 * Implements unaudit, save and close handling for a sales outbound ticket editor form. Unaudit
 * runs its checks, reverses the ticket and reloads the window. do_save_data checks the grid body,
 * may delete an empty ticket or zero-quantity rows, copies screen values into the data layer, then
 * raises the save event and marks the rows as stored. Closing first saves through Do_结束当前票_进入初始化状态
 * and then releases the ticket's busy lock; a failed or cancelled save keeps the form open. All
 * steps share _state, _o数据层 and dgv_Main.
 */
using Frame;
using System;
using System.Data;
using System.Windows.Forms;
using Stock.OutLib;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_EditX: FrmBaseSizeFrame
    {
        #region 按钮事件
        /// <summary>
        /// 反审核当前单据
        /// </summary>
        private void btnI_反审核当前单据_Click(object sender, EventArgs e)
        {
            // The check has three outcomes: a cancel returns silently, and a failure shows its
            // message only when the message is non-empty.
            OutLib.Frm_OutLib.result_反审核检查 result_反审核检查 = OutLib.Frm_OutLib.do_检查是否允许执行反审核(_state.PiaoID);
            if (result_反审核检查.result == OutLib.Frm_OutLib.result_反审核检查结果.取消检查)
            {
                return;
            }
            if (result_反审核检查.result == OutLib.Frm_OutLib.result_反审核检查结果.检查失败)
            {
                if (result_反审核检查.err != "")
                {
                    MessageBox.Show(result_反审核检查.err);
                }
                return;
            }
            // A non-empty string means the ticket and account data disagree, so the unaudit stops.
            string a = new Parameters.db_Piao_Out().Check_票帐数据一致性(_state.PiaoID);
            if (a != "")
            {
                MessageBox.Show(a, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int int_占用者 = 0;
            // True means another user holds the ticket, and their id comes back through the ref
            // argument.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _state.PiaoID, ref int_占用者))
            {
                MessageBox.Show("单据正被其他用户使用(" + int_占用者 + ")");
                return;
            }
            // This form's own busy mark is released before the transaction; any non-empty result
            // from the transaction counts as failure.
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            if (Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(_state.PiaoID.ToString()) != "")
            {
                Frame.SaveLog.Write_App("单据未被反审核：" + _state.PiaoID.ToString(), true);
                MessageBox.Show("反审核失败");
                return;
            }
            // The ticket is editable again, so do_初始化窗口 reloads it as a saved ticket; if that
            // reload fails, the form closes.
            _state.State = Enum_State.已保存;
            _state.is_保存过草稿单 = true;
            _state.is_审核过单据 = true;
            do_初始化窗口(_state);
            if (_Is窗口初始化时读数据错误)
            {
                Close();
                return;
            }
            SetFirstFocus();
        }
        #endregion

        #region 其他函数
        /// <summary>
        /// 设置光标位置
        /// </summary>
        private void SetFirstFocus()
        {
            // The customer box takes focus in every state except audited; a saved ticket then
            // moves focus back to the grid's last row, at its 减号类型 cell.
            dgv_Main.Focus();
            if (_state.State != Enum_State.已审核)
            {
                txt_顾客IME.Visible = true;
                txt_顾客IME.Focus();
                txt_顾客IME.Select();
            }
            if (_state.State == Enum_State.已保存)
            {
                dgv_Main.Select();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["减号类型"];
            }
        }

        /// <summary>
        /// 刷新合计行内容
        /// </summary>
        public void do_刷新合计()
        {
            // The last grid row is not counted, so 4 rows give 3 items; one row or fewer means no
            // data, and all totals show "0".
            if (dgv_Main.Rows.Count <= 1)
            {
                txt_品种.Text = txt_数量.Text = txt_销售金额.Text = "0";
                return;
            }
            int num = dgv_Main.Rows.Count - 1;
            txt_品种.Text = num.ToString();
            decimal d = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量");
            // "0.##" drops trailing zeros (2.50 becomes "2.5", 3 becomes "3"), while the amount
            // always keeps two decimals.
            string text = d.ToString("0.##");
            txt_数量.Text = text;
            decimal d2 = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额");
            string text2 = d2.ToString("0.00");
            txt_销售金额.Text = text2;
        }
        /// <summary>
        /// 仓库ID查名称
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <returns></returns>
        public string get_仓库名称byID(int int_仓库ID)
        {
            // Scans the combo items as o_Lib objects and returns "" when nothing matches or any
            // exception occurs.
            string result = "";
            try
            {
                for (int i = 0; i < cb_仓库.Items.Count; i++)
                {
                    Parameters.o_Lib o_Lib = (Parameters.o_Lib)cb_仓库.Items[i];
                    if (o_Lib.仓库ID == int_仓库ID)
                    {
                        result = o_Lib.仓库名称;
                        break;
                    }
                }
            }
            catch
            {
            }
            return result;
        }
        #endregion

        #region 保存数据

        private string getCellText(DataGridViewCell cell)
        {
            // A null cell and a null value both give "".
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        #region do_save_data
        /// <summary>
        /// 保存表格里的数据到数据库；提取表格里的数据到box；
        /// </summary>
        /// <returns>包含错误信息</returns>
        public string do_save_data(bool is_空表格将删除, string str_挂单原因)
        {
            // Audited tickets are never saved, and "" means success to callers.
            if (_state.State == Enum_State.已审核)
            {
                return "";
            }
            // Only these two status strings are handled specially; any other result goes straight
            // on to saving.
            string text = check_SoldalixInfo();
            if (text == "没有表身")
            {
                // An unsaved ticket with no body has nothing in the database to delete.
                if (_state.State == Enum_State.未保存)
                {
                    return "";
                }
                if (!is_空表格将删除)
                {
                    return "没有表身，不能保存";
                }
                // A saved ticket with an empty body is deleted only after the user confirms.
                // Deletion errors are only logged, and the method still returns success.
                Common.FrmD_提示选择 frmD_提示选择 = new Common.FrmD_提示选择();
                frmD_提示选择._strInfo = "当前单据没有表身，确定要" + str_挂单原因 + "并删除单据吗？";
                frmD_提示选择._btnOk_text = str_挂单原因;
                frmD_提示选择._str详细信息 = "";
                frmD_提示选择.ShowDialog();
                if (frmD_提示选择.DialogResult != DialogResult.OK)
                {
                    // The "取消" marker lets callers tell a user cancel apart from a real error.
                    return "取消";
                }
                string p = Stock.OutLib.o_数据层.do_删除单据(_state.PiaoID.ToString());
                if (p != "")
                {
                    Frame.SaveLog.Write_App(p, true);
                }
                _state.is_保存过草稿单 = true;
                return "";
            }
            if (text == "存在数量为零的行")
            {
                Common.FrmD_提示选择 frmD_删除零数量行 = new Common.FrmD_提示选择();
                frmD_删除零数量行._strInfo = "数量为零的行将被删除，确定要" + str_挂单原因 + "吗？";
                frmD_删除零数量行._btnOk_text = str_挂单原因;
                frmD_删除零数量行._str详细信息 = "";
                frmD_删除零数量行.ShowDialog();
                if (frmD_删除零数量行.DialogResult != DialogResult.OK)
                {
                    return "取消";
                }
                // Walks backwards so that RemoveAt does not shift rows not yet visited; an empty
                // quantity converts to 0 and is removed too, but the new row is kept.
                for (int gg = dgv_Main.Rows.Count - 1; gg >= 0; gg--)
                {
                    if (Convert.ToDecimal(dgv_Main.Rows[gg].Cells["数量"].Value) <= 0 && !dgv_Main.Rows[gg].IsNewRow)
                    {
                        dgv_Main.Rows.RemoveAt(gg);
                    }
                }
            }
            // Screen values must reach the data layer before the save handlers run; after they
            // succeed, the ticket number flows back to the screen.
            mod_销售票.do_从界面读数据_对数据层的Piao赋值(this);
            string p2 = do_Save_触发所有模块的保存("");
            if (p2 != "")
            {
                return p2;
            }
            txt_票号.Text = _o数据层.oPiao.票号;
            for (int y01 = 0; y01 < dgv_Main.Rows.Count; y01++)
            {
                if (dgv_Main.Rows[y01].IsNewRow)
                {
                    continue;
                }
                // Each row's Tag holds its Row_Data. Each pending row gets its account ID from the
                // 品名 cell Tag and the new ticket ID, then is marked 不保存, the same marker this loop
                // skips.
                Row_Data row_Data2 = (Row_Data)dgv_Main.Rows[y01].Tag;
                if (row_Data2.o系统标记.要保存吗 == "不保存")
                {
                    continue;
                }
                row_Data2.oZhang信息.销售帐ID = Convert.ToInt32(dgv_Main.Rows[y01].Cells["品名"].Tag);
                row_Data2.oZhang信息.销售票ID = _o数据层.oPiao.销售票ID;
                row_Data2.o系统标记.要保存吗 = "不保存";
            }
            // PiaoID takes the saved ticket's ID, so an unsaved ticket gets its ID on its first
            // save.
            _state.is_保存过草稿单 = true;
            _state.State = Enum_State.已保存;
            _state.PiaoID = _o数据层.oPiao.销售票ID;
            return "";
        }


        #region 触发模块保存
        /// <summary>
        /// 触发模块保存需要从box内部出发搜集数据
        /// </summary>
        /// <param name="e"></param>
        private string do_Save_触发所有模块的保存(string e)
        {
            // Takes a copy of the data layer before the handlers run and restores it on any
            // exception, so a failed save leaves no partial changes. The exception message is
            // returned as the error. With no handler attached, nothing is stored, yet it still
            // reports success.
            Stock.OutLib.o_数据层 o = Frame.CommonX.ObjectCopy<Stock.OutLib.o_数据层>(_o数据层);
            try
            {
                Frame.SaveLog.Write_App("开始保存:" + _state.PiaoID);
                if (w != null)
                {
                    w(this, e);
                }
                Frame.SaveLog.Write_App("结束保存:" + _state.PiaoID);
            }
            catch (Exception ex)
            {
                _o数据层 = o;
                Frame.SaveLog.Write_App("保存出错:" + ex, true);
                return ex.Message;
            }
            return "";
        }
        #endregion
        #endregion
        #endregion

        #region 窗口关闭
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the window failed to load its data, it closes without trying to save.
            if (_Is窗口初始化时读数据错误)
            {
                return;
            }
            // The close goes ahead only when saving and releasing the ticket succeed; otherwise
            // e.Cancel keeps the form open.
            if (Do_结束当前票_进入初始化状态("离开"))
            {
                return;
            }
            e.Cancel = true;
        }

        /// <summary>
        /// 结束忙状态，结束读状态；
        /// </summary>
        /// <param name="str_挂单原因"></param>
        /// <returns>true:iskill;false:isnot </returns>
        private bool Do_结束当前票_进入初始化状态(string str_挂单原因)
        {
            // Saving is skipped for audited tickets or when no ticket is loaded. A cell still
            // being edited is committed first so that its typed value is read.
            if (_state.State != Enum_State.已审核 && _o数据层.oPiao != null)
            {
                if (dgv_Main.IsCurrentCellInEditMode)
                {
                    dgv_Main.EndEdit();
                    btn_保存.Focus();
                }
                // Passing true allows an empty ticket to be deleted after the user confirms.
                string str_调用save票数据表结构 = do_save_data(true, "保存");
                if (str_调用save票数据表结构 != "")
                {
                    if (str_调用save票数据表结构 == "取消")
                    {
                        return false;
                    }
                    MessageBox.Show(str_调用save票数据表结构);
                    return false;
                }
            }
            // A failed busy release is only logged, and the method still reports success.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState))
            {
                Frame.SaveLog.Write_App("执行结束票InitStat", true);
            }
            return true;
        }

        /// <summary>
        /// 窗口关闭后释放资源；
        /// </summary>
        private void Frm_OutLib_EditX_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The picture window is only hidden here, not disposed.
            dgvToolButton_用户自定义列宽.Dispose();
            if (_FrmD_商品图片 != null)
            {
                _FrmD_商品图片.Visible = false;
            }
        }
        #endregion

        #region just for 会员卡票

        #region btn_业务员_Click
        private void btn_业务员_Click(object sender, EventArgs e)
        {
            // The dialog offers only the two listed employee types, and only the chosen name is
            // copied into the combo text.
            Common.FrmD_ChooseEmployee frmD_ChooseEmployee = new Common.FrmD_ChooseEmployee();
            frmD_ChooseEmployee.is允许管理本机默认业务员 = true;
            frmD_ChooseEmployee.str_员工类型 = "业务员,人员部长";
            frmD_ChooseEmployee.str_标题="请选择业务员";
            if (frmD_ChooseEmployee.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Parameters.o_Employee chooseEmployee = frmD_ChooseEmployee.chooseEmployee;
            cb_业务员.Text = chooseEmployee.姓名;
        }
        #endregion

        #region 顾客输入

        //输入
        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the customer box shows a balloon with the customer's details.
            mod_顾客.ShowBalloon_顾客信息_();
        }
        #endregion
        #endregion
    }
}
