/*
 * Sets up the sales-order window and opens draft orders for editing. On load it creates a hidden
 * floating info window, sets both date filters, turns off drag-and-drop on the five grids, picks
 * the large-icon or detail view from a stored setting, applies the grid-tool and floating-info
 * rights, then loads the draft list by calling the draft button's handler. Add_草稿票 turns one data
 * row into a draft list item. Opening a draft reloads the order by its ID, checks that it is still
 * a draft and not busy, then opens it in edit mode.
 */
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region 构造函数
        public Frm_OutOrder()
        {
            InitializeComponent();

            // Offset later turned into screen coordinates against the visible draft list or grid
            // to set _ClosePoint.
            this._UserMousePostion = new Point(100, 50);
        }
        #endregion

        #region 控件事件

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            //注入浮窗显示
            this._FrmD_浮窗显示票账信息 = new FrmD_浮窗显示票账信息();

            // The floating window's group is the form's full type name.
            this._FrmD_浮窗显示票账信息._groupName = this.GetType().FullName;

            this._FrmD_浮窗显示票账信息.Visible = false;

            this.btn_浮窗显示.Visible = true;

            this.InitImageList();

            // The filters start three days before today and end today.
            this.dtp_日期._BeginDate = this.dtp_已审核._BeginDate = DateTime.Now.AddDays(-3).Date;
            this.dtp_日期._EndDate = this.dtp_已审核._EndDate = DateTime.Now.Date;

            this.dgv_订单草稿.AllowDrop = false;
            this.dgv_订单审核.AllowDrop = false;
            this.dgv_订单生成销售单.AllowDrop = false;
            this.dgv_订单完成.AllowDrop = false;
            this.dgv_订单对应的销售单.AllowDrop = false;

            // When nothing is stored, the call falls back to the large-icon value.
            string _Read_Config_窗体样式_大图标或列表 = Frame.CommonX.LoadReg("Frm_OutOrder", "销售订单", "订单窗口样式",
                                                         enum_窗体样式_大图标或列表.大图标.ToString());


            // Only the exact large-icon name picks large icons; any other stored text, for example
            // an old or mistyped value, gives the detail view.
            this._Global_窗体样式 = _Read_Config_窗体样式_大图标或列表 == enum_窗体样式_大图标或列表.大图标.ToString()
                              ?
                              enum_窗体样式_大图标或列表.大图标
                              :
                              enum_窗体样式_大图标或列表.详细信息;

            #region 权限控制
            {
                //是否有表格工具使用权
                this._isHave_表格工具使用权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("表格工具权限", "使用");

                // The toolbar buttons of all five grids follow the same right.
                this.dgvToolButton_订单草稿.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单审核.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单生成销售单.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单完成.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单对应的销售单.Visible = this._isHave_表格工具使用权;
            }
            #endregion

            this.do_切换大图标与详细信息列表(this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ? this.MenuItem_大图标 : this.MenuItem_详细信息);

            // Calls the draft button's handler directly so the window opens on the draft list.
            this.btn_草稿_Click(this.btn_草稿, EventArgs.Empty);

            // Without this right, the completed-order stock-out list and the right panel are
            // hidden, while btn_浮窗显示 above stays visible.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("浮窗显示票账信息", "浮窗显示票账信息"))
            {
                this.lstv_出库单_完成订单.Visible = false;
                this.panel_right.Visible = false;
            }
        }

        private void Frm_OutOrder_Shown(object sender, EventArgs e)
        {
            // Gives focus to the new-order button once the window is shown.
            this.btn_新票.Select();
        }
        #endregion

        #region 自定义函数

        void InitImageList()
        {
            // Depth is set before any image is added.
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;


            // A picture the resources lack is left out of the list, so its items show no icon.
            System.Drawing.Image _Image草稿 = Common.CommonBiz.GetImageResource("草稿");
            if (_Image草稿 != null)
                this.imageListMain.Images.Add("草稿", _Image草稿);

            System.Drawing.Image _Image已审核 = Common.CommonBiz.GetImageResource("已审核");
            if (_Image已审核 != null)
                this.imageListMain.Images.Add("已审核", _Image已审核);

            System.Drawing.Image _Image已完成 = Common.CommonBiz.GetImageResource("已完成");
            if (_Image已完成 != null)
                this.imageListMain.Images.Add("已完成", _Image已完成);
        }

        private void Add_草稿票(System.Data.DataRow dr)
        {

            // Element order must match the list view's columns, and index 1 is left blank. An
            // empty customer name shows a placeholder.
            var str = new string[]{ 
                    dr["顾客名称"].ToString() == "" ? "-暂无客户-" : dr["顾客名称"].ToString(),//0
                    "",//1
                    "票号:" + dr["票号"].ToString(),//2
                    "单据号:" + dr["单据号"].ToString(),//3
                    "交货日期:" + Frame.DataType.ToDateTime(dr["交货日期"].ToString()).ToString("yyyy-MM-dd")//4
                }; //申明行

            // The first string becomes the item text and the rest become subitems.
            var Item草稿 = new ListViewItem(str);//

            // The order ID is kept in Tag, and the status image key must match a key added in
            // InitImageList.
            Item草稿.Tag = dr["订单票ID"];
            Item草稿.ImageKey = "草稿";
            // Every draft goes into the list's first group.
            Item草稿.Group = this.lstv_草稿.Groups[0];

            this.lstv_草稿.Items.Add(Item草稿);

        }

        #endregion

        #region 事件

        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            #region 获取当前选中票的票据信息

            // The ID comes from the list or the grid, and a negative ID ends the handler without a
            // message.
            int _PiaoID = this.Get_选中ID(this.lstv_草稿, this.dgv_订单草稿, this.订单草稿_订单票ID);
            if (_PiaoID < 0)
            { return; }

            // The anchor point is taken from whichever view is visible.
            this._ClosePoint = this.lstv_草稿.Visible ? this.lstv_草稿.PointToScreen(_UserMousePostion) : this.dgv_订单草稿.PointToScreen(_UserMousePostion);

            // A null result means the order is gone, so all three lists are reloaded to drop
            // stale entries.
            Parameters.o_Piao_Out_Order _Piao_Out_Order = Parameters.biz_Piao_Out_Order.Query_oByID(_PiaoID.ToString());

            #endregion

            if (_Piao_Out_Order == null)
            {
                MessageBox.Show("读取票据信息失败!请尝试刷新列表");

                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }

            // A non-draft order has moved to another stage, so the lists are reloaded and the
            // message names its current status.
            if (_Piao_Out_Order.状态 != Frm_OutOrder_Edit.状态_草稿)
            {
                MessageBox.Show("该票已不是草稿,当前状态:" + Frm_OutOrder_Edit.状态名称(_Piao_Out_Order.状态));

                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }

            //判断票的忙状态
            int _Obj_DataID = 0;

            // When the order is busy, _Obj_DataID receives the number of the user holding it, and
            // nothing is reloaded.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, _Piao_Out_Order.订单票ID, ref _Obj_DataID))
            {
                MessageBox.Show("该票正在被编号为" + _Obj_DataID + "的用户操作,请稍后再试!");
                return;
            }

            // Opened in modify mode with the order just read, not with the list's copy.
            this.Open_订单票(State_窗口票状态.修改, _Piao_Out_Order);

            // Focus goes back to the draft list after the edit window is opened.
            this.lstv_草稿.Select();
        }
        #endregion
    }
}
