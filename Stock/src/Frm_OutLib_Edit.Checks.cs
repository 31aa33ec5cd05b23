/*
 * Row checks and toolbar handlers for the outbound stock edit form. Two grid checks walk dgv_Main,
 * skip new rows and rows missing quantity, purchase price or cost, and collect one message per
 * problem into a one-column DataTable. The header check returns the messages joined into one
 * string instead. The 新单 and 调单 handlers both do nothing while the ticket state is busy. They ask
 * to finish the current ticket, reset the window and set two mutually exclusive animation flags.
 * 调单 also picks a ticket in a dialog, locks it as busy and loads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using Parameters.My_System;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {

        #region 检查  低价销售_退货必须负数量
        /// <summary>
        /// 检查  低价销售  退货必须是负数量
        /// </summary>
        /// <returns></returns>
        private DataTable check_低价销售_退货必须负数量()
        {
            #region ... 表头 ...
            // An empty table on return means no row produced a message.
            DataTable dtTemp = new DataTable();
            string str_低价销售权 = "";
            dtTemp.Columns.Add("退货提示");
            #endregion

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row == null || row.IsNewRow)
                {
                    continue;
                }
                // A row missing any of these three values is skipped entirely, so even its
                // quantity sign goes unchecked.
                if (row.Cells[col_数量.Name].Value == null
                    || row.Cells[col_进价.Name].Value == null
                    || row.Cells[col_横单成本价.Name].Value == null)
                {
                    continue;
                }
                decimal d_进价 = DataType.decimal_from_obj(row.Cells[col_进价.Name].Value);
                decimal d_横单成本价 = DataType.decimal_from_obj(row.Cells[col_横单成本价.Name].Value);
                decimal Qty_cur = DataType.decimal_from_obj(row.Cells[col_数量.Name].Value);
                decimal d_限价销售 = DataType.decimal_from_obj(row.Cells[col_限价销售.Name].Value);
                decimal d_利润比例 = DataType.decimal_from_obj(row.Cells[col_利润比例.Name].Value);
                bool is_原始本单商品_修改数量 = DataType.int_from_obj(row.Cells[col_本单商品.Name].Value) == 1;
                bool is_退货 = DataType.int_from_obj(row.Cells[col_退货.Name].Value) == 1;
                // The label is the name plus the spec in parentheses when the spec is not blank
                // after trimming. For example, name "A" and spec "500g" give "A(500g)"; a blank
                // spec gives just "A".
                string str_商品 = row.Cells[col_品名.Name].Value.ToString();
                str_商品 += row.Cells[col_规格.Name].Value.ToString().Trim() != ""
                    ? "(" + row.Cells[col_规格.Name].Value.ToString() + ")"
                    : "";

                // For a sale, the price check still runs after a negative-quantity message, so one
                // row can add two messages.
                if (_strOutLibType == "销售出库")
                {
                    if (Qty_cur < 0)
                    {
                        DataRow dr = dtTemp.NewRow();
                        dr[0] = str_商品 + " 销售时，商品数量不能为负数！";
                        dtTemp.Rows.Add(dr);
                    }

                    // The permission flags come from form fields; a non-empty result becomes a
                    // message row.
                    str_低价销售权 = GetSalePriceLimitMessage(d_进价, d_横单成本价, d_限价销售, 0, is_退货, str_商品, false, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);

                    if (str_低价销售权 != "")
                    {
                        DataRow dr = dtTemp.NewRow();
                        dr[0] = str_低价销售权;
                        dtTemp.Rows.Add(dr);
                    }
                }
                // A return quantity of zero passes; only a positive one is flagged.
                if (_strOutLibType == "销售退货")
                {
                    if (Qty_cur > 0)//退回的，不能为正数量 
                    {
                        DataRow dr = dtTemp.NewRow();
                        dr[0] = str_商品 + " 退货时，商品数量必须为负数！";
                        dtTemp.Rows.Add(dr);
                        continue;
                    }
                }
            }

            return dtTemp;
        }
        #endregion
        #region 检查  是否有  低价销售权 
        /// <summary>
        /// 检查  是否有  低价销售权 
        /// </summary>
        /// <returns></returns>
        private DataTable check_有低价销售权_检查是否低于进价()
        {
            // str is overwritten for each row, so a message never carries over to the next one.
            string str = "";
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("低价提示");
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row == null || row.IsNewRow)
                {
                    continue;
                }
                if (row.Cells[col_数量.Name].Value == null
                    || row.Cells[col_进价.Name].Value == null
                    || row.Cells[col_横单成本价.Name].Value == null)
                {
                    continue;
                }
                decimal d_进价 = DataType.decimal_from_obj(row.Cells[col_进价.Name].Value);
                decimal d_横单成本价 = DataType.decimal_from_obj(row.Cells[col_横单成本价.Name].Value);
                decimal Qty = DataType.decimal_from_obj(row.Cells[col_数量.Name].Value);
                decimal d_限价销售 = DataType.decimal_from_obj(row.Cells[col_限价销售.Name].Value);
                decimal d_利润比例 = DataType.decimal_from_obj(row.Cells[col_利润比例.Name].Value);

                bool is_原始本单商品_修改数量 = DataType.int_from_obj(row.Cells[col_本单商品.Name].Value) == 1;
                bool is_退货 = DataType.int_from_obj(row.Cells[col_退货.Name].Value) == 1;
                string str_商品 = row.Cells[col_品名.Name].Value.ToString();
                str_商品 += row.Cells[col_规格.Name].Value.ToString().Trim() != ""
                    ? "(" + row.Cells[col_规格.Name].Value.ToString() + ")"
                    : "";

                //销售出库才有批发价和零售价
                bool is_销售出库 = _strOutLibType == "销售出库";
                // For any type other than 销售出库 every row is skipped and the table comes back
                // empty.
                if (is_销售出库 == false)
                {
                    continue;
                }
                // Unlike the check above, this call passes no permission flags, so it reports low
                // prices whatever the user's rights.
                str = GetSalePriceWarning(d_进价, d_横单成本价, d_限价销售, 0, is_退货, str_商品, false);

                if (str != "")
                {
                    DataRow dr = dtTemp.NewRow();
                    dr[0] = str;
                    dtTemp.Rows.Add(dr);
                    continue;
                }
            }
            return dtTemp;
        }
        #endregion

        #region 检查 票头 的信息是否完整


        /// <summary>
        /// 检查 票头 的信息是否完整
        /// </summary>
        /// <returns></returns>
        private string check_PiaoInfo()
        {
            // The messages are appended with no separator; an empty result means the header is
            // complete.
            string str_旧 = "";
            if (txt_业务员.Text == "")
            {
                str_旧 += "创建 调出库时，必须填写【业务员】！";
            }

            // A customer ID of zero or less counts as no target chosen.
            if (_oCustomer.顾客ID <= 0)
            {
                str_旧 += "创建 调出库时，必须填写【调动对象】！";
            }

            return str_旧;
        }

        #endregion
        #region 新单  按钮单击事件
        /// <summary>
        /// 点击【新单】按钮时，保存当前单，开一张新单。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_新单_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the ticket is busy, so a save or load in progress is not
            // interrupted.
            if (_state_PiaoOut.isBusy == Enum_Busy.忙)
            {
                return;
            }

            Write_用户操作("只有【延时挂起】的出库单才可以【立即新单】。");

            // If ending the current ticket is declined or fails, the form stays on it unchanged.
            if (Do_结束当前票_进入初始化状态("当前出库单完成出库操作吗？") == false)
            {
                return;
            }

            do_加载_上_窗口恢复默认状态();
            // The state is read after the reset, so this reports the state the reset left.
            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                MessageBox.Show("当前出库单未保存。");
            }
            // Only the new-ticket flag is left set; 调单 sets the opposite pair.
            _is_直接新单_关闭动画 = true;
            _is_直接调单_关闭动画 = false;
            SetFirstFocus();
        }
        #endregion
        #region 调单  按钮单击事件
        /// <summary>
        /// 点击【调单】按钮，展示销售票，用户可以选择票进行查看。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_调单_Click(object sender, EventArgs e)
        {
            //选择销售票
            FrmD_ChoosePiaoOut frm = null;
            int n_PiaoID = 0;
            if (_state_PiaoOut.isBusy == Enum_Busy.忙)
            {
                return;
            }

            // The dialog lists tickets in state 出库 of the form's own outbound type.
            frm = new FrmD_ChoosePiaoOut(false);
            frm._strPiaoState = "出库";
            frm._strPiaoType = _strOutLibType;
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // A selected ID of zero or less, or one that cannot be parsed, counts as no selection.
            n_PiaoID = DataType.int_from_obj(frm._strPiaoID);
            if (n_PiaoID <= 0)
            {
                MessageBox.Show("请选择一张出库单！");
                return;
            }

            // The current ticket is ended only after a valid pick, so cancelling the dialog leaves
            // it untouched.
            if (Do_结束当前票_进入初始化状态("进入新单状态前，保存正在进行的【销售出库票】吗？") == false)
            {
                return;
            }

            #region 忙状态控制
            int n_忙用户 = 0;
            // If another user holds the ticket, the occupant ID is logged and loading stops before
            // any reset.
            if (忙状态控制.TestBusy_票(_myBusyState, n_PiaoID, ref n_忙用户))
            {
                Write_用户操作("当前出库单正忙，占用者：" + n_忙用户 + "。");
                return;
            }
            // A failed busy lock only warns; loading still goes on.
            if (忙状态控制.SetBusy_票(_myBusyState, n_PiaoID) == false)
            {
                MessageBox.Show("出库单设置忙状态失败：" + n_PiaoID.ToString());
                Write_用户操作("状态：打开调单窗口");
            }
            #endregion

            do_加载_上_窗口恢复默认状态();  //非忙票加载
            // A load failure is also only reported; the loader below still runs with the state's
            // PiaoID.
            if (_state_PiaoOut.Set_初始化为_已保存(n_PiaoID) == false)
            {
                MessageBox.Show("出库单加载失败！");
            }

            // Any payment notice returned for the ticket is shown to the user.
            string str_Alert_出库票交款信息 = do_加载_下_加载销售票和顾客_回写全局变量(_state_PiaoOut.PiaoID, false);

            if (str_Alert_出库票交款信息 != "")
            {
                MessageBox.Show(str_Alert_出库票交款信息);
            }

            _is_直接调单_关闭动画 = true;
            _is_直接新单_关闭动画 = false;
        }
        #endregion

    }
}
