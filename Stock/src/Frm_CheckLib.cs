/*
 * Lists the records of tb_PanJallabex that fall in a chosen date range as tiles, grouped by the
 * 盘点结束 flag, and lets the user open, create or delete them. Opening a ticket embeds one of two
 * editor forms, chosen by _type_盘点方式, inside panel_编辑窗口容器, which then fills the main area. Closing
 * works the other way: when that panel becomes hidden, its VisibleChanged handler calls Close_盘点票.
 * Close_盘点票 reads back the edited record, refreshes the tiles, releases the busy lock taken on
 * open and animates toward _ClosePoint. The fields set during opening form the state shared by
 * these steps, and ClearAll_出库票窗口打开操作所使用的变量 resets it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Parameters;
using Parameters.My_System;

namespace Stock
{
    public class Frm_CheckLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Record being edited. Open_草稿票 loads it from the database, Close_盘点票 replaces it with the
        /// editor's _oPanJallabexA, and ClearAll sets it back to null. Null while opening means a
        /// new ticket.
        /// </summary>
        private o_PanJallabex _oPanJallabex = null;
        /// <summary>
        /// Only one of the two editor fields is assigned per open, chosen by _type_盘点方式.
        /// </summary>
        private Frm_分批盘点 _FrmCheckLibEdit;
        private Frm_简易盘点 _Frm简易盘点;
        /// <summary>
        /// Reset to 分批盘点 on every open. A new ticket then takes the value picked in the dialog, and
        /// an existing one takes 简易盘点 when its 备注 matches. Close_盘点票 reads this field to decide
        /// which editor to ask for the result.
        /// </summary>
        private string _type_盘点方式 = Parameters.My_System.盘点票模式.分批盘点;
        /// <summary>
        /// Screen point that the close animation shrinks toward. It is normally the centre of the
        /// tile that was opened.
        /// </summary>
        private Point _ClosePoint;
        State_窗口票状态 _state_窗口票状态 = State_窗口票状态.未设置;
        /// <summary>
        /// 未设置 makes Open_盘点票 return at once. ClearAll restores it after each close.
        /// </summary>
        private enum State_窗口票状态
        {
            未设置,
            新增票,
            修改票,
        }
        /// <summary>
        /// True for a new ticket or an unfinished one (盘点结束 != 1). If such a ticket comes back
        /// finished, Close_盘点票 moves _ClosePoint to the first finished tile and clears this flag.
        /// </summary>
        private bool Is_新增或打开草稿单操作 = true;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_left;
        private DevComponents.DotNetBar.ButtonX btn_新盘点;
        private System.Windows.Forms.Panel panel_A2;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel_A1;
        private System.Windows.Forms.ListView lstv_历史盘点;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval dtp_日期1;
        private DevComponents.DotNetBar.ButtonX btn_查询;

        public Frm_CheckLib()
        {
            InitializeComponent();
            this.SetAll_双缓存();
            // The form starts at 200x50 at screen position (1,100).
            this.Width = 200;
            this.Top = 100;
            this.Left = 1;
            this.Height = 50;
        }

        private void Frm_CheckLib_Load(object sender, EventArgs e)
        {
            // Default range starts one month back at midnight. For example, now = 15 March 10:30
            // gives a begin date of 15 Feb 00:00 and an end date of 15 March 10:30.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期1._EndDate = DateTime.Now;
            InitImageList();
            refresh_List历史盘点();
        }

        private void Frm_CheckLib_Shown(object sender, EventArgs e)
        {
            this.btn_新盘点.Focus();
        }

        private void InitImageList()
        {
            Image temp;
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            temp = Common.CommonBiz.GetImageResource("盘点票16图");
            imageListMain.Images.Add("盘点票16图", temp);
            temp = Common.CommonBiz.GetImageResource("盘点票Big图");
            imageListMain.Images.Add("盘点票Big图", temp);
        }

        /// <summary>
        /// Clears the tiles first, so a null or table-less query result leaves the list empty. Only
        /// the date part of each bound is used, with the end widened to 23:59:59 so the whole end
        /// day is included. Results with more than 100 rows show a progress form while the tiles
        /// are built.
        /// </summary>
        private void refresh_List历史盘点()
        {
            this.lstv_历史盘点.Items.Clear();
            string sqlCommand = "select * from tb_PanJallabex where 1=1 ";

            sqlCommand += "and (盘点时间 >= '" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + " 00:00:00' " +
                    "and 盘点时间 <= '" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd") + " 23:59:59') ";

            System.Data.DataSet ds_biz = Parameters.biz_PanJallabex.queyr_盘点管理(sqlCommand);
            if (ds_biz == null || ds_biz.Tables.Count <= 0)
            {
                return;
            }
            Frame.Frm_进度条 f_进度条 = null;
            if (ds_biz.Tables[0].Rows.Count > 100)
            {
                f_进度条 = new Frame.Frm_进度条();
                f_进度条.lb_Caption.Text = "获取数据";
                f_进度条.Show();
                f_进度条.Refresh();
            }
            List<ListViewItem> items = new List<ListViewItem>();
            string[] temp;
            for (int i = 0; i < ds_biz.Tables[0].Rows.Count; i++)
            {
                temp = new string[4];
                // The date and 盘点类型 are joined with no separator on the first of the four tile
                // lines.
                temp[0] = "盘点日期：" + Frame.DataType.ToDateTime(ds_biz.Tables[0].Rows[i]["盘点时间"].ToString()).ToString("yyyy-MM-dd") + ds_biz.Tables[0].Rows[i]["盘点类型"].ToString();
                temp[1] = "编号：" + ds_biz.Tables[0].Rows[i]["盘点ID"].ToString();
                temp[2] = "盘点金额：" + Frame.DataType.strToDecimal(ds_biz.Tables[0].Rows[i]["盘点金额"].ToString());
                temp[3] = "盈亏金额：" + Frame.DataType.strToDecimal(ds_biz.Tables[0].Rows[i]["盈亏金额"].ToString());

                ListViewItem lv = new ListViewItem(temp);
                // Tag holds 盘点ID. The delete, clear and open handlers read the ticket id back from
                // here.
                lv.Tag = ds_biz.Tables[0].Rows[i]["盘点ID"];
                // A 盘点结束 value of 0 gives the small image and group 0; any other value gives the
                // large image and group 1. Groups[0] and Groups[1] follow the order in which
                // InitializeComponent adds them.
                lv.ImageKey = (Frame.DataType.strToInt(ds_biz.Tables[0].Rows[i]["盘点结束"].ToString()) == 0) ? "盘点票16图" : "盘点票Big图";
                lv.Group = (Frame.DataType.strToInt(ds_biz.Tables[0].Rows[i]["盘点结束"].ToString()) == 0) ? this.lstv_历史盘点.Groups[0] : this.lstv_历史盘点.Groups[1];

                items.Add(lv);
                if (f_进度条 != null)
                {
                    f_进度条.AddValue(ds_biz.Tables[0].Rows.Count, i);
                }
            }
            // Tiles are collected first and added to the ListView in a single call.
            this.lstv_历史盘点.Items.AddRange(items.ToArray());
            if (f_进度条 != null)
            {
                f_进度条.Close();
                f_进度条 = null;
            }
        }
        /// <summary>
        /// Double-clicking a tile goes through btn_打开, so it gets the same selection checks as the
        /// button.
        /// </summary>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btn_打开.PerformClick();
        }

        /// <summary>
        /// Handles each selected tile. It skips tiles with no Tag, tiles whose record no longer
        /// exists (the list is reloaded first), and tickets that are busy, with no message for
        /// those. DelCheckLibRecord returns an empty string on success and an error text otherwise.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.lstv_历史盘点.Items.Count < 1)
            {
                return;
            }
            if (this.lstv_历史盘点.SelectedItems.Count < 1)
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("是否删除所选的盘点票?", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // o counts deletions that succeeded and p counts selected tiles. For example, 3
            // selected with 2 deleted gives i = 1 and a warning. With 0 deleted the handler shows
            // a general failure and returns without refreshing.
            int o = 0;
            int p = 0;
            foreach (ListViewItem lv in this.lstv_历史盘点.SelectedItems)
            {
                p++;
                if (lv.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("编号为 " + lv.Index + " 的盘点票不存在。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int temp = Frame.DataType.strToInt(lv.Tag.ToString());
                if (Parameters.biz_PanJallabex.Query_oByID(temp.ToString()) == null)
                {
                    this.refresh_List历史盘点();
                    continue;
                }
                else if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.盘点, temp))
                {
                    continue;
                }

                string temps = Parameters.KuCun.盘点.DelCheckLibRecord(temp.ToString());
                if (temps != "")
                {
                    System.Windows.Forms.MessageBox.Show(temps, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                o++;
            }

            if (o >= 1)
            {
                int i = p - o;
                string msg = "其中" + i.ToString() + "张盘点票删除失败";
                msg = msg + "，请检查。";
                if (i > 0)
                {
                    System.Windows.Forms.MessageBox.Show(msg);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("所选盘点票删除失败。");
                return;
            }
            this.refresh_List历史盘点();
        }

        /// <summary>
        /// Same flow as the delete handler, but applied to every tile instead of only the selected
        /// ones. The designer sets this button's Visible to false.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (this.lstv_历史盘点.Items.Count < 1)
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("将清空所有盘点中的盘点票,是否继续?", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            int o = 0;
            int p = 0;
            foreach (ListViewItem lv in this.lstv_历史盘点.Items)
            {
                p++;
                if (lv.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("编号为 " + lv.Index + " 的盘点票不存在。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int temp = Frame.DataType.strToInt(lv.Tag.ToString());
                if (Parameters.biz_PanJallabex.Query_oByID(temp.ToString()) == null)
                {
                    this.refresh_List历史盘点();
                    continue;
                }
                else if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.盘点, temp))
                {
                    continue;
                }

                string temps = Parameters.KuCun.盘点.DelCheckLibRecord(temp.ToString());
                if (temps != "")
                {
                    System.Windows.Forms.MessageBox.Show(temps, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                o++;
            }

            if (o >= 1)
            {
                int i = p - o;
                string msg = "其中" + i.ToString() + "张盘点票清空失败";
                msg = msg + "，请检查。";
                if (i > 0)
                {
                    System.Windows.Forms.MessageBox.Show(msg);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("所选盘点票删除失败。");
                return;
            }

            this.refresh_List历史盘点();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.refresh_List历史盘点();
        }
        private void btn_新盘点_Click(object sender, EventArgs e)
        {
            // Point for a new ticket, offset (14,34) from the list's top-left. With TileSize
            // 225x100 this gives client point (126,84), which is then converted to screen
            // coordinates.
            _ClosePoint = new Point(14 + this.lstv_历史盘点.TileSize.Width / 2, 34 + this.lstv_历史盘点.TileSize.Height / 2 );
            _ClosePoint = this.lstv_历史盘点.PointToScreen(_ClosePoint);
            _state_窗口票状态 = State_窗口票状态.新增票;
            Is_新增或打开草稿单操作 = true;

            this.Open_盘点票(_state_窗口票状态);
            this.lstv_历史盘点.Focus();
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }

        /// <summary>
        /// Loads the selected ticket and checks that no other user holds it before opening it for
        /// editing.
        /// </summary>
        private void Open_草稿票()
        {
            if (this.lstv_历史盘点.Items.Count < 1)
            {
                return;
            }
            if (this.lstv_历史盘点.SelectedItems.Count < 1)
            {
                return;
            }

            // Centre of the selected tile, converted to screen coordinates, used as the animation
            // target on close.
            _ClosePoint = new Point(this.lstv_历史盘点.SelectedItems[0].Position.X + this.lstv_历史盘点.TileSize.Width / 2, this.lstv_历史盘点.SelectedItems[0].Position.Y + this.lstv_历史盘点.TileSize.Height / 2);
            _ClosePoint = this.lstv_历史盘点.PointToScreen(_ClosePoint);
            _oPanJallabex = Parameters.biz_PanJallabex.Query_oByID(this.lstv_历史盘点.SelectedItems[0].Tag.ToString());

            if (_oPanJallabex == null)
            {
                System.Windows.Forms.MessageBox.Show("盘点票不存在。");
                this.refresh_List历史盘点();
                return;
            }
            int 占用用户 = 0;
            // This overload returns the user id holding the ticket through the ref argument, and
            // that id is shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(BusyState_功能.盘点, _oPanJallabex.盘点ID, ref 占用用户))
            {
                System.Windows.Forms.MessageBox.Show("该盘点票正被用户" + 占用用户 + "使用，无法打开。");
                return;
            }
            // Only tickets with 盘点结束 == 1 leave the flag false, so finished tickets never trigger
            // the move to the first finished tile on close.
            Is_新增或打开草稿单操作 = false;
            if (_oPanJallabex.盘点结束 != 1)
            {
                Is_新增或打开草稿单操作 = true;
            }
            _state_窗口票状态 = State_窗口票状态.修改票;
            this.Open_盘点票(_state_窗口票状态);
        }
        /// <summary>
        /// true_state becomes "1" for a new ticket and "2" for an edit, and is passed to the editor
        /// as _WindowState. An edit takes the busy lock before the editor is shown; Close_盘点票
        /// releases it with CancelBusy_票.
        /// </summary>
        private void Open_盘点票(State_窗口票状态 state_窗口票状态)
        {
            string true_state = "";
            int 区分供应商 = 0;
            int 区分批号 = 0;
            if (state_窗口票状态 == State_窗口票状态.未设置)
            {
                return;
            }
            if (state_窗口票状态 != State_窗口票状态.新增票 && _oPanJallabex == null)
            {
                return;
            }
            if (state_窗口票状态 == State_窗口票状态.新增票)
            {
                true_state = "1";
            }
            if (state_窗口票状态 == State_窗口票状态.修改票)
            {
                if (!Parameters.My_System.忙状态控制.SetBusy_票(BusyState_功能.盘点, _oPanJallabex.盘点ID))
                {
                    System.Windows.Forms.MessageBox.Show("该盘点票正被他人使用。");
                    return;
                }
                true_state = "2";
            }

            // Empties the container and shrinks it before making it visible, so the editor is
            // hosted in a visible panel. Hiding this panel later is what triggers Close_盘点票.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            this.panel_编辑窗口容器.Dock = DockStyle.None;
            this.panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _type_盘点方式 = Parameters.My_System.盘点票模式.分批盘点;

            if (state_窗口票状态 == State_窗口票状态.新增票)
            {
                // For a new ticket the dialog supplies the mode and the two 区分 flags. Cancelling
                // returns before any editor is created.
                FrmD_盘点方式 frm盘点方式 = new FrmD_盘点方式();
                if (frm盘点方式.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                _type_盘点方式 = frm盘点方式._Type_盘点方式;
                区分供应商 = frm盘点方式._区分供应商;
                区分批号 = frm盘点方式._区分批号;
            }
            else
            {
                // An existing ticket uses the simple editor only when its 备注 equals the 简易盘点
                // marker; any other value keeps 分批盘点.
                if (_oPanJallabex != null && _oPanJallabex.备注 == Parameters.My_System.盘点票模式.简易盘点)
                {
                    _type_盘点方式 = Parameters.My_System.盘点票模式.简易盘点;
                }
                if (state_窗口票状态 == State_窗口票状态.修改票)
                {
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(BusyState_功能.盘点, _oPanJallabex.盘点ID))
                    {
                        System.Windows.Forms.MessageBox.Show("该盘点票正在编辑中。");
                        return;
                    }
                }
            }

            this.Cursor = Cursors.WaitCursor;

            if (_type_盘点方式 == Parameters.My_System.盘点票模式.简易盘点)
            {
                _Frm简易盘点 = new Frm_简易盘点();
                // TopLevel must be false before a Form can be added to another control's Controls
                // collection.
                _Frm简易盘点.TopLevel = false;
                _Frm简易盘点._WindowState = true_state;
                _Frm简易盘点._oPanJallabexID = (_oPanJallabex == null) ? "" : _oPanJallabex.盘点ID.ToString();
                // The flags come from the stored record when editing and from the dialog values
                // when creating.
                _Frm简易盘点._区分供应商 = (_oPanJallabex == null) ? 区分供应商 : _oPanJallabex.区分供应商;
                _Frm简易盘点._区分批号 = (_oPanJallabex == null) ? 区分批号 : _oPanJallabex.区分批号;
                _Frm简易盘点.Show();

                this.panel_编辑窗口容器.Controls.Add(_Frm简易盘点);
                _Frm简易盘点.Dock = DockStyle.Fill;
            }
            else
            {
                _FrmCheckLibEdit = new Frm_分批盘点();
                _FrmCheckLibEdit.TopLevel = false;
                _FrmCheckLibEdit._WindowState = true_state;
                _FrmCheckLibEdit._oPanJallabexID = (_oPanJallabex == null) ? "" : _oPanJallabex.盘点ID.ToString();
                _FrmCheckLibEdit.Show();

                this.panel_编辑窗口容器.Controls.Add(_FrmCheckLibEdit);
                _FrmCheckLibEdit.Dock = DockStyle.Fill;
            }

            // The title bar is hidden while editing; Close_盘点票 shows it again.
            this.panel_Top.Visible = false;
            this.panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            this.panel_编辑窗口容器.Focus();
        }

        /// <summary>
        /// Runs when the editor container is hidden. It takes the editor's resulting record
        /// (_oPanJallabexA) before reloading the tiles, so that the finished-group check sees
        /// current data.
        /// </summary>
        private void Close_盘点票()
        {
            if (_type_盘点方式 != Parameters.My_System.盘点票模式.简易盘点)
            {
                if (_FrmCheckLibEdit != null)
                {
                    _oPanJallabex = _FrmCheckLibEdit._oPanJallabexA;
                }
            }
            if (_type_盘点方式 == Parameters.My_System.盘点票模式.简易盘点)
            {
                if (_Frm简易盘点 != null)
                {
                    _oPanJallabex = _Frm简易盘点._oPanJallabexA;
                }
            }
            this.refresh_List历史盘点();

            // Retargets the animation only when the ticket just became finished and at least one
            // finished tile exists. Items[0] is the first tile of group 1.
            if (_oPanJallabex != null && _oPanJallabex.盘点结束 == 1 && Is_新增或打开草稿单操作 && this.lstv_历史盘点.Groups[1].Items.Count > 0)
            {
                _ClosePoint = new Point(this.lstv_历史盘点.Groups[1].Items[0].Position.X + this.lstv_历史盘点.TileSize.Width / 2, this.lstv_历史盘点.Groups[1].Items[0].Position.Y + this.lstv_历史盘点.TileSize.Height / 2);
                _ClosePoint = this.lstv_历史盘点.PointToScreen(_ClosePoint);
                Is_新增或打开草稿单操作 = false;
            }

            // If releasing the lock fails, the method returns with panel_Top still hidden and the
            // shared state left uncleared.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(BusyState_功能.盘点))
            {
                System.Windows.Forms.MessageBox.Show("解除盘点票占用失败。");
                return;
            }
            this.panel_Top.Visible = true;

            // The shrink animation runs only when a record came back. Both paths reset the shared
            // state.
            if (_oPanJallabex != null)
            {
                ClearAll_出库票窗口打开操作所使用的变量();
                Common.CommonFunction.Animation_ChangeSmallTo(_ClosePoint);
                return;
            }
            ClearAll_出库票窗口打开操作所使用的变量();
        }

        /// <summary>
        /// While an editor is embedded, closing this form first closes that editor. If the
        /// container is still visible afterwards, the form close is cancelled. The batch editor is
        /// tried first, and if it stays open the simple editor is not touched.
        /// </summary>
        private void Frm_PanJallabex_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.panel_编辑窗口容器.Visible)
            {
                if (_FrmCheckLibEdit != null)
                {
                    _FrmCheckLibEdit.Close();
                    if (this.panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (_Frm简易盘点 != null)
                {
                    _Frm简易盘点.Close();
                    if (this.panel_编辑窗口容器.Visible)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the record, both editor references and the window state. _type_盘点方式, _ClosePoint
        /// and Is_新增或打开草稿单操作 are left unchanged.
        /// </summary>
        private void ClearAll_出库票窗口打开操作所使用的变量()
        {
            _oPanJallabex = null;
            _FrmCheckLibEdit = null;
            _Frm简易盘点 = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
        }

        #region 窗口的父容器的 加载/显示/关闭
        private void panel_库存盘点编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to hidden matters; becoming visible during Open_盘点票 does nothing
            // here.
            if (!this.panel_编辑窗口容器.Visible)
            {
                this.Close_盘点票();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns imageListMain, then lets the base
            // frame dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Group 盘点中 is added before 已完成, which gives the Groups[0] and Groups[1] indices that
        /// refresh_List历史盘点 and Close_盘点票 rely on. The list uses Tile view with 225x100 tiles,
        /// which the _ClosePoint calculations use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("盘点中", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("已完成", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CheckLib));
            this.panel_left = new System.Windows.Forms.Panel();
            this.lstv_历史盘点 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel_A1 = new System.Windows.Forms.Panel();
            this.btn_新盘点 = new DevComponents.DotNetBar.ButtonX();
            this.panel_A2 = new System.Windows.Forms.Panel();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_A1.SuspendLayout();
            this.panel_A2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(670, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(580, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(670, 40);
            this.lb_Caption.Text = "库存盘点";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_编辑窗口容器);
            this.panel_Main.Controls.Add(this.panel_left);
            this.panel_Main.Size = new System.Drawing.Size(670, 325);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.lstv_历史盘点);
            this.panel_left.Controls.Add(this.panel_A1);
            this.panel_left.Controls.Add(this.panel_A2);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(0, 0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(670, 325);
            this.panel_left.TabIndex = 0;
            // 
            // lstv_历史盘点
            // 
            this.lstv_历史盘点.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_历史盘点.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_历史盘点.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "盘点中";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "已完成";
            listViewGroup2.Name = "listViewGroup2";
            this.lstv_历史盘点.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lstv_历史盘点.HideSelection = false;
            this.lstv_历史盘点.LargeImageList = this.imageListMain;
            this.lstv_历史盘点.Location = new System.Drawing.Point(0, 70);
            this.lstv_历史盘点.Name = "lstv_历史盘点";
            this.lstv_历史盘点.ShowItemToolTips = true;
            this.lstv_历史盘点.Size = new System.Drawing.Size(670, 213);
            this.lstv_历史盘点.TabIndex = 4;
            this.lstv_历史盘点.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_历史盘点.UseCompatibleStateImageBehavior = false;
            this.lstv_历史盘点.View = System.Windows.Forms.View.Tile;
            this.lstv_历史盘点.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_A1
            // 
            this.panel_A1.Controls.Add(this.btn_查询);
            this.panel_A1.Controls.Add(this.labelX1);
            this.panel_A1.Controls.Add(this.dtp_日期1);
            this.panel_A1.Controls.Add(this.btn_新盘点);
            this.panel_A1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_A1.Location = new System.Drawing.Point(0, 0);
            this.panel_A1.Name = "panel_A1";
            this.panel_A1.Size = new System.Drawing.Size(670, 70);
            this.panel_A1.TabIndex = 2;
            // 
            // btn_新盘点
            // 
            this.btn_新盘点.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新盘点.Image = ((System.Drawing.Image)(resources.GetObject("btn_新盘点.Image")));
            this.btn_新盘点.ImageFixedSize = new System.Drawing.Size(40, 40);
            this.btn_新盘点.Location = new System.Drawing.Point(9, 10);
            this.btn_新盘点.Name = "btn_新盘点";
            this.btn_新盘点.Size = new System.Drawing.Size(146, 52);
            this.btn_新盘点.TabIndex = 0;
            this.btn_新盘点.Text = "新盘点";
            this.btn_新盘点.Click += new System.EventHandler(this.btn_新盘点_Click);
            // 
            // panel_A2
            // 
            this.panel_A2.BackColor = System.Drawing.SystemColors.Window;
            this.panel_A2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_A2.Controls.Add(this.btn_清空);
            this.panel_A2.Controls.Add(this.btn_删除);
            this.panel_A2.Controls.Add(this.btn_打开);
            this.panel_A2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_A2.Location = new System.Drawing.Point(0, 283);
            this.panel_A2.Name = "panel_A2";
            this.panel_A2.Size = new System.Drawing.Size(670, 42);
            this.panel_A2.TabIndex = 3;
            // 
            // btn_清空
            // 
            this.btn_清空.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空.BackColor = System.Drawing.SystemColors.Control;
            this.btn_清空.Location = new System.Drawing.Point(583, 6);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(72, 28);
            this.btn_清空.TabIndex = 0;
            this.btn_清空.Text = "清空";
            this.btn_清空.Visible = false;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.BackColor = System.Drawing.SystemColors.Control;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(247, 33);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 12;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_库存盘点编辑窗口的父容器_VisibleChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(165, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(36, 20);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "日期";
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2011, 9, 26, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期1._EndDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(203, 24);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 3;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(546, 24);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 58;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // Frm_CheckLib
            // 
            this.ClientSize = new System.Drawing.Size(670, 365);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_CheckLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "库存盘点";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PanJallabex_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CheckLib_Load);
            this.Shown += new System.EventHandler(this.Frm_CheckLib_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel_A1.ResumeLayout(false);
            this.panel_A1.PerformLayout();
            this.panel_A2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
