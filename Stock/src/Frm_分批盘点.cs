/*
 * Runs a batched stock count in a form. On load it either saves a new count record at once or
 * reads an existing one by ID, then builds one tab per warehouse of the count plus two fixed tabs
 * for the summary and for all details. Selecting a tab switches the page of tabC_Main and sets the
 * current warehouse in _oLib. Closing saves the count's information, and deletes a new count that
 * never got a batch. Callers must set _WindowState, and _oPanJallabexID in state "2", before the
 * form loads, because Load branches on them.
 */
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
        /// Read only when _WindowState is "2", where it is passed to biz_PanJallabex.Query_oByID;
        /// the constructor sets it to an empty string.
        /// </summary>
        public string _oPanJallabexID;	//大盘点单ID，传递参数。
        /// <summary>
        /// Read-only view of the count record, which is null before Load, after a failed query in
        /// state "2", or after closing deletes an unused new count.
        /// </summary>
        public o_PanJallabex _oPanJallabexA { get { return this._oPanJallabex; } }

        /// <summary>
        /// Assigned in Load; its 盘点ID is the key used to look up batches and to delete the record
        /// on closing.
        /// </summary>
        o_PanJallabex _oPanJallabex;		//大盘点单
        o_PanJallabexPi _oPanJallabexPi;	//小批盘点单
        /// <summary>
        /// Null while the summary or all-details tab is selected; a warehouse tab sets it from the
        /// tab's Tag.
        /// </summary>
        o_Lib _oLib;				//当前仓库

        /// <summary>
        /// These gray defaults only last until Init_初始化显示窗口各分页 copies the legend labels' BackColor
        /// over them, so the designer colors of lb_ColorFirst..lb_ColorFourth are the ones used.
        /// </summary>
        Color _cColorOne;		    //设置tab item颜色
        Color _cColorTwo;
        Color _cColorThree;
        Color _cColorFour;           
        /// <summary>
        /// Unlike the four tab colors, this one is not overwritten during initialisation.
        /// </summary>
        Color _cColorPro;	        //设置待接收商品背景色

        System.Windows.Forms.Label _lb_Cur;

        #endregion

        private IContainer components = null;

        #region 控件
        /// <summary>
        /// Empty at design time; its tabs are rebuilt at run time from the count's warehouses, and
        /// its selection drives which page of tabC_Main is shown.
        /// </summary>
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
        public Frm_分批盘点()
        {
            this._cColorPro = Color.FromArgb(0xff,0xC0,0xff);
            this._cColorOne = Color.FromArgb(0xE0, 0xE0, 0xE0);
            this._cColorTwo = Color.FromArgb(0xE0, 0xE0, 0xE0);
            this._cColorThree = Color.FromArgb(0xE0, 0xE0, 0xE0);
            this._cColorFour = Color.FromArgb(0xE0, 0xE0, 0xE0);

            // Empty until the caller replaces it; state "2" queries by this value in Load.
            this._oPanJallabexID = "";
            this.InitializeComponent();
            // "1" opens a new count, "2" the count named by _oPanJallabexID (Frm_CheckLib sets it).
            this._WindowState = "1";
        }

        /// <summary>
        /// On either failure path the method returns before building the tabs, so the form stays
        /// open with no warehouse tabs. A _WindowState other than "1" or "2" skips both branches,
        /// leaves _oPanJallabex null and still builds the tabs.
        /// </summary>
        private void Frm_CheckLib_Edit_Load(object sender, EventArgs e)
        {
            if (this._WindowState == "1")
            {
                // The record is saved at once, so the count has a database ID before any batch is
                // made for it.
                this._oPanJallabex = new o_PanJallabex();
                this._oPanJallabex.开始日期 = DateTime.Now;
                this._oPanJallabex.备注 = Parameters.My_System.盘点票模式.分批盘点;
                int id = 0;
                // Add reports the new key through the ref argument; it is copied to 盘点ID only
                // after the save succeeds.
                if (biz_PanJallabex.Add(this._oPanJallabex, ref id) == false)
                {
                    MessageBox.Show("保存盘点数据不成功,请检查!", "系统提示:",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this._oPanJallabex.盘点ID = id;
                // Marks this count as busy for editing under the new ID. When this fails the
                // record already exists, and closing later deletes it because it has no batch.
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.盘点编辑, id) == false)
                {
                    MessageBox.Show("该盘点票正被他人使用。");
                    return;
                }
            }
            else if (this._WindowState == "2")
            {
                this._oPanJallabex = biz_PanJallabex.Query_oByID(this._oPanJallabexID);
                if (this._oPanJallabex == null)
                {
                    MessageBox.Show("读取盘点数据不成功,请检查!", "系统提示:",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            this.Init_初始化显示窗口各分页();
        }

        /// <summary>
        /// The record's information is saved before the unused-count check runs.
        /// </summary>
        private void Frm_CheckLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to a button takes it off the grids, which ends any cell edit still in
            // progress before ModifyPanJallabexInf runs.
            this.btn_保存盘点表.Focus();
            this.ModifyPanJallabexInf();

            // A new count that got no batch is not kept.
            if (this._WindowState == "1" && this._oPanJallabex != null)
            {
                // Get_盘点批 takes a filter text; one or more batches under this 盘点ID means the count
                // is kept and closing ends here.
                if (Get_盘点批(" 盘点ID=" + this._oPanJallabex.盘点ID).Count >= 1)
                {
                    return;
                }
                // A failed delete only shows a message; the form still closes and the field is
                // cleared below.
                if (biz_PanJallabex.Delete(this._oPanJallabex.盘点ID.ToString()) == false)
                {
                    MessageBox.Show("删除盘点数据不成功,请检查!");
                }
                this._oPanJallabex = null;
            }
        }

        /// <summary>
        /// One tab per warehouse of the count, then the summary and the all-details tabs.
        /// </summary>
        private void Init_初始化显示窗口各分页()
        {
            // Copying the legend labels' colors makes the designer the single place where the tab
            // colors are set.
            this._cColorOne = this.lb_ColorFirst.BackColor;
            this._cColorTwo = this.lb_ColorSecond.BackColor;
            this._cColorThree = this.lb_ColorThird.BackColor;
            this._cColorFour = this.lb_ColorFourth.BackColor;

            // Clearing first means a second run rebuilds the strip instead of appending duplicate
            // tabs.
            this.tab_Libs.Tabs.Clear();
            string filename = "My_Image/Icon_Lib.png";
            // GetThumbnailImage requires an abort callback, and the same delegate serves every
            // thumbnail below.
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            // Sorting is turned off for every column of all three grids, so rows keep the order in
            // which they are filled.
            foreach (DataGridView dgv in new DataGridView[] { this.dgv_Detail, this.dgv_PiInf, this.dgv_Main })
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }

            // Each warehouse tab keeps its 仓库ID in Tag; tab_Libs_SelectedTabChanged later turns
            // that back into an o_Lib. Name and Text come from 仓库名称.
            foreach (o_Lib oLib in Get_盘点仓库())
            {
                DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
                tabItem.Name = "tab_" + oLib.仓库名称;
                tabItem.Text = oLib.仓库名称;
                tabItem.Tag = oLib.仓库ID;
                // A null 图片编号 is looked up as an empty name; when no resource is found the tab
                // simply gets no image.
                Image temp = (Image)Stock.Properties.Resources.ResourceManager.GetObject(oLib.图片编号 ?? "");
                if (temp != null)
                {
                    // Shrinks the resource image to a 30 by 30 icon for the tab.
                    tabItem.Image = temp.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                }
                this.tab_Libs.Tabs.Add(tabItem);
            }

            // The refresh button is moved onto the summary page's panel and raised above its other
            // controls.
            this.btn_刷新各仓库汇总.Parent = this.tabControlPanel2;
            this.btn_刷新各仓库汇总.BringToFront();

            // The icon path is relative, so it is resolved against the working directory; if the
            // file is absent both fixed tabs appear without an image.
            Image img = System.IO.File.Exists(filename) ? Image.FromFile(filename) : null;
            // These two tabs come after every warehouse tab and have no Tag.
            // tab_Libs_SelectedTabChanged recognises them only by this exact Text, so a change
            // here must be made there too.
            foreach (string str_页 in new string[] { "→全部汇总表", "→全部库存明细" })
            {
                DevComponents.DotNetBar.TabItem tabItem_All = new DevComponents.DotNetBar.TabItem();
                tabItem_All.Name = str_页 == "→全部汇总表" ? "tab_All" : "tab_Detail";
                tabItem_All.Text = str_页;
                if (img != null)
                {
                    tabItem_All.Image = img.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                }
                tabItem_All.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Apple;
                this.tab_Libs.Tabs.Add(tabItem_All);
            }
            this.Refresh_汇总页各仓库盘点进度条();

            // A selected tab without a Tag, such as one of the two fixed tabs, leaves _oLib null;
            // otherwise the warehouse is read from its Tag.
            this._oLib = (this.tab_Libs.SelectedTab == null || this.tab_Libs.SelectedTab.Tag == null) ? null
                : biz_Lib.Query_oByID(this.tab_Libs.SelectedTab.Tag.ToString());
            this.InitCountBar();
            this.Refresh_库存明细();
        }

        /// <summary>
        /// Chooses the page by the selected tab's Text. Only warehouse tabs re-run InitCountBar,
        /// and each selection queries the warehouse again instead of reusing a cached object.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tab_Libs.SelectedTab == null)
            {
                return;
            }
            if (this.tab_Libs.SelectedTab.Text == "→全部汇总表")
            {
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
                // Tag holds the 仓库ID set when the tab was built; it is converted to text for the
                // query.
                this._oLib = biz_Lib.Query_oByID(this.tab_Libs.SelectedTab.Tag.ToString());
                this.tabC_Main.SelectedTab = this.tabItem_仓库;
                this.InitCountBar();
            }
        }
        #endregion
    }
}
