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

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region 审核入库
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

            // Only an unsaved record can be confirmed. A successful run sets the form to 只读, so
            // clicking again does nothing.
            if (_oPiaoIn._单据状态 != Db.单据状态_未保存) return;
            if (_WindowState == "只读") return;

            #region 检查
            // The grid keeps its new-entry row (see the IsNewRow skip below), so a count of one
            // means no goods were entered.
            if (dgv_Main.Rows.Count <= 1) { MessageBox.Show("没有录入商品资料。", _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            if (Prg_Display.CheckStockCheck(dtp_日期.Value) == false) { return; }

            s = check_PiaoInfo();
            if (s != "")
            {
                MessageBox.Show(s + "，请检查。", _oPiaoIn.ToString());
                // One message can name several fields. Each matching control takes focus in turn,
                // so the last match keeps it.
                if (s.Contains("供应商")) { txt_供应商IME.Focus(); }
                if (s.Contains("采购员")) { cb_采购员.Enabled = true; cb_采购员.Focus(); }
                if (s.Contains("仓库")) { cb_仓库.Enabled = true; cb_仓库.Focus(); }
                return;
            }

            ss = check_SoldalixInfo();
            if (ss != "辛苦，使用不同供应商的单据因帮助排查问题的方式被禁止，请放手保存！")
            { MessageBox.Show("不同供应商的商品不能在同一单中。", _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            if (_PiaoType == Db.票类型_委托配货)
            {
                s = Prg_Display.CheckRepeatCode(dgv_Main);
                if (s != "") { MessageBox.Show(s + "条码重复，请检查。", _oPiaoIn.ToString()); dgv_Main.Focus(); return; }
            }
            #endregion 检查

            #region 保存审核
            // Every check above runs before anything is written. From here on, an early return
            // leaves the data already saved.
            s = SavePiaoSoldalixData();
            if (s != "") { MessageBox.Show(s, _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            // After the save, a form opened as 编辑 is marked 修改, even if a later step stops the
            // run.
            if (_WindowState == "编辑") { _WindowState = "修改"; }

            if (_PiaoType == Db.票类型_委托配货 || _PiaoType == Db.票类型_采购退出)
            {
                if (!Prg_Display.UpdatePiaoLib(_oPiaoIn._Id.ToString(), _oPiaoIn.f_Lib().ToString(), "已审核")) { return; }
            }

            if (_PiaoType == Db.票类型_采购退出)
            {
                if (!Check_供应商(_oPiaoIn._Id.ToString(), _oPiaoIn.f_Supplier().ToString())) { return; }
            }

            // The record is read back from the database so later steps use the stored values. Its
            // date is cut to the day.
            oPiao = (o_Piao_In)GRec.Str_DB_Select("id=" + _oPiaoIn._Id.ToString());
            if (oPiao != null) { oPiao._日期 = oPiao._日期.Date; }
            if (oPiao == null) { MessageBox.Show("单据读取失败。", _oPiaoIn.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            _oPiaoIn = oPiao;

            // Stock is checked against the reloaded record, before any payment is booked.
            s = Prg_Display.CheckPiaoStock(_oPiaoIn._Id, _oPiaoIn.ToString(), false);
            if (s != "") { MessageBox.Show(s, _oPiaoIn.ToString()); dgv_Main.Focus(); return; }

            o_Lib oLib = (o_Lib)GRec.GetLib(_oPiaoIn.f_Lib().ToString());
            if (oLib == null)
            {
                // The warehouse list is refreshed and the text box copies the reloaded selection.
                cb_仓库.ReLoad();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在，请重新选择仓库。");
                return;
            }
            #endregion 保存审核

            #region 显示公共付款对话框
            _IsPrint = false;
            结构体_付款参数集 = new stru_付款参数集();
            // The 委托配货 types get only a confirmation and no payment dialog, so the parameter set
            // stays at its default.
            if (_PiaoType == Db.票类型_委托配货 || _PiaoType == Db.票类型_委托配货退出)
            {
                if (checkGoods(_oPiaoIn._Id)) { MessageBox.Show("单据中有重复的商品。"); return; }
                if (MessageBox.Show("确定审核" + _PiaoType + "?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            }
            else
            {
                enumFinanceRec 付款类型 = enumFinanceRec.采购;
                if (_PiaoType == Db.票类型_采购退出)
                    付款类型 = enumFinanceRec.采购退;

                _frm = new FrmD_公共付款对话框(付款类型, _oSupplier, null, oPiao._Id);
                _frm._日期 = dtp_日期.Value.Date;
                _frm._str_备注 = "";
                if (_frm.ShowDialog() == DialogResult.Cancel) { return; }

                结构体_付款参数集 = _frm._stru_返回参数;
                _IsPrint = _frm._IsPrint;
            }
            #endregion 显示公共付款对话框

            #region 付款
            strMsg = "";
            结构体_付款返回 = new stru_付款返回();
            // Only 采购 and 采购退出 book a payment. Every other type is recorded with no payment.
            if (_PiaoType == Db.票类型_采购 || _PiaoType == Db.票类型_采购退出)
            {
                结构体_付款返回 = (stru_付款返回)FinanceRec.Save付款(oPiao._Id.ToString(), 结构体_付款参数集, Parameters.Enum_库存初始化方式._不处理金额不处理数量);
                strMsg = 结构体_付款返回.strMsg;
            }
            else
            {
                strMsg = (string)FinanceRec.Save无付款(oPiao._Id.ToString());
            }

            if (strMsg != "") { MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            #endregion 付款

            _oPiaoIn = (o_Piao_In)GRec.Get_o_Piao_In(oPiao._Id.ToString());

            // Under moving weighted average, the grid is rebuilt from the stored rows so it shows
            // the booked values.
            if (_PiaoType == Db.票类型_委托配货 && Prg_Display.Get成本核算方式() == Frame.Type_成本核算.移动加权平均.ToString())
            {
                dgv_Main.Rows.Clear();
                Read_Soldalix_To_Dgv(_oPiaoIn._Id);
                set_刷新合计();
            }

            _WindowState = "只读";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.f_单据码洋金额, _oPiaoIn.f_单据实付金额);

            // _IsPrint is set only from the payment dialog.
            if (_IsPrint) { PrintLabelOrForm.printCodeLabel(new o_Finance_Pay(结构体_付款返回.Int_付款记录ID.ToString()), Common.printType.公共付款对话框); }

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkGoods(int piaoId)
        {
            Parameters.o_Soldalix_In oSoldalixIn = new Parameters.o_Soldalix_In();
            oSoldalixIn.Set_Soldalix_Format(piaoId);

            return oSoldalixIn.检查商品重复();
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
            DataSet ds = (DataSet)Prg_Display.DB_GetRecord(new db_Soldalix_In(), str_票id, str_票供应商id);

            // A null result from the lookup lets the run continue.
            if (ds == null) { return true; }

            // A single row gets a plain prompt, and several rows get the list dialog. Any answer
            // but Cancel continues.
            if (ds.Tables[0].Rows.Count == 1)
            {
                if (MessageBox.Show(ds.Tables[0].Rows[0][0] + "供应商" + "" + (ds.Tables[0].Rows[0][0] + "，启止票号:" + "..."), "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Cancel)
                { return true; }
                else
                { return false; }
            }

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
            // Recalculation runs only under discount pricing, with a supplier set and at least one
            // entered row.
            if (Prg_Display.Get进价核算方式() != "按折扣") return;

            if (_oSupplier == null) return;

            if (dgv_Main.Rows.Count <= 1) return;

            if (MessageBox.Show("确定重新计算进价?", "提示", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            { return; }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // The new-entry row holds no goods and is skipped.
                if (dgv_Main.Rows[i].IsNewRow) continue;

                Parameters.o_Goods oGoods = (o_Goods)GRec.GetGoods(dgv_Main.Rows[i].Cells["goodsId"].Value.ToString());

                set_采购折扣核算进价及金额(i, oGoods.i_折合码洋());
            }


            set_刷新合计();
        }
        #endregion 重新计算进价
    }
}
