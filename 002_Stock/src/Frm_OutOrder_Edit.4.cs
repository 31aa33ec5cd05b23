using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;

using Finance;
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
                DataGridViewRow dgvr_行 = dgv_Main.Rows[i];
                //如果是空行
                if (dgvr_行.IsNewRow)
                {
                    // The uncommitted new-row placeholder cannot be removed from a DataGridView,
                    // so it is skipped.
                    continue;
                }

                if (Convert.ToString(dgvr_行.Cells["os_货号"].Value) != "")
                {
                    continue;
                }
                // Removing a row shifts the later rows up; walking from the end keeps the rows not
                // yet visited at their indices.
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

            if (Common.testSomething._testHenHao == false)
            {
                return;
            }

            //只有未审核的单据才能审核
            if (_oPiaoOutOrder.os_审核状态 != "未审核")
            {
                return;
            }

            if (_WindowState == "审核")
            {
                return;
            }

            // One row or fewer counts as no goods lines, because the loops below skip the new-row
            // placeholder.
            if (dgv_Main.RowCount <= 1)
            {
                _Common._Frame.f_提示并等待("没有写入任何货品,出货数量");
                dgv_Main.Focus();
                return;
            }

            if (dtp_日期.IsEmpty)
            {
                return;
            }

            //检查客户信息
            str_result = check_PiaoInfo();
            if (str_result != "")
            {
                _Common._Frame.f_提示并等待(str_result + "请确认.");
                // The input to focus is chosen by matching words in the message, so the message
                // text must keep these words.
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
            // Only the exact value "OK" passes. Any other result, including empty, stops approval.
            if (str_明细 != "OK")
            {
                _Common._Frame.f_提示并等待("单据明细信息不完整.");
                dgv_Main.Focus();
                return;
            }

            //检查单据信息,低价销售警告
            str_result = check_有低价销售权();
            if (str_result != "")
            {
                // No is the default button, so pressing Enter cancels. Only an explicit Yes
                // accepts selling below the limits.
                DialogResult dr = MessageBox.Show(str_result, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }

            //检查单据信息,负数
            DataTable dt_负数量 = check_负数量();
            // A negative quantity always blocks approval. The dialog only informs and does not
            // ask.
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
            if (str_result != "")
            {
                _Common._Frame.f_提示并等待(str_result);
                dgv_Main.Focus();
                return;
            }

            //重新读取出财单
            Parameters.o_Piao_Out_Order o_出财单 = (Parameters.o_Piao_Out_Order)_Common._Stock.f_Get出财单(
                "where ID_o_Piao_Out_Order=" + _oPiaoOutOrder.ID_o_Piao_Out_Order.ToString());
            if (o_出财单 == null)
            {
                MessageBox.Show("无法读取出财单.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Drops the time part of the sale date.
            o_出财单.od_销售日期 = o_出财单.od_销售日期.Date;

            // After the first save the record exists, so a new form switches to edit mode.
            if (_WindowState == "新建")
            {
                _WindowState = "修改";
            }
            _oPiaoOutOrder = o_出财单;

            //子表信息
            DataSet ds = (DataSet)_Common._Stock.f_Get出财销售单据_(_oPiaoOutOrder.ID_o_Piao_Out_Order);

            if (ds != null && ds.Tables.Count > 0)
            {
                // Any row in the first table is a line that cannot be approved, and approval
                // stops.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    FrmD_整单提示 frm_明细 = new FrmD_整单提示();
                    frm_明细._str_提示 = "以下货品无法审核,请确认...";
                    frm_明细._dt = ds.Tables[0];
                    frm_明细._is_询问 = false;
                    frm_明细.ShowDialog();
                    return;
                }
            }

            if (MessageBox.Show("出财单中无数量信息，继续保存该单么?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            //保存审核状态
            _oPiaoOutOrder.os_审核状态 = "已审核";
            // Only the status field is written. On failure the status is set back so the order can
            // be approved again.
            if (_oPiaoOutOrder.save("os_审核状态") == false)
            {
                MessageBox.Show("无法保存出财单.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _oPiaoOutOrder.os_审核状态 = "未审核";
                dgv_Main.Focus();
                return;
            }

            // This state makes a later click return early.
            _WindowState = "审核";
            setControlsReadOnly();

            this.Close();
        }

        private DataTable check_负数量()
        {
            // Returns an empty table when no line is negative, never null.
            DataTable dt = null;

            decimal d = 0;

            string str_co货号;
            DataRow dr;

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
                if (dgvr.Cells["os_数量"].Value == null)
                {
                    continue;
                }

                d = Common._testString.zV2toD(dgvr.Cells["os_数量"].Value);

                str_co货号 = dgvr.Cells["os_货号"].Value.ToString();
                // The line label is the goods number plus the barcode number in braces when one is
                // set: "A01" with "6901" gives "A01{6901}", and without a barcode just "A01".
                str_co货号 = str_co货号 + (dgvr.Cells["os_条码货号"].Value.ToString().Trim() != ""
                    ? "{" + dgvr.Cells["os_条码货号"].Value.ToString() + "}"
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
                if (dgvr.Cells["os_数量"].Value == null)
                {
                    continue;
                }
                if (dgvr.Cells["os_卖价"].Value == null)
                {
                    continue;
                }

                d_卖价 = Common._testString.zV2toD(dgvr.Cells["os_卖价"].Value);
                d_普通限价 = Common._testString.zV2toD(dgvr.Cells["os_市场价普通限价"].Value);
                d_最低限价 = Common._testString.zV2toD(dgvr.Cells["os_市场价最低限价"].Value);

                str_chanpin = Convert.ToString(dgvr.Cells["os_货号"].Value);
                str_chanpin = str_chanpin + (Convert.ToString(dgvr.Cells["os_条码货号"].Value).Trim() != ""
                    ? "{" + Convert.ToString(dgvr.Cells["os_条码货号"].Value) + "}"
                    : "");

                str_result += check_商品低价销售检查_可选结论(d_卖价, d_普通限价, d_最低限价, str_chanpin);
            }

            return str_result;
        }

        //出货时的判断
        private string check_PiaoInfo()
        {
            string str_result = "";

            if (_oCustomer.f_Customer_Listing_Works_Count() < 1)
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

            if (d_卖价 < d_普通限价)
            {
                str_result += "" + name_商品及规格 + "低于普通限价出售;";
            }

            // Both limits are checked on their own, so a price below both gives two messages. With
            // limits 10 and 9, a price of 8 gets both, 9.5 gets only the first, and 10 gets none.
            if (d_卖价 < d_最低限价)
            {
                str_result += "" + name_商品及规格 + "低于最低限价出售;";
            }

            return str_result;
        }
        
    }
}
