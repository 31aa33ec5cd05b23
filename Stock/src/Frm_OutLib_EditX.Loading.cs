/*
 * Manages the sales ticket edit form's loading and goods selection. On Load, each module registers
 * its handlers on the form and the one-time init event is raised. On Shown, do_初始化窗口 builds a new
 * data layer and resets the form. For an existing ticket it reads data through the ev_读数据到数据层
 * subscribers, displays it, and goes read-only if the ticket is audited. If that read fails, the
 * form closes. Goods are added either by serial number or through a selection dialog, which edits
 * or appends a grid row and then refreshes the totals.
 */
using System;
using System.Windows.Forms;
using Stock.OutLib;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region 事件
        /// <summary>
        /// Backing delegate for ev_保存数据; subscribers are attached and detached only through the
        /// explicit accessors below.
        /// </summary>
        private de_保存数据_EventHandler w;
        /// <summary>
        /// Backing delegate for ev_读数据到数据层, invoked in do_读数据到数据层 with the ticket ID and an audited
        /// flag.
        /// </summary>
        private de_读数据到数据层_EventHandler x;
        public event de_保存数据_EventHandler ev_保存数据
        {
            add { w += value; }
            remove { w -= value; }
        }
        public event de_读数据到数据层_EventHandler ev_读数据到数据层
        {
            add { x += value; }
            remove { x -= value; }
        }
        #endregion

        #region 窗口管理
        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            mod_系统.do_注册事件(this);
            mod_销售票.do_注册事件(this);
            mod_顾客.do_注册事件(this);
            mod_销售明细.do_注册事件(this);
            mod_按钮菜单.do_注册事件(this);

            // Raised after the modules' registration calls, so handlers they subscribe there
            // receive it.
            if (ev_初始化_一次就够 != null) ev_初始化_一次就够(this, "");
        }
        private void Frm_OutLib_EditX_Shown(object sender, EventArgs e)
        {
            do_初始化窗口(_state);
            // A failed read in do_初始化窗口 sets this flag, so the form closes before any focus is
            // set.
            if (_Is窗口初始化时读数据错误)
            {
                Close();
                return;
            }
            SetFirstFocus();
        }

        /// <summary>
        /// edit窗口初始化
        /// </summary>
        private void do_初始化窗口(State_Piao state)
        {
            // A fresh data layer is created on every initialisation, and the read handlers fill
            // this new object.
            _o数据层 = new o_数据层();
            if (ev_初始化_窗口恢复默认状态 != null)
            {
                ev_初始化_窗口恢复默认状态(this, _state.PiaoID.ToString());
            }
            string strResult;
            // A new ticket is ID 0 and unsaved: it gets only the placeholder number and skips
            // reading, display and read-only mode.
            if (state.PiaoID == 0 && state.State == Enum_State.未保存) //新增
            {
                #region 操作员
                txt_票号.Text = "票号(不保存)";
                #endregion 操作人
                return;
            }
            strResult = do_读数据到数据层();
            // A non-empty result is an error message; the flag makes Shown close the form.
            if (strResult != "") { MessageBox.Show(strResult); _Is窗口初始化时读数据错误 = true; return; }
            if (ev_从数据层显示数据 != null)
            {
                ev_从数据层显示数据(this, "");
            }
            if (_state.State == Enum_State.已审核)
            {
                if (ev_进入只读状态 != null) ev_进入只读状态(this, "");
            }
        }
        /// <summary>
        /// 返回：出错信息，无错误时为空
        /// </summary>
        private string do_读数据到数据层()
        {
            OutLib.o_数据层 oData原;
            // An ID of zero or less, or an unsaved state, returns "" without reading, so the
            // caller treats it as success.
            if (this._state.PiaoID <= 0) return "";//不可能第一次创建票的时候，就是已审核状态
            if (this._state.State == Enum_State.未保存) return "";
            // The copy is taken before the handlers run, so the catch block can restore the
            // previous data layer if one throws.
            oData原 = Frame.CommonX.ObjectCopy<OutLib.o_数据层>(_o数据层);
            try
            {
                bool isS = this._state.State == Enum_State.已审核;
                if (this.x != null)
                {
                    this.x(this, this._state.PiaoID, isS);
                }
                // Audited tickets are only read, never marked busy, and succeed here.
                if (isS) { return ""; }
                // Other tickets must also be marked busy via SetBusy_票; if that returns false, the
                // read is logged and "读票失败" is returned, which closes the form.
                if (Parameters.My_System.忙状态控制.SetBusy_票(this._myBusyState, this._state.PiaoID)) { return ""; }
                Frame.SaveLog.Write_App("读 " + this._state.PiaoID.ToString(), true);
                return "读票失败";
            }
            catch (Exception ex)
            {
                // On an exception the pre-read copy is restored, and the full exception text
                // becomes the error shown to the user.
                _o数据层 = oData原;
                Frame.SaveLog.Write_App("try读票时出错：" + ex.ToString(), true);
                return ex.ToString();
            }
        }
        #endregion

        #region 控件管理
        //顾客
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            mod_顾客.do_选择新顾客();
        }
        private void btn_用序列号选商品_Click(object sender, EventArgs e)
        {
            FrmD_用序列号选商品 frm_OK = new FrmD_用序列号选商品();
            // The dialog gets the string from get_同商品序列号 and a callback; each item it reports is
            // added through Add_一行商品_用序列号选择商品.
            frm_OK.str已使用序列号 = get_同商品序列号();
            frm_OK.add_一行商品_通过序列号 = new FrmD_用序列号选商品.Add_一行商品_通过序列号(Add_一行商品_用序列号选择商品);
            frm_OK.ShowDialog();
        }
        private string Add_一行商品_用序列号选择商品(Parameters.o_NowLib_serial oNowLib_serial, o_NowLib oNowLib)
        {
            int gRid = 0;
            mod_销售明细.do_新增一行商品_序列号选商品(oNowLib_serial.商品ID.ToString(), oNowLib_serial.序列号, oNowLib, ref gRid);
            // Always returns "", whatever the row-adding call did.
            return "";
        }
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string strCode;
            bool is需要新增行;
            strCode = "";
            // The code and the new-row flag are read before EndEdit commits the current cell.
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["strCode"].Value != null)
            {
                strCode = dgv_Main.CurrentRow.Cells["strCode"].Value.ToString();
            }
            is需要新增行 = false;
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.IsNewRow)
            {
                is需要新增行 = true;
            }
            dgv_Main.EndEdit();
            SelectGoods(strCode, is需要新增行);
        }
        /// <summary>
        /// 选择商品窗口
        /// </summary>
        private void SelectGoods(string strCode, bool is需要新增行)
        {
            // A customer with ID of at least 1 is required before any goods can be chosen.
            if (_o数据层.oCustomer == null || _o数据层.oCustomer.顾客ID < 1)
            {
                MessageBox.Show("请先选择顾客");
                txt_顾客IME.Focus();
                return;
            }
            if (dgv_Main.CurrentRow == null) return;
            // Checks the row above: with the current row at index 3, row 2's intNum must be at
            // least 1. An empty cell converts to 0 and blocks the selection, and row 0 skips the
            // check.
            int preRowIndex = dgv_Main.CurrentRow.Index - 1;
            if (preRowIndex >= 0)
            {
                if (Convert.ToInt32(dgv_Main.Rows[preRowIndex].Cells["intNum"].Value) < 1)
                {
                    MessageBox.Show("上一行商品数量不能小于1");
                    return;
                }
            }
            dgv_Main.EndEdit();
            strCode = strCode.Trim();
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                is需要新增行 = true;
            }
            Common.FrmD_SelectGoodsX frm_OK = new Common.FrmD_SelectGoodsX();
            frm_OK.set_批量添加(ref dgv_Main, this._type_销售方式);
            frm_OK.do_de_销售批量添加 = new Common.de_销售批量添加(mod_销售明细.do_新增一行商品_商品选择窗口批量加);
            frm_OK._IniCode = strCode;
            // "批发" sets wholesale type, customer and a warehouse if one with a positive value is
            // selected. "零售" sets retail with the customer, and any other mode leaves the dialog
            // type unset.
            if (this._type_销售方式 == "批发")
            {
                frm_OK.set_窗口功能类型(Common.enum_选择商品类型.批发);
                frm_OK.set_顾客ID(_o数据层.oCustomer.顾客ID);
                //中心gRid
                int center_gRid = Convert.ToInt32(cb_仓库.SelectedValue);
                if (center_gRid > 0)
                {
                    frm_OK.set_仓库ID(center_gRid);
                }
            }
            if (this._type_销售方式 == "零售")
            {
                frm_OK.set_窗口功能类型(Common.enum_选择商品类型.零售);
                frm_OK.set_顾客ID(_o数据层.oCustomer.顾客ID);
            }
            if (frm_OK.ShowDialog() == DialogResult.OK)
            {
                Parameters.o_Goods oGoods = frm_OK._oGoods;
                Parameters.o_NowLib oNouLib = frm_OK._oNowLib;

                int intState商品来自于第几级 = 0;//源于正常采购;
                string strGoodsCode = oGoods.单位;
                string strResult = "";
                // A row already bound to data is modified in place; otherwise a new row is added.
                if ((Stock.OutLib.Row_Data)dgv_Main.CurrentRow.DataBoundItem != null)
                {
                    strResult = mod_销售明细.do_修改一行商品(dgv_Main.CurrentRow.Index, oGoods, oNouLib);
                }
                else
                {
                    strResult = mod_销售明细.do_新增一行商品_商品选择窗口(oGoods, oNouLib, strGoodsCode, is需要新增行, ref intState商品来自于第几级);
                }
                if (strResult != "")
                {
                    MessageBox.Show(strResult);
                }
                else
                {
                    //跳转到该商品。都简单检索
                    DataGridViewRow row = dgv_Main.CurrentRow;
                    // After an add the current row may be the empty new row, so focus moves up
                    // one: a new row at index 5 puts focus on row 4's name cell.
                    if (row.IsNewRow && row.Index > 0)
                    {
                        row = dgv_Main.Rows[row.Index - 1];
                    }
                    if (row.Cells["strName"].Visible)
                    {
                        dgv_Main.CurrentCell = row.Cells["strName"];
                    }
                }
            }
            else
            {
                // On cancel, focus returns to the current row's code cell if it is visible.
                if (dgv_Main.CurrentRow.Cells["strCode"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["strCode"];
                }
            }
            // Repaint and totals run after both OK and cancel, but not after the early returns
            // above.
            dgv_Main.Invalidate(true);
            do_刷新合计();
        }
        #endregion
    }
}
