using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using DataQuery;
using Frame;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Stock
{
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    { 
        public o_Piao_In_Order _oPiaoInOrderA
        {
            get { return _oPiaoInOrder; }
        }

        #region 构造
        public Frm_InOrder_Edit()
        {
            deleted_帐 = new ArrayList();
            _PiaoType = ""; _WindowState = "";
            _PiaoInOrderID = ""; lst_回收项 = new List<DataGridViewRow>();


            CommFun.Init外观显示风格(this);
            InitializeComponent();
            SetDgvReadOnly();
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
            // A null goods object adds no row.
            if (null == oGoods) { return; }

            // The grid keeps its blank new-row placeholder last, so after Rows.Add the added row
            // sits at RowCount - 2. With 3 data rows, RowCount becomes 5 and the current cell
            // moves to index 3.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["cn商品码"];
            }

            dgv_Main.CurrentRow.Cells["cn进价"].Value = oGoods.Select_进货价;  //设置表格列值
            dgv_Main.CurrentRow.Cells["cn商品码"].Value = oGoods.Bar_Code;
            dgv_Main.CurrentRow.Cells["cn商品名"].Value = oGoods.GoodsName;
            dgv_Main.CurrentRow.Cells["cn计量"].Value = oGoods.单位名;
            dgv_Main.CurrentRow.Cells["clm_cn商品IME"].Value = oGoods.Spec;  //  可见
            dgv_Main.CurrentRow.Cells["clmn规格型号"].Value = oGoods.规格型号;
            dgv_Main.CurrentRow.Cells["cn产地"].Value = oGoods.产地;
            dgv_Main.CurrentRow.Cells["cn品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["cn类别"].Value = oGoods.类别名;
            dgv_Main.CurrentRow.Cells["clm_cn数量"].Value = oGoods.默认数量;
            dgv_Main.CurrentRow.Cells["库存数量"].Value = dec_库存数量;

            // Discounted price and amount are recalculated only when this setting is "是" and a
            // supplier is set.
            if (RightClass._采购折扣核算 == "是" && _oSupplier != null)
                set_采购折扣核算进价及金额(dgv_Main.CurrentRow.Index, oGoods.GoodsID);
        }  
        #endregion Add_一行商品


        #region Frm_InLib_Edit_Load

        #region 原代码
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new CommFun().Do防止多次进入(dgv_Main);

            if (_WindowState == RightClass.PiaoState._修改状态 || _WindowState == RightClass.PiaoState._只读状态)
            {
                _oPiaoInOrder = (o_Piao_In_Order)DataFind.GetPiaoAndEntriesByPiaoID(_PiaoInOrderID);
                if (_oPiaoInOrder == null)
                {
                    MessageBox.Show("读取单据失败!", "系统异常", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Is加载票时发生异常 = true;
                }
            }

            // This also runs when the stored order could not be read. An empty order lets the rest
            // of Load finish without null checks, and the form then closes in Shown.
            if (_WindowState == RightClass.PiaoState._添加状态 || _oPiaoInOrder == null)
            {
                _oPiaoInOrder = new o_Piao_In_Order();   //系统异常时，创建一个空格，用于系统关闭
                _oPiaoInOrder.PiaoType = "采购订单";
            }

            if (_WindowState == RightClass.PiaoState._只读状态
                || !RightClass.HaveRight(RightClass._UserID, "采购订单", "供应商预付款"))
                btn_供应商预付款.Enabled = false;

            if (_oPiaoInOrder.PiaoType == "采购订单")
                dgv_Main.Columns["cn已入库数量"].Visible = dgv_Main.Columns["cn未入库数量"].Visible = false;

            if (_oPiaoInOrder.供应商 > 0)
                _oSupplier = (o_Supplier)DataFind.GetSupplierByID(_oPiaoInOrder.供应商.ToString());

            // After this block _oSupplier is never null, which Init初始化通用外观 relies on when it reads
            // the supplier name.
            if (_oSupplier == null)
            {
                o_Supplier oSupplier = (o_Supplier)DataFind.GetDefaultSupplier();
                if (oSupplier != null)
                    _oSupplier = oSupplier;
                else
                    _oSupplier = new o_Supplier();
            }

            if (!fenverel_Code._testOk)
                dgv_Main.Columns["cn金额"].ReadOnly = dgv_Main.Columns["clm_cn数量"].ReadOnly = true;

            if (!Common.testSomething._testHenHao)  //测试用的
            {
                btn_供应商.Enabled = false;
                txt_供应商IME.ImeMode = ImeMode.On;
            }

            // An empty string means success. Any other text is the error shown to the user, and it
            // marks the load as failed.
            String Init_Note = Init初始化通用外观();
            if (Init_Note != "")
            {
                MessageBox.Show(Init_Note);
                _Is加载票时发生异常 = true;
            }

            if (_WindowState == RightClass.PiaoState._只读状态)
                setControlsReadOnly();

            SetSupplierInfo();
            _Is_InitOk = true;
        }
        #endregion

        #region Frm_InLib_Edit_Shown

        /// <summary>
        /// 自动把光标放到指定位置
        /// </summary>
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();  //设置第一焦点
            // When loading failed, the form closes only after it has been shown and the focus set.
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
            txt_供应商.Text = _oSupplier.供应商名;
            btn_回收站.Image = CommFun.GetImage("回收站");
            btn_回收站.Text = "回收";
            dgv_Main.AutoGenerateColumns = false;

            // The body rows are read before the header. If they fail, the header is left unfilled
            // and the message is returned.
            if (!Read_Soldalix_To_Dgv(_oPiaoInOrder.PiaoInOrderID)) return "加载表体失败!";
            set_刷新合计();

            #region 三种模式下根据ID读取票对象
            if (_WindowState == RightClass.PiaoState._修改状态 || _WindowState == RightClass.PiaoState._只读状态)
                refresh_票显示();
            #endregion 三种模式下根据ID读取票对象

            #region 给单据头赋值
            if (_WindowState == RightClass.PiaoState._添加状态)
            {
                dtp_日期.Value = DateTime.Now;
                txt_票号.Text = "新单据" + GetGUID();
                txt_经办人.Text = cb_经办人.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
                cb_仓库.Text = "暂存仓库";
                // The default warehouse replaces the text only when its ID is nonzero and the
                // setting is on.
                if (RightClass._默认仓库ID != 0 && RightClass._bo使用默认仓库)
                    cb_仓库.SelectedValue = RightClass._默认仓库ID;
                txt_仓库.Text = cb_仓库.Text;
                txt_单据号.Text = _oPiaoInOrder.PiaoInOrder_Y_No;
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

            // Re-reads the order by its ID. If nothing comes back, the current object and controls
            // stay as they are.
            int int_票ID = _oPiaoInOrder.PiaoInOrderID;
            o_Piao_In_Order oPiao = (o_Piao_In_Order)DataFind.GetPiaoAndEntriesByPiaoID(int_票ID.ToString());
            if (oPiao == null) return;
            _oPiaoInOrder = oPiao;

            txt_票号.Text = _oPiaoInOrder.PiaoInOrder_No;
            dtp_日期.Value = _oPiaoInOrder.加载时间;
            // MinValue means no delivery date, so the picker keeps its current value.
            if (_oPiaoInOrder.交货日期 != DateTime.MinValue)
                dtp_交货日期.Value = _oPiaoInOrder.交货日期;
            txt_经办人.Text = cb_经办人.Text = _oPiaoInOrder.业务员;
            txt_单据号.Text = _oPiaoInOrder.PiaoInOrder_Y_No;
            cb_备注.Text = _oPiaoInOrder.备注;
            txt_备注.Text = _oPiaoInOrder.备注;

            // A positive ExtDeleted1 is taken as the warehouse to select. Otherwise the default
            // warehouse name is shown.
            if (_oPiaoInOrder.ExtDeleted1 > 0)
            {
                cb_仓库.SelectedValue = _oPiaoInOrder.ExtDeleted1;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.Text = "暂存仓库";
                txt_仓库.Text = "暂存仓库";
            }
        }
        #endregion
    }
}
