/*
 * Runs a simple stock-count window: on load it creates a new count record (or opens the one named
 * by _oPanJallabexID), adds one tab per warehouse and makes sure each has a count batch, then
 * selects the batch of the chosen warehouse. State is shared through _oCurrentPanJallabex,
 * _oCurrentLib and _oCurrentPanJallabexPi, and every tab switch, filter toggle or close saves the
 * grid into the current batch before it is replaced or rebuilt. Load must finish and set IsInitOk,
 * or Shown closes the form and tab events are ignored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        //--------------------------------------------//
        public o_PanJallabex _oPanJallabexA
        {
            // Null until Load runs set_当前盘点, and stays null if that call failed.
            get { return _oCurrentPanJallabex; }
        }

        /// <summary>
        /// _oPanJallabexID starts empty, so a caller that wants to open an existing count must set
        /// both it and _WindowState before the form loads.
        /// </summary>
        public Frm_简易盘点()
        {
            InitializeComponent();
            _oPanJallabexID = "";
            _WindowState = Res.GetString(2762);
        }

        // 窗体加载
        private void Frm_简易盘点_Load(object sender, EventArgs e)
        {
            //单据审核权限
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(Res.GetString(5938), Res.GetString(11222));
            //
            cb_商品停用.SelectedIndex = 0;
            tree_Goods.Refresh_Tree(); //刷新树
            //查询出满足条件的盘点，或者新增
            _oCurrentPanJallabex = set_当前盘点();
            // Null means creation, locking or lookup failed and a message was already shown;
            // IsInitOk stays false, so Shown closes the form.
            if (_oCurrentPanJallabex == null) return;
            //初始化库存数据-盘点批
            Init_盘点批商品仓库数据();
            // No tab is selected when Init_盘点批商品仓库数据 returned before adding any warehouse tab;
            // IsInitOk stays false here too.
            if (tab_Libs.SelectedTab == null)
            {
                panel_Top.Enabled = true;
                MessageBox.Show(Res.GetString(16438));
                return;
            }
            // The tab's Tag holds the warehouse ID stored by Init_盘点批商品仓库数据, appended to a query
            // condition.
            _oCurrentLib = biz_Lib.Query_oByCond(Res.GetString(16418) + tab_Libs.SelectedTab.Tag.ToString());
            // 设置当前盘点批
            _oCurrentPanJallabexPi = set_当前盘点批(_oCurrentPanJallabex.盘点ID, _oCurrentLib.仓库ID);
            if ((_区分供应商 == 1) || (_区分批号 == 1))
            {
                btn_盘点机导入.Visible = false;
            }
            //
            IsInitOk = true;
        }
        
        //窗体首次显示时
        private void Frm_简易盘点_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so this one check covers every early return in Load.
            if (IsInitOk == false)
            {
                this.Close();
                return;
            }
            //管理员才能拷贝
            if (Frame.global_Set.sNowOperatorName == Res.GetString(11276))
            {
                // Each name must exist in dgv_Main, since removing a column by a name not in the
                // collection throws.
                dgv_Main.Columns.Remove(Res.GetString(16142));
                dgv_Main.Columns.Remove(Res.GetString(16156));
                dgv_Main.Columns.Remove(Res.GetString(16170));
            }
            // Follows the global setting first and is hidden again below when the count does not
            // distinguish suppliers, so it shows only when both are on.
            dgv_Main.Columns[Res.GetString(16184)].Visible = Frame.global_Set.Is_启用库存区分供应商;
            Refresh_盘点商品列表();

            //根据状态选择合适的控件
            set_简易盘点批状态();
            // Runs after set_简易盘点批状态, which enables btn_修正库存 only for holders of the right.
            if (_IsHave_单据审核权 == false)
            {
                btn_修正库存.Enabled = false; //审核权限
            }
            if (_oCurrentPanJallabex == null) return;
            if (_oCurrentPanJallabex.区分供应商 == 0)
            {
                dgv_Main.Columns[Res.GetString(16184)].Visible = false;
            }
            if (_oCurrentPanJallabex.区分批号 == 0)
            {
                dgv_Main.Columns[Res.GetString(5846)].Visible = false;
            }
        }
        
        //设置当前盘点
        private o_PanJallabex set_当前盘点()
        {
            // A window state matching neither branch returns null without any message.
            o_PanJallabex oPanJallabex = null;
            int iID_盘点 = 0;
            // With the constructor's default state, a new count is created. The other branch opens
            // the count named by _oPanJallabexID.
            if (_WindowState == Res.GetString(2762))
            {
                oPanJallabex = new o_PanJallabex();
                oPanJallabex.开始日期 = DateTime.Now; // 刷新盘点时间
                oPanJallabex.盘点结束 = 0;
                // 盘点单位_面向库存 is kept in 备注, where Frm_CheckLib looks for the simple-count mark.
                oPanJallabex.备注 = Res.GetString(4778);
                oPanJallabex.区分供应商 = _区分供应商;
                oPanJallabex.区分批号 = _区分批号;
                // Add writes the new record's ID into iID_盘点 through ref; it is copied onto the
                // object only on success.
                if (biz_PanJallabex.Add(oPanJallabex, ref iID_盘点) == false)
                {
                    MessageBox.Show(Res.GetString(16468), Res.GetString(16488), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
                oPanJallabex.盘点ID = iID_盘点;

                //检查锁定
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.简易盘点, oPanJallabex.盘点ID) == false)
                {
                    MessageBox.Show(Res.GetString(16496));
                    return null;
                }
            }
            else if (_WindowState == Res.GetString(2692))
            {
                oPanJallabex = biz_PanJallabex.Query_oByID(_oPanJallabexID);
                if (oPanJallabex == null)
                {
                    MessageBox.Show(Res.GetString(16520), Res.GetString(16488), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
            }

            return oPanJallabex;
        }

        //当打开窗体要选择不同的Tab显示不同的数据
        private o_PanJallabexPi set_当前盘点批(int ID_盘点, int ID_仓库)
        {
            // Looks up the batch for one count and warehouse through a condition that wraps the
            // two IDs in three resource fragments, e.g. count 12 and warehouse 3 give
            // fragment+"12"+fragment+"3"+fragment; if none is found, a batch is created.
            o_PanJallabexPi oPanJallabexPi = null;
            string strWhere = Res.GetString(16540)
                        + ID_盘点.ToString()        //当前ID
                        + Res.GetString(16554)
                        + ID_仓库.ToString()
                        + Res.GetString(16578);
            oPanJallabexPi = biz_PanJallabexPi.Query_oByCond(strWhere);
            if ((oPanJallabexPi != null))
            {
                return oPanJallabexPi;
            }

            //查找不到盘点批，则新增一个盘点批
            oPanJallabexPi = new o_PanJallabexPi();
            oPanJallabexPi.仓库ID = ID_仓库;
            oPanJallabexPi.盘点ID = ID_盘点;
            oPanJallabexPi.盘点单位_面向库存 = Res.GetString(4778);
            oPanJallabexPi.操作员 = Frame.global_Set.sNowOperatorName;
            // Returns an empty string on success and an error text otherwise, which is appended to
            // the message.
            string strResult = Parameters.KuCun.盘点.New_简易盘点批(oPanJallabexPi, _区分供应商, _区分批号, true);
            if (strResult != "")
            {
                MessageBox.Show(Res.GetString(16610) + strResult);
                return null;
            }
            // Only a newly created batch sets the field here, so during the warehouse loop it ends
            // on the last batch created; Load then reassigns it for the selected tab.
            _oCurrentPanJallabexPi = oPanJallabexPi;
            
            return oPanJallabexPi;
        }
        
        //初始化各个仓库的Tab及其盘点批
        private void Init_盘点批商品仓库数据()
        {
            string strWhere;
            os_Lib oos = null;
            o_Lib[] oLibs = null;
            Image.GetThumbnailImageAbort callback;
            o_Lib oLib = null;
            DevComponents.DotNetBar.TabItem ti;
            Image img;
            tab_Libs.Tabs.Clear();
            dgv_Main.AllowUserToAddRows = false;
            strWhere = Res.GetString(16634);
            // A LimitLibID of 0 or less means no restriction to a single warehouse.
            if (Frame.global_Set.LimitLibID > 0)
            {
                strWhere = strWhere + Res.GetString(16554) + Frame.global_Set.LimitLibID.ToString();
            }
            strWhere = strWhere + Res.GetString(16644);
            oos = biz_Lib.Query_osByCond(strWhere);
            callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            // Leaves the tab strip empty, which Load reports through the null SelectedTab check.
            if (oos == null) return;
            if (oos.objs == null) return;
            if (oos.objs.Length <= 0) return;
            oLibs = oos.objs;
            int i = 0;
            for (i = 0; i < oLibs.Length; i++)
            {
                oLib = oLibs[i];
                ti = new DevComponents.DotNetBar.TabItem();
                ti.Name = Res.GetString(16668) + oLib.仓库名称;
                ti.Text = oLib.仓库名称;
                ti.Tag = oLib.仓库ID;
                // 图片编号 is used as a resource name; null becomes an empty name, and a name with no
                // resource yields null, leaving the tab without an image.
                img = (Image)Stock.Properties.Resources.ResourceManager.GetObject(oLib.图片编号 ?? "");
                if (img != null)
                    ti.Image = img.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                tab_Libs.Tabs.Add(ti);
                if (_oCurrentPanJallabex != null)
                {
                    // Creates any missing batch for every listed warehouse, so later tab switches
                    // find one; the returned batch is discarded here.
                    set_当前盘点批(_oCurrentPanJallabex.盘点ID, oLib.仓库ID);
                }
            }
        }
        
        //根据盘点批状态设置界面
        public void set_简易盘点批状态()
        {
            // Progress 4 locks the counted column and hides the correction button; any other value
            // makes the batch editable again.
            if (_oCurrentPanJallabexPi.盘点进度 == 4)
            {
                //表示单据已经审核：灰背景,只读
                dgv_Main.Columns[Res.GetString(16206)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                dgv_Main.Columns[Res.GetString(16206)].ReadOnly = true;
                chk_只显示差异行.Checked = true;
                btn_修正库存.Enabled = false;
            }
            else
            {
                dgv_Main.Columns[Res.GetString(16206)].DefaultCellStyle.BackColor = Color.White;
                dgv_Main.Columns[Res.GetString(16206)].ReadOnly = false;
                chk_只显示差异行.Checked = false;
                if (_IsHave_单据审核权 == true)
                {
                    // Enabled only when the grid has rows; without the right, the button keeps
                    // whatever state it had.
                    btn_修正库存.Enabled = (dgv_Main.Rows.Count > 0);
                }
            }
        }
        
        /// <summary>
        /// The save must run before _oCurrentPanJallabexPi is switched, so the edits go to the batch of
        /// the warehouse being left.
        /// </summary>
        private void tab_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // IsInitOk is still false while Load adds tabs, so selection changes fired then
            // neither save nor switch batches.
            if (IsInitOk == false)
            {
                return;
            }
            // 保存当前列表
            Save_盘点商品列表(null);
            //
            _oCurrentLib = biz_Lib.Query_oByCond(Res.GetString(16418) + tab_Libs.SelectedTab.Tag.ToString());
            // 切换当前的盘点批
            _oCurrentPanJallabexPi = set_当前盘点批(_oCurrentPanJallabex.盘点ID, _oCurrentLib.仓库ID);
            // 初始化数据
            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        //============================================      关闭窗体      
        private void Frm_简易盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 保存当前列表
            Save_盘点商品列表(null);
            // When the form is hosted inside another control, that container is hidden along with
            // it.
            if (this.Parent != null)
            {
                this.Parent.Visible = false;
            }
        }

        //
        /// <summary>Hidden-string lookup of this form.</summary>
        private static class Res
        {
            internal static string GetString(int id) { return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }
        }

        /// <summary>
        /// Used as the thumbnail abort callback; returning false never asks to abort.
        /// </summary>
        public Boolean ThumbnailCallback()
        {
            return false;
        }

        private void chk_只显示差异行_CheckedChanged(object sender, EventArgs e)
        {
            // Saves first so grid edits are not lost when the list is rebuilt under the new
            // filter.
            Save_盘点商品列表(null);
            Refresh_盘点商品列表();
            // The warehouse name and progress widgets show only when the full list, not just
            // difference rows, is displayed.
            lb_当前仓库名称.Visible = lb_进度条百分比.Visible = progressBar_盘点进度.Visible = !chk_只显示差异行.Checked;
        }
    }
}
