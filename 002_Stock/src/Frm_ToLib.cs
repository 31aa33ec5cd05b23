using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Parameters;
using Finance;

namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        private bool _IsHave_进价利润查看权 = false;
        private Point _ClosePoint;
        private Point _UserMousePostion;
        private Frm_ToLib.Type_票状态 _state_窗口票状态;
        private Parameters.o_Piao_To _oPiaoTo;
        private Frm_ToLib_Edit _FrmToLibEdit;
        private IContainer components;
        private TableLayoutPanel tabPanel_框架;
        private Panel panel_left;
        private Panel panel_right;
        private ButtonX btn_新票;
        private Panel panel2;
        private ButtonX btn_清空;
        private ButtonX btn_删除;
        private ButtonX btn_打开;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private ButtonX btn_查看;
        private ImageList imageListMain;
        private ListView lstv_草稿;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ListView lstv_已调库;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private DateTimeInput dtp_日期;
        private RadioButton rb_指定日期;
        private RadioButton rb_昨天;
        private RadioButton rb_今天;
        private Panel panel_编辑窗口容器;
        private ButtonX btn_指定日期加;
        private ButtonX btn_指定日期减;
        private ButtonX btn_详细查询;
        private ButtonX btn_连锁调库说明;

        public Frm_ToLib()
        {
            InitializeComponent();
        }

        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            this._IsHave_进价利润查看权 = Sys_Admin.IsHaveRight(Sys_Admin.CurrentUser, "调库", "公允价荐购价进价利润得查看");//判断有没有权限

            // The specific-date picker starts two days before the current system date, at
            // midnight.
            this.dtp_日期.Value = Sys_Admin.Now.AddDays(-2).Date;

            this.InitImageList();
            this.refresh_List草稿();
            this.refresh_List已入库();

            // With a current store in chain mode, the clear button is hidden and the chain
            // transfer explanation button is shown instead.
            if (Sys_Admin.Int_当前仓库ID > 0 && Sys_Admin.Bl_连锁)
            {
                btn_清空.Visible = false;
                btn_连锁调库说明.Visible = true;
            }

            // Subscribed only after the date is set above, so the initial assignment does not run
            // the change handler.
            this.dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }
        private void Frm_ToLib_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load because a control cannot take focus before the
            // form is visible.
            this.btn_新票.Focus();
        }

        #region 初始化图片集合
        /// <summary>
        /// 初始化图片集合
        /// </summary>
        private void InitImageList()
        {
            // Changing ColorDepth empties an ImageList, so it must be set before any image is
            // added.
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            //草稿的图片
            Image img = (Image)Stock.Properties.Resources.ResourceManager.GetObject("草稿");
            this.imageListMain.Images.Add("草稿", img);
            //已保存的图片
            img = (Image)Stock.Properties.Resources.ResourceManager.GetObject("已保存");
            this.imageListMain.Images.Add("已保存", img);
        }
        #endregion

        #region 刷新调库草稿票
        /// <summary>
        /// 刷新调库草稿票
        /// </summary>
        private void refresh_List草稿()
        {
            this.lstv_草稿.Items.Clear();

            string str_Where = "str_票状态 in ('草稿','已保存')";
            string str_仓库ID = Sys_Admin.Int_当前仓库ID.ToString();
            if (Sys_Admin.Int_当前仓库ID > 0 && Sys_Admin.Bl_连锁)
            {
                // In chain mode a slip is listed if the current store is either its source or its
                // target.
                str_Where = "str_票状态 in ('草稿','已保存') and (int_调出仓库ID=" + str_仓库ID + " or int_调入仓库ID=" + str_仓库ID + ")";
            }

            os_Piao_To oPiaoTo = (os_Piao_To)Parameters.db_Piao_To.Querys(str_Where);
            // A null result leaves the list empty, since it was already cleared.
            if (oPiaoTo == null) { return; }

            DataSet ds = (DataSet)new Parameters.db_Lib().GetDataSet();
            for (int i = 0; i < oPiaoTo.objs.Length; i++)
            {
                // Stays empty when the warehouse ID has no row, so the row shows only the arrow.
                string str_从仓库 = "";//主要是当从仓库不存在时，没有显示名称
                string str_到仓库 = "";//主要是当到仓库不存在时，没有显示名称
                if (ds != null)
                {
                    // Each RowFilter assignment replaces the previous one on the same shared
                    // default view.
                    DataView dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "int_ID=" + oPiaoTo.objs[i].int_调出仓库ID.ToString();
                    if (dv.Count > 0)
                    {
                        str_从仓库 = dv[0]["str_仓库名"].ToString();
                    }
                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "int_ID=" + oPiaoTo.objs[i].int_调入仓库ID.ToString();
                    if (dv.Count > 0)
                    {
                        str_到仓库 = dv[0]["str_仓库名"].ToString();
                    }
                }
                Add_草稿票(oPiaoTo.objs[i], str_从仓库, str_到仓库);
            }
        }
        #endregion

        #region 增加草稿票
        /// <summary>
        /// 增加草稿
        /// </summary>
        /// <param name="oPiaoTo"></param>
        /// <param name="str_从仓库"></param>
        /// <param name="str_到仓库"></param>
        private void Add_草稿票(o_Piao_To oPiaoTo, string str_从仓库, string str_到仓库)
        {
            string str_票号进价 = "票号:" + oPiaoTo.int_票号.ToString();
            // The cost follows the slip number with no separator, e.g. "票号:12进价=30.50"; without
            // the right only "票号:12" is shown.
            str_票号进价 = str_票号进价 + (_IsHave_进价利润查看权 ? ("进价=" + oPiaoTo.decimal_进价总额.ToString("0.00")) : "");

            // Columns 0, 2 and 4 hold text; UpDate_指定的草稿票内容 writes to those same indexes, so the
            // order must stay in step.
            ListViewItem lvItem = new ListViewItem(new string[] {
                (str_从仓库 + "→" + str_到仓库),
                "",
                "经手:" + oPiaoTo.str_操作员名称,
                "",
                str_票号进价
            });
            lvItem.Tag = oPiaoTo;
            lvItem.ImageKey = "草稿";

            // The list view needs at least two groups; a state other than these two leaves the
            // item ungrouped.
            if (oPiaoTo.str_票状态 == "草稿")
            {
                lvItem.Group = this.lstv_草稿.Groups[0];
            }
            if (oPiaoTo.str_票状态 == "已保存")
            {
                lvItem.Group = this.lstv_草稿.Groups[1];
            }

            this.lstv_草稿.Items.Add(lvItem);
        }
        #endregion

        #region 修改指定的调库票
        /// <summary>
        /// 修改调库票
        /// </summary>
        /// <param name="int_调库票ID"></param>
        private void UpDate_指定的草稿票内容(int int_调库票ID)
        {
            // IDs below 1 are ignored.
            if (int_调库票ID < 1) { return; }
            foreach (ListViewItem item in this.lstv_草稿.Items)
            {
                o_Piao_To oPiaoTo = item.Tag as o_Piao_To;
                if (oPiaoTo != null)
                {
                    if (oPiaoTo.int_ID == int_调库票ID)
                    {
                        //单击某张票时，自动更新列表
                        oPiaoTo = (o_Piao_To)Parameters.db_Piao_To.Query(int_调库票ID.ToString());
                        if (oPiaoTo == null) { return; }

                        Parameters.o_Lib oLib;
                        oLib = (Parameters.o_Lib)Parameters.db_Lib.Query(oPiaoTo.int_调出仓库ID.ToString());
                        Parameters.o_Lib oLib1;
                        oLib1 = (Parameters.o_Lib)Parameters.db_Lib.Query(oPiaoTo.int_调入仓库ID.ToString());

                        string str_票号进价 = "票号:" + oPiaoTo.int_票号.ToString();
                        str_票号进价 = str_票号进价 + (_IsHave_进价利润查看权 ? ("进价=" + oPiaoTo.decimal_进价总额.ToString("0.00")) : "");

                        item.SubItems[0].Text = (oLib == null ? "" : oLib.str_仓库名) + "→" + (oLib1 == null ? "" : oLib1.str_仓库名);
                        item.SubItems[2].Text = "经手:" + oPiaoTo.str_操作员名称;
                        item.SubItems[4].Text = str_票号进价;
                        // Only the first row with this ID is updated.
                        return;
                    }
                }
            }
        }
        #endregion

    }
}
