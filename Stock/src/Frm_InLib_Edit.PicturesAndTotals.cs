/*
 * Supports the stock-in receipt edit form: it derives a row's unit price from a typed total, keeps
 * a product-picture window in step with the grid's current row, fills the supplier balloon tip,
 * plays spoken prompts for each receipt type, saves the receipt header and recomputes the footer
 * totals. Both the price calculation and the save rely on set_刷新合计 and the shared _oPiaoIn,
 * _oSupplier and _WindowState fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Lets the user type the row's total amount and derives the unit price from it. A current
        /// row with quantity 0 returns before the dialog opens, which keeps the later division from
        /// dividing by zero.
        /// </summary>
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            decimal jinE = 0;
            decimal shuliang, danjia;

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            shuliang = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[数量.Name].Value);
            if (shuliang == 0)
            {
                return;
            }

            Frame.Frm_InputDialog inputdialog = new Frame.Frm_InputDialog();
            inputdialog.CaptionText = "输入单据总金额";

            if (inputdialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            jinE = Convert.ToDecimal(inputdialog.returnText);

            if (jinE == 0)
            {
                MessageBox.Show("金额不能为0");
                return;
            }

            // The typed amount takes the sign of the quantity, so a return row stays negative. For
            // example, quantity -4 with input 100 gives jinE -100, and the price becomes -100 / -4
            // = 25.
            if (shuliang > 0)
            {
                jinE = Math.Abs(jinE);
            }
            else
            {
                jinE = Math.Abs(jinE) * -1;
            }
            danjia = jinE / shuliang;
            dgv_Main.CurrentRow.Cells[进价.Name].Value = danjia;
            dgv_Main.CurrentRow.Cells[金额.Name].Value = jinE;
            // The footer totals read the 金额 column, so they are refreshed after the row changes.
            set_刷新合计();
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }

        /// <summary>
        /// Creates the picture window once and reuses it after that. It is owned by this form and
        /// tagged with this form's full type name. When there is no current row, an empty product
        /// ID is passed.
        /// </summary>
        private void Show_图片()
        {
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells[商品ID.Name]));
            _FrmD_商品图片.Visible = true;
            // The picture window is shown, but focus is given back to this form so editing can
            // continue.
            this.Activate();
        }

        /// <summary>
        /// Updates the picture only when the window is already open. Moving between rows never
        /// opens it.
        /// </summary>
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_图片();
            }
        }

        /// <summary>
        /// Builds the supplier tooltip text. It does nothing when there is no supplier or the
        /// supplier ID is below 1.
        /// </summary>
        private void SetSupplierInfo()
        {
            string unitPropertyInformation;
            decimal headercount;
            unitPropertyInformation = "";
            if (_oSupplier == null)
            {
                return;
            }
            if (_oSupplier.供应商ID < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            decimal percent;
            // A zero 应付额 is replaced by 1, so it shows as 100.00%. Otherwise the value is
            // multiplied by 100, for example 0.35 gives 35.00%.
            if (_oSupplier.应付额 == 0)
            {
                percent = 1;
            }
            else
            {
                percent = _oSupplier.应付额;
            }
            headercount = percent * 100;


            unitPropertyInformation += "\r\n名称：" + _oSupplier.名称 + " ";
            unitPropertyInformation += "\r\n编号：" + _oSupplier.供应商ID + " ";
            unitPropertyInformation += "\r\n联系人：" + _oSupplier.联系人 + " ";
            unitPropertyInformation += "\r\n电话：" + _oSupplier.联系电话 + " ";
            unitPropertyInformation += "\r\n手机：" + _oSupplier.联系电话2 + " ";
            unitPropertyInformation += "\r\n地址：" + _oSupplier.地址 + " ";
            unitPropertyInformation += "\r\n账款金额：" + _oSupplier.应付额.ToString("F2") + " ";
            unitPropertyInformation += "\r\n账款百分比：" + headercount.ToString("F2") + "%";
            unitPropertyInformation += "\r\n说明：" + _oSupplier.供应商备注 + " ";

            balloonTip_供应商.SetBalloonText(txt_供应商, unitPropertyInformation);
        }

        /// <summary>
        /// Each receipt type is checked on its own. Types not listed here play nothing. The
        /// amount-related prompts run only when the outstanding value is nonzero.
        /// </summary>
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            if (PiaoType == "采购退货")
            {
                CommonFunction.PlayAction("请结清款项");
                CommonFunction.PlayAction("金额统计", jinE.ToString("F2"));
                if (qianKuan != 0)
                {
                    CommonFunction.PlayAction("欠款余额", qianKuan.ToString("F2"));
                }
            }
            if (PiaoType == "采购入库")
            {
                CommonFunction.PlayAction("回头再来_虾米你还在这");
                CommonFunction.PlayAction("付款统计", jinE.ToString("F2"));
                if (qianKuan != 0)
                {
                    // The incoming sign is flipped for this prompt, so -50 is announced as 50.00.
                    CommonFunction.PlayAction("当单剩余款项", (-qianKuan).ToString("F2"));
                }
            }
            if (PiaoType == "期初库存")
            {
                CommonFunction.PlayAction("回头再来_虾米你还在这");
            }
            if (PiaoType == "其他入库")
            {
                CommonFunction.PlayAction("请结清款项");
            }
        }

        /// <summary>
        /// Returns "" on success, otherwise an error message. A read-only window returns "err_保存失败"
        /// without saving.
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            string Result;
            string errorInfo;
            if (_WindowState == "窗口只读")
            {
                return "err_保存失败";
            }
            // On the first save a header is created with the next number from
            // Biz_Common.SelectMaxNum and a pending-audit status.
            if (_oPiaoIn == null)
            {
                _oPiaoIn = new Parameters.o_Piao_In();
                _oPiaoIn.票号 = Biz_Common.SelectMaxNum("Piao_In", DateTime.Now);
                _oPiaoIn.票状态 = "票待审核";
                _oPiaoIn.时间 = DateTime.Now;
            }
            if (_WindowState == "窗口修改")
            {
                // An audited receipt can no longer be changed.
                errorInfo = _oPiaoIn.票状态 == "票审核" ? "单据已审核，不能修改" : "";
                if (errorInfo != "")
                {
                    return errorInfo;
                }
            }
            // Every save copies the editable fields from the controls into the header again.
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.备注 = cb_备注.Text;
            if (_PiaoType == "采购退货" || _PiaoType == "采购入库")
            {
                _oPiaoIn.采购员 = txt_采购员.Text;
            }
            // The warehouse ID becomes 0 when nothing is selected or the text box is empty.
            _oPiaoIn.仓库ID = cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);
            _oPiaoIn.操作员 = global_Set.sNowOperatorName;
            _oPiaoIn.供应商ID = (_oSupplier == null || txt_供应商.Text == "") ? 0 : _oSupplier.供应商ID;
            _oPiaoIn.新商品标志 = 0;
            // The grid's last row is not counted as an item, the same as in set_刷新合计.
            _oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
            _oPiaoIn.入库金额 = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name);
            // The audit (Parameters.CaiGou) and the list know a purchase as "普通采购入库".
            _oPiaoIn.入库方式 = _PiaoType == "采购入库" ? "普通采购入库" : _PiaoType;
            _oPiaoIn.单据号 = txt_单据号.Text;
            // 报溢单 and 报损单 never keep a supplier, so any supplier ID is reset to 0.
            if (_oPiaoIn.供应商ID != 0 && (_PiaoType == "报溢单" || _PiaoType == "报损单"))
            {
                _oPiaoIn.供应商ID = 0;
            }

            Result = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
            if (Result != "")
            {
                return Result;
            }
            // The ID is stored only after a successful save, before the display is refreshed.
            _PiaoInID = _oPiaoIn.入库票ID.ToString();
            refresh_票显示();
            return "";
        }

        private void set_刷新合计()
        {
            // More than one row means at least one counted item. With only the last row present,
            // all three totals are cleared.
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = dgv_Main.Rows.Count - 1 + "";
                txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 数量.Name).ToString("F2");
                txt_金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, 金额.Name).ToString("F2");
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "";
            }
        }
    }
}
