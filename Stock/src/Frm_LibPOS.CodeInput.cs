/*
 * Turns a product picked from the dgv_Goods list into a sale line in dgv_Main. Pressing Enter in
 * the list passes the product and stock IDs to ChooseCurrentGood_AddNewRow. That method loads the
 * goods and stock records, works out the quantity for scale items, and then either appends a line
 * through AddNewRow or changes the quantity of the line that Get_商品所在行 finds. After each pick the
 * list panel is hidden and focus goes back to txt_商品编码. Two separate checks walk every line of
 * dgv_Main and stop at the first problem: one for goods with 启用序列号 equal to 1, the other for zero
 * prices and sales below cost.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
 

namespace Stock
{
    partial class Frm_LibPOS
    {
        #region ChooseCurrentGood_AddNewRow 选择当前商品---添加当前行

        /// <summary>
        /// 选择当前商品---添加当前行
        /// </summary>
        void ChooseCurrentGood_AddNewRow(Int32 int_商品ID, Int32 int_库存ID)
        {
            Parameters.o_Goods oGoods = null;
            Parameters.o_NowLib oNowLib = null;
            decimal deci_进价 = 0.00M;
            string str_批号 = "";
            Int32 int_仓库ID = 0;
            Int32 int_列ID = 0;
            Int32 int_指定行 = 0;
            decimal deci_数量 = 1;
            decimal deci_称价_本行更换 = 0.00M;
            string str_提示 = "";

            // The ID is looked up as a string. A null result shows the ID and leaves the grid
            // untouched.
            oGoods = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods == null)
            {
                MessageBox.Show(string.Concat("指定商品ID：", int_商品ID));
                return;
            }

            // Stock details are loaded only for goods kept in stock. Otherwise oNowLib stays null and
            // cost, batch, warehouse and supplier stay 0/"", so matching and the new row use those
            // defaults.
            if (oGoods.不计算库存 == 0)
            {
                oNowLib = Parameters.biz_NowLib.Query_oByID(int_库存ID.ToString());
                if (oNowLib == null)
                {
                    MessageBox.Show("指定库存信息不存在！");
                    return;
                }
                deci_进价 = oNowLib.进价;
                str_批号 = oNowLib.批号;
                int_仓库ID = oNowLib.仓库ID;
                int_列ID = oNowLib.供应商ID;
            }

            //如果是称重商品  取出
            if (Frame.global_Set.is_启用电子秤 && _is_电子秤商品_当前商品)
            {
                // For a scale item, the scale's own unit price is used when it is positive.
                // Otherwise the member price for _oCustomer's 顾客类型ID is used, so _oCustomer must
                // be set by this point.
                if (_deci_电子称单价_当前商品 > 0)
                {
                    deci_称价_本行更换 = _deci_电子称单价_当前商品;
                }
                else
                {
                    deci_称价_本行更换 = Convert.ToDecimal(Parameters.biz_Goods.f_获得会员价(_oCustomer.顾客类型ID.ToString(), int_商品ID.ToString()));
                }
                if (deci_称价_本行更换 <= 0)
                {
                    MessageBox.Show("使用电子秤自动称重时，输入单价无效！");
                    return;
                }
                // The quantity is derived from the weighed total. For example, a total of 12.50 at
                // a unit price of 5.00 gives 2.5. A total of 0 gives quantity 0.
                deci_数量 = _deci_电子称总金额_当前商品 / deci_称价_本行更换;
                // Cleared once used, so the amount is not applied to the next scanned item.
                _deci_电子称总金额_当前商品 = 0;
            }

            // int_列ID holds the stock record's 供应商ID and is passed as the supplier to match. Goods
            // without stock pass 0, 0, 0 and "".
            int_指定行 = Get_商品所在行(dgv_Main, oGoods.商品ID, int_列ID, int_仓库ID, deci_进价, str_批号);
            // A new line is added when no line matches or addGoodsType is "新行". In return mode the
            // quantity is -1, which replaces any weighed quantity. The new line is then addressed
            // as Rows.Count - 1.
            if (int_指定行 < 0 || Frame.global_Set.addGoodsType == "新行")
            {
                AddNewRow(oNowLib, oGoods, lb_状态.Text == "退货" ? -1 : deci_数量, deci_称价_本行更换);
                int_指定行 = dgv_Main.Rows.Count - 1;
            }
            else
            {
                // A weighed item cannot be merged into an existing line. By this point the scale
                // total has already been cleared, so it is lost.
                if (_is_电子秤商品_当前商品)
                {
                    MessageBox.Show("使用电子秤自动称重时，输入数量无效！");
                    return;
                }
                // The cell value is parsed as text and stepped by one, so 3 becomes 4, or 2 in
                // return mode.
                decimal deci_原数量 = decimal.Parse(dgv_Main.Rows[int_指定行].Cells["数量"].Value.ToString());
                decimal deci_增减 = lb_状态.Text == "退货" ? -1 : 1;
                ModifyAmount(int_指定行, deci_原数量 + deci_增减);
            }

            str_提示 = "";
            // The stock check runs only when negative stock is not allowed. A non-empty message is
            // only shown; the line stays in the grid.
            if (!Frame.global_Set.Allow产生负库存)
            {
                str_提示 = Check_指定行数量超过库存(int_指定行);
                if (str_提示 != "")
                {
                    MessageBox.Show(str_提示);
                }
            }

            // The list is cleared and hidden, and the code box is emptied for the next scan.
            dgv_Goods.DataSource = null;
            panel_GoodsList.Visible = false;
            txt_商品编码.Text = "";
            txt_商品编码.Focus();
        }

        #endregion ChooseCurrentGood_AddNewRow 选择当前商品---添加当前行

        /// <summary>
        /// 商品所在行: the first line of the same goods from the same stock batch (batch, cost,
        /// supplier, and warehouse when the batch has one); -1 when there is none.
        /// </summary>
        int Get_商品所在行(DataGridView dgv, Int32 int_商品ID, Int32 int_供应商ID, Int32 int_仓库ID, decimal deci_进价, string str_批号)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // A warehouse of 0 matches any warehouse. Supplier is compared with the 帐供应商ID
                // column. For batch, null counts as "" and both sides are trimmed. For goods
                // without stock, this finds a line with the same goods whose supplier and cost are
                // 0 and whose batch is empty.
                if (Frame.DataType.int_from_obj(row.Cells["商品ID"].Value) == int_商品ID
                    && (int_仓库ID == 0 || Frame.DataType.int_from_obj(row.Cells["仓库ID"].Value) == int_仓库ID)
                    && Frame.DataType.int_from_obj(row.Cells["帐供应商ID"].Value) == int_供应商ID
                    && Frame.DataType.decimal_from_obj(row.Cells["进价"].Value) == deci_进价
                    && getCellText(row.Cells["批号"]).Trim() == (str_批号 ?? "").Trim())
                    return row.Index;
            }
            return -1;
        }

        #region AddNewRow增加商品明细行
        /// <summary>
        /// 增加商品明细行
        /// </summary>
        private bool AddNewRow(Parameters.o_NowLib oNowLib, Parameters.o_Goods oGoods, decimal deci_数量, decimal deci_电子称单价_当前行使用)
        {
            // Apart from adding the line, this resets the list and selects the code text. The
            // result is always true.
            Add_一行商品(oGoods, oNowLib, deci_数量, deci_电子称单价_当前行使用);
            dgv_Goods.DataSource = null;
            panel_GoodsList.Visible = false;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();
            return true;
        }
        #endregion AddNewRow增加商品明细行

        #region txt_商品编码_KeyDown
        /// <summary>
        /// txt_商品编码_KeyDown
        /// </summary>
        private void txt_商品编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; the typed code or barcode is resolved by ChooseGoods_商品编码或条码.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ChooseGoods_商品编码或条码();
                    break;
            }
        }
        #endregion txt_商品编码_KeyDown

        #region dgv_Goods_KeyDown
        /// <summary>
        /// dgv_Goods_KeyDown
        /// </summary>
        private void dgv_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            Int32 Int_商品ID = 0;
            Int32 Int_库存ID = 0;
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // A customer is required before adding, because pricing for scale items reads
            // _oCustomer.顾客类型ID.
            if (_oCustomer == null)
            {
                MessageBox.Show("请先选择客户！");
                return;
            }
            decimal deci_商品卖价 = get_通过计算获取商品卖价(Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_商品ID"].Value));
            // A computed price of 0 blocks the pick only for users without _IsHave_修改销售价权.
            if (!_IsHave_修改销售价权 && deci_商品卖价 == 0)
            {
                MessageBox.Show("零售价不能为0！");
                return;
            }
            Int_商品ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_商品ID"].Value);
            Int_库存ID = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["_库存ID"].Value);
            ChooseCurrentGood_AddNewRow(Int_商品ID, Int_库存ID);
            // Totals are refreshed after every pick, whether or not a line was added.
            set_刷新合计();
        }
        #endregion dgv_Goods_KeyDown

        #region check_POS销售不允许使用序列号商品
        /// <summary>
        /// check_POS销售不允许使用序列号商品
        /// </summary>
        private string check_POS销售不允许使用序列号商品()
        {
            Int32 intGoodID = 0;
            Parameters.o_Goods oGoods = null;
            string str_提示 = "";
            string[] str_提 = null;
            // Returns at the first failing line and returns "" when every line passes. An unknown
            // 商品ID yields its ID message. The first goods with 启用序列号 equal to 1 yields 品名:商家编码:条码
            // followed by the fixed text.
            foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
            {
                if (dgvRow.IsNewRow)
                {
                    continue;
                }
                intGoodID = Convert.ToInt32(dgvRow.Cells["商品ID"].Value);
                oGoods = Parameters.biz_Goods.Query_oByID(intGoodID.ToString());
                if (oGoods == null)
                {
                    str_提示 = string.Concat("指定商品ID：", intGoodID);
                    return str_提示;
                }
                if (oGoods.启用序列号 != 1)
                {
                    continue;
                }
                str_提 = new string[6];
                str_提[0] = oGoods.品名;
                str_提[1] = ":";
                str_提[2] = oGoods.商家编码;
                str_提[3] = ":";
                str_提[4] = oGoods.条码;
                str_提[5] = ":话费充值商品不允许POS销售！";
                str_提示 = string.Concat(str_提);
                return str_提示;
            }
            return "";
        }
        #endregion check_POS销售不允许使用序列号商品

        #region check_商品列表零售价检查
        /// <summary>
        /// check_商品列表零售价检查即金额分摊情况检查
        /// </summary>
        private bool check_商品列表零售价检查()
        {
            decimal deci_优惠后金额 = 0.00M;
            decimal deci_商品卖价 = 0.00M;
            string str_提示 = "";
            bool bool_输入有效金额 = false;
            foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
            {
                if (dgvRow.IsNewRow)
                {
                    continue;
                }
                // Lines whose 商品ID is below 1 are ignored.
                if (Convert.ToInt32(dgvRow.Cells["商品ID"].Value) < 1)
                {
                    continue;
                }
                // The line's sale price (after discount) is checked against its cost price.
                deci_优惠后金额 = Convert.ToDecimal(dgvRow.Cells["单价"].Value);
                deci_商品卖价 = Convert.ToDecimal(dgvRow.Cells["进价"].Value);
                str_提示 = Convert.ToString(dgvRow.Cells["品名"].Value);
                // The 规格 value is appended in brackets only when it is non-blank, so messages read
                // like 品名(规格).
                str_提示 = str_提示 + (Convert.ToString(dgvRow.Cells["规格"].Value).Trim() != "" ? string.Concat("(", Convert.ToString(dgvRow.Cells["规格"].Value), ")") : "");

                // A zero price is flagged only on lines drawn in red. Without the price right,
                // only a message is shown. With it, the line is selected and focus returns to the
                // code box so the price can be edited. Either way the check fails.
                if (!_IsHave_修改销售价权)
                {
                    if (deci_优惠后金额 == 0 && dgvRow.DefaultCellStyle.ForeColor == Color.Red)
                    {
                        MessageBox.Show(str_提示 + "：零售价不能为0！");
                        bool_输入有效金额 = false;
                        return bool_输入有效金额;
                    }
                }
                else if (deci_优惠后金额 == 0 && dgvRow.DefaultCellStyle.ForeColor == Color.Red)
                {
                    dgv_Main.CurrentCell = dgvRow.Cells["品名"];
                    back_焦点返回编码输入框();
                    MessageBox.Show(str_提示 + "：零售价为0，请修改零售价！");
                    bool_输入有效金额 = false;
                    return bool_输入有效金额;
                }

                // Gift lines skip the below-cost check.
                if (Convert.ToInt32(dgvRow.Cells["赠品标志"].Value) != 0)
                {
                    continue;
                }
                if (_IsHave_低于进价销售权)
                {
                    continue;
                }
                // A zero price never counts as below cost. For example, 单价 8 against 进价 10 fails
                // unless the line is a gift or the user holds _IsHave_低于进价销售权.
                if (deci_优惠后金额 < deci_商品卖价 && deci_优惠后金额 != 0)
                {
                    dgv_Main.CurrentCell = dgvRow.Cells["品名"];
                    back_焦点返回编码输入框();
                    MessageBox.Show(str_提示 + "：低于进价销售！");
                    bool_输入有效金额 = false;
                    return bool_输入有效金额;
                }
            }
            return true;
        }
        #endregion check_商品列表零售价检查

        #region back_焦点返回编码输入框
        /// <summary>
        /// back_焦点返回编码输入框
        /// </summary>
        private void back_焦点返回编码输入框()
        {
            // Selecting the existing text lets the next scan overwrite it.
            panel_GoodsList.Visible = false;
            txt_商品编码.SelectAll();
            txt_商品编码.Focus();
        }
        #endregion back_焦点返回编码输入框
    }
}
