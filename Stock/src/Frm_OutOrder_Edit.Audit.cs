/*
 * Runs the approval of an outgoing order from the edit form, along with the grid checks that
 * approval uses. The approve handler checks the header and removes rows without a goods ID. It
 * then runs the detail, low-price and negative-quantity checks over dgv_Main in that order, saves
 * the order and reloads it. The approved status is written only after a final confirmation. Each
 * check method reads the grid's cells and returns text or a table, where an empty result means
 * pass. _oPiaoOutOrder and _WindowState are shared with the rest of the form and change as
 * approval proceeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;

using Parameters;
using Frame;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 删除当前表格中货号为空的行
        /// </summary>
        private void DeleteNullRows()
        {
            //从最后一行往前找
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                // The loop walks from the last row down, so a removal only shifts rows already
                // visited and no row is skipped. With rows 0 to 3, removing row 2 leaves row 1
                // next, unaffected.
                DataGridViewRow dgvr_行 = dgv_Main.Rows[i];
                //如果是空行
                if (dgvr_行.IsNewRow)
                {
                    continue;
                }

                // A null cell converts to "", so rows whose goods ID is null and rows whose goods
                // ID is empty are both removed.
                if (Convert.ToString(dgvr_行.Cells[商品ID.Name].Value) != "")
                {
                    continue;
                }
                dgv_Main.Rows.Remove(dgvr_行);
            }
        }

       


        /// <summary>
        /// 审核出财单，做检查并保存审核状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            string str_result = "";
            string str_明细 = "";

            //只有未审核的单据才能审核
            if (_oPiaoOutOrder.状态 != 状态_草稿)
            {
                // Only a draft order can be approved; any other state leaves without a message.
                return;
            }

            if (_WindowState == "审核")
            {
                return;
            }

            // A grid with one row or fewer is refused as holding no goods.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBox.Show("没有写入任何货品,出货数量");
                dgv_Main.Focus();
                return;
            }

            if (dtp_日期.IsEmpty)
            {
                return;
            }

            //检查客户信息
            str_result = check_PiaoInfo();
            // Each problem text ends in a line break, so several can share one message box. The
            // focus then moves to the field the message names.
            if (str_result != "")
            {
                MessageBox.Show(str_result + "请确认.");
                if (str_result.Contains("交货日期"))
                {
                    dtp_交货日期.Enabled = true;
                    dtp_交货日期.Focus();
                }
                if (str_result.Contains("客户"))
                {
                    txt_顾客IME.Focus();
                }
                return;
            }

            //删除空项
            DeleteNullRows();

            //检查单据信息
            str_明细 = check_SoldalixInfo();
            // Only the empty result of check_SoldalixInfo passes. Any other text stops approval.
            if (str_明细 != "")
            {
                MessageBox.Show("单据明细信息不完整." + str_明细);
                dgv_Main.Focus();
                return;
            }

            //检查单据信息,低价销售警告
            str_result = check_有低价销售权();
            if (str_result != "")
            {
                // The low-price result is only a warning. The default button is No, and only an
                // explicit Yes goes on to the negative-quantity check.
                DialogResult dr = MessageBox.Show(str_result, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }

            //检查单据信息,负数
            DataTable dt_负数量 = check_负数量();
            // Unlike low prices, negative quantities block approval outright. The dialog is told
            // not to ask, and the handler returns once it closes.
            if (dt_负数量.Rows.Count > 0)
            {
                //弹出提示信息
                FrmD_整单提示 frm = new FrmD_整单提示();
                
                frm._dt = dt_负数量;
                frm._str_提示 = "以下货品数量负数,请确认...";
                frm._is_询问 = false;
                frm.ShowDialog();

                return;
            }

            //保存单据
            str_result = SavePiaoSoldalixData();
            // The order is saved before the user is asked to confirm, so a later Cancel leaves the
            // edits saved with the draft status.
            if (str_result != "")
            {
                MessageBox.Show(str_result);
                dgv_Main.Focus();
                return;
            }

            //重新读取订单
            Parameters.o_Piao_Out_Order o_出财单 = Parameters.biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());
            if (o_出财单 == null)
            {
                MessageBox.Show("无法读取销售订单.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Drops the time part of the entry date.
            o_出财单.录入日期 = o_出财单.录入日期.Date;

            // A newly entered order now exists in storage, so the form switches to edit mode and
            // later saves are treated as modifications.
            if (_WindowState == "新增")
            {
                _WindowState = "修改";
            }
            _oPiaoOutOrder = o_出财单;

            if (MessageBox.Show("确定要审核该订单么?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            //保存审核状态
            _oPiaoOutOrder.状态 = 状态_已审核;
            // Only the status column is written. On failure the in-memory status is set back to
            // draft so the form matches what was stored.
            if (biz_Piao_Out_Order.Modify(_oPiaoOutOrder, "状态") == false)
            {
                MessageBox.Show("无法保存销售订单.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _oPiaoOutOrder.状态 = 状态_草稿;
                dgv_Main.Focus();
                return;
            }

            // The approved mode and read-only controls are set before the form closes.
            _WindowState = "审核";
            setControlsReadOnly();

            this.Close();
        }

        private DataTable check_负数量()
        {
            DataTable dt = null;

            decimal d = 0;

            string str_co货号;
            DataRow dr;

            // The table has one text column, "name", with one row per offending line. An empty
            // table means no negative quantity was found.
            dt = new DataTable();

            DataColumn dc = new DataColumn("name", typeof(String));
            dt.Columns.Add(dc);

            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                //是新行
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                if (dgvr == null)
                {
                    continue;
                }
                if (dgvr.Cells[数量.Name].Value == null)
                {
                    continue;
                }

                // Rows with a null quantity cell were skipped above. A quantity of exactly zero is
                // not reported, only values below zero.
                d = Frame.DataType.decimal_from_obj(dgvr.Cells[数量.Name].Value);

                str_co货号 = Convert.ToString(dgvr.Cells[品名.Name].Value);
                // The line label is the goods name plus the barcode in braces when one is set:
                // "A01" with "6901" gives "A01{6901}", and without a barcode just "A01".
                str_co货号 = str_co货号 + (Convert.ToString(dgvr.Cells[条码.Name].Value).Trim() != ""
                    ? "{" + Convert.ToString(dgvr.Cells[条码.Name].Value) + "}"
                    : "");

                if (d < 0)
                {
                    dr = dt.NewRow();
                    dr[0] = str_co货号 + " 数量为负数";

                    dt.Rows.Add(dr);
                }
            }

            return dt;
           
        }

        //检查出厂单中的低价规则
        private string check_有低价销售权()
        {
            
            // Messages from every row are joined into one string, so an empty result means no row
            // sold under either limit.
            string str_result = "";

            decimal d_卖价;
            decimal d_普通限价;
            decimal d_最低限价;
            string str_chanpin;
            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                //是新行
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                if (dgvr == null)
                {
                    continue;
                }
                if (dgvr.Cells[数量.Name].Value == null)
                {
                    continue;
                }
                // Rows without a quantity or a price are not checked against the limits.
                if (dgvr.Cells[售价.Name].Value == null)
                {
                    continue;
                }

                d_卖价 = Frame.DataType.decimal_from_obj(dgvr.Cells[售价.Name].Value);
                d_普通限价 = Frame.DataType.decimal_from_obj(dgvr.Cells[普通限价.Name].Value);
                d_最低限价 = Frame.DataType.decimal_from_obj(dgvr.Cells[最低限价.Name].Value);

                str_chanpin = Convert.ToString(dgvr.Cells[品名.Name].Value);
                str_chanpin = str_chanpin + (Convert.ToString(dgvr.Cells[条码.Name].Value).Trim() != ""
                    ? "{" + Convert.ToString(dgvr.Cells[条码.Name].Value) + "}"
                    : "");

                str_result += check_商品低价销售检查_可选结论(d_卖价, d_普通限价, d_最低限价, str_chanpin);
            }

            return str_result;
        }

        //出货时的判断
        private string check_PiaoInfo()
        {
            string str_result = "";

            // A missing customer, or one whose ID is below 1, is reported. This is the only
            // condition this method tests.
            if (_oCustomer == null || _oCustomer.顾客ID < 1)
            {
                str_result += "请选择客户.\r\n";
            }

            return str_result;
        }

        /// <summary>判断货品上柜是否有低价销售行为
        /// 
        /// </summary>
        /// <param name="d_卖价"></param>
        /// <param name="d_普通限价"></param>
        /// <param name="d_最低限价"></param>
        /// <param name="name_商品及规格"></param>
        private string check_商品低价销售检查_可选结论(decimal d_卖价, decimal d_普通限价, decimal d_最低限价, string name_商品及规格)
        {
            string str_result = "";

            // The two limits are tested separately, so one line can yield two messages. Price 8
            // with a normal limit of 10 and a minimum of 9 gives both messages, while price 9.5
            // gives only the normal-limit one. Each message ends with a semicolon so messages from
            // several lines join cleanly.
            if (d_卖价 < d_普通限价)
            {
                str_result += "" + name_商品及规格 + "低于普通限价出售;";
            }

            if (d_卖价 < d_最低限价)
            {
                str_result += "" + name_商品及规格 + "低于最低限价出售;";
            }

            return str_result;
        }
        
    }
}
