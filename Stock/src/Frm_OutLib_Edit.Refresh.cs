/*
 * Saves an outbound sales ticket from this edit form and shows it again. SavePiaoSoldalixData
 * checks the ticket's state and owner, recalculates each grid row's amounts, and copies the header
 * controls into _oPiaoOut. It then runs either a first save, bracketed by prepare, undo and finish
 * calls on _state_PiaoOut, or an update. Afterwards it reloads the ticket, customer and customer
 * type from storage into the shared fields. refresh_销售票和顾客 writes those objects back into the
 * controls, using Get_顾客_折扣 for the customer text, and setRedColorRow_赠品 styles gift rows and
 * locks sale-price cells. An empty result string means success; any other string is the message to
 * show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Parameters;
using Common;


namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 保存票，返回保存信息
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            // An audited ticket is rejected before any control value is copied, so _oPiaoOut stays
            // untouched.
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return "修改%单据已审核，不能修改！";
            }

            if (_state_PiaoOut.State == Enum_State.已保存)
            {
                // A saved ticket with a recorded operator other than the current one can only be
                // edited by holders of the 原始数据/编辑 right. An empty 操作员 is treated as having no
                // owner.
                string left = _oPiaoOut.操作员 != "" && _oPiaoOut.操作员 != global_Set.sNowOperatorName && !biz_Right.os_NowOperatorRights.HaveRight("原始数据", "编辑") ? "不能修改别人的单据！" : "";
                if (left != "")
                {
                    return left;
                }
            }

            // Row amounts are recomputed first so the totals summed below reflect the current
            // quantities and prices.
            refresh_dgv_金额_成本_利润();

            _oPiaoOut.日期 = dtp_日期.Value.Date;
            _oPiaoOut.备注 = cb_备注.Text;
            _oPiaoOut.业务员 = cb_业务员.Text;
            _oPiaoOut.操作员 = global_Set.sNowOperatorName;
            _oPiaoOut.顾客ID = _oCustomer.顾客ID;
            _oPiaoOut.时间 = DateTime.Now;
            // One row is subtracted from the grid count, matching the new-row placeholder that
            // setRedColorRow_赠品 skips.
            _oPiaoOut.品种数 = dgv_Main.Rows.Count - 1;
            _oPiaoOut.销售金额 = Math.Round(CommFun.GetSumFrom_Dgv(dgv_Main, "金额"), 2);
            _oPiaoOut.成本金额 = Math.Round(CommFun.GetSumFrom_Dgv(dgv_Main, "成本金额"), 2);
            // Profit comes from the already rounded totals. For example, 120.50 in sales and 80.25
            // in cost give 40.25.
            _oPiaoOut.利润 = Math.Round(_oPiaoOut.销售金额 - _oPiaoOut.成本金额, 2);
            _oPiaoOut.单据号 = txt_单据号.Text;

            // The wholesale branch below runs afterwards and overwrites 仓库ID with the combo
            // selection, so this limit only holds for the other outbound types.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                _oPiaoOut.仓库ID = global_Set.LimitLibID;
            }

            if (_strOutLibType == "零售出库")
            {
                // For retail, the selected warehouse goes into 强制仓库ID, and 仓库ID keeps whatever
                // value it already has.
                _oPiaoOut.强制仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            }

            if (_strOutLibType == "批发出库")
            {
                _oPiaoOut.仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            }

            //---------------------------------
            string strRi = "单据状态错误：" + _state_PiaoOut.State.ToString();
            // Filled through ref by Save_PiaoSoldalix_销售出库 on a first save, then used to reload
            // the new ticket.
            int piaoId = 0;

            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                Write_用户操作("新增销售单票");
                // The state must accept the preparation before anything is written. If the write
                // fails, set_撤销第一次保存 reverses that preparation before the error is returned.
                if (!_state_PiaoOut.set_准备第一次保存())
                {
                    return "保存出错，请稍后再试！";
                }

                strRi = Save_PiaoSoldalix_销售出库(_oPiaoOut, ref piaoId);
                if (strRi != "")
                {
                    _state_PiaoOut.set_撤销第一次保存();
                    return strRi;
                }

                if (!_state_PiaoOut.set_结束第一次保存(piaoId))
                {
                    return "保存出错，请稍后再试！";
                }

                o_Piao_Out new_oPiaoOut = null;
                o_Customer new_oCustomer = null;
                o_CustomerType new_oCustomerType = null;

                // The new ticket is reloaded by its id and replaces the form's objects, so later
                // edits work on the stored record.
                string lsNewErr = do_加载销售票和顾客(piaoId, ref new_oPiaoOut, ref new_oCustomer, ref new_oCustomerType);
                if (lsNewErr != "")
                {
                    return lsNewErr;
                }

                _oPiaoOut = new_oPiaoOut;
                _oCustomer = new_oCustomer;
                _oCustomerType = new_oCustomerType;
                return "";
            }

            if (_state_PiaoOut.State == Enum_State.已保存)
            {
                Write_用户操作("修改销售单票");
                strRi = Save_PiaoSoldalix_销售出库(_oPiaoOut, ref piaoId);
                if (strRi != "")
                {
                    return strRi;
                }

                o_Piao_Out old_oPiaoOut = null;
                o_Customer old_oCustomer = null;
                o_CustomerType old_oCustomerType = null;

                // The update path reloads by the id the state already holds, not by piaoId.
                string lsErr = do_加载销售票和顾客(_state_PiaoOut.PiaoID, ref old_oPiaoOut, ref old_oCustomer, ref old_oCustomerType);
                if (lsErr != "")
                {
                    return lsErr;
                }

                _oPiaoOut = old_oPiaoOut;
                _oCustomer = old_oCustomer;
                _oCustomerType = old_oCustomerType;
                return "";
            }

            // Reached only when the state is neither unsaved nor saved, and returns the state
            // error message.
            return strRi;
        }//private void SavePiaoSoldalixData()

        /// <summary>
        /// 刷新金额、成本金额、利润
        /// </summary>
        void refresh_dgv_金额_成本_利润()
        {
            decimal ldNum = 0;//数量
            decimal ldPrice = 0;//销售价
            decimal lfCost = 0;//成本
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                ldPrice = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["销售价"].Value);
                lfCost = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["成本"].Value);
                ldNum = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["数量"].Value);

                // Each product is rounded on its own, and profit is rounded once from the
                // unrounded products. For example, quantity 3, price 12.50 and cost 8.20 give
                // 37.50, 24.60 and 12.90.
                dgv_Main.Rows[i].Cells["金额"].Value =
                    Math.Round((ldNum * ldPrice), 2);
                dgv_Main.Rows[i].Cells["成本金额"].Value =
                    Math.Round((ldNum * lfCost), 2);
                dgv_Main.Rows[i].Cells["利润"].Value =
                    Math.Round((ldNum * ldPrice) - (ldNum * lfCost), 2);
            }//for (int i = 0; i < dgv_Main.Rows.Count; i++)
        }//void refresh_dgv_金额_成本_利润()

        /// <summary>
        /// 按业务类型取顾客折扣，显示在txt_顾客。
        /// </summary>
        /// <param name="oCustomer"></param>
        /// <param name="oCustomerType"></param>
        string Get_顾客_折扣(o_Customer oCustomer, o_CustomerType oCustomerType)
        {
            // A customer ID below 1 means no customer is chosen, so nothing is appended to the
            // name.
            if (oCustomer.顾客ID < 1)
            {
                return "";
            }

            // Consignment wholesale shows the customer name instead of a discount rate.
            if (_strOutLibType == "代销批发")
            {
                return "客户：" + oCustomer.顾客名称;
            }

            if (oCustomerType == null)//顾客没有类型属性
            {
                return "无顾客类型";
            }

            //客户类型.
            decimal ldRate = (oCustomerType.折扣 * 100);
            return "扣率：" + ldRate.ToString("0.##") + "%";
        }//string Get_顾客_折扣(o_Customer oCustomer, o_CustomerType oCustomerType)

        void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }

                // Gift rows are marked in red, and their price is always locked, whatever the
                // operator's rights.
                if (Convert.ToInt32(row.Cells["赠品"].Value) == 1)
                {
                    row.DefaultCellStyle.ForeColor = Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;

                    row.Cells["销售价"].ReadOnly = true;
                    row.Cells["销售价"].Style.BackColor = Color.FromArgb(224, 224, 224);
                    continue;
                }

                row.DefaultCellStyle.ForeColor = Color.Black;
                row.DefaultCellStyle.SelectionForeColor = Color.Black;

                // Non-gift rows get an editable price only when the operator holds the
                // price-change right.
                if (_IsHave_修改销售价权 == false)
                {
                    row.Cells["销售价"].ReadOnly = true;
                    row.Cells["销售价"].Style.BackColor = Color.FromArgb(224, 224, 224);
                    continue;
                }

                //有修改销售价权限
                row.Cells["销售价"].ReadOnly = false;
                row.Cells["销售价"].Style.BackColor = Color.White;
            }
        }//void setRedColorRow_赠品()

        /// <summary>
        /// 刷新销售票和顾客信息
        /// </summary>
        /// <param name="oPiaoOut"></param>
        /// <param name="oCustomer"></param>
        /// <param name="oCustomerType"></param>
        void refresh_销售票和顾客(o_Piao_Out oPiaoOut, o_Customer oCustomer, o_CustomerType oCustomerType)
        {
            string strWhere;
            DataSet dataSet;

            // A null ticket leaves every control unchanged. oCustomer is dereferenced further
            // down, so it must not be null once a ticket is given.
            if (oPiaoOut == null)
            {
                return;
            }

            dtp_日期.Value = oPiaoOut.日期;
            txt_票号.Text = oPiaoOut.票号;

            //业务员
            cb_业务员.Text = oPiaoOut.业务员;

            cb_备注.Text = oPiaoOut.备注;
            txt_备注.Text = oPiaoOut.备注;

            txt_单据号.Text = oPiaoOut.单据号;
            txt_业务员.Text = cb_业务员.Text;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");

            //客户及折扣
            txt_顾客.Text = oCustomer.顾客名称 + Get_顾客_折扣(oCustomer, oCustomerType);

            // This mirrors the save: retail tickets read the forced warehouse, and all others read
            // 仓库ID.
            if (_strOutLibType == "零售出库")
            {
                cb_仓库.SelectedValue = oPiaoOut.强制仓库ID;
            }
            else
            {
                cb_仓库.SelectedValue = oPiaoOut.仓库ID;
            }
            // Runs after SelectedValue is set, so the text box shows the name the combo now
            // displays.
            txt_仓库.Text = cb_仓库.Text;

            // Tickets not created from an order skip the no-stock check.
            if (oPiaoOut.订单票ID == 0)
            {
                return;
            }

            strWhere = "";
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                strWhere = " and 仓库ID=" + global_Set.LimitLibID.ToString();
            }

            // In chain mode, the query is narrowed to the limited warehouse.
            dataSet = new db_Soldalix_Out_Order().Select_销售订单无库存商品(oPiaoOut.订单票ID.ToString(), strWhere);

            if (dataSet == null || dataSet.Tables[0] == null || dataSet.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            // The button is enabled only when the order has items without stock. This method never
            // disables it.
            btn_订单无批次单品.Enabled = true;
        }//void refresh_销售票和顾客(o_Piao_Out oPiaoOut, o_Customer oCustomer, o_CustomerType oCustomerType)
    }
}
