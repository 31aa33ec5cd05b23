using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Comp;
using Common;
using Frame.UserControlSelf;
using DataQuery;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            string strMessage = string.Empty;
            o_Piao_In oPiao = null;
            // In view mode "d" the receipt is already stored and read-only, so it is printed
            // without saving.
            if (_WindowState == "d")//查看状态下直接打印
            {
                printPiao(int.Parse(_PiaoInID), printType.单据);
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
                M_Piao_In.Publics.Get("ID+" + _oPiaoIn.ID.ToString());
            if (oPiao == null)
            {
                MessageBox.Show("获取表头信息失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Once saved, switch an inserted receipt to edit mode so a later save does not insert
            // it a second time.
            if (_WindowState == "插入")
            {
                _WindowState = "修改";
            }
            //更新表头的内存数据
            _oPiaoIn = oPiao;
            printPiao(int.Parse(_PiaoInID), printType.单据);
        }

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string strMessage = null;
            int iPiaoId = 0;

            // A reviewed receipt must not be deleted; the status is read from the header before
            // asking the user.
            if (_oPiaoIn.getMessage() == "已复核")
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
            // An unsaved receipt has ID 0 and exists only on the form, so closing it is enough.
            if (_oPiaoIn.ID != 0)//已保存过的单据才需要从数据库中删除
            {
                iPiaoId = _oPiaoIn.ID;
                strMessage = M_Piao_In.Publics.Delete_INI(iPiaoId.ToString());
                if (strMessage != "")
                {
                    MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoIn = null;
            }
            // Set before disposing so the delete can be detected after the form closes.
            _isDel = true;
            Dispose();
        }

        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            string strMessage = null;
            string strSoldalixMessage = null;
            o_Piao_In oPiao = null;
            o_Lib oLib = null;
            int iLibId = 0;
            int iPiaoId = 0;

            if (_oPiaoIn.getMessage() == "已审核")
            {
                return;
            }
            if (_WindowState == "d")
            {
                return;
            }
            if (dgv_Main.RowCount < 1)
            {
                MessageBox.Show("请录入入库商品", _oPiaoIn.const提示);
                dgv_Main.Focus();
                return;
            }
            if (!TableCommon.CheckSoldalixDate(dtp_日期.Value))
            {
                return;
            }
            strMessage = check_PiaoInfo();
            if (strMessage != "")
            {
                MessageBox.Show(strMessage + ",请修改!", _oPiaoIn.const提示);
                // Only a warehouse error re-enables the warehouse box so it can be corrected.
                if (strMessage.Contains("仓库"))
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Focus();
                }
                return;
            }
            // Account warnings do not block the audit; the user may go on, and Cancel is the
            // default button.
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
                MessageBox.Show(strMessage, _oPiaoIn.const提示);
                dgv_Main.Focus();
                return;
            }
            // Once saved, an inserted receipt now exists, so switch to edit mode; a later save
            // then updates this receipt instead of inserting another.
            if (_WindowState == "插入")
            {
                _WindowState = "修改";
            }
            // Re-read the header from the database after saving, so the audit and later steps work
            // on the stored record rather than the form's copy.
            oPiao = M_Piao_In.Publics.Get("ID+" + _oPiaoIn.ID.ToString());
            if (oPiao == null)
            {
                MessageBox.Show("获取表头信息失败", _oPiaoIn.const提示, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Passes the stored date's date part, dropping any time of day.
            M_Piao_In.Publics.UpdateDate(oPiao, oPiao.日期.Date);
            _oPiaoIn = oPiao;

            iLibId = _oPiaoIn.LibID;
            oLib = M_Lib.Publics.GetByID(iLibId.ToString());
            if (oLib == null)
            {
                cb_仓库.Refresh();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库信息不存在");
                return;
            }
            if (MessageBox.Show("是否确定审核入库?", "审核入库", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            iPiaoId = oPiao.ID;
            stru_付款返回 struResult = M_Piao_In.Publics.审核入库(iPiaoId.ToString(), null, Enum_库存初始化方式.期初入库);
            strMessage = struResult.strMsg;
            if (strMessage != "")
            {
                MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Reload after posting so the header shows the audited state before the form turns
            // read-only.
            _oPiaoIn = M_Piao_In.Publics.GetByID(oPiao.ID.ToString());
            _WindowState = "d";
            setControlsReadOnly();
            PlayDongHua(_PiaoType, _oPiaoIn.PiaoNo, _oPiaoIn.Money);
            this.Close();
        }

        /// <summary>
        /// 检查入库单中是否包含锁定库存的商品
        /// </summary>
        /// <returns></returns>
        private bool checkGoods(int piaoId)
        {
            o_Soldalix_In oSoldalix = new o_Soldalix_In();
            oSoldalix.CiKu_InPiaoId = piaoId;
            return oSoldalix.Checker_Is_Exist_Suo_Ding();
        }

        /// <summary>
        /// Returning true consumes the key so the grid does not also act on it; false leaves
        /// default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (this.dgv_Main.Focused || this.dgv_Main.IsCurrentCellInEditMode)
                {
                    TableCommon.MoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Right)
            {
                if (this.dgv_Main.Focused || this.dgv_Main.IsCurrentCellInEditMode)
                {
                    TableCommon.MoveCell(dgv_Main, 1, false);
                    return true;
                }
            }
            else if (keyData == Keys.Escape)
            {
                if (this.dgv_Main.Focused)
                {
                    // Escape is swallowed while the grid has focus.
                    return true;
                }
            }
            else if (keyData == Keys.Return)
            {
                // With no current cell there is nothing to move from, so Enter keeps its default
                // handling.
                if (this.dgv_Main.CurrentCell == null)
                    return false;
                if (this.dgv_Main.Focused || this.dgv_Main.IsCurrentCellInEditMode)
                {
                    TableCommon.MoveCell(dgv_Main, 1, true);
                    return true;
                }
            }
            return false;
        }
    }
}
