using System;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            decimal jinE = 0;
            decimal shuliang, danjia;

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            shuliang = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[ch_商品数量.Name].Value);
            // Returning here on zero quantity keeps the later division from dividing by zero.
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

            // A zero total is refused, so a line never gets price 0 this way.
            if (jinE == 0)
            {
                MessageBox.Show("金额不能为0");
                return;
            }

            // The total takes the sign of the quantity so the unit price always comes out
            // positive: quantity -4 with 100 entered gives total -100 and price 25.
            if (shuliang > 0)
            {
                jinE = Math.Abs(jinE);
            }
            else
            {
                jinE = Math.Abs(jinE) * -1;
            }
            danjia = jinE / shuliang;
            dgv_Main.CurrentRow.Cells[ch_商品单价.Name].Value = danjia;
            dgv_Main.CurrentRow.Cells[ch_商品总价.Name].Value = jinE;
            set_刷新合计();
        }

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }

        private void Show_图片()
        {
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // With no current row the picture form gets an empty name.
            _FrmD_商品图片.show(dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells[ch_商品名称.Name]));
            _FrmD_商品图片.Visible = true;
            // This gives focus back to the edit form after the picture form is shown.
            this.Activate();
        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Pictures follow the current row only while their window is open.
            if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
            {
                Show_图片();
            }
        }

        private void SetSupplierInfo()
        {
            string unitPropertyInformation;
            decimal headercount;
            unitPropertyInformation = "";
            if (_oSupplier == null)
            {
                return;
            }
            if (_oSupplier.Supplier_ID < 1)
            {
                return;
            }
            balloonTip_供应商.SetBalloonCaption(txt_供应商, "供应商信息");
            decimal percent;
            // A zero balance shows as 100%. Otherwise the balance itself is scaled by 100, so 0.5
            // shows 50.00% and 1200 shows 120000.00%.
            if (_oSupplier.Supplier_ResidualAmount == 0)
            {
                percent = 1;
            }
            else
            {
                percent = _oSupplier.Supplier_ResidualAmount;
            }
            headercount = percent * 100;


            unitPropertyInformation += "\r\n名称：" + _oSupplier.Supplier_Name + " ";
            unitPropertyInformation += "\r\n编号：" + _oSupplier.Supplier_Code + " ";
            unitPropertyInformation += "\r\n联系人：" + _oSupplier.Supplier_LinkMan + " ";
            unitPropertyInformation += "\r\n电话：" + _oSupplier.Supplier_Phone + " ";
            unitPropertyInformation += "\r\n手机：" + _oSupplier.Supplier_Handset + " ";
            unitPropertyInformation += "\r\n地址：" + _oSupplier.Supplier_Address + " ";
            unitPropertyInformation += "\r\n账款金额：" + _oSupplier.Supplier_ResidualAmount.ToString("F2") + " ";
            unitPropertyInformation += "\r\n账款百分比：" + headercount.ToString("F2") + "%";
            unitPropertyInformation += "\r\n说明：" + _oSupplier.Supplier_Explain + " ";

            balloonTip_供应商.SetBalloonText(txt_供应商, unitPropertyInformation);
        }

        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            if (PiaoType == "采购退货")
            {
                PlaySound.play(Properties.Resources.请结清款项);
                PlaySound.play(Properties.Resources.金额统计, Common.Public.ChangeNumUpper(jinE.ToString("F2")));
                if (qianKuan != 0)
                {
                    PlaySound.play(Properties.Resources.欠款余额, Common.Public.ChangeNumUpper(qianKuan.ToString("F2")));
                }
            }
            if (PiaoType == "采购入库")
            {
                PlaySound.play(Properties.Resources.回头再来_虾米你还在这);
                PlaySound.play(Properties.Resources.付款统计, Common.Public.ChangeNumUpper(jinE.ToString("F2")));
                if (qianKuan != 0)
                {
                    // For this type the balance is spoken negated, so -30 is read out as 30.
                    PlaySound.play(Properties.Resources.当单剩余款项, Common.Public.ChangeNumUpper((-qianKuan).ToString("F2")));
                }
            }
            if (PiaoType == "期初库存")
            {
                PlaySound.play(Properties.Resources.回头再来_虾米你还在这);
            }
            if (PiaoType == "其他入库")
            {
                PlaySound.play(Properties.Resources.请结清款项);
            }
        }

        private string SavePiaoSoldalixData()
        {
            string Result;
            string errorInfo;
            if (_WindowState == "查看")
            {
                return "err_保存失败";
            }
            if (_WindowState == "修改")
            {
                // The check uses the ID loaded with the receipt, before the number box overwrites
                // it below.
                errorInfo = Check_单据修改(_oPiaoIn.Piao_In_ID);
                if (errorInfo != "")
                {
                    return errorInfo;
                }
            }
            _oPiaoIn.Piao_In_Date = dtp_日期.Value.Date;
            _oPiaoIn.Piao_In_Note = cb_备注.Text;
            if (_PiaoType == "采购退货" || _PiaoType == "采购入库")
            {
                _oPiaoIn.Piao_In_SendBy = txt_采购员.Text;
            }
            // Store 0 means no store was chosen or the store text is empty.
            _oPiaoIn.Store_ID = cb_仓库.SelectedItem == null || txt_仓库.Text == "" ? 0 : int.Parse(cb_仓库.SelectedItem.ToString());
            _oPiaoIn.Piao_In_User = "";
            _oPiaoIn.Supplier_ID = (_oSupplier == null || txt_供应商.Text == "") ? 0 : _oSupplier.Supplier_ID;
            _oPiaoIn.Piao_In_StockTaking = 0;
            // One grid row is left out of the count, as in set_刷新合计, where a single row counts as
            // an empty grid.
            _oPiaoIn.Piao_In_Count = dgv_Main.Rows.Count - 1;
            _oPiaoIn.Piao_In_Money = dgv_Main.Sum(ch_商品总价.Name, "");
            _oPiaoIn.Piao_In_Type = _PiaoType;
            _oPiaoIn.Piao_In_ID = txt_单据号.Text;
            // These two types never keep a supplier, even when one was entered.
            if (_oPiaoIn.Supplier_ID != 0 && (_PiaoType == "其他入库" || _PiaoType == "期初库存"))
            {
                _oPiaoIn.Supplier_ID = 0;
            }

            Result = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
            if (Result != "")
            {
                return Result;
            }
            // The stored ID changes only after a save that returned no error.
            _PiaoInID = _oPiaoIn.Piao_In_ID.ToString();
            refresh_票显示();
            return "";
        }

        private void set_刷新合计()
        {
            if (dgv_Main.Rows.Count > 1)
            {
                txt_品种.Text = dgv_Main.Rows.Count - 1 + "";
                txt_数量.Text = dgv_Main.Sum(ch_商品数量.Name, "").ToString("F2");
                txt_金额.Text = dgv_Main.Sum(ch_商品总价.Name, "").ToString("F2");
            }
            else
            {
                txt_品种.Text = txt_数量.Text = txt_金额.Text = "";
            }
        }
    }
}
