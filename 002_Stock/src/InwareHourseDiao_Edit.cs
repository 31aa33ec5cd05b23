using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        #region 变量

        //定义参数
        public string _WindowState;
        /// <summary>
        /// Used only when the form opens an existing count. Set it before the form loads.
        /// </summary>
        public string _oPanJallabexID;	//大盘点单ID，传递参数。
        /// <summary>
        /// Read-only view of the count. It is null after closing a new count that got no batches.
        /// </summary>
        public o_PanJallabex _oPanJallabexA { get { return this._oPanJallabex; } }

        o_PanJallabex _oPanJallabex;		//大盘点单
        o_PanJallabexPi _oPanJallabexPi;	//小批盘点单
        o_Lib _oLib;				//当前仓库

        Color _cColorOne;		    //设置tab item颜色
        Color _cColorTwo;
        Color _cColorThree;
        Color _cColorFour;           
        Color _cColorPro;	        //设置待接收商品背景色

        System.Windows.Forms.Label _lb_Cur;

        #endregion

        private IContainer components = null;

        #region 控件
        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_仓库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_汇总;
        private Common.MyCountBar CountBar;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.ButtonX btn_录入复盘数;
        private DevComponents.DotNetBar.ButtonX btn_录入盘点数;
        private DevComponents.DotNetBar.ButtonX btn_新建批盘点;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.Label lb_ColorFourth;
        private System.Windows.Forms.Label lb_ColorThird;
        private System.Windows.Forms.Label lb_ColorSecond;
        private System.Windows.Forms.Label lb_ColorFirst;
        private DevComponents.DotNetBar.ButtonX btn_保存盘点表;
        private System.Windows.Forms.CheckBox chk_显示无差异行;
        private DevComponents.DotNetBar.LabelX lb_保存提示;
        private System.Windows.Forms.Panel panel_Libs;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PiInf;
        private System.Windows.Forms.Panel panel_汇总批信息;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_修改批;
        private DevComponents.DotNetBar.LabelX lb_第一步;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.LabelX lb_批信息;
        private System.Windows.Forms.Panel panel_批信息;
        private DevComponents.DotNetBar.ButtonX btn_刷新各仓库汇总;
        private DevComponents.DotNetBar.ButtonX btn_删除批;
        private DevComponents.DotNetBar.LabelX lb_第三步;
        private DevComponents.DotNetBar.LabelX lb_第二步;
        private DevComponents.DotNetBar.LabelX lb_边框1;
        private DevComponents.DotNetBar.LabelX lb_边框2;
        private DevComponents.DotNetBar.LabelX lb_边框4;
        private DevComponents.DotNetBar.LabelX lb_边框3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_全部库存明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Detail;
        private System.Windows.Forms.Panel panel_A2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_打印盘点表;
        private DevComponents.DotNetBar.ButtonX btn_打印复盘表;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_刷新全部库存明细;
        private DevComponents.DotNetBar.TabItem tabItem_A1;
        private DevComponents.DotNetBar.TabItem tabItem_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_批名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_商品条件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_alt_s;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位比率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标志;
        #endregion

        #region 初始化方法
        /// <summary>
        /// Sets grey tab colours until loading copies them from the legend labels. The window
        /// starts in new-count mode.
        /// </summary>
        public Frm_分批盘点()
        {
            this._cColorPro = Color.FromArgb(0xff,0xC0,0xff);
            this._cColorOne = Color.FromArgb(0xE0, 0xE0, 0xE0);
            this._cColorTwo = Color.FromArgb(0xE0, 0xE0, 0xE0);
            this._cColorThree = Color.FromArgb(0xE0, 0xE0, 0xE0);
            this._cColorFour = Color.FromArgb(0xE0, 0xE0, 0xE0);
			
            // Defaults to empty; new-count mode does not read it.
            this._oPanJallabexID = "";
			//初始化区域控件
			this.InitializeComponent();
            //验证用户区域权限
			this.RightControlEnabled(this);				
            //赋值
            this._WindowState = this.lb_alt_s.AccessibleName;
        }

        /// <summary>
        /// Either creates and locks a new count, or reads an existing one. It then builds the grids
        /// and one tab per warehouse.
        /// </summary>
        private void Frm_CheckLib_Edit_Load(object sender, EventArgs e)
        {
            // The constructor sets _WindowState to the label's AccessibleName, so by default the
            // form creates a new count. A caller sets it to AccessibleDescription and fills
            // _oPanJallabexID to open an existing one.
            if (this._WindowState == this.lb_alt_s.AccessibleName)
            {
                this._oPanJallabex = new o_PanJallabex();	
                //获得一个未编辑盘点单
                int id = 0;
                if (biz_PanJallabex.Add(this._oPanJallabex, ref id) == false)	
                {
                    MessageBox.Show("保存盘点数据不成功,请检查!", "系统提示:",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns before the grids and tabs are set up, so the form stays open with
                    // them empty.
                    return;
                }
                // The id returned by Add is written into the object here. SetBusy below, the tab
                // queries and the delete on closing all depend on _oPanJallabex.Id.
                biz_PanJallabex.ModifyId(this._oPanJallabex, id);
                //占用当前盘点单，不成功则不允许打开！
                if (My_System.SetBusy(My_System.BusyState_功能.盘点编辑, this._oPanJallabex.Id) == false)
                {
                    // The count added above stays in the database for now. On closing it is
                    // removed if it still has no batches.
                    MessageBox.Show(this.lb_alt_s.Text);
                    return;
                }
            }
            else if (this._WindowState == this.lb_alt_s.AccessibleDescription)
            {
                //从数据库中查询要查看的盘点单
                this._oPanJallabex = (o_PanJallabex)biz_PanJallabex.GetObject(this._oPanJallabexID);
                if (this._oPanJallabex == null)
                {
                    MessageBox.Show("读取盘点数据不成功,请检查!", "系统提示:",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns with _oPanJallabex null and nothing set up.
                    return;
                }
            }
            //初始化dgv
            this.InitDgv(this.dgv_Main, this._UserID_Global);
            this.InitDgv_Detail(this.dgv_Detail, this._UserID_Global);
            this.Init_初始化显示窗口各分页();
        }

        /// <summary>
        /// Saves the count. For a new count with no batches, it deletes the count instead of
        /// keeping it.
        /// </summary>
        private void Frm_CheckLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the grids ends any cell still being edited, so its value is part of
            // what ModifyPanJallabexInf saves.
            this.btn_保存盘点表.Focus();
            this.ModifyPanJallabexInf();

            if (this._WindowState == this.lb_alt_s.AccessibleName)
            {
                // Looks for batch counts whose parent is this count. At least one means the new
                // count is kept; none, or a null result, means it is deleted below.
                os_PanJallabexPi o_PanJallabexPi = (os_PanJallabexPi)biz_PanJallabexPi.GetALevelObjects(bs.Id_父级_属性名+"='" + this._oPanJallabex.Id + "'");

                if (o_PanJallabexPi != null)
                {
                    if (o_PanJallabexPi.objs != null)
                    {
                        if (o_PanJallabexPi.objs.Length >= 1)
                        {
                            return;
                        }
                    }
                }
                //未建立批盘点单，删除新建的盘点单
                int id = this._oPanJallabex.Id;
                if (biz_PanJallabex.Delete(id.ToString()) == false)
                {
                    MessageBox.Show("删除盘点数据不成功,请检查!");
                }
                // After closing, _oPanJallabexA returns null, which tells the caller that no count was
                // kept.
                this._oPanJallabex = null;
            }
        }

        //初始化各个分页
        private void Init_初始化显示窗口各分页()
        {
            // Tab colours come from the legend labels, so changing a legend's BackColor in the
            // designer recolours the tabs. The grey set in the constructor only holds until this
            // point.
            this._cColorOne = this.lb_ColorFirst.BackColor;
            this._cColorTwo = this.lb_ColorSecond.BackColor;
            this._cColorThree = this.lb_ColorThird.BackColor;
            this._cColorFour = this.lb_ColorFourth.BackColor;

            //初始化 tab_Libs
            this.tab_Libs.Tabs.Clear();
            Image temp = null;
            string filename = "My_Image/Icon_Lib.png";

            DevComponents.DotNetBar.Controls.DataGridViewX tempDgv1 = this.dgv_Main;
            DevComponents.DotNetBar.Controls.DataGridViewX tempDgv2 = this.dgv_PiInf;
            Boolean b;
            // `b = false` passes false and also sets b, so all three grids get the same setting.
            this.SetTheDgvNoSort(this.dgv_Detail, b = false);
            this.SetTheDgvNoSort(tempDgv2, b);
            this.SetTheDgvNoSort(tempDgv1, b);

            //获得当前盘点的所有意向仓库
            os_Lib o_libs = (os_Lib)biz_Lib.Select(bs.Table.Name,"",biz_Pandian_Lib.Get_SelfSql(this._oPanJallabex.Id,1),"","");
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            //创建商品仓库tab页
            if (o_libs != null && o_libs.objs != null && o_libs.objs.Length > 0)
            {
                foreach (o_Lib o_Lib in o_libs.objs)
                {
                    DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();

                    // The tab caption is the warehouse name, and the tab handlers look the
                    // warehouse up again by this text. A warehouse named "→全部汇总表" or "→全部库存明细"
                    // would be taken for one of the fixed tabs.
                    tabItem.Name = "tab_" + o_Lib.GetString(bs.Name_Alias_属性名);
                    tabItem.Text = o_Lib.GetString(bs.Name_Alias_属性名);

                    //获得仓库缩略图
                    temp = Image.FromFile(o_Lib.GetString(bs.Image_Alias_属性名));
                    if (temp != null)
                    {
                        //获得30x30的缩略图
                        tabItem.Image = temp.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                    }
                    this.tab_Libs.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { tabItem });
                }
            }

            // The refresh button is moved onto the summary panel and brought to the front so it is
            // not hidden behind the grid there.
            this.btn_刷新各仓库汇总.Parent = this.tabControlPanel2;
            this.btn_刷新各仓库汇总.BringToFront();

            //创建“汇总”tab页
            DevComponents.DotNetBar.TabItem tabItem_All = new DevComponents.DotNetBar.TabItem();
            tabItem_All.Name = "tab_All";
            tabItem_All.Text = "→全部汇总表";

            //获得缩略图
            temp = Image.FromFile(filename);
            
            if (temp != null)
            {
                //获得30x30的缩略图
                tabItem_All.Image = temp.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }
            
            tabItem_All.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Apple;
            // The summary tab is added after all warehouse tabs, and the detail tab after it, so
            // the two fixed tabs are always last.
            this.tab_Libs.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { tabItem_All });
            //初始化汇总页各仓库盘点进度条
            this.Refresh_汇总页各仓库盘点进度条();
            
            //创建“明细”tab页
            DevComponents.DotNetBar.TabItem tabItem_Detail = new DevComponents.DotNetBar.TabItem();
            tabItem_Detail.Name = "tab_Detail";
            tabItem_Detail.Text = "→全部库存明细";

            //获得缩略图
            temp = Image.FromFile(filename);
            
            if (temp != null)
            {
                //获得30x30的缩略图
                tabItem_Detail.Image = temp.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }
            
            tabItem_Detail.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Apple;
            this.tab_Libs.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] { tabItem_Detail });

            //获得当前选择的仓库
            this._oLib = (o_Lib)biz_Lib.GetObject(bs.Name_Alias_属性名 + "='" + this.tab_Libs.SelectedTab.Text.Replace("'", "''") + "'");
            this.Refresh_库存明细();
        }

        /// <summary>
        /// Switches the main page to match the chosen tab and sets _oLib to the chosen warehouse,
        /// or to null for the summary and detail tabs.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // These captions must match the Text set when the two fixed tabs are created.
            // Otherwise the tab is treated as a warehouse.
            if (this.tab_Libs.SelectedTab.Text == "→全部汇总表")
            {
                // A null _oLib means no single warehouse is selected.
                this._oLib = null;
                this.tabC_Main.SelectedTab = this.tabItem_汇总;
            }
            else if (this.tab_Libs.SelectedTab.Text == "→全部库存明细")
            {
                this._oLib = null;
                this.tabC_Main.SelectedTab = this.tabItem_全部库存明细;
            }
            else
            {
                //获得当前tab选择项
                this._oLib = (o_Lib)biz_Lib.GetObject(bs.Name_Alias_属性名 + "='" + this.tab_Libs.SelectedTab.Text.Replace("'", "''") + "'");
                this.tabC_Main.SelectedTab = this.tabItem_仓库;
                // Only warehouse tabs refresh the count bar. The two fixed tabs just switch the
                // page.
                this.InitCountBar();
            }
        }
        #endregion
    }
}
