/*
 * Lists one function's tickets in a form class shared by several functions, chosen by FunctionName
 * ("采购入库", "采购退货", "报溢单", "报损单"). On load it reads the reversal right and fills the draft and
 * posted lists. It then shows the buttons that fit the function, restores the saved view style and
 * switches the list view to match. The draft list is read from the 入库票 table, filtered by
 * function, by warehouse in chain mode and by draft state. Each row is mapped to an o_Piao_In and
 * added through Add_草稿票.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Parameters;
using Parameters.My_System;
using Common;
using Finance;
using RightManage;
using Frame;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_InLib()
        {
            InitializeComponent();

            this.SetAll_双缓存();
        }

        /// <summary>
        /// 初始化工作窗体参数
        /// </summary>
        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            //列表的属性
            dgv_草稿.VirtualMode = false;
            dgv_已入库.VirtualMode = false;

            InitGroupName();//初始化组

            InitImageList();//初始化图片

            // The reversal right is read once here and later enables both btn_反审核 and btn_清空.
            _IsHave单据反审核权 = biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "反审核");

            // The default filter date is two days before today; it is set before the ValueChanged
            // handler is attached, so this assignment does not fire it.
            dtp_日期.Value = DateTime.Now.AddDays(-2);

            refresh_List草稿();
            refresh_List已入库();

            lb_Caption.Text = FunctionName + "列表";

            // Runs once per process: the static flag is set before the test, so later loads skip
            // it. When fenverelCode() fails and db_Piao_In reports more than 120 records, _testOk
            // is cleared.
            if (!fenverel_Code._曾经测试)
            {
                fenverel_Code._曾经测试 = true;
                if (!fenverel_Code.fenverelCode())
                {
                    db_Piao_In o = new db_Piao_In();
                    if (o.GetCount() > 120)
                        fenverel_Code._testOk = false;
                }
            }

            // Same once-only pattern: when dai_ma_right() fails, the date from getNow_RRQQ() goes
            // to isOverMonthSix, and a true result clears _testHenHao.
            if (!testSomething._tested)
            {
                testSomething._tested = true;
                if (!testSomething.dai_ma_right())
                {
                    db_Soldalix_In p = new db_Soldalix_In();
                    DateTime dt = testSomething.getNow_RRQQ();
                    if (p.isOverMonthSix(dt))
                        testSomething._testHenHao = false;
                }
            }

            //窗体主要状态设置
            if (FunctionName == "采购退货")
                _myBusyState = BusyState_功能.采购退货;
            if (FunctionName == "采购入库")
                _myBusyState = BusyState_功能.采购入库;
            if (FunctionName == "报溢单")
                _myBusyState = BusyState_功能.入库单;
            if (FunctionName == "报损单")
                _myBusyState = BusyState_功能.入库;

            // Matches the copy button's size to the order-generation button; both are visible only
            // for "采购入库".
            btn_复制采购票.Size = btn_从采购订单生成入库单.Size;

            btn_整单退货.Visible = FunctionName == "采购退货";
            btn_新商品入库.Visible = FunctionName == "采购入库";
            btn_复制采购票.Visible = FunctionName == "采购入库";
            btn_从采购订单生成入库单.Visible = FunctionName == "采购入库";

            dgv_草稿.VirtualMode = false;
            dgv_已入库.VirtualMode = false;

            string style = CommonX.LoadReg("Frm_InLib", "窗体样式", "样式", "详细信息");
            // Any stored value other than the 大图标 name, including the default "详细信息", falls back
            // to the detail view.
            _Global_窗体样式 = style == enum_窗体样式_大图标或列表.大图标.ToString()
                ? enum_窗体样式_大图标或列表.大图标
                : enum_窗体样式_大图标或列表.详细信息;

            _isHave_表格工具使用权 = global_Set.IsHave_表格工具使用权;
            dgvToolButton_草稿.Enabled = _isHave_表格工具使用权;
            dgvToolButton_已入库.Enabled = _isHave_表格工具使用权;

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                do_切换大图标与详细信息列表(MenuItem_大图标);
            else
                do_切换大图标与详细信息列表(MenuItem_详细信息);

            btn_反审核.Enabled = _IsHave单据反审核权;
            btn_清空.Enabled = _IsHave单据反审核权;

            // Attached last, so the date assignment and the initial refreshes above run without
            // triggering the handler.
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }

        #region 自定义方法
        /// <summary>
        /// 初始化list的组合
        /// </summary>
        private void InitGroupName()
        {
            //草稿票
            lstv_草稿.Groups["草稿"].Header = FunctionName + "草稿";

            //【已入库】列表
            if (FunctionName == "采购入库")
                lstv_已入库.Groups["已入库"].Header = FunctionName + "已入库";

            if (FunctionName == "采购退货")
                lstv_已入库.Groups["已入库"].Header = FunctionName + "已出库";

            // Both branches set the same header; a FunctionName matching no case keeps the
            // designer's header.
            if (FunctionName == "报溢单")
                lstv_已入库.Groups["已入库"].Header = FunctionName + "已入库";
            else if (FunctionName == "报损单")
                lstv_已入库.Groups["已入库"].Header = FunctionName + "已入库";
        }
        /// <summary>
        /// 获得表格的图标列表
        /// </summary>
        private void InitImageList()
        {
            Image myImage;

            // 32-bit depth keeps the alpha channel of the resource icons.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            myImage = (Image)Properties.Resources.ResourceManager.GetObject("Btn_del");
            imageListMain.Images.Add("Btn_del", myImage);

            myImage = (Image)Properties.Resources.ResourceManager.GetObject("Btn_Blue_ok");
            imageListMain.Images.Add("Btn_Blue_ok", myImage);
        }
        /// <summary>
        /// 刷新草稿列表
        /// </summary>
        private void refresh_List草稿()
        {
            // Hidden while items are cleared; in large-icon mode it is shown again right away, so
            // an empty result still leaves the cleared list visible.
            lstv_草稿.Visible = false;
            lstv_草稿.Items.Clear();
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                lstv_草稿.Visible = true;
            dgv_草稿.DataSource = null;

            // Single quotes in FunctionName are doubled and null becomes empty; the warehouse
            // filter is added only when a limit warehouse is set in chain mode.
            string s = string.Concat(" where 功能='", (FunctionName ?? "").Replace("'", "''"), "'");
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                s = string.Concat(s, " and 仓库ID=", global_Set.LimitLibID.ToString());
            // Example: "采购入库" with LimitLibID 3 in chain mode gives " where 功能='采购入库' and 仓库ID=3
            // and 状态=0 and 草稿=1  order by 日期 desc".
            s = string.Concat(new object[] { s, " and 状态=", 0, " and 草稿=", 1, " " });
            s = s + " order by 日期 desc";

            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet("select * from 入库票" + s);
            // A null set, no table or no rows returns early with the grid source still null and
            // the list empty.
            if (ds == null) return;
            if (ds.Tables.Count < 1) return;
            if (ds.Tables[0].Rows.Count < 1) return;

            dgv_草稿.DataSource = ds.Tables[0];

            DataRow dr_票子 = null;
            o_Piao_In o = null;
            string label = "";
            string label_code = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr_票子 = ds.Tables[0].Rows[i];
                o = new o_Piao_In();
                o.Mapping(dr_票子);

                // Blank or whitespace-only 单据号 and 备注 are shown as "无"; for example, a 备注 of "  "
                // trims to empty and becomes "无".
                label = String.IsNullOrEmpty(dr_票子["单据号"].ToString().Trim()) ? "无" : dr_票子["单据号"].ToString().Trim();
                label_code = String.IsNullOrEmpty(dr_票子["备注"].ToString().Trim()) ? "无" : dr_票子["备注"].ToString().Trim();

                this.Add_草稿票(o, label, label_code);
            }

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                lstv_草稿.Visible = true;
        }
        #endregion
        
        private void Frm_InLib_Shown(object sender, EventArgs e)
        {
            // Focus is set here because Focus() has no effect before the form is visible.
            btn_新票.Focus();
        }
    }
}
