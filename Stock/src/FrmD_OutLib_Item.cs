/*
 * Lets the user pick one stock batch of a single product for a sale line. The caller sets _oGoods,
 * and optionally _sCustomerID, _oLib and _sPiaoType, before the form loads. On load it reads the
 * operator's price-edit right, fills in the product details, the computed sale price and the
 * customer's last purchase price, then loads the matching stock rows into the grid. OK validates
 * price, quantity and stock, builds _oSoldalixOut from the selected batch and sets DialogResult to
 * OK, while Escape cancels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Frame;

using RightManage;

namespace Stock
{
    public partial class FrmD_OutLib_Item : Frame.FrmBaseDialog
    {
        public Parameters.o_Goods _oGoods;
        public string _sCustomerID;
        public Parameters.o_Lib _oLib;
        /// <summary>
        /// "零售" turns on the stock filters in RefreshLibData and the negative-stock check in OK,
        /// and "退货" turns typed quantities negative; any other value skips both.
        /// </summary>
        public string _sPiaoType = "零售";
        public Parameters.o_Soldalix_Out _oSoldalixOut;

        public string _sLib;
        /// <summary>
        /// Read once on load; when false the price box is read-only and check_是否设定了零售价 cannot
        /// return early.
        /// </summary>
        bool _IsHave_修改销售价权;

		public FrmD_OutLib_Item()
		{
			InitializeComponent();
		}

        private void FrmD_OutLib_Item_Load(object sender, EventArgs e)
        {
            // Must be read before InitContent, which uses it to lock the price box.
            _IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "修改销售价权");
            // Without this, binding the table would add generated columns beside the
            // designer-defined ones.
            dgv_Libs.AutoGenerateColumns = false;
            InitContent();
            RefreshLibData();
            dgv_Libs.Focus();
        }

        void InitContent()
        {
            if (_oGoods == null)
            {
                return;
            }

            txt_品名.Text = _oGoods.品名;
            txt_品牌.Text = _oGoods.品牌;
            txt_规格.Text = _oGoods.规格;
            txt_单位.Text = _oGoods.单位;
            int iGoodsID = _oGoods.商品ID;
            string sGoodsID = iGoodsID.ToString();
            // Default price comes from Compute_销售价格 for this customer and product, shown with two
            // decimals.
            txt_卖价.Text = Parameters.ShangPin.售价.Compute_销售价格(_sCustomerID, iGoodsID.ToString()).ToString("f2");

            Parameters.o_HistoryPrice price = null;
            long lCustomerID;
            // History is looked up only when the customer ID parses as a long, so an empty or
            // non-numeric ID leaves price null and the history box blank.
            if (long.TryParse(_sCustomerID, out lCustomerID))
            {
                price = Parameters.biz_HistoryPrice.Query_oByCond(
                    "商品ID=" + sGoodsID + " And 客户ID=" + lCustomerID.ToString()
                    );
            }

            // Date, then spaces, then price; a price of 12.5 shows as "12.50".
            txt_历史价.Text = price == null ? "" : price.购买时间.ToString("yyyy-MM-dd") + "     " + price.购买价格.ToString("f2");
            txt_卖价.ReadOnly = !_IsHave_修改销售价权;

            txt_数量.Text = "1";
        }

        void RefreshLibData()
        {
            if (_oGoods == null)
            {
                return;
            }

            int iGoodsID = _oGoods.商品ID;
            // Filter text grows per case: for retail with negative stock disallowed and warehouse
            // 3 it becomes "商品ID=7 and 数量 >0 and 进价!= 0 and 仓库ID=3".
            string sCond = "商品ID=" + iGoodsID.ToString();

            if (_sPiaoType == "零售")
            {
                if (global_Set.Allow产生负库存 == false)
                {
                    sCond += " and 数量 >0";
                }
                sCond += " and 进价!= 0";
            }

            if (_oLib != null)
            {
                sCond += " and 仓库ID=" + _oLib.仓库ID;
            }

            DataSet xDs = new Parameters.db_NowLib().GetNowLibByCond(sCond);

            if (xDs == null)
            {
                // Clears the grid so rows from an earlier load do not remain.
                dgv_Libs.DataSource = null;
                return;
            }
            dgv_Libs.DataSource = xDs.Tables[0];
        }

        /// <summary>
        /// Skips the typed-price check when the operator may edit prices, when 是否特价商品 is 1 and 特价
        /// &gt; 0, or when it is not 1 and either it is above 1 or 零售价 &gt; 0; otherwise the typed
        /// price must be above 0.
        /// </summary>
        bool check_是否设定了零售价()
        {
            if (_oGoods == null)
            {
                return false;
            }
            if (_IsHave_修改销售价权)
            {
                return true;
            }

            if (_oGoods.是否特价商品 == 1)
            {
                if (_oGoods.特价 > new decimal(0))
                {
                    return true;
                }
            }
            else if (_oGoods.是否特价商品 >= 1 || _oGoods.零售价 > new decimal(0))
            {
                return true;
            }

            if (DataType.strToDecimal(txt_卖价.Text) <= new decimal(0))
            {
                MessageBox.Show("请设置这个商品的销售价。");
                return false;
            }

            return true;
        }

		void btn_Ok_Click(object sender, EventArgs e)
		{
            if (!check_是否设定了零售价())
            {
                return;
            }

            // Only empty text is rejected here; the text is converted with
            // DataType.decimal_from_obj further down.
            if (txt_数量.Text == "")
            {
                MessageBox.Show("请输入数量。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (txt_卖价.Text == "")
            {
                MessageBox.Show("请输入卖价。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            decimal d进价 = new decimal(0);
            // With no selected row or an empty cell the cost stays 0, so the below-cost check
            // compares against 0.
            if (dgv_Libs.Rows.Count > 0 && dgv_Libs.SelectedRows.Count > 0 && dgv_Libs.SelectedRows[0].Cells["进价"].Value != null)
            {
                d进价 = DataType.strToDecimal(dgv_Libs.SelectedRows[0].Cells["进价"].Value.ToString());
            }

            if (DataType.decimal_from_obj(txt_卖价.Text) < d进价)
            {
                if (!biz_Right.os_NowOperatorRights.HaveRight("进销存", "低于进价销售权"))
                {
                    MessageBox.Show("您没有低于进价销售的权限。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_卖价.SelectAll();
                    txt_卖价.Focus();
                    return;
                }
                if (MessageBox.Show("此条商品的卖价比进价还低，是否确定？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                {
                    txt_卖价.SelectAll();
                    txt_卖价.Focus();
                    return;
                }
            }

            if (dgv_Libs.RowCount < 1 || dgv_Libs.SelectedRows.Count < 1)
            {
                MessageBox.Show("暂无库存。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Reloads the batch by 库存ID so the warehouse, batch number, cost and stock quantity
            // come from the stored record, not from grid cells.
            o_NowLib _oNowLIb = Parameters.biz_NowLib.Query_oByID(dgv_Libs.SelectedRows[0].Cells["库存ID"].Value.ToString());

            if (_oNowLIb == null)
            {
                MessageBox.Show("未找到该库存记录。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            _oSoldalixOut = new o_Soldalix_Out();
            _oSoldalixOut.仓库ID = _oNowLIb.仓库ID;
            _oSoldalixOut.商品ID = _oGoods.商品ID;
            _oSoldalixOut.数量 = DataType.decimal_from_obj(txt_数量.Text);
            _oSoldalixOut.卖价 = DataType.decimal_from_obj(txt_卖价.Text);
            // For example, price 2.50 times quantity 4 gives 10.00; a negative return quantity
            // gives a negative amount.
            _oSoldalixOut.销售金额 = _oSoldalixOut.卖价 * _oSoldalixOut.数量;

            _oSoldalixOut.批号 = _oNowLIb.批号;
            _oSoldalixOut.进价 = _oNowLIb.进价;

            _sLib = dgv_Libs.SelectedRows[0].Cells["仓库名称"].Value.ToString();

            // _oSoldalixOut is already filled when this check fails, so callers should read it only
            // when DialogResult is OK.
            if (_oNowLIb.数量 < _oSoldalixOut.数量 && _sPiaoType == "零售" && !global_Set.Allow产生负库存)
            {
                MessageBox.Show("数量超过库存，不允许产生负库存。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_数量.Select();
                txt_数量.Focus();
                return;
            }

            // The OK button's DialogResult is None, so only this assignment closes the dialog with
            // OK.
            this.DialogResult = DialogResult.OK;
		}

        private void FrmD_OutLib_Item_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
		}

        void dgv_Libs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_数量.Focus();
                // Marking it handled stops the grid from also moving to the next row on Enter.
                e.Handled = true;
            }
        }

        private void txt_卖价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the price box runs the same validation as clicking OK.
                btn_Ok.PerformClick();
            }
        }

        private void txt_数量_TextChanged(object sender, EventArgs e)
        {
            // For returns a positive quantity gets a "-" prefix, so the default "1" becomes "-1";
            // setting Text fires this handler again, but the now-negative value fails the > 0
            // test, so it does not loop.
            if (_sPiaoType == "退货")
            {
                if (DataType.decimal_from_obj(txt_数量.Text) > 0)
                {
                    txt_数量.Text = "-" + txt_数量.Text;
                }
            }
            // Keeps the caret at the end after the sign is inserted.
            txt_数量.SelectionStart = txt_数量.Text.Length;
        }
    }
}
