/*
 * Handles the command buttons and focus rules of the stock-in document editor. setControlsEdit
 * switches the form into editing and then narrows it by user rights, and SetFirstFocus picks the
 * starting control from the document type in _PiaoType and the mode in _WindowState. The button
 * handlers share _oPiaoIn, the current document. Printing saves it, reloads it by ID and turns a
 * new form into a modify form. Deleting removes a saved document and closes the form with _isDel
 * set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Parameters;
using Common;
using RightManage;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        #region-------------------------逻辑方法----------------------
        /// <summary>
        /// Turns on every editable control and button first, so the rights checks that follow can
        /// hide only the audit button and the date picker.
        /// </summary>
        private void setControlsEdit()
        {
            //编辑下 可以更改的控件有
            //业务员    仓库  日期  
            txt_供应商IME.Visible = dtp_日期.Visible = cb_采购员.Visible = cb_仓库.Visible = true;

            btn_供应商.Visible = btn_审核入库.Visible = btn_删除单据.Visible = btn_保存.Visible = true;

            if (_IsHave_单据审核权 == false)//若没有该权限
            {
                btn_审核入库.Visible = false;
            }
            if (_IsHave_日期修改权 == false)//若没有该权限
            {
                dtp_日期.Visible = false;
            }

            dtp_日期.Enabled = btn_小资料.Enabled = btn_选择商品.Enabled = txt_备注.Enabled = true;
            ToolStripMenuItem_按金额计算单价.Enabled = true;
            // Copies the picker's date into the text box as four-digit year, month and day
            // separated by slashes.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy/MM/dd");
            txt_供应商IME.ReadOnly = true;
            // The grid becomes editable here, but the loop below keeps gray columns locked.
            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["进价"].Visible = true;
            dgvToolButton_表格设置.Enabled = true;
            dgv_Main.AllowUserToAddRows = true;

            //变灰的列不能编辑
            for (int i = 0; i < dgv_Main.ColumnCount; i++)
            {
                // The gray back color of a column's default style is what marks it as
                // non-editable. A column styled with any other color stays editable.
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[i].ReadOnly = true;
                }
            }
            btn_回收站.Visible = true;//显示按钮
            // While editing, the extra-functions menu is disabled and the un-audit command is
            // hidden.
            btn_更多功能.Enabled = false;
            btnI_反审核当前单据.Visible = false;
        }

        /// <summary>
        /// 设置第一个聚焦点
        /// </summary>
        private void SetFirstFocus()
        {
            // Selecting the grid first makes it the fallback focus when no type-specific branch
            // below moves the focus.
            dgv_Main.Select();
            if (_PiaoType == "采购入库" || _PiaoType == "采购退货")
            {
                txt_供应商IME.Select();
                txt_供应商IME.Focus();
            }
            if (_PiaoType == "报溢单" || _PiaoType == "报损单")
            {
                if (_WindowState == "窗口只读")
                {
                    cb_仓库.Enabled = false;
                }
                else if (!(global_Set.LimitLibID != 0 && global_Set.is_连锁模式))//仓库未被连锁模式限定时 启用仓库
                {
                    // The warehouse box is enabled and focused unless chain mode is on and
                    // LimitLibID is nonzero. For example, a LimitLibID of 3 in chain mode leaves
                    // the box untouched.
                    cb_仓库.Enabled = true;
                    cb_仓库.Select();
                    cb_仓库.Focus();
                }
            }
            if (_WindowState == "窗口修改")
            {
                dgv_Main.Focus();
                // Puts the cursor on the 品名 cell of the last grid row, which is the blank new row
                // when adding rows is allowed.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
        }
        #endregion
        #region-------------------------事件-----------------------

        /// <summary>
        /// 选择供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier f_ChoSup = new FrmD_ChooseSupplier();
            // Passes the typed pinyin code to the chooser so it can open already filtered.
            f_ChoSup.sPIM = txt_供应商IME.Text;
            if (f_ChoSup.ShowDialog() != DialogResult.OK)
            {
                // On cancel, the typed text is selected and focused so the user can retype it at
                // once.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
                return;
            }
            _oSupplier = f_ChoSup.oSupplier;
            txt_供应商.Text = _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier.拼音码;
            SetSupplierInfo();
            // Prices are recomputed for the chosen supplier only on a new purchase-in document.
            if (_PiaoType == "采购入库" && _WindowState == "窗口新增")
            {
                set_重新计算进价();
            }
            if (_PiaoType == "采购入库" || _PiaoType == "采购退货")
            {
                cb_采购员.Enabled = true;
                cb_采购员.Focus();
            }
        }

        /// <summary>
        /// 保存 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {

            string str;
            o_Piao_In _o;
            // Read-only documents are printed as they are, without saving.
            if (_WindowState != "窗口只读")
            {
                // An empty string means the save succeeded, and any other text is the error shown
                // to the user.
                str = SavePiaoSoldalixData();
                if (str != "") { MessageBox.Show(str); return; }
                // The document is reloaded by ID so that printing uses the stored data.
                _o = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (_o == null)//保存后找不到本单据
                {
                    MessageBox.Show("保存后找不到本单据", "运行提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (_WindowState == "窗口新增")
                {
                    // After the first save the form is treated as an existing document.
                    _WindowState = "窗口修改";
                }
                _oPiaoIn = _o;
            }
            PrintInLibTicket(_oPiaoIn.入库票ID, _PiaoType);
        }


        /// <summary>
        /// 采购入库 编辑下 删除入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A document that can no longer be read has been deleted.
            if (_oPiaoIn != null && _oPiaoIn.入库票ID != 0 && biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString()) == null)//已经删除
            {
                MessageBox.Show("该单据已经删除，换一个试试", "运行提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("真的删除该采购入库单？", "运行提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            string sOutputInfo;
            int iID;

            // Only a document with a nonzero ID exists in storage. An unsaved one is not deleted
            // there, and the form just closes with _isDel set.
            if (_oPiaoIn != null && _oPiaoIn.入库票ID != 0)
            {
                iID = _oPiaoIn.入库票ID;
                sOutputInfo = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(iID.ToString());
                if (sOutputInfo != "") { MessageBox.Show(sOutputInfo, "运行提示", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                // Cleared so nothing later on the form refers to the deleted document.
                _oPiaoIn = null;
            }
            _isDel = true;
            Close();
        }
        #endregion
    }
}
