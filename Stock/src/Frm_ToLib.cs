/*
 * Lists warehouse transfer tickets in a form. On load it reads the operator's right to see
 * purchase prices, then fills the pending list with tickets in state 草稿 or 已调出; in chain mode only
 * tickets involving the shop's own warehouse are included. Each ticket becomes a list item that
 * carries the ticket object in its Tag, and each warehouse ID is turned into a name by a separate
 * lookup. The price right is read once at load and decides whether items show the transfer amount,
 * both when they are added and when UpDate_指定的草稿票内容 rereads one ticket and rewrites its item.
 */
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
        /// <summary>
        /// Set in Frm_ToLib_Load before the lists are filled, so every item built afterwards
        /// follows it.
        /// </summary>
        private bool _IsHave_进价利润查看权 = false;
        private Point _ClosePoint;
        private Point _UserMousePostion;
        private Frm_ToLib.Type_票状态 _state_窗口票状态;
        private Parameters.o_Piao_To _oPiaoTo;
        private Frm_ToLib_Edit _FrmToLibEdit;

        public Frm_ToLib()
        {
            InitializeComponent();
        }

        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");//判断有没有权限

            // The default date is two days before today, with the time part cut to midnight by
            // Date.
            this.dtp_日期.Value = DateTime.Now.AddDays(-2).Date;

            this.InitImageList();
            this.refresh_List草稿();
            this.refresh_List已入库();

            // In chain mode a shop sees only its own transfers and cannot clear the drafts.
            if (global_Set.LimitLibID > 0 && global_Set.is_连锁模式)
            {
                btn_清空.Visible = false;
                btn_连锁调库说明.Visible = true;
            }

            // The date is set above before this subscription exists, so that first assignment does
            // not reach dtp_日期_ValueChanged through it.
            this.dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }
        private void Frm_ToLib_Shown(object sender, EventArgs e)
        {
            this.btn_新票.Focus();
        }

        #region 初始化图片集合
        private void InitImageList()
        {
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            Image img = (Image)Stock.Properties.Resources.ResourceManager.GetObject("草稿");
            if (img != null) this.imageListMain.Images.Add("草稿", img);
            img = (Image)Stock.Properties.Resources.ResourceManager.GetObject("已保存");
            if (img != null) this.imageListMain.Images.Add("已保存", img);
        }
        #endregion

        /// <summary>
        /// The chain-mode condition: only the transfers from or to the shop's own warehouse.
        /// </summary>
        private static string return_连锁条件()
        {
            if (global_Set.LimitLibID > 0 && global_Set.is_连锁模式)
            {
                // With LimitLibID 3 this yields " and (从仓库ID=3 or 到仓库ID=3)", which is appended
                // directly to the query condition.
                return " and (从仓库ID=" + global_Set.LimitLibID + " or 到仓库ID=" + global_Set.LimitLibID + ")";
            }
            return "";
        }

        #region 刷新调库草稿票
        /// <summary>
        /// Lists the transfers not yet finished: drafts and those sent out but not yet received.
        /// </summary>
        private void refresh_List草稿()
        {
            this.lstv_草稿.Items.Clear();

            os_Piao_To oPiaoTo = biz_Piao_To.Query_osByCond(" 票状态 in ('草稿','已调出')" + return_连锁条件() + " order by 日期 desc");
            // A null result leaves the list empty, since it was already cleared.
            if (oPiaoTo == null || oPiaoTo.objs == null) { return; }

            for (int i = 0; i < oPiaoTo.objs.Length; i++)
            {
                // Each ticket costs two warehouse lookups, one for the source and one for the
                // target.
                Add_草稿票(oPiaoTo.objs[i], return_仓库名称(oPiaoTo.objs[i].从仓库ID), return_仓库名称(oPiaoTo.objs[i].到仓库ID));
            }
        }
        #endregion

        private static string return_仓库名称(int int_仓库ID)
        {
            o_Lib oLib = biz_Lib.Query_oByID(int_仓库ID.ToString());
            // An unknown warehouse ID gives an empty name, so the route shows as "→" with a side
            // missing.
            return oLib == null ? "" : oLib.仓库名称;
        }

        #region 增加草稿票
        private void Add_草稿票(o_Piao_To oPiaoTo, string str_从仓库, string str_到仓库)
        {
            string str_票号进价 = "票号:" + oPiaoTo.票号;
            // The price appears only with the right, formatted to two decimals, so an amount of
            // 12.5 shows as "进价=12.50".
            str_票号进价 = str_票号进价 + (_IsHave_进价利润查看权 ? (" 进价=" + oPiaoTo.调库金额.ToString("0.00")) : "");

            ListViewItem lvItem = new ListViewItem(new string[] {
                (str_从仓库 + "→" + str_到仓库),
                oPiaoTo.日期.ToString("yyyy-MM-dd"),
                oPiaoTo.备注,
                oPiaoTo.票状态,
                str_票号进价
            });
            lvItem.Tag = oPiaoTo;
            // The draft icon is the default, and only a 已调出 ticket replaces it below; if the list
            // lacks the needed group, the item stays ungrouped.
            lvItem.ImageKey = "草稿";

            // Group 0 holds the drafts, group 1 the transfers sent out and waiting to be received.
            if (oPiaoTo.票状态 == "草稿" && this.lstv_草稿.Groups.Count > 0)
            {
                lvItem.Group = this.lstv_草稿.Groups[0];
            }
            if (oPiaoTo.票状态 == "已调出" && this.lstv_草稿.Groups.Count > 1)
            {
                lvItem.Group = this.lstv_草稿.Groups[1];
                lvItem.ImageKey = "已保存";
            }

            this.lstv_草稿.Items.Add(lvItem);
        }
        #endregion

        #region 修改指定的调库票
        private void UpDate_指定的草稿票内容(int int_调库票ID)
        {
            if (int_调库票ID < 1) { return; }
            foreach (ListViewItem item in this.lstv_草稿.Items)
            {
                o_Piao_To oPiaoTo = item.Tag as o_Piao_To;
                if (oPiaoTo != null && oPiaoTo.调库票ID == int_调库票ID)
                {
                    // The ticket is reread from storage and not taken from the stale Tag; if it is
                    // gone, the item is left as it was.
                    oPiaoTo = biz_Piao_To.Query_oByID(int_调库票ID.ToString());
                    if (oPiaoTo == null) { return; }

                    string str_票号进价 = "票号:" + oPiaoTo.票号;
                    str_票号进价 = str_票号进价 + (_IsHave_进价利润查看权 ? (" 进价=" + oPiaoTo.调库金额.ToString("0.00")) : "");

                    item.Tag = oPiaoTo;
                    // Only the route, remark and ticket/price columns are rewritten, so the date
                    // and state columns keep their old text.
                    item.SubItems[0].Text = return_仓库名称(oPiaoTo.从仓库ID) + "→" + return_仓库名称(oPiaoTo.到仓库ID);
                    item.SubItems[2].Text = oPiaoTo.备注;
                    item.SubItems[4].Text = str_票号进价;
                    return;
                }
            }
        }
        #endregion

    }
}
