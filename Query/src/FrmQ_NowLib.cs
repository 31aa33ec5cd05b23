/*
 * Sets up a stock query form. On load it removes price and cost columns from four grids according
 * to global settings and the operator's rights, builds one tab per permitted warehouse, then
 * refreshes data and query columns. The rights fields must be set before InitLibItems runs,
 * because it reads the full-warehouse right. GetHaving builds the HAVING clause for the summary
 * query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace Query
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        public FrmQ_NowLib()
        {
            InitializeComponent();
        }

        private void FrmQ_NowLib_Load(object sender, EventArgs e)
        {
            // With auto-generation off, the grids show only their designer columns, so the
            // removals by name below act on a known set.
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_分组统计.AutoGenerateColumns = false;
            this.dgv_汇总.AutoGenerateColumns = false;
            this.dgv_积压商品.AutoGenerateColumns = false;
            this.dgv_汇总.Dock = DockStyle.Fill;
            this.cb_库存数量过滤.SelectedIndex = 0;
            this.cb_数量显示类型.SelectedIndex = 0;
            this.cb_商品停用.SelectedIndex = 0;
            RefreshGoodsTree(this.tree_Goods);
            // Both rights are read before InitLibItems at the region below, which depends on
            // _ISHave_全仓库查询权.
            this._IsHave_进价利润查看权 = HasRight(GetNowOperatorRights(), "进价利润查看权", "进价利润查看权");
            this._ISHave_全仓库查询权 = HasRight(GetNowOperatorRights(), "全仓库查询权", "全仓库查询权");
            if (Frame.global_Set.is_售价方案 != "是")
            {
                this.dgv_明细.Columns.Remove("批发价");
                this.dgv_明细.Columns.Remove("会员价");
                this.dgv_汇总.Columns.Remove("批发价");
                this.dgv_汇总.Columns.Remove("会员价");
            }
            if (!this._IsHave_进价利润查看权)
            {
                this.dgv_明细.Columns.Remove("平均进价");
                this.dgv_明细.Columns.Remove("最新进价");
                this.dgv_汇总.Columns.Remove("平均进价");
                this.dgv_汇总.Columns.Remove("最新进价");
                this.dgv_积压商品.Columns.Remove("进价平均");
                this.dgv_积压商品.Columns.Remove("出库单价");
                this.dgv_分组统计.Columns.Remove("总成本");
            }
            if (!Frame.global_Set.is_显示虚拟库存)
                this.dgv_汇总.Columns.Remove("虚拟库存");
            // The Contains check covers the case where the missing purchase-price right already
            // removed this column above; a second Remove by name would throw ArgumentException.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.平均成本只尾差.ToString() && this.dgv_汇总.Columns.Contains("平均进价"))
                this.dgv_汇总.Columns.Remove("平均进价");
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.超市版)
                this.btn_显示图片.Visible = false;

            #region 仓库
            this.InitLibItems();
            #endregion
            ReadToolButtonSettings(this.dgvToolButton_汇总);
            this.RefreshData();
            RefreshMagicQueryColumns(this.Query_汇总);
            RefreshMagicQueryColumns(this.Query_明细);
            this.btn_序列号.Enabled = true;
        }
        /// <summary>
        /// 初始化仓库标签
        /// </summary>
        private void InitLibItems()
        {
            // Starting with "1=1" lets each condition be appended with " and" without checking
            // whether it is the first.
            string s_Sql = " where 1=1";
            string p_Permission = s_Sql;
            DevComponents.DotNetBar.TabItem item;
            // A limit ID of 0 adds no restriction, so such an operator sees every warehouse even
            // without the full right.
            if (!this._ISHave_全仓库查询权 && GetLimitLibId() != 0)
                p_Permission = p_Permission + " and 仓库ID=" + GetLimitLibId().ToString();
            Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);
            // True only when nothing was appended. For example, a limit ID of 3 gives " where 1=1
            // and 仓库ID=3", so there is no "全部" tab and the combo box is fixed to 3 and hidden.
            bool b_全部仓库 = p_Permission == s_Sql;
            if (b_全部仓库)
            {
                item = new DevComponents.DotNetBar.TabItem();
                item.Text = "全部";
                // A null Tag marks the all-warehouses tab. Every other tab carries its o_Lib
                // record.
                item.Tag = null;
                this.tabS_Libs.Tabs.Add(item);
                Image _Image = (Image)GetImageResource("TabPic");
                if (_Image != null)
                    item.Image = _Image.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
            }
            p_Permission = p_Permission + " order by 仓库ID";
            Parameters.os_Lib d_Permission = (Parameters.os_Lib)QueryLibsByCond(p_Permission);
            // On an empty result this returns before the combo-box visibility below is set.
            if (d_Permission == null || d_Permission.objs == null || d_Permission.objs.Length < 1)
                return;
            Parameters.o_Lib[] libs = d_Permission.objs;
            for (int i = 0; i < libs.Length; i++)
            {
                Parameters.o_Lib o_Right = libs[i];
                item = new DevComponents.DotNetBar.TabItem();
                Image _LibImage = (Image)GetImageResource(o_Right.图片编号);
                if (_LibImage != null)
                    item.Image = _LibImage.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
                item.Text = o_Right.仓库名称;
                item.Tag = o_Right;
                this.tabS_Libs.Tabs.Add(item);
            }
            if (!b_全部仓库)
            {
                this.cb_仓库.SelectedValue = GetLimitLibId();
                this.cb_仓库.Visible = false;
            }
            else
                this.cb_仓库.Visible = true;
        }
        /// <summary>
        /// 缩略图的回调函数
        /// </summary>
        public bool ThumbnailCallback()
        {
            // Returning false means thumbnail generation is never aborted.
            return false;
        }
        /// <summary>
        /// 返回查询条件
        /// </summary>
        private string GetHaving()
        {
            string having = "";
            // Detail rows are not grouped, so they get an empty HAVING clause.
            if (this.radio_明细查询.Checked)
                return having;
            having = " having 1=1 and " + GetMagicQueryHaving(this.Query_汇总);
            if (!this.txt_数量.Text.Equals(""))
            {
                // With operator ">" and text "10", this appends " and sum(库存数量)>10". Non-numeric
                // text makes Convert.ToDecimal throw FormatException.
                having = System.String.Concat(new object[] { having, " and sum(库存数量)", this.cb_库存数量过滤.SelectedItem.ToString(), Convert.ToDecimal(this.txt_数量.Text) });
            }
            return having;
        }
    }
}
