using System;
using System.Drawing;
using System.Windows.Forms;
using Common.MyMessageBox;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        public Frm_InOrder()
        {
            InitializeComponent();
        }

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            //浮窗
            _FrmD_浮窗显示票账信息 = new Common.FrmD_浮窗显示票账信息();
            this.Controls.Add(_FrmD_浮窗显示票账信息);
            _FrmD_浮窗显示票账信息._groupName = this.GetType().FullName;
            _FrmD_浮窗显示票账信息.Visible = false;
            btn_浮窗显示.Visible = true;

            InitImageList();
            // The draft range starts one month back, and the reviewed range starts three days
            // back; both end now.
            dtp_日期.DateInterval =
                Common.PublicFunction.GetOffSetDateInterval(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd"), "1900-01-01");
            dtp_日期.EndDate = System.DateTime.Now;
            dtp_已审核.DateInterval = 
                Common.PublicFunction.GetOffSetDateInterval(System.DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"),"1900-01-01");
            dtp_已审核.EndDate = dtp_日期.EndDate = System.DateTime.Now;

            panel_TopBtns.Height = 57;
            dgv_订单草稿.AutoGenerateColumns = false;
            dgv_订单审核.AutoGenerateColumns = false;
            dgv_订单生成入库单.AutoGenerateColumns = false;
            dgv_订单完成.AutoGenerateColumns = false;
            dgv_订单对应的入库单.AutoGenerateColumns = false;

            // The stored window style defaults to "ImageList", and any value other than the 大图标
            // name opens the list view.
            string 窗体样式 = (string)Program._SystemMenu.GetGlobal(Parameters.My_System.Enum_Global.用户窗体样式.ToString(), "ImageList");
            _Global_窗体样式 = 窗体样式 == enum_窗体样式_大图标或列表.大图标.ToString() ?
                enum_窗体样式_大图标或列表.大图标 : enum_窗体样式_大图标或列表.列表;
            System.Windows.Forms.ToolStripMenuItem menu窗体样式 = _Global_窗体样式 == enum_窗体样式_大图标或列表.大图标 ?
                 MenuItem_大图标 : MenuItem_详细信息;
            _isHave_表格工具使用权 = Program._SystemMenu.Is_Have_Permission(Program._LoginUserInfo, Parameters.My_System.权限类型.查看, Parameters.My_System.权限编号.表格工具);

            dgvToolButton_订单草稿.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单审核.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单生成销售单.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单完成.Visible = _isHave_表格工具使用权;
            dgvToolButton_订单对应的销售单.Visible = _isHave_表格工具使用权;
            do_切换大图标与详细信息列表(menu窗体样式);

            bool isHave_完成订单权 = Program._SystemMenu.Is_Have_Permission(Program._LoginUserInfo, Parameters.My_System.权限类型.操作, Parameters.My_System.权限编号.完成订单);
            // Without permission to complete orders, the right panel and the completed-order list
            // are hidden.
            if (!isHave_完成订单权)
            {
                panel_right.Visible = lstv_入库单_完成订单.Visible = false;
            }

            _isHave_单据反审核权 = Program._SystemMenu.Is_Have_Permission(Program._LoginUserInfo, Parameters.My_System.权限类型.查看, Parameters.My_System.权限编号.单据反审核);
            _IsHave_进价利润查看权 = Program._SystemMenu.Is_Have_Permission(Program._LoginUserInfo, Parameters.My_System.权限类型.查看, Parameters.My_System.权限编号.进价利润);
        }
        private void Frm_InOrder_Shown(object sender, EventArgs e)
        {
            btn_新票.Focus();
        }
        private void InitImageList()
        {
            Image image;
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            // The image paths are relative to the working directory, and a missing file throws.
            image = Image.FromFile("image\\普通.png");
            this.imageListMain.Images.Add("普通.png", image);

            image = Image.FromFile("image\\正常.png");
            this.imageListMain.Images.Add("正常.png", image);

            image = Image.FromFile("image\\未处理.ico");
            this.imageListMain.Images.Add("未处理.png", image);
        }
        private void Add_草稿票(Parameters.o_Piao_In_Order oPiaoInOrder, string str_名称)
        {
            string[] str = new string[5];
            str[0] = str_名称;
            str[1] = "草稿";
            str[2] = "单号:" + oPiaoInOrder.str_单据编号;
            str[3] = "操作员:" + oPiaoInOrder.str_创建人;
            str[4] = "件数:" + oPiaoInOrder.int_总件数.ToString() + "   总行数:" + oPiaoInOrder.dt_明细.Rows.Count.ToString();
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(str);
            // This key must match one added in InitImageList.
            item.ImageKey = "普通.png";
            item.Tag = oPiaoInOrder;
            // The draft list needs at least one group, or this line throws.
            item.Group = this.lstv_草稿.Groups[0];
            this.lstv_草稿.Items.Add(item);
        }

        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            string str_ID = "";
            Parameters.o_Piao_In_Order po = null;

            // The selection is read from whichever view is showing: the icon list, or the grid.
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (lstv_草稿.Items.Count < 1)
                    return;
                if (lstv_草稿.SelectedItems.Count < 1)
                    return;
                // In icon view the ID comes from the order stored in Tag by Add_草稿票.
                po = (Parameters.o_Piao_In_Order)this.lstv_草稿.SelectedItems[0].Tag;
                str_ID = po.int_ID.ToString();
            }
            else
            {
                if (dgv_订单草稿.RowCount < 1)
                    return;
                if (dgv_订单草稿.SelectedRows.Count < 1)
                    return;
                // The grid must have a column named "int_ID".
                str_ID = dgv_订单草稿.SelectedRows[0].Cells["int_ID"].Value.ToString();
            }
            // The order is reloaded by ID rather than taken from the list item, so a list that has
            // gone stale is checked against the current record; a null result means the record no
            // longer matches, and all three lists are refreshed.
            po = (Parameters.o_Piao_In_Order)Parameters.o_Piao_In_Order.Get_订单(str_ID);
            if (po == null)
            {
                MyMessageBox.ShowWarningMessage("订单状态错误，请刷新后重试！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Completed orders are read-only, and the lists are refreshed so the view shows the
            // current state.
            if (po.Str_是否完成.ToString () == "是")
            {
                MyMessageBox.ShowWarningMessage("该订单已经完成，不能修改!");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            int bs = 0;
            // When another user holds this order as a draft, bs receives that user's ID and the
            // editor does not open.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.入库, po.int_ID, ref bs))
            {
                MyMessageBox.ShowWarningMessage("该订单被用户--" + bs + "--保留为草稿单!");
                return;
            }
            _ClosePoint = Common.frm_ControlContextMenuStrip.GetBestPoint(this.lstv_草稿, _UserMousePostion);
            Open_订单票(State_窗口票状态.修改, po);
            lstv_草稿.Focus();
        }
    }
}
