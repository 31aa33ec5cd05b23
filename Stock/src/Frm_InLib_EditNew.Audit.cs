/*
 * Audits a stock-in document from this window by running a fixed chain of gates, each of which can
 * stop the process early with a message or dialog. The first gates check the document state, the
 * detail rows, the date, the header fields and the barcodes. The document is then saved and
 * reloaded by ID, and more checks run against the saved data. Depending on the
 * stock-initialisation mode, the user sees either a payment dialog or a plain confirmation before
 * the audit call runs. After a successful audit the window becomes read-only and may preview a
 * payment receipt; throughout, the handler reads and updates the shared _oPiaoIn and _WindowState
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Finance;

namespace Stock
{
    /// <summary>
    /// 初始入库录入
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        ///保存入库单并审核
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Each check below reuses str_abnormal for its result, and an empty string means the
            // check passed.
            string str_abnormal;

            #region 基本检测
            // Clicking does nothing unless the document is still awaiting audit and the window is
            // not read-only.
            if (_oPiaoIn.票状态 != "票待审核")
                return;

            if (_WindowState == "窗口只读")
                return;

            // The grid keeps one extra input row, so a count of 1 or less means no detail rows
            // have been entered.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBox.Show("请录入单据条目信息.");
                dgv_Main.Focus();
                return;
            }

            if (!Frame.DateFun.continue_DateError(dtp_日期.Value))
            {
                return;
            }

            string strClickResult = check_PiaoInfo();
            if (strClickResult != "")
            {
                MessageBox.Show(strClickResult + "\r\n请修正后再审核。");

                // Focus is chosen by searching the message for field names. If the message names
                // several fields, each matching branch runs and the last one keeps focus.
                if (strClickResult.Contains("供应商"))
                    txt_供应商IME.Focus();

                if (strClickResult.Contains("采购员"))
                {
                    cb_采购员.DroppedDown = true;
                    cb_采购员.Focus();
                }

                if (strClickResult.Contains("仓库"))
                {
                    cb_仓库.DroppedDown = true;
                    cb_仓库.Focus();
                }
                return;
            }

            int intErrorRow = 0;
            int intErrorColumn = 0;
            // This check reports success with "00", not an empty string.
            str_abnormal = check_SoldalixInfo(out intErrorRow, out intErrorColumn);
            if (str_abnormal != "00")
            {
                // Only the row number is shown to the user.
                MessageBox.Show(intErrorRow.ToString() + "行数据有误，请检查。");
                dgv_Main.Focus();
                return;
            }

            str_abnormal = check_条码_商家编码_重复检测项为空时();
            if (str_abnormal != "")
            {
                MessageBox.Show(str_abnormal);
                return;
            }

            str_abnormal = check_条码重复();
            if (str_abnormal != "")
            {
                Frame.FrmD_Dialog frmD_Dialog = new Frame.FrmD_Dialog();
                frmD_Dialog.lb_Caption.Text = "条码重复确认";
                frmD_Dialog.Text = "提示";
                // Duplicates at this point are only a warning, and Cancel stops the audit. The ';'
                // separators become line breaks and single quotes are removed for display.
                frmD_Dialog.str_msg = "以下条码存在重复，是否继续审核？\r\n" + str_abnormal.Replace(";", "\r\n").Replace("'", "");
                if (frmD_Dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }
            #endregion

            #region 保存入库单
            // The save happens before the remaining checks so that the queries below run against
            // the stored rows. Any later return therefore leaves this save in place.
            str_abnormal = SavePiaoSoldalixData();
            if (str_abnormal != "")
            {
                MessageBox.Show(str_abnormal);
                dgv_Main.Focus();
                return;
            }

            // The saved document is reloaded so that stored values such as 入库金额 feed the payment
            // and audit steps. It only replaces _oPiaoIn at the end of this region, after every
            // check has passed.
            o_Piao_In _o_PiaoIn = Parameters.biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (_o_PiaoIn == null)
            {
                MessageBox.Show("没有找到入库单，请重新打开后再审核。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (_WindowState == "窗口新增")
            {
                _WindowState = "窗口修改";
            }
            #endregion

            #region 审核前检测
            // Any row returned by this query blocks the audit. The dialog only lists the rows and
            // does not ask to continue.
            DataSet ds_abnormal = new Parameters.db_Soldalix_InNew().Select_停用商品(_oPiaoIn.入库票ID);
            if (ds_abnormal != null && ds_abnormal.Tables.Count != 0 && ds_abnormal.Tables[0].Rows.Count != 0)
            {
                FrmD_整单提示 _FrmD_整单提示 = new FrmD_整单提示();
                _FrmD_整单提示._is_询问 = false;
                _FrmD_整单提示._str_提示 = "以下单据明细存在异常，不能审核！";
                _FrmD_整单提示._dt = ds_abnormal.Tables[0];
                _FrmD_整单提示.ShowDialog();
                return;
            }

            // A non-empty result returns here without showing any message from this handler.
            if (Check_已存在商品() != "")
                return;

            str_abnormal = Check_已存在的商品是否启用序列号管理();
            if (str_abnormal != "")
            {
                MessageBox.Show(str_abnormal);
                return;
            }

            o_Lib _oLib = Parameters.biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (_oLib == null)
            {
                cb_仓库.Refresh();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在，请重新选择仓库。");
                return;
            }
            #endregion

            #region 检测新商品条码是否重复或已存在
            List<string> list_条码 = new List<string>();
            string str_条码重复 = "";
            // Only new goods are checked here, meaning rows whose 商品ID is 0 or less and whose
            // barcode is non-empty. For example, two new rows with barcode "123": the first is
            // added to list_条码, and the second is found there and collected as a duplicate. A
            // barcode that already exists in the goods table is not added to the list, so every
            // row carrying it is collected.
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow)
                    continue;

                if (Convert.ToInt32(r.Cells["商品ID"].Value) > 0)
                    continue;

                string str_条码 = Convert.ToString(r.Cells["条码"].Value);
                if (str_条码 == "")
                    continue;

                if (list_条码.Contains(str_条码))
                {
                    str_条码重复 = str_条码重复 + str_条码 + ",";
                    continue;
                }

                // Single quotes are doubled so the barcode can sit inside the quoted condition.
                if (Parameters.biz_Goods.Query_oByCond("条码='" + str_条码.Replace("'", "''") + "'") != null)
                {
                    str_条码重复 = str_条码重复 + str_条码 + ",";
                    continue;
                }

                list_条码.Add(str_条码);
            }

            // Unlike the earlier duplicate warning, this one cannot be overridden.
            if (str_条码重复 != "")
            {
                Frame.FrmD_Dialog frmD_条码已存在 = new Frame.FrmD_Dialog();
                frmD_条码已存在.lb_Caption.Text = "条码已存在";
                frmD_条码已存在.Text = "提示";
                frmD_条码已存在.str_msg = "以下新商品的条码重复或已经存在，不能审核：\r\n" + str_条码重复.Replace(",", "\r\n").Replace("'", "");
                frmD_条码已存在.ShowDialog();
                return;
            }

            _oPiaoIn = _o_PiaoIn;
            #endregion

            #region 提示付款
            stru_付款参数集 _stru_付款 = null;
            bool print_PayOver = false;

            // In this mode the payment dialog takes the place of the yes/no confirmation. It is
            // seeded with the reloaded amount, and a 采购退货 document uses the supplier-return record
            // kind.
            if (_enum_库存初始化方式 == Enum_库存初始化方式._按照入库单据计算)
            {
                enumFinanceRec _enumFinanceRec = enumFinanceRec.供应商_采购;
                if (_PiaoType == "采购退货")
                    _enumFinanceRec = enumFinanceRec.供应商_退货;

                FrmD_公共付款对话框 _FrmD_公共付款 = new FrmD_公共付款对话框(
                    _enumFinanceRec,
                    _oSupplier,    //这是全局的供应商对象，
                    null,
                    _o_PiaoIn.入库金额
                   );

                //这个不能写到构造函数了.
                _FrmD_公共付款._日期 = dtp_日期.Value.Date;
                if (_FrmD_公共付款.ShowDialog() == DialogResult.Cancel)
                    return;

                _stru_付款 = _FrmD_公共付款._stru_返回参数;
                print_PayOver = _FrmD_公共付款._IsPrint;
            }
            else
            {
                if (MessageBox.Show("确定要审核这张入库单?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }
            #endregion

            #region 保存并打印
            // A plain receipt from this window brings new goods, so it is audited as 新商品入库.
            stru_付款返回 _stru_付款返回 = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(_o_PiaoIn.入库票ID.ToString(), _stru_付款,
                _enum_库存初始化方式 == Enum_库存初始化方式.非初始化入库 ? Enum_库存初始化方式.新商品入库 : _enum_库存初始化方式);
            // A non-empty strMsg means the audit failed, and the window stays editable.
            if (_stru_付款返回.strMsg != "")
            {
                MessageBox.Show(_stru_付款返回.strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The document is reloaded to pick up its audited state before the controls are
            // locked. The amount is passed to PlayAction with two decimal places.
            _oPiaoIn = Parameters.biz_Piao_In.Query_oByID(_o_PiaoIn.入库票ID.ToString());
            _WindowState = "窗口只读";
            setControlsReadOnly();
            Common.CommonFunction.PlayAction("付款统计", _oPiaoIn.入库金额.ToString("F2"));

            // print_PayOver can only be true when the payment dialog was shown and the user chose
            // to print.
            if (print_PayOver)
            {
                Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(_stru_付款返回.Int_付款记录ID.ToString()), Common.printType.预览);
            }

            Refresh();
            #endregion
        }

        #region 检测明细行 条码 商家编码 为空
        /// <summary>检测明细行 条码 商家编码 为空
        /// 
        /// </summary>
        /// <returns></returns>
        private string check_条码_商家编码_重复检测项为空时()
        {
            // The check only applies when duplicate detection is keyed on 商家编码 or 条码. It returns a
            // message naming the product of the first row whose key field is empty.
            if (global_Set.str_商品重复检测 != "商家编码" && global_Set.str_商品重复检测 != "条码")
                return "";

            //检测明细行 条码 商家编码
            for (int iRowCnt = 0; iRowCnt < dgv_Main.Rows.Count; iRowCnt++)
            {
                if (dgv_Main.Rows[iRowCnt].IsNewRow)
                    continue;

                if (global_Set.str_商品重复检测 == "商家编码"
                    && Convert.ToString(dgv_Main.Rows[iRowCnt].Cells["商家编码"].Value) == "")
                {
                    return Convert.ToString(dgv_Main.Rows[iRowCnt].Cells["品名"].Value) + " 的商家编码不能为空。";
                }

                if (global_Set.str_商品重复检测 == "条码"
                    && Convert.ToString(dgv_Main.Rows[iRowCnt].Cells["条码"].Value) == "")
                {
                    return Convert.ToString(dgv_Main.Rows[iRowCnt].Cells["品名"].Value) + " 的条码不能为空。";
                }
            }

            return "";
        }
        #endregion
    }
}
