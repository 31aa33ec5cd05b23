/*
 * Handles the toolbar buttons and grid keyboard navigation for an opening-stock inbound receipt
 * form: printing, deleting and auditing. Printing and auditing both save the current edits with
 * SavePiaoSoldalixData first. They then read the header back from the database into _oPiaoIn and
 * switch a new receipt ("新增票") to edit state ("修改票"). _WindowState decides what is allowed, and
 * "只读票" means the receipt is read-only. A successful audit reloads the header, locks the controls
 * and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Prints the receipt. Unless the form is read-only, it first saves the edits, so the
        /// printout comes from what is stored.
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            string strMessage = string.Empty;
            o_Piao_In oPiao = null;
            // In view mode the receipt is already stored and read-only, so it is printed
            // without saving.
            if (_WindowState == "只读票")//查看状态下直接打印
            {
                Common.ToPrint.print_库存初始化方式B(int.Parse(_PiaoInID), printType.单据);
                return;
            }
            //先保存单据，保存失败则提示原因
            strMessage = SavePiaoSoldalixData();
            if (strMessage != "")
            {
                MessageBox.Show(strMessage);
                return;
            }
            //要转成从数据库取数据的样子
            oPiao =
                biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            // A null result means the saved header could not be read back, so printing stops
            // without changing the window state or _oPiaoIn.
            if (oPiao == null)
            {
                MessageBox.Show("获取表头信息失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After a successful save the receipt exists in the database, so the form no longer
            // treats it as new.
            if (_WindowState == "新增票")
            {
                _WindowState = "修改票";
            }
            //更新表头的内存数据
            _oPiaoIn = oPiao;
            Common.ToPrint.print_库存初始化方式B(int.Parse(_PiaoInID), printType.单据);
        }

        /// <summary>
        /// Deletes the receipt after checking its status and asking the user. The form is closed
        /// whether or not the receipt was ever saved.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string strMessage = null;
            int iPiaoId = 0;

            // An audited receipt must not be deleted; the status is read from the header before
            // asking the user.
            if (_oPiaoIn.票状态 == "票审核")
            {
                MessageBox.Show("入库单已复核,不允许删除!",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (DialogResult.OK != MessageBox.Show(
                        "是否确定删除入库单据?",
                        "提示", MessageBoxButtons.OKCancel))
            {
                return;
            }
            // An ID of 0 means the receipt exists only in memory, so closing the form is enough.
            if (_oPiaoIn.入库票ID != 0)//已保存过的单据才需要从数据库中删除
            {
                iPiaoId = _oPiaoIn.入库票ID;
                strMessage = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(iPiaoId.ToString());
                // A non-empty message means the delete failed. The form then stays open with
                // _oPiaoIn unchanged.
                if (strMessage != "")
                {
                    MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoIn = null;
            }
            // Marks the form as deleted before disposing it.
            _isDel = true;
            Dispose();
        }

        /// <summary>
        /// Audits the receipt. The order is: validate, save, reload the header, check the
        /// warehouse, confirm, audit, then reload and close. Any failure returns early with the
        /// form still editable.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            string strMessage = null;
            string strSoldalixMessage = null;
            o_Piao_In oPiao = null;
            o_Lib oLib = null;
            int iLibId = 0;
            int iPiaoId = 0;

            if (_oPiaoIn.票状态 == "票审核")
            {
                return;
            }
            if (_WindowState == "只读票")
            {
                return;
            }
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show("请录入入库商品", "提示");
                dgv_Main.Focus();
                return;
            }
            // When the date check returns false, the audit stops and nothing is saved.
            if (!Frame.DateFun.continue_DateError(dtp_日期.Value))
            {
                return;
            }
            strMessage = check_PiaoInfo();
            if (strMessage != "")
            {
                MessageBox.Show(strMessage + ",请修改!", "提示");
                // If the header error mentions the warehouse, the warehouse box is re-enabled and
                // focused so the user can correct it.
                if (strMessage.Contains("仓库"))
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Focus();
                }
                return;
            }
            // Line-item problems are only warnings. The user may still continue, but the default
            // button is Cancel.
            strSoldalixMessage = check_SoldalixInfo();
            if (strSoldalixMessage != "")
            {
                if (MessageBox.Show(strSoldalixMessage, "是否继续审核?", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    dgv_Main.Focus();
                    return;
                }
            }

            //保存账目业务逻辑
            strMessage = SavePiaoSoldalixData();
            if (strMessage != "")
            {
                MessageBox.Show(strMessage, "提示");
                dgv_Main.Focus();
                return;
            }
            if (_WindowState == "新增票")
            {
                _WindowState = "修改票";
            }
            oPiao = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPiao == null)
            {
                MessageBox.Show("获取表头信息失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Keeps the stored date's date part, dropping any time of day.
            oPiao.日期 = oPiao.日期.Date;
            _oPiaoIn = oPiao;

            iLibId = _oPiaoIn.仓库ID;
            oLib = biz_Lib.Query_oByID(iLibId.ToString());
            // A missing warehouse refreshes the combo box and syncs the text box to its current
            // text before stopping.
            if (oLib == null)
            {
                cb_仓库.refresh_data();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库信息不存在");
                return;
            }
            if (MessageBox.Show("是否确定审核入库?", "审核入库", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            iPiaoId = oPiao.入库票ID;
            // The audit runs in opening-stock mode with null as the second argument. A non-empty
            // strMsg means it failed.
            stru_付款返回 struResult = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(iPiaoId.ToString(), null, Enum_库存初始化方式.期初入库);
            strMessage = struResult.strMsg;
            if (strMessage != "")
            {
                MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Reloads the header after the audit, so the amount and debt passed to PlayDongHua are
            // the stored values.
            _oPiaoIn = biz_Piao_In.Query_oByID(oPiao.入库票ID.ToString());
            _WindowState = "只读票";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.入库金额, _oPiaoIn.欠款额);
            this.Close();
        }

        /// <summary>
        /// 检查入库单中是否包含锁定库存的商品
        /// </summary>
        /// <returns></returns>
        private bool checkGoods(int piaoId)
        {
            // Builds a probe line with only the receipt ID set and lets biz_Goods decide whether
            // the receipt holds such goods.
            o_Soldalix_In oSoldalix = new o_Soldalix_In();
            oSoldalix.入库票ID = piaoId;
            return biz_Goods.isHave不计库存(oSoldalix);
        }

        /// <summary>
        /// While the grid is focused or editing, Left and Right move one cell, and Return moves
        /// forward using MoveCell's true flag. Escape is swallowed while the grid is focused. Every
        /// other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (this.dgv_Main.Focused || this.dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {
                if (this.dgv_Main.Focused || this.dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, 1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Escape)
            {
                if (this.dgv_Main.Focused)
                {
                    return true;
                }
            }
            else if (keyData == Keys.Return)
            {
                // With no current cell, Return is left unhandled.
                if (this.dgv_Main.CurrentCell == null)
                    return false;
                if (this.dgv_Main.Focused || this.dgv_Main.IsCurrentCellInEditMode)
                {
                    Common.DgvTool.MoveCell(dgv_Main, 1, true);
                    return true;
                }
            }
            return false;
        }
    }
}
