/*
 * Closes a receipt or order ticket that was open in the embedded edit panel, and reloads the list
 * of draft orders. Hiding the edit panel container triggers the close, and the close routine is
 * chosen by which edit form field is set. The receipt path takes back the edited receipt,
 * refreshes the receipts for the selected tab and clears the shared open-ticket fields. The draft
 * refresh disables the draft buttons, queries the drafts, and re-enables the buttons only when
 * data is returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 点击任务条的“关闭”按钮后，根据票状态(当前由哪个票打开)作相应的操作

        private void Close_入库单()
        {            
            // If the busy flag cannot be released, a message is shown and the close still
            // continues.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.采购入库))
            {
                MessageBox.Show("当前功能正忙。");
            }

            if (this._FrmInLibEdit != null)
            {
                // The receipt is taken from the edit form here because the clear step below sets
                // _FrmInLibEdit to null.
                this._oPiaoIn = this._FrmInLibEdit._oPiaoInA;
            }

            // The receipts of the order selected on the current tab are read again.
            this.panel_Top.Visible = true;
            if (this.tab_订单.SelectedTab == this.tab_已审核)
                ReFresh_list审核订单对应入库单();
            else if (this.tab_订单.SelectedTab == this.tab_完成)
                Refresh_list完成订单对应入库单();

            // The cursor is restored only when the receipt was saved (it has a ticket number).
            bool is_已保存 = this._oPiaoIn != null && this._oPiaoIn.票号 != "";
            ClearAll_入库票窗口打开操作所使用的变量();
            if (is_已保存)
                Cursor.Position = this._ClosePoint;
        }

        /// <summary>
        /// 点击任务条的“关闭”按钮，清空一些和票据打开操作有关的状态变量
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // _oPiaoIn is not reset here, so it keeps the last receipt.
            this._state_窗口票状态 = Frm_InOrder.State_窗口票状态.未设置;
            this._oPiaoInOrder = null;
            this._FrmInOrderEdit = null;
            this._FrmInLibEdit = null;
        }

        #endregion

        /// <summary>
        /// 编辑窗口容器隐藏时，关闭当前打开的票据.
        /// </summary>        
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // The order form is checked first, so if both edit forms are set, only the order close
            // runs. Showing the panel does nothing.
            if (this.panel_编辑窗口容器.Visible == false && this._FrmInOrderEdit != null)
            {
                this.Close_订单票();
            }
            else if (this.panel_编辑窗口容器.Visible == false && this._FrmInLibEdit != null)
            {
                this.Close_入库单();
            }
        }

        #region 刷新订单集合

        #region 刷新草稿集合

        private void refresh_List草稿()
        {
            this.btn_审核.Enabled = false;
            this.btn_打开草稿.Enabled = false;
            this.btn_删除草稿.Enabled = false;
            this.btn_清空草稿.Enabled = false;
            this.lstv_草稿.Visible = false;
            this.lstv_草稿.Items.Clear();
            // The list is hidden while it is cleared and shown again only in large-icon style.
            this.lstv_草稿.Visible = _Global_窗体样式 == enum_窗体样式_大图标或列表.大图标;
            this.dgv_订单草稿.DataSource = null;

            DataSet ds = Query_订单(Parameters.CaiGou.采购订单.状态_草稿, "");
            this.do_订单草稿_选择(false);
            // With no result, the grid stays empty and every draft button stays disabled.
            if (ds == null)
                return;

            this.dgv_订单草稿.DataSource = ds.Tables[0];
            this.btn_清空草稿.Enabled = true;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_Piao_In_Order o = new o_Piao_In_Order();
                o.Mapping(dr);
                this.Add_草稿票(o, dr["供应商名称"].ToString());
            }

            this.btn_审核.Enabled = true;
            this.btn_打开草稿.Enabled = true;
            this.btn_删除草稿.Enabled = true;
            // The handler is called directly so the selection-dependent state matches the newly
            // bound rows.
            this.dgv_订单草稿_SelectionChanged(null, null);
        }

        #endregion

        #endregion
    }
}
