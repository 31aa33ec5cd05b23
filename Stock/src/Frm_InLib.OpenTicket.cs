/*
 * Opens purchase receipt slips in an editor form hosted inside panel_编辑窗口容器, starting from the
 * draft list, the approved list, or a new whole-order return. The two list paths read a slip ID
 * from either a ListView or a DataGridView, chosen by _Global_窗体样式. They then reload the slip with
 * biz_Piao_In.Query_oByID, check its 票状态 and busy state, and set _state_窗口票状态 before calling
 * Open_采购票. Open_采购票 takes the busy lock for editable states, builds one of two editor forms as a
 * child control, and disables the top buttons. _oPiaoIn and _ClosePoint are form-level state, and
 * they are set before Open_采购票 runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using My_System = Parameters.My_System;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        #region 菜单点击事件 草稿票open
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Open_草稿票()
        {
            // Filled from whichever view is active, then used only for the reload below.
            string strPiaoID = "";

            #region  获得采购入库票实例

            // When the style is 大图标, the slip comes from the lstv_草稿 item Tag. Otherwise only the
            // ID is read from the grid's 草稿_入库票ID cell.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                //列表下
                if (this.lstv_草稿.Items.Count < 1) { return; }
                if (this.lstv_草稿.SelectedItems.Count < 1) { return; }

                // _UserMousePostion is relative to the list, so it is converted to screen
                // coordinates here.
                this._ClosePoint = this.lstv_草稿.PointToScreen(this._UserMousePostion);

                //列表下双击之后，才获得了货票
                _oPiaoIn = (o_Piao_In)this.lstv_草稿.SelectedItems[0].Tag;
                strPiaoID = this._oPiaoIn.入库票ID.ToString();
            }
            else
            {
                //大图标下
                if (this.dgv_草稿.RowCount < 1) { return; }
                if (this.dgv_草稿.SelectedRows.Count < 1) { return; }

                this._ClosePoint = this.dgv_草稿.PointToScreen(this._UserMousePostion);
                strPiaoID = this.dgv_草稿.SelectedRows[0].Cells["草稿_入库票ID"].Value.ToString();
            }

            // The slip is read again from storage, replacing any cached Tag object, so the status
            // checks below see the current record.
            this._oPiaoIn = biz_Piao_In.Query_oByID(strPiaoID);
            #endregion

            //重新验证
            if (this._oPiaoIn == null)
            {
                // Both lists are reloaded so the stale row disappears from view.
                MessageBox.Show("该单据不存在");
                refresh_List已入库();
                refresh_List草稿();
                return;
            }

            // Only a slip still in 票待审核 may be edited from drafts. Any other state is reported,
            // and the lists are refreshed to match it.
            if (this._oPiaoIn.票状态 != "票待审核")
            {
                MessageBox.Show("单据状态为：" + this._oPiaoIn.票状态);
                refresh_List已入库();
                refresh_List草稿();
                return;
            }

            #region 与忙状态有关的一个判断
            int error = 0;
            // error receives the ID that TestBusy_票 reports, and it is shown to the user so they
            // know which window to close.
            bool isBusy = My_System.忙状态控制.TestBusy_票(this._myBusyState, this._oPiaoIn.入库票ID, ref error);
            if (isBusy)
            {
                MessageBox.Show("票据正使用中，请关闭相关窗体(票据ID【" + error + "】)");
                return;
            }
            #endregion 与忙状态有关的一个判断

            //修改窗口票的状态
            this._state_窗口票状态 = State_窗口票状态.修改票;

            // With 修改票, Open_采购票 takes the busy lock and opens the editor in 窗口修改 mode.
            Open_采购票(_state_窗口票状态);
        }
        #endregion 菜单点击事件 草稿票open

        #region 菜单点击事件 已审核的票open
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Open_已审核的票()
        {
            string strPiaoID = "";

            // Same view selection as the draft path, but it reads lstv_已入库 or the 已审核_入库票ID cell
            // of dgv_已入库.
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                //列表下
                if (this.lstv_已入库.Items.Count < 1) { return; }
                if (this.lstv_已入库.SelectedItems.Count < 1) { return; }

                this._ClosePoint = this.lstv_已入库.PointToScreen(this._UserMousePostion);

                //列表下双击之后，才获得了货票
                _oPiaoIn = (o_Piao_In)this.lstv_已入库.SelectedItems[0].Tag;
                strPiaoID = this._oPiaoIn.入库票ID.ToString();
            }
            else
            {
                //大图标下
                if (this.dgv_已入库.RowCount < 1) { return; }
                if (this.dgv_已入库.SelectedRows.Count < 1) { return; }

                this._ClosePoint = this.dgv_已入库.PointToScreen(this._UserMousePostion);
                strPiaoID = this.dgv_已入库.SelectedRows[0].Cells["已审核_入库票ID"].Value.ToString();
            }

            this._oPiaoIn = biz_Piao_In.Query_oByID(strPiaoID);

            //重新验证
            if (this._oPiaoIn == null)
            {
                MessageBox.Show("该单据不存在");
                refresh_List已入库();
                refresh_List草稿();
                return;
            }

            // Only an approved slip (票审核) passes. A slip in any other state is reported and the
            // lists are refreshed.
            if (this._oPiaoIn.票状态 != "票审核")
            {
                MessageBox.Show("单据状态为：" + this._oPiaoIn.票状态);
                refresh_List已入库();
                refresh_List草稿();
                return;
            }

            #region 检查是否被打开
            int error = 0;
            bool isBusy = My_System.忙状态控制.TestBusy_票(this._myBusyState, this._oPiaoIn.入库票ID, ref error);
            if (isBusy)
            {
                MessageBox.Show("票据正使用中，请关闭相关窗体(票据ID【" + error + "】)");
                return;
            }
            #endregion

            //修改窗口票的状态
            this._state_窗口票状态 = State_窗口票状态.只读票;

            // 只读票 opens the editor as 窗口只读, and Open_采购票 takes no busy lock for it.
            Open_采购票(_state_窗口票状态);
        }
        #endregion 菜单点击事件 已审核的票open

        #region 整单退货Click

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_整单退货_Click(object sender, System.EventArgs e)
        {
            var oFrmD_ChoosePiaoIn = new FrmD_ChoosePiaoIn();
            // The chooser dialog is limited to approved 商品采购 slips.
            oFrmD_ChoosePiaoIn._sPiaoType = "商品采购";
            oFrmD_ChoosePiaoIn._sPiaoState = "票审核";
            // Only Cancel exits here. Any other result goes on to read the chosen slip, which may
            // still be null.
            if (oFrmD_ChoosePiaoIn.ShowDialog() == DialogResult.Cancel) return;

            var oPiao_In = oFrmD_ChoosePiaoIn._oPiaoIn;
            if (oPiao_In == null)
            {
                MessageBox.Show("没有选择要退货的货票", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var oPiao_In_New = new Parameters.o_Piao_In();            

            #region 获得当前人的其他信息

            // Only the date is kept here, while 时间 below keeps the full time.
            oPiao_In_New.日期 = DateTime.Now.Date;//当前新票的时间
            oPiao_In_New.采购员 = oPiao_In.采购员;//采购员
            oPiao_In_New.票状态 = "票待审核"; //状态

            oPiao_In_New.备注 = oPiao_In.备注;

            oPiao_In_New.操作员 = global_Set.sNowOperatorName;//制单人
            // The slip number comes from Biz_Common.SelectMaxNum, keyed by the table name and the
            // current time.
            oPiao_In_New.票号 = Biz_Common.SelectMaxNum("Piao_In", DateTime.Now);
            oPiao_In_New.时间 = DateTime.Now;

            #endregion

            oPiao_In_New.仓库ID = oPiao_In.仓库ID;
            oPiao_In_New.新商品标志 = oPiao_In.新商品标志;
            oPiao_In_New.供应商ID = oPiao_In.供应商ID;
            oPiao_In_New.入库方式 = "整单退货";
            // The amount is negated, so an original 入库金额 of 1200 becomes -1200 on the return slip.
            oPiao_In_New.入库金额 = -oPiao_In.入库金额;

            // An empty string means success. The slip is re-read below by oPiao_In_New.入库票ID,
            // which this call fills in.
            string sError = Parameters.CaiGou.采购入库.New_采购整单退货(oPiao_In, oPiao_In_New);
            if (sError != "")
            {
                MessageBox.Show(sError, "error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            oPiao_In_New = biz_Piao_In.Query_oByID(oPiao_In_New.入库票ID.ToString());
            if (oPiao_In_New == null)
            {
                MessageBox.Show("新打开退货货票出错！！请联系管理员", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // This path has no mouse point, so a point inside lstv_草稿 is built instead. For
            // example, a 400x300 list gives (214, 184), which the next line converts to screen
            // coordinates.
            this._ClosePoint = new Point(14 + this.lstv_草稿.Size.Width / 2, 34 + this.lstv_草稿.Size.Height / 2);
            this._ClosePoint = this.lstv_草稿.PointToScreen(this._ClosePoint);

            this._oPiaoIn = oPiao_In_New;
            // 新增整单退货票 makes Open_采购票 take the busy lock and open in 窗口修改 mode.
            _state_窗口票状态 = State_窗口票状态.新增整单退货票;
            Open_采购票(_state_窗口票状态);
        }

        #endregion

        #region 打开采购票 Open_采购票()

       /// <summary>
       /// 打开采购票
       /// </summary>
       /// <param name="state_窗口票状态">窗口票状态：新增、修改、只读(已经审核)</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Open_采购票(State_窗口票状态 state_窗口票状态)
        {
            //设置编辑权限状态
            string _eState = "";

            // Apart from the two new slips, every state needs a loaded slip and returns silently
            // without one.
            if (state_窗口票状态 != State_窗口票状态.新增新商品入库票 && state_窗口票状态 != State_窗口票状态.新增票 && this._oPiaoIn == null) { return; }

            //确定窗口编辑状态
            if (state_窗口票状态 == State_窗口票状态.新增新商品入库票 || state_窗口票状态 == State_窗口票状态.新增票) { _eState = "窗口新增"; }

            // These three states reserve the slip. If SetBusy_票 returns false, the method returns
            // before any panel or cursor change.
            if (state_窗口票状态 == State_窗口票状态.修改票 || state_窗口票状态 == State_窗口票状态.新增整单退货票 || state_窗口票状态 == State_窗口票状态.复制采购票)
            {
                if (My_System.忙状态控制.SetBusy_票(this._myBusyState, this._oPiaoIn.入库票ID) == false)
                {
                    MessageBox.Show("票据正使用中，请关闭相关窗体");
                    return;
                }
                _eState = "窗口修改";
            }
            else if (state_窗口票状态 == State_窗口票状态.只读票) { _eState = "窗口只读"; }

            this.Cursor = Cursors.WaitCursor;

            // The container is undocked, shrunk to 1x1 and emptied while the new editor is built.
            // It is docked to Fill only after the editor is added.
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            #region  打开采购_新增新产品票

            // A slip whose 新商品标志 is 1 goes to the new-product editor, and every other slip
            // goes to the regular editor. Only one editor reference is kept; the other is set to
            // null.
            if (state_窗口票状态 == State_窗口票状态.新增新商品入库票 || (state_窗口票状态 != State_窗口票状态.新增票 && this._oPiaoIn != null && this._oPiaoIn.新商品标志 == 1))
            {
                // TopLevel must be false so the form can be added to the panel's Controls.
                this._FrmInLibEditNew = new Frm_InLib_EditNew();
                this._FrmInLibEditNew.TopLevel = false;

                this._FrmInLibEditNew._PiaoType = this.FunctionName;
                this._FrmInLibEditNew._WindowState = _eState;
                // For a new slip _oPiaoIn can be null, and then an empty ID is passed.
                this._FrmInLibEditNew._PiaoInID = this._oPiaoIn == null ? "" : this._oPiaoIn.入库票ID.ToString();
                this._FrmInLibEditNew.Show();

                this.panel_编辑窗口容器.Controls.Add(_FrmInLibEditNew);
                this._FrmInLibEditNew.Dock = DockStyle.Fill;

                this._FrmInLibEdit = null;//销毁修改票
            }

            #endregion
            else
            {
                // The regular editor gets the same settings as the new-product editor, including
                // the same null-to-empty ID rule.
                this._FrmInLibEdit = new Frm_InLib_Edit();
                this._FrmInLibEdit.TopLevel = false;

                #region 设置票属性

                this._FrmInLibEdit._PiaoType = this.FunctionName;//票类型
                this._FrmInLibEdit._WindowState = _eState;//编辑状态
                this._FrmInLibEdit._PiaoInID = this._oPiaoIn == null ? "" : this._oPiaoIn.入库票ID.ToString();//票号
                this._FrmInLibEdit.Show();

                this.panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
                _FrmInLibEdit.Dock = DockStyle.Fill;
                #endregion

                this._FrmInLibEditNew = null;//销毁新商品票
            }

            // Disabling the toolbar buttons and panel_Top keeps the list actions from starting
            // another open while this editor is showing.
            setButtonsEnabled(false);

            //打开了编辑的切换
            panel_编辑窗口容器.Dock = DockStyle.Fill;

            this.Cursor = Cursors.Default;
            // BringToFront puts the filled editor panel above the lists it now covers.
            panel_编辑窗口容器.BringToFront();
        }
        #endregion

        #region 设置触发事件的button状态

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setButtonsEnabled(bool isEnabled)
        {
            // The chained assignment gives all five buttons the same value.
            this.btn_新票.Enabled = btn_打开.Enabled = btn_删除.Enabled = btn_查看.Enabled = this.btn_整单退货.Enabled = isEnabled;
            panel_Top.Enabled = isEnabled;
        }

        #endregion
    }
}
