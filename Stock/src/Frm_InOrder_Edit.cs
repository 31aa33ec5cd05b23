/*
 * A WinForms edit form for an inbound order: a header (supplier, dates, handler, warehouse,
 * remarks) and a goods grid. On Load the form uses _WindowState: in "修改" and "只读" it reads the
 * order by _PiaoInOrderID, and otherwise it starts an empty order. It then resolves a supplier and
 * calls Init初始化通用外观 to fill the grid and header. A read error or an init error sets _Is加载票时发生异常,
 * and the Shown handler then closes the form. So _WindowState and _PiaoInOrderID have to be set
 * before the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    { 
        /// <summary>
        /// After Load this is never null, because Load puts an empty order in place when reading
        /// fails.
        /// </summary>
        public o_Piao_In_Order _oPiaoInOrderA
        {
            get { return _oPiaoInOrder; }
        }

        #region 构造
        public Frm_InOrder_Edit()
        {
            // Load compares _WindowState with "新增", "修改" and "只读". The empty default matches none
            // of them, so Load then falls through to a fresh empty order.
            deleted_帐 = new ArrayList();
            _PiaoType = ""; _WindowState = "";
            _PiaoInOrderID = ""; lst_回收项 = new List<DataGridViewRow>();

            InitializeComponent();
        }
        #endregion 



        #region  一行商品 Add_一行商品(o_Goods oGoods,decimal dec_库存数量 )
        /// <summary>
        /// 一行商品 Add_一行商品(o_Goods oGoods,decimal dec_库存数量 )
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="dec_库存数量"></param>
        public void Add_一行商品(o_Goods oGoods, decimal dec_库存数量)
        {
            if (null == oGoods) { return; }

            // The grid's placeholder row stays last, so after Add the new data row sits at
            // RowCount - 2. For example, two data rows plus the placeholder give RowCount 3; after
            // Add it is 4, and index 2 is the added row.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }

            // Values go into the current row by column name. 库存数量 comes from the argument, not
            // from the goods object.
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;  //设置表格列值
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            dgv_Main.CurrentRow.Cells["库存数量"].Value = dec_库存数量;

            // With a supplier chosen, the price is the goods' purchase price under the
            // supplier's discount.
            if (_oSupplier != null)
                set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, Parameters.ShangPin.售价.Compute_入库价格(oGoods));
        }  
        #endregion Add_一行商品


        #region Frm_InOrder_Edit_Load

        #region 原代码
        private void Frm_InOrder_Edit_Load(object sender, EventArgs e)
        {
            // A failed read only raises the flag; the form still finishes loading on an empty
            // order, and the Shown handler closes it.
            if (_WindowState == "修改" || _WindowState == "只读")
            {
                _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(_PiaoInOrderID);
                if (_oPiaoInOrder == null)
                {
                    MessageBox.Show("读取单据失败!", "系统异常", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }

            if (_WindowState == "新增" || _oPiaoInOrder == null)
            {
                _oPiaoInOrder = new o_Piao_In_Order();   //系统异常时，创建一个空格，用于系统关闭
            }

            // The prepayment button needs both an editable window and the operator's "供应商预付款"
            // right under "采购订单".
            if (_WindowState == "只读"
                || !biz_Right.os_NowOperatorRights.HaveRight("采购订单", "供应商预付款"))
                btn_供应商预付款.Enabled = false;

            // Received and outstanding quantities only mean something once the order is audited.
            if (_WindowState != "只读")
                dgv_Main.Columns["入库数量"].Visible = dgv_Main.Columns["未入库数量"].Visible = false;

            // The supplier comes from the order's 供应商ID, then the default supplier, then an empty
            // one. So _oSupplier is never null when Init初始化通用外观 reads 名称 and 拼音码.
            if (_oPiaoInOrder.供应商ID > 0)
                _oSupplier = biz_Supplier.Query_oByID(_oPiaoInOrder.供应商ID.ToString());

            if (_oSupplier == null)
            {
                o_Supplier oSupplier = biz_Supplier.GetDefaultSupplier();
                if (oSupplier != null)
                    _oSupplier = oSupplier;
                else
                    _oSupplier = new o_Supplier();
            }

            // When fenverel_Code._testOk is false, 金额 and 数量 cannot be edited in the grid.
            if (!fenverel_Code._testOk)
                dgv_Main.Columns["金额"].ReadOnly = dgv_Main.Columns["数量"].ReadOnly = true;

            if (!Common.testSomething._testHenHao)  //测试用的
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            // A non-empty string is an error message. It is shown, and the flag makes the Shown
            // handler close the form.
            String Init_Note = Init初始化通用外观();
            if (Init_Note != "")
            {
                MessageBox.Show(Init_Note);
                _Is加载票时发生异常 = true;
            }

            if (_WindowState == "只读")
                setControlsReadOnly();

            SetSupplierInfo();
            // This is set only at the end of a Load that did not throw, including the error-flag
            // paths.
            _Is_InitOk = true;
        }
        #endregion

        #region Frm_InOrder_Edit_Shown

        /// <summary>
        /// 自动把光标放到指定位置
        /// </summary>
        private void Frm_InOrder_Edit_Shown(object sender, EventArgs e)
        {
            // Focus is set even when the form is about to close.
            SetFirstFocus();  //设置第一焦点
            if (_Is加载票时发生异常)
                this.Close();
        }
        #endregion 光标定位

        #region Init初始化通用外观
        /// <summary>
        /// 初始化通用外观,放回string记录错误，如果成功了返回""
        /// </summary>
        private String Init初始化通用外观()
        {
            txt_供应商.Text = _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier.拼音码;
            btn_回收站.Image = CommonBiz.GetImageResource("回收站");
            btn_回收站.Text = "回收";
            dgv_Main.AutoGenerateColumns = false;

            // On failure this returns early, and the totals and header are left as they are.
            if (!Read_Soldalix_To_Dgv(_oPiaoInOrder.订单票ID)) return "加载表体失败!";
            set_刷新合计();

            #region 三种模式下根据ID读取票对象
            // refresh_票显示 queries the order again by ID and replaces _oPiaoInOrder before it fills
            // the header.
            if (_WindowState == "修改" || _WindowState == "只读")
                refresh_票显示();
            #endregion 三种模式下根据ID读取票对象

            #region 给单据头赋值
            if (_WindowState == "新增")
            {
                dtp_日期.Value = DateTime.Now;
                dtp_交货日期.Value = DateTime.Now;
                txt_票号.Text = "新单据";
                // The handler defaults to whatever the 经办人 combo shows at this point.
                txt_经办人.Text = cb_经办人.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
                // The chain's fixed warehouse is preselected; otherwise none is.
                if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                    cb_仓库.SelectedValue = global_Set.LimitLibID;
                txt_仓库.Text = cb_仓库.Text;
                // The document number comes from the freshly created empty order.
                txt_单据号.Text = _oPiaoInOrder.单据号;
            }  
            #endregion

            return "";
        }
        #endregion
        #endregion

        #region 刷新票显示
        /// <summary>
        /// 刷新票显示
        /// </summary>
        void refresh_票显示()
        {
            if (_oPiaoInOrder == null) return;

            // If the re-query returns null, the current order object and all header controls are
            // kept as they are.
            int int_票ID = _oPiaoInOrder.订单票ID;
            o_Piao_In_Order oPiao = biz_Piao_In_Order.Query_oByID(int_票ID.ToString());
            if (oPiao == null) return;
            _oPiaoInOrder = oPiao;

            txt_票号.Text = _oPiaoInOrder.票号;
            dtp_日期.Value = _oPiaoInOrder.录入日期;
            // DateTime.MinValue stands for an order with no delivery date, so the picker keeps its
            // existing value.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;
            // The combo and the text box both show the stored handler, so they stay consistent.
            txt_经办人.Text = cb_经办人.Text = _oPiaoInOrder.经办人;
            txt_单据号.Text = _oPiaoInOrder.单据号;
            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            // A positive 仓库ID is selected. Otherwise the selection is cleared.
            if (_oPiaoInOrder.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;
                txt_仓库.Text = "";
            }
        }
        #endregion
    }
}
