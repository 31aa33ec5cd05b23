/*
 * Handles the outbound-bill form's new-bill, print and pick-bill buttons, and checks the grid rows
 * for sale or return rules. Each button first calls do_save_data. An empty result lets it go on;
 * "取消" stops it without a message; any other text is shown as an error. On success, the handler
 * changes _state (PiaoID and State) and calls do_初始化窗口 to rebuild the form. The bill lock in
 * _myBusyState is released before the form moves to another bill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        private void btn_新单_Click(object sender, EventArgs e)
        {
            btn_新单.Focus();

            string strMsg = this.do_save_data(true, "是否“保存”当前单据？");
            if (strMsg == "")
            {
                // Releases this form's lock on the current bill. Setting PiaoID to 0 and the state
                // to 未保存 makes do_初始化窗口 start an empty new bill.
                Parameters.My_System.忙状态控制.CancelBusy_票(this._myBusyState);
                this._state.PiaoID = 0;
                this._state.State = Stock.Enum_State.未保存;
            }
            else
            {
                if (strMsg != "取消")
                {
                    MessageBox.Show(strMsg);
                }
                return;
            }
            this.do_初始化窗口(this._state);

            this.SetFirstFocus();
        }

        /// <summary>
        /// Builds a one-column table of blocking messages, one row per problem, and an empty table
        /// means no errors. Rows are skipped if they are the new-row placeholder, lack a quantity
        /// or price, or have no Row_Data tag.
        /// </summary>
        private DataTable check_低价销售_退货必须负数量()
        {
            DataTable dt_returnMsg = new DataTable();
            string str_err = "";
            dt_returnMsg.Columns.Add("错误信息");
            // This right is read once before the loop, while the 普通限价 right is queried again for
            // each row inside the call below.
            bool b_有销售权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=进价销售权");
            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                if (row.IsNewRow || row == null) { continue; }
                if (row.Cells["数量"].Value == null || row.Cells["卖价"].Value == null) { continue; }
                Row_Data rw = (Row_Data)row.Tag;
                if (rw == null) { continue; }
                decimal 销售价 = Convert.ToDecimal(row.Cells["卖价"].Value);
                decimal 进价 = rw.oNowLib.进价;
                decimal 销售数量 = Convert.ToDecimal(row.Cells["数量"].Value);
                decimal 销售首数 = rw.o用户录入.数量;
                decimal 销售辅数 = biz_Goods.Get_商品副数量(rw.oGoods.商品ID, rw.o用户录入.数量);
                bool b_是否赠品 = rw.o系统标记.赠品标记 == 1 ? true : false;
                bool b_是否配件 = rw.oGoods.不计算库存 == 1;
                // Builds the row label used in messages, for example spec "500ml" with remark "红色"
                // gives "500ml(红色)"; a blank remark leaves just "500ml".
                string str_规格 = row.Cells["规格"].Value.ToString();
                str_规格 = str_规格 + (row.Cells["商品备注"].Value.ToString().Trim() != "" ? "(" + row.Cells["商品备注"].Value.ToString() + ")" : "");

                if (this._type_销售方式 == "销售出库")
                {
                    if (销售数量 < 0)
                    {
                        DataRow dr_数量 = dt_returnMsg.NewRow();
                        dr_数量[0] = str_规格 + "：销售数量不能为负数";
                        dt_returnMsg.Rows.Add(dr_数量);
                    }

                    // Passes cost, price, both price limits, a combined gift-or-accessory flag,
                    // the label and both sale rights; any non-empty text returned is recorded as
                    // an error.
                    str_err = Frm_OutLib_Edit.GetSalePriceLimitMessage(进价, 销售价, rw.oGoods.普通限价, rw.oGoods.最低限价, b_是否赠品 || b_是否配件, str_规格, false, biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=普通限价销售权"), b_有销售权);

                    if (str_err != "")
                    {
                        DataRow dr = dt_returnMsg.NewRow();
                        dr[0] = str_err;
                        dt_returnMsg.Rows.Add(dr);
                    }
                }

                // In return mode, each quantity must be negative, so a positive quantity is an
                // error; zero passes both modes' sign checks.
                if (this._type_销售方式 == "退货入库" && 销售数量 > 0)
                {
                    DataRow dr_退货 = dt_returnMsg.NewRow();
                    dr_退货[0] = str_规格 + "：退货数量必须为负数";
                    dt_returnMsg.Rows.Add(dr_退货);
                }
            }
            return dt_returnMsg;
        }

        /// <summary>
        /// 检查销售价是否低于进价
        /// </summary>
        /// <returns></returns>
        private DataTable check_有低价销售权_检查是否低于进价()
        {
            // Same row skipping as the blocking check, but it gathers non-blocking warnings from
            // GetSalePriceWarning and passes no operator rights.
            string str_ZhiDanDuiHuaKuang = "";
            DataTable dt_returnMsg = new DataTable();
            dt_returnMsg.Columns.Add("错误信息");
            
            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                if (row.IsNewRow || row == null) { continue; }
                if (row.Cells["数量"].Value == null || row.Cells["卖价"].Value == null) { continue; }
                Row_Data rw = (Row_Data)row.Tag;
                if (rw == null) { continue; }
                decimal 销售价 = Convert.ToDecimal(row.Cells["卖价"].Value);
                decimal 进价 = rw.oNowLib.进价;
                decimal 出库数量 = Convert.ToDecimal(row.Cells["数量"].Value);
                decimal 首数量 = rw.o用户录入.数量;
                decimal 辅数量 = biz_Goods.Get_商品副数量(rw.oGoods.商品ID, rw.o用户录入.数量);
                bool b_是否赠品 = rw.o系统标记.赠品标记 == 1 ? true : false;
                bool b_是否配件 = rw.oGoods.不计算库存 == 1;
                string str_规格 = row.Cells["规格"].Value.ToString();
                str_规格 = str_规格 + (row.Cells["商品备注"].Value.ToString().Trim() != "" ? "(" + row.Cells["商品备注"].Value.ToString() + ")" : "");
                // Only 销售出库 rows can add warnings; for any other mode the returned table stays
                // empty.
                if (this._type_销售方式 != "销售出库") { continue; }
                str_ZhiDanDuiHuaKuang = Frm_OutLib_Edit.GetSalePriceWarning(进价, 销售价, rw.oGoods.普通限价, rw.oGoods.最低限价, b_是否赠品 || b_是否配件, str_规格, false);

                if (str_ZhiDanDuiHuaKuang != "")
                {
                    DataRow dr = dt_returnMsg.NewRow();
                    dr[0] = str_ZhiDanDuiHuaKuang;
                    dt_returnMsg.Rows.Add(dr);
                }
            }
            return dt_returnMsg;
        }

        /// <summary>
        /// 打印销售单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            string strMsg = "";
            // A bill that is not audited must be saved before printing, unless the global setting
            // forbids printing it. An audited bill goes straight to printing by its stored id.
            if (_state.State != Stock.Enum_State.已审核)
            {
                if (Frame.global_Set.isPrintMustCheck)
                {
                    MessageBox.Show("当前单据不允许打印");
                    return;
                }
                // A count of one or less means the grid holds only the new-row placeholder, so
                // there is nothing to save or print.
                if (this.dgv_Main.Rows.Count <= 1)
                {
                    Frame.SaveLog.Write_App("表格数据为空,无法打印", true);
                    this.dgv_Main.EndEdit();
                    return;
                }
                strMsg = this.do_save_data(false, "保存数据出错");
                if (strMsg != "")
                {
                    if (strMsg != "取消")
                    {
                        MessageBox.Show(strMsg);
                    }
                    return;
                }
            }
            // Guards against a save that succeeded without giving the bill an id; printing needs a
            // positive PiaoID.
            if (_state.PiaoID <= 0)
            {
                return;
            }

            Common.ToPrint.print_销售单(this._state.PiaoID, this._type_销售方式);
        }

        /// <summary>
        /// 选择单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_调单_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChoosePiaoOut o;
            string strMsg = "";
            // Saves, or offers to save, the current bill before another one is loaded, passing an
            // empty prompt text.
            strMsg = do_save_data(true, "");
            if (strMsg == "")
            {
                o = new Common.FrmD_ChoosePiaoOut(false);
                o._strPiaoType = this._type_销售方式;
                o._strPiaoState = "0";
                int id = 0;
                if (o.ShowDialog() == DialogResult.Cancel) { return; }
                else { id = Frame.DataType.strToInt(o._strPiaoID); }
                // strToInt output below 1 is treated as no valid bill having been chosen.
                if (id < 1)
                {
                    Frame.SaveLog.Write_App("单据编号无效", true);
                    return;
                }
                int int_busy = 0;
                // If another session holds the chosen bill, int_busy is filled by reference and
                // shown to the user.
                if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, id, ref int_busy))
                {
                    MessageBox.Show("该单据已被领走\n" + int_busy.ToString());
                    return;
                }
                // Drops the lock on the bill now shown before trying to lock the chosen one.
                Parameters.My_System.忙状态控制.CancelBusy_票(this._myBusyState);
                if (Parameters.My_System.忙状态控制.SetBusy_票(this._myBusyState, id))
                {
                }
                else
                {
                    Frame.SaveLog.Write_App("占用单据失败：" + id.ToString(), true);
                    MessageBox.Show("该单据已被占用");
                    return;
                }
                // Marking the state 已保存 with the chosen id makes do_初始化窗口 load that existing bill
                // rather than a blank one.
                this._state.PiaoID = id;
                this._state.State = Stock.Enum_State.已保存;
                this.do_初始化窗口(this._state);
            }
            else if (strMsg != "取消")
            {
                MessageBox.Show(strMsg);
            }
        }
    }
}
