/*
 * Audits an inbound stock ticket from the edit form: it validates the header and goods, saves,
 * reloads the stored ticket, checks serial numbers and the warehouse, gathers payment settings,
 * books the audit, then locks the form and closes it. Purchases and purchase returns go through
 * the payment dialog and a payment-booking audit. Loss and overflow tickets get a confirmation and
 * a plain audit. The steps share _oPiaoIn, _PiaoType, _WindowState and the dgv_Main grid. Two
 * smaller handlers open goods search with the current barcode and recompute purchase prices row by
 * row.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using RightManage;
using Stock;
using Finance;
using My_System = Parameters.My_System;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 审核入库
        /// <summary>
        /// Each step that fails shows a message and returns. Once the save has succeeded, a later
        /// return leaves the ticket saved but not audited, and the form stays open for another try.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            string s = "";
            string ss = "";
            o_Piao_In oPiao = null;
            bool _IsPrint = false;
            stru_付款参数集 结构体_付款参数集;
            FrmD_公共付款对话框 _frm = null;
            string strMsg = "";
            stru_付款返回 结构体_付款返回;

            // An already audited ticket or a read-only window ends the click with no message.
            if (_oPiaoIn != null && _oPiaoIn.票状态 == "票审核") return;
            if (_WindowState == "窗口只读") return;

            #region 检查
            // A row count of one or fewer is treated as no goods entered.
            if (dgv_Main.Rows.Count <= 1) { MessageBox.Show("没有录入商品资料。", _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            if (DateFun.continue_DateError(dtp_日期.Value) == false) { return; }

            // check_PiaoInfo returns an empty string when the header is complete. If its text
            // names several fields, each matching control is handled in turn, and the last Focus
            // call wins.
            s = check_PiaoInfo();
            if (s != "")
            {
                MessageBox.Show(s + "，请检查。", _oPiaoIn.ToString());
                if (s.Contains("供应商")) { txt_供应商IME.Focus(); }
                if (s.Contains("采购员")) { cb_采购员.Enabled = true; cb_采购员.Focus(); }
                if (s.Contains("仓库")) { cb_仓库.Enabled = true; cb_仓库.Focus(); }
                return;
            }

            // The run continues only when check_SoldalixInfo returns exactly this message text.
            // Any other value, including an empty string, stops it.
            ss = check_SoldalixInfo();
            if (ss != "辛苦，使用不同供应商的单据因帮助排查问题的方式被禁止，请放手保存！")
            { MessageBox.Show("不同供应商的商品不能在同一单中。", _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            #endregion 检查

            #region 保存审核
            s = SavePiaoSoldalixData();
            if (s != "") { MessageBox.Show(s, _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            // After the save, a form opened as 窗口新增 is marked 窗口修改, even if a later step stops
            // the run, so the next save updates the stored document.
            if (_WindowState == "窗口新增") { _WindowState = "窗口修改"; }

            if (_PiaoType == "采购退货")
            {
                if (!Check_供应商(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.供应商ID.ToString())) { return; }
            }

            // The ticket is reloaded from storage, so the later checks, the payment amount and the
            // audit all use the saved values. Its date is cut to the day.
            oPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPiao != null) { oPiao.日期 = oPiao.日期.Date; }
            if (oPiao == null) { MessageBox.Show("单据读取失败。", _oPiaoIn.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            _oPiaoIn = oPiao;

            // Serial numbers are checked against the reloaded record, before any payment is booked.
            s = Parameters.ShangPin.序列号.Check_InLib_序列号(_oPiaoIn.入库票ID, _oPiaoIn.入库方式, false);
            if (s != "") { MessageBox.Show(s, _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            o_Lib oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (oLib == null)
            {
                // The stored warehouse no longer exists, so the combo box is reloaded and its text
                // copied to the text box, letting the user pick again.
                cb_仓库.refresh_data();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在，请重新选择仓库。");
                return;
            }
            #endregion 保存审核

            #region 显示公共付款对话框
            _IsPrint = false;
            结构体_付款参数集 = new stru_付款参数集();
            // Loss and overflow tickets get only a confirmation and no payment dialog, so the
            // parameter set stays at its default.
            if (_PiaoType == "报溢单" || _PiaoType == "报损单")
            {
                // checkGoods reads the stored rows, so it sees the data as it was just saved.
                if (checkGoods(_oPiaoIn.入库票ID)) { MessageBox.Show("单据中有重复的商品。"); return; }
                if (MessageBox.Show("确定审核" + _PiaoType + "?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            }
            else
            {
                // Purchases default to the purchase payment type, and 采购退货 switches to the return
                // type.
                enumFinanceRec 付款类型 = enumFinanceRec.供应商_采购;
                if (_PiaoType == "采购退货")
                    付款类型 = enumFinanceRec.供应商_退货;

                // The dialog is given the supplier and the reloaded ticket's 入库金额 as the amount
                // due, dated on the picker's day.
                _frm = new FrmD_公共付款对话框(付款类型, _oSupplier, null, oPiao.入库金额);
                _frm._日期 = dtp_日期.Value.Date;
                _frm._str_备注 = "";
                if (_frm.ShowDialog() == DialogResult.Cancel) { return; }

                // The dialog's parameters and its print choice are kept for the booking and the
                // print step.
                结构体_付款参数集 = _frm._stru_返回参数;
                _IsPrint = _frm._IsPrint;
            }
            #endregion 显示公共付款对话框

            #region 付款
            strMsg = "";
            结构体_付款返回 = new stru_付款返回();
            // Only purchases and purchase returns book a payment. Every other type is audited with
            // no payment.
            if (_PiaoType == "采购入库" || _PiaoType == "采购退货")
            {
                // The returned struct carries strMsg, which is empty on success, and the
                // Int_付款记录ID used later for printing.
                结构体_付款返回 = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(oPiao.入库票ID.ToString(), 结构体_付款参数集, Parameters.Enum_库存初始化方式._不处理金额不处理数量);
                strMsg = 结构体_付款返回.strMsg;
            }
            else
            {
                strMsg = Parameters.CaiGou.采购入库.Auditing_报损_报溢(oPiao.入库票ID.ToString());
            }

            // A non-empty message from either audit path stops the run before the form is locked.
            if (strMsg != "") { MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            #endregion 付款

            // The ticket is reloaded a second time so the animation shows the audited amount and
            // 欠款额.
            _oPiaoIn = biz_Piao_In.Query_oByID(oPiao.入库票ID.ToString());

            // Under moving weighted average, a 报损单 is repriced at audit, so the grid is rebuilt
            // from the stored rows to show the booked values.
            if (_PiaoType == "报损单" && global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
                set_刷新合计();
            }

            // The form is marked read-only and its controls locked before the animation, the
            // optional print and the close.
            _WindowState = "窗口只读";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.入库金额, _oPiaoIn.欠款额);

            // _IsPrint can only be true after the payment dialog, so loss and overflow tickets are
            // never printed here.
            if (_IsPrint) { PrintPaymentRecord(QueryPaymentRecordByID(结构体_付款返回.Int_付款记录ID.ToString()), Common.printType.付款记录); }

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkGoods(int piaoId)
        {
            // A ticket that holds the same goods on two lines counts as having repeats.
            os_Soldalix_In os = biz_Soldalix_In.Query_osByCond("入库票ID=" + piaoId);
            // A missing result counts as no repeats. For example, goods IDs 5, 7, 5 return true at
            // the third row.
            if (os == null || os.objs == null) return false;
            System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
            foreach (o_Soldalix_In o in os.objs)
            {
                if (ids.Contains(o.商品ID)) return true;
                ids.Add(o.商品ID);
            }
            return false;
        }


        /// <summary>
        /// 检查同一供应商
        /// </summary>
        /// <param name="str_票id"></param>
        /// <param name="str_票供应商id"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_供应商(string str_票id, string str_票供应商id)
        {
            // The query returns the rows whose supplier differs from the ticket's supplier. A null
            // result means there is nothing to confirm, so the audit goes on.
            DataSet ds = new db_Soldalix_In().Select_票张供应商不符(str_票id, str_票供应商id);

            if (ds == null) { return true; }

            // With exactly one row, a question box decides: any answer other than Cancel continues
            // the audit.
            if (ds.Tables[0].Rows.Count == 1)
            {
                if (MessageBox.Show(ds.Tables[0].Rows[0][0] + "供应商" + "" + (ds.Tables[0].Rows[0][0] + "，启止票号:" + "..."), "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Cancel)
                { return true; }
                else
                { return false; }
            }

            // With any other row count, the rows are listed in a dialog, and again only Cancel
            // stops the audit.
            Common.FrmD_整单提示 oFrmD_购进退出 = new Common.FrmD_整单提示();
            oFrmD_购进退出._dt = ds.Tables[0];
            oFrmD_购进退出._str_提示 = "返回信息，请更换！";
            if (oFrmD_购进退出.ShowDialog() != DialogResult.Cancel) { return true; } else { return false; }
        }

        #endregion 审核入库


        #region 显示商品查询窗口
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string s = "";
            // The current row's barcode prefills the search. With no current row, the search
            // starts empty.
            if (dgv_Main.CurrentRow != null)
            {
                s = getCellText(dgv_Main.CurrentRow.Cells["条码"]);
            }
            else
            {
                s = "";
            }
            SelectGoods(s);
        }
        #endregion 显示商品查询窗口

        #region 重新计算进价
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_重新计算进价()
        {
            // Nothing is recomputed when purchase prices are entered as 不折扣, when no supplier is
            // set, or when the grid has no goods.
            if (global_Set.type_入库价格输入 == "不折扣") return;

            if (_oSupplier == null) return;

            if (dgv_Main.Rows.Count <= 1) return;

            if (MessageBox.Show("确定重新计算进价?", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            { return; }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow) continue;

                // A row whose 商品ID finds no goods record keeps its current price.
                Parameters.o_Goods oGoods = biz_Goods.Query_oByID(Convert.ToString(dgv_Main.Rows[i].Cells["商品ID"].Value));
                if (oGoods == null) continue;

                // The entry price from the goods record is passed to the discount routine, which
                // sets that row's price and amount.
                set_采购折扣核算进价及金额(i, Parameters.ShangPin.售价.Compute_入库价格(oGoods));
            }


            // Totals are refreshed once after every row has been repriced.
            set_刷新合计();
        }
        #endregion 重新计算进价
    }
}
