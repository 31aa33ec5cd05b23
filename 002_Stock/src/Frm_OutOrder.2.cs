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

            this._UserMousePostion = new Point(100, 50);
        }
        #endregion

        #region 控件事件

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            //注入浮窗显示
            this._FrmD_浮窗显示票账信息 = new FrmD_浮窗显示票账信息();

            this._FrmD_浮窗显示票账信息._groupName = this.GetType().FullName;

            this._FrmD_浮窗显示票账信息.Visible = false;

            this.btn_浮窗显示.Visible = true;

            this.InitImageList();

            // The filter starts three days before today and has an empty end date.
            this.dtp_日期.set_Date(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + "至", "");
            this.dtp_已审核.set_Date(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + "至", "");

            this.dgv_订单草稿.AllowDrop = false;
            this.dgv_订单审核.AllowDrop = false;
            this.dgv_订单生成销售单.AllowDrop = false;
            this.dgv_订单完成.AllowDrop = false;
            this.dgv_订单对应的销售单.AllowDrop = false;

            string _Read_Config_窗体样式_大图标或列表 = SystemAssembly.Read_Config_Ini(Application.StartupPath + "//LocalParameters.ini",
                                                         "窗体样式",
                                                         "大图标或列表",
                                                         enum_窗体样式_大图标或列表.大图标.ToString());


            // Any stored value other than the 大图标 name, including a mistyped one, falls back to
            // the list view. A missing key reads as 大图标.
            this._Global_窗体样式 = _Read_Config_窗体样式_大图标或列表 == enum_窗体样式_大图标或列表.大图标.ToString()
                              ?
                              enum_窗体样式_大图标或列表.大图标
                              :
                              enum_窗体样式_大图标或列表.列表;

            #region 权限控制
            {
                //是否有表格工具使用权
                this._isHave_表格工具使用权 = RightTools.IsHaveRight(UserInfo._UserInfo.RightID, "RightCode_修改表格", "表格工具使用权");

                this.dgvToolButton_订单草稿.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单审核.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单生成销售单.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单完成.Visible = this._isHave_表格工具使用权;
                this.dgvToolButton_订单对应的销售单.Visible = this._isHave_表格工具使用权;
            }
            #endregion

            // The view style is applied before the draft list is filled.
            this.do_切换大图标与详细信息列表(this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ? this.MenuItem_大图标 : this.MenuItem_详细信息);

            this.refresh_List草稿();

            if (!RightTools.IsHaveRight(UserInfo._UserInfo.RightID, "RightCode_Common_浮窗显示票账信息", "浮窗显示票账信息"))
            {
                this.lstv_出库单_完成订单.Visible = false;
                this.panel_right.Visible = false;
            }

            this._isHave_单据反审核权 = RightTools.IsHaveRight(UserInfo._UserInfo.RightID, "RightCode_单据更新", "单据反审核");
        }

        private void Frm_OutOrder_Shown(object sender, EventArgs e)
        {
            this.btn_新票.Select();
        }
        #endregion

        #region 自定义函数

        void InitImageList()
        {
            // Set before any image is added, so the icons are stored at 32-bit depth.
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;


            System.Drawing.Image _Image草稿 = (System.Drawing.Image)Frame.FrmD_综合设置_全局_stock.Properties.Resources.ResourceManager.GetObject("草稿");

            this.imageListMain.Images.Add("草稿", _Image草稿);


            System.Drawing.Image _Image已审核 = (System.Drawing.Image)Frame.FrmD_综合设置_全局_stock.Properties.Resources.ResourceManager.GetObject("已审核");

            this.imageListMain.Images.Add("已审核", _Image已审核);


            System.Drawing.Image _Image已完成 = (System.Drawing.Image)Frame.FrmD_综合设置_全局_stock.Properties.Resources.ResourceManager.GetObject("已完成");

            this.imageListMain.Images.Add("已完成", _Image已完成);
        }

        private void Add_草稿票(System.Data.DataRow dr)
        {

            // Element order must match the list view's columns, and index 1 is left blank. An
            // empty customer name shows a placeholder. DateTime.Parse throws if 出库时间 is not a
            // parsable date.
            var str = new string[]{ 
                    dr["客户名称"].ToString() == "" ? "-暂无客户-" : dr["客户名称"].ToString(),//0
                    "",//1
                    "订单编号:" + dr["订单编号"].ToString(),//2
                    "客户订单号:" + dr["客户订单号"].ToString(),//3
                    "出库时间:" + DateTime.Parse(dr["出库时间"].ToString()).ToString("yyyy-MM-dd")//4
                }; //申明行

            var Item草稿 = new ListViewItem(str);//

            Item草稿.Tag = dr["DataID"];
            // This key must match a key added in InitImageList.
            Item草稿.ImageKey = "草稿";
            // This assumes lstv_草稿 already has at least one group, otherwise Groups[0] throws.
            Item草稿.Group = this.lstv_草稿.Groups[0];

            this.lstv_草稿.Items.Add(Item草稿);

        }

        #endregion

        #region 事件

        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            #region 获取当前选中票的票据信息

            string _Date = "";
            Parameters.o_Piao_Out_Order _Piao_Out_Order = null;

            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_草稿.Items.Count < 1)
                { return; }

                if (this.lstv_草稿.SelectedItems.Count < 1)
                { return; }

                // The fixed screen point (100, 50) from the constructor is converted into the
                // active control's client coordinates.
                this._ClosePoint = this.lstv_草稿.PointToClient(_UserMousePostion);

                _Date = this.lstv_草稿.SelectedItems[0].Tag.ToString();
            }
            else
            {
                if (this.dgv_订单草稿.RowCount < 1)
                { return; }

                if (this.dgv_订单草稿.SelectedRows.Count < 1)
                { return; }

                this._ClosePoint = this.dgv_订单草稿.PointToClient(_UserMousePostion);

                _Date = this.dgv_订单草稿.SelectedRows[0].Cells["DataID"].Value.ToString();
            }

            // The DataID value stores the order as a JSON string. A null result means the row
            // could not be read, so all three lists are reloaded to drop stale entries.
            _Piao_Out_Order = (Parameters.o_Piao_Out_Order)SystemAssembly.JsonStringToObject(_Date);

            #endregion

            if (_Piao_Out_Order == null)
            {
                ShowMessage.ShowError("读取票据信息失败!请尝试刷新列表");

                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }

            // The list can be older than the order's real state. Only a draft may open for
            // editing, so any other state shows an error and reloads the lists.
            if (_Piao_Out_Order.状态 != "草稿")
            {
                ShowMessage.ShowError("该票已不是草稿,当前状态:" + _Piao_Out_Order.状态);

                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }

            //判断票的忙状态
            int _Obj_DataID = 0;

            // This refuses the open while another user holds the order. _Obj_DataID receives that
            // user's number for the message. The lists are not reloaded here because the order is
            // still a draft.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.出库, _Piao_Out_Order.ID, ref _Obj_DataID))
            {
                ShowMessage.ShowError("该票正在被编号为" + _Obj_DataID + "的用户操作,请稍后再试!");
                return;
            }

            this.Open_订单票(State_窗口票状态.修改, _Piao_Out_Order);

            this.lstv_草稿.Select();
        }
        #endregion
    }
}
