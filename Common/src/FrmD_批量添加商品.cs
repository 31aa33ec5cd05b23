/*
 * A dialog that collects quantity, price and batch details for one selected goods item, showing
 * only the tab that matches the current operation type. Set_Dgv hands in the main grid and,
 * optionally, a customer that later pricing uses in place of a lookup. On load, the form checks
 * the gift-sale right and zeroes every quantity box. It then calls do_初始化窗口显示, which picks the tab
 * and pre-fills prices from the goods, the current batch or the customer's price.
 * checkValue_批量添加商品 gathers every failed rule into one message box and returns false, or returns
 * true when nothing failed.
 */
using Frame;
using Parameters;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
    {
        #region 参数传递，选择商品后动作
        /// <summary>
        /// 设置查询窗口的主表控件对象集
        /// </summary>
        /// <param name="dgv"></param>
        public void Set_Dgv(ref System.Windows.Forms.DataGridView dgv)
        {
            // Only the grid reference is stored here; the customer field keeps whatever value it
            // had, so customer pricing falls back to a lookup by ID.
            this._dgv_Main = dgv;
        }
        /// <summary>
        /// 设置查询窗口的主表控件对象集
        /// </summary>
        /// <param name="dgv"></param>
        public void Set_Dgv(ref System.Windows.Forms.DataGridView dgv, o_Customer oCustomer)
        {
            this._dgv_Main = dgv;
            // When set, Get_客户价格 uses this customer and ignores the ID it is given.
            this._oCustomer = oCustomer;
        }

        #endregion

        #region 窗口内操作

        #region 1、窗口控件事件操作

        public FrmD_批量添加商品()
        {
            InitializeComponent();

            //显示模式
            this._strType = en_操作类型.采购入库;
            // With the customer ID left empty, sales and sales-order prices come from the retail
            // price rather than a customer price.
            this._IS清空商品ID为空 = true;
            this._sCustomerID = "";
            dec_折扣 = -1;
        }

        private void FrmD_批量添加商品_Load(object sender, EventArgs e)
        {
            this.tab_Main.Size = new Size(1, 1);
            this.txt_单价_出库.Left = this.Width - this.txt_单价_出库.Width;
            //是否有：赠品销售权
            this._IsHave_赠品销售权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "选择赠品销售权");

            // Quantity boxes start at "0" rather than empty, so the "数量不能为空" checks fail only if
            // the user clears a box.
            this.txt_数量_订单.Text = this.txt_数量_入库.Text = this.txt_数量_调库.Text = this.txt_数量_出库.Text = "0";

            do_初始化窗口显示();
        }

        /// <summary>
        /// 初始化窗口内部状态
        /// </summary>
        private void do_初始化窗口显示()
        {
            //商品ID
            string s商品ID = "";
            //出库价格--订货价格
            decimal dec出库价 = 0, dec订货价 = 0;

            // Inbound-style operations share the 入库 tab and only differ in how price and batch are
            // filled and locked.
            if (this._strType == en_操作类型.采购入库 || this._strType == en_操作类型.采购退货
                || this._strType == en_操作类型.报溢 || this._strType == en_操作类型.报损)
            {//入库
                if (this._strType != en_操作类型.采购入库)
                {
                    // Return, overflow and loss entries refer to an existing batch, so its batch
                    // number is copied in; a purchase receipt leaves the field for the user.
                    this.txt_批号_入库.Text = this._oNowLib != null ? this._oNowLib.批号 : "";
                }
                if (this._strType == en_操作类型.采购入库)
                {
                    this.txt_进价_入库.Text = this._oGoods.默认进价.ToString("0.00");
                    if (this._IsHave_进价利润查看权 && this.dec_折扣 != 0)
                    {
                        // The discount multiplies the price already written to the box; for
                        // example, a default price of 10.00 with a discount of 0.9 gives "9.00".
                        this.txt_进价_入库.Text = (this.dec_折扣 * DataType.strToDecimal(this.txt_进价_入库.Text)).ToString("0.00");
                    }
                }
                else if (this._oNowLib != null)
                {
                    this.txt_进价_入库.Text = this._oNowLib.进价.ToString("0.00");
                }
                if (this._strType == en_操作类型.报损)
                {
                    // Loss reports always take the batch's price and batch number; overflow locks
                    // them only without the profit-view right.
                    this.lb_进价_入库.Enabled = this.lb_批号_入库.Enabled = this.txt_进价_入库.Enabled = this.txt_批号_入库.Enabled = false;
                }
                if (this._strType == en_操作类型.报溢 && !this._IsHave_进价利润查看权)
                {
                    this.lb_进价_入库.Enabled = this.lb_批号_入库.Enabled = this.txt_进价_入库.Enabled = this.txt_批号_入库.Enabled = false;
                }
                this.tabItem_采购入库.Visible = true;
                this.tab_Main.SelectedTab = this.tabItem_采购入库;
                this.txt_数量_入库.Focus();
                //采购入库，没有进价权限不能使用成本进价
                if (this._strType == en_操作类型.采购入库 && !this._IsHave_进价利润查看权)
                {
                    // Without the right, this overwrites any earlier value with the unformatted
                    // default price and hides the box, so validation still sees a price.
                    this.txt_进价_入库.Text = (this._oGoods.默认进价).ToString();
                    this.txt_进价_入库.Visible = false;
                }
            }

            if (this._strType == en_操作类型.销售出库 || this._strType == en_操作类型.销售退货)
            {//出库
                this.tabItem_销售出库.Visible = true;
                this.tab_Main.SelectedTab = this.tabItem_销售出库;
                // Both radio buttons are enabled or disabled together; without the right the user
                // keeps whichever option is already checked.
                this.rb_正常销售.Enabled = this.rb_赠品销售.Enabled = this._IsHave_赠品销售权;
                s商品ID = this._oGoods != null ? this._oGoods.商品ID.ToString() : "";
                dec出库价 = 0;
                if (this._sCustomerID != "" && s商品ID != "")
                {//客户价格
                    dec出库价 = Get_客户价格(this._sCustomerID, s商品ID);
                }
                else if (this._oGoods != null)
                {//零售价
                    dec出库价 = this._oGoods.零售价;
                }

                #region 初始出库价格
                // A zero price leaves the box empty, which checkValue then rejects unless gift
                // sale is checked.
                this.txt_单价_出库.Text = dec出库价 != 0 ? dec出库价.ToString("0.00") : "";
                #endregion

                if (!this._IsHave_修改销售价权)
                {
                    // Read-only keeps the pre-filled price, and removing the tab stop lets focus
                    // skip to the next input.
                    this.txt_单价_出库.ReadOnly = true;
                    this.txt_单价_出库.TabStop = false;
                }
                this.txt_数量_出库.Focus();
            }

            if (this._strType == en_操作类型.调库 || this._strType == en_操作类型.加工模板)
            {
                this.tabItem_调库.Visible = true;
                this.tab_Main.SelectedTab = this.tabItem_调库;
                this.txt_数量_调库.Focus();
            }

            if (this._strType == en_操作类型.采购订单)
            {//订单
                // Unlike the sales branch, this reads _oGoods without a null check.
                this.txt_价格_订单.Text = this._oGoods.默认进价.ToString("0.00");
                this.tabItem_订单.Visible = true;
                this.tab_Main.SelectedTab = this.tabItem_订单;
                this.txt_数量_订单.Focus();
            }
            else if (this._strType == en_操作类型.销售订单)
            {//订单
                s商品ID = this._oGoods != null ? this._oGoods.商品ID.ToString() : "";
                dec订货价 = 0;
                if (this._sCustomerID != "" && s商品ID != "")
                {//客户价格
                    dec订货价 = Get_客户价格(this._sCustomerID, s商品ID);
                }
                else if (this._oGoods != null)
                {//零售价
                    dec订货价 = this._oGoods.零售价;
                }
                // A sales order fills both the sales price box and the order price box with the
                // same customer or retail price.
                this.txt_单价_出库.Text = dec订货价 != 0 ? dec订货价.ToString("0.00") : "";
                this.txt_价格_订单.Text = dec订货价 != 0 ? dec订货价.ToString("0.00") : "";
                this.tabItem_订单.Visible = true;
                this.tab_Main.SelectedTab = this.tabItem_订单;
                this.txt_数量_订单.Focus();
            }
        }

        /// <summary>
        /// 验证输入的商品数据
        /// </summary>
        /// <returns></returns>
        private bool checkValue_批量添加商品(en_操作类型 strType)
        {
            if (this._oGoods == null)
            {
                MessageBox.Show("请先选择商品！");
                return false;
            }
            string s验证 = "";
            // This only tests the leading character of the text, so a value such as " -5" with a
            // leading space passes this check.
            if (this._strType == en_操作类型.采购入库 && this.txt_进价_入库.Text.StartsWith("-"))
            {
                s验证 += "进价不能为负数！\r\n";
                this.txt_进价_入库.Focus();
            }
            // The inbound checks read the form's own _strType, while the sales and transfer checks
            // below read the strType parameter.
            if (this._strType == en_操作类型.采购入库 || this._strType == en_操作类型.采购退货
                || this._strType == en_操作类型.报溢 || this._strType == en_操作类型.报损)
            {
                if (this.txt_进价_入库.Text.Trim() == "")
                {
                    s验证 += "进价不能为空！\r\n";
                    // Each failure moves focus, so when several rules fail the cursor ends on the
                    // last failing field.
                    this.txt_进价_入库.Focus();
                }
                if (this.txt_数量_入库.Text.Trim() == "")
                {
                    s验证 += "数量不能为空！\r\n";
                    this.txt_数量_入库.Focus();
                }
            }
            if (strType == en_操作类型.销售出库 || strType == en_操作类型.销售退货)
            {
                if (this.txt_单价_出库.Text.Trim() == "" && !this.rb_赠品销售.Checked)
                {
                    s验证 += "单价不能为空！\r\n";
                    this.txt_单价_出库.Focus();
                }
                if (this.txt_数量_出库.Text.Trim() == "")
                {
                    s验证 += "数量不能为空！\r\n";
                    this.txt_数量_出库.Focus();
                }
                //验证销售权限
                if (!this._IsHave_低于进价销售权 && this._oNowLib != null && !this.rb_赠品销售.Checked
                    && this._oNowLib.进价 > DataType.strToDecimal(this.txt_单价_出库.Text))
                {
                    s验证 += "不能以低于成本价的价格销售！\r\n";
                    this.txt_单价_出库.Focus();
                }
                //验证库存
                if (strType == en_操作类型.销售出库 && !global_Set.Allow产生负库存 && biz_NowLib.QueryShuLiang_ByCond("商品ID=" + this._oGoods.商品ID) < 1
                    && this._oNowLib != null && this._oNowLib.数量 < DataType.strToDecimal(this.txt_数量_出库.Text))
                {
                    s验证 += "批次库存不足，出库数量：" + DataType.strToDecimal(this.txt_数量_出库.Text).ToString("0.00")
                        + "，批次库存：" + this._oNowLib.数量.ToString("0.00") + "！\r\n";
                    this.txt_数量_出库.Focus();
                }
            }
            if (strType == en_操作类型.加工模板 || strType == en_操作类型.调库)
            {
                if (this.txt_数量_调库.Text.Trim() == "")
                {
                    s验证 += "数量不能为空！\r\n";
                    this.txt_数量_调库.Focus();
                }
            }
            // Messages accumulate with line breaks, so one box lists every problem at once.
            if (s验证 == "")
            {
                return true;
            }
            MessageBox.Show("请检查以下输入：\r\n" + s验证);
            return false;
        }
        /// <summary>
        /// 客户的商品价格：按客户的顾客类型取会员价；客户不存在时是零售价
        /// </summary>
        private decimal Get_客户价格(string str_顾客ID, string str_商品ID)
        {
            // If no customer was handed in, the customer is looked up by ID. When that finds
            // nothing, type "0" is passed, so the price depends on how biz_Goods treats that type.
            o_Customer oCustomer = this._oCustomer ?? biz_Customer.Query_oByID(str_顾客ID);
            return biz_Goods.f_获得会员价(oCustomer == null ? "0" : oCustomer.顾客类型ID.ToString(), str_商品ID);
        }
        #endregion

        #endregion
    }
}
