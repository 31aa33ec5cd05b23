/*
 * Sets up the ticket edit form from the ticket type in _PiaoType, the window state in _WindowState
 * and the loaded ticket in _oPiaoIn, so those fields must be set before the setup method runs. The
 * setup method loads the grid rows and totals, then shows, hides or locks controls and columns per
 * type and global settings, and fills header fields either with defaults or from the stored
 * ticket. setControlsReadOnly turns the form into a view-only screen, and refresh_票显示 reloads the
 * header from storage and replaces _oPiaoIn. The text in dgvToolButton_表格设置.txt_FenAn is built up
 * across several branches rather than set once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

using Finance;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns an empty string on success or a message when the grid fails to load; that early
        /// return skips the totals, the column locks and the header fill.
        /// </summary>
        string Init初始化通用外观()
        {
            #region  通用外观
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            this.txt_供应商.Text = this._oSupplier == null ? "" : this._oSupplier.名称;
            lb_PiaoTitle.Text = _PiaoType + GetString(33010);
            btn_回收站.Image = CommonBiz.GetImageResource(GetString(11844));
            btn_回收站.Tooltip = GetString(11858);

            if (_PiaoType == GetString(32956))
                this.btn_审核入库.Text = GetString(33016);

            this.dgv_Main.AutoGenerateColumns = false;

            // With no ticket loaded, ID 0 is passed, so the grid read runs for a ticket that does
            // not exist yet.
            if (!Read_Soldalix_To_Dgv(this._oPiaoIn == null ? 0 : this._oPiaoIn.入库票ID))
                return GetString(31454);
            set_刷新合计();

            if (_PiaoType == GetString(32860) || _PiaoType == GetString(32956))
                cb_备注.option = GetString(33028);

            if (_PiaoType == GetString(17104) || _PiaoType == GetString(17084))
            {
                lb_单据号标示.Visible = false;
                lb_单据号.Visible = false;
                txt_单据号.Visible = false;
                lb_PiaoTitle.Text = GetString(14144) + _PiaoType + GetString(33010);
                cb_备注.option = GetString(33042);
            }

            if (_PiaoType == GetString(17104) || _PiaoType == GetString(17084))
            {
                lb_供应商.Visible = txt_供应商IME.Visible = txt_供应商.Visible = btn_供应商.Visible = false;
                lb_采购员.Visible = cb_采购员.Visible = txt_采购员.Visible = false;

                // Users without this permission lose two grid columns and the amount field, and a
                // matching suffix is added to the grid-settings text.
                if (!_IsHave_进价利润查看权)
                {
                    dgv_Main.Columns[GetString(5260)].Visible = false;
                    dgv_Main.Columns[GetString(8634)].Visible = false;
                    lb_金额.Visible = txt_金额.Visible = false;
                    // Each branch appends onto whatever earlier branches left in txt_FenAn, so the
                    // final text depends on which conditions matched and in what order.
                    this.dgvToolButton_表格设置.txt_FenAn = this.dgvToolButton_表格设置.txt_FenAn + GetString(33056);
                }

                btn_小资料.Set_资料分类 = Small_Class.进货;
            }

            if (_PiaoType == GetString(17104) || _PiaoType == GetString(32956))
            {
                // Locked columns get a light grey background, the same colour used for every
                // column locked in this method.
                dgv_Main.Columns[GetString(5846)].ReadOnly = dgv_Main.Columns[GetString(8670)].ReadOnly = dgv_Main.Columns[GetString(8680)].ReadOnly = true;
                dgv_Main.Columns[GetString(5846)].DefaultCellStyle.BackColor = dgv_Main.Columns[GetString(8680)].DefaultCellStyle.BackColor = dgv_Main.Columns[GetString(8670)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // For one type the cost column is always locked; for the other it is locked only when
            // the cost accounting setting equals 移动加权平均.
            if (_PiaoType == GetString(17104)
                || (_PiaoType == GetString(32956) && global_Set.str_成本核算 == Type_成本核算.移动加权平均.ToString()))
            {
                dgv_Main.Columns[GetString(5260)].ReadOnly = true;
                dgv_Main.Columns[GetString(5260)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // In these two states an existing ticket's header is reloaded from storage; the state
            // below instead fills defaults for a new ticket.
            if (_WindowState == GetString(2692) || _WindowState == GetString(6896))
                refresh_票显示();

            if (_WindowState == GetString(2762))
            {
                dtp_日期.Value = DateTime.Now;
                // The ticket number is a prefix string joined to the value SelectMaxNum returns
                // for "Piao_In" and today.
                txt_票号.Text = GetString(17074) + Biz_Common.SelectMaxNum("Piao_In", DateTime.Now);

                // The saved warehouse setting goes first, then the chain's fixed warehouse
                // overrides it; 0 means no preselection.
                int iStoreId = CommonX.LoadReg(GetString(14392), GetString(32860), GetString(14406), 0);
                if (iStoreId != 0)
                    cb_仓库.SelectedValue = iStoreId;
                if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                    cb_仓库.SelectedValue = global_Set.LimitLibID;

                // The text boxes are copied after the combo selections so they show the warehouse
                // and buyer actually chosen.
                txt_仓库.Text = cb_仓库.Text;
                txt_采购员.Text = cb_采购员.Text;
                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            // This check is independent of the earlier cost-column lock, so the column may be
            // locked twice with the same result.
            if (_PiaoType == GetString(32860) && global_Set.Is_入库窗口禁止修改成本价)
            {
                dgv_Main.Columns[GetString(5260)].ReadOnly = true;
                dgv_Main.Columns[GetString(5260)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            this.dgvToolButton_表格设置.txt_FenAn = this.dgvToolButton_表格设置.txt_FenAn + GetString(33072);

            if (!global_Set.Is_启用有效期)
            {
                dgv_Main.Columns[GetString(8680)].Visible = false;
                this.dgvToolButton_表格设置.txt_FenAn = this.dgvToolButton_表格设置.txt_FenAn + GetString(11476);
            }

            if (global_Set.en_版本名称.ToString() == GetString(3164))
                this.dgvToolButton_表格设置.txt_FenAn = this.dgvToolButton_表格设置.txt_FenAn + GetString(11488);
            #endregion 
            return "";
        }

        /// <summary>
        /// Disables the editing controls and the grid, leaves printing enabled and shows the
        /// reverse-audit and more-functions buttons.
        /// </summary>
        private void setControlsReadOnly()
        {
            cb_仓库.Enabled = false;
            cb_采购员.Enabled = false;
            dtp_日期.Enabled = false;
            this.txt_供应商IME.Enabled = false;

            btn_保存.Enabled = false;
            btn_删除单据.Enabled = false;
            btn_审核入库.Enabled = false;
            btn_供应商.Enabled = false;

            btn_打印入库单.Enabled = true;

            this.btn_从Excel导入.Visible = false;
            this.cb_备注.Visible = false;
            this.btn_选择商品.Visible = false;
            this.btn_小资料.Visible = false;
            dtp_日期.Visible = false;

            this.ToolStripMenuItem_按金额计算单价.Enabled = false;
            // The date picker is hidden below, so its current value is shown as formatted text
            // instead.
            txt_日期.Text = dtp_日期.Value.ToString(GetString(11744));
            this.txt_供应商IME.TabStop = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns[GetString(8796)].Visible = false;
            this.dgvToolButton_表格设置.Visible = false;
            this.dgv_Main.AllowUserToAddRows = false;
            // Clearing the recycle list means nothing removed earlier can be restored from this
            // view.
            if (this.lst_回收项 != null) this.lst_回收项.Clear();

            btn_回收站.Enabled = false;
            btn_回收站.Image = CommonBiz.GetImageResource(GetString(11844));

            this.btnI_反审核当前单据.Visible = true;
            this.btn_更多功能.Visible = true;
        }

        /// <summary>
        /// Returns without changes when no ticket is loaded or the lookup by ID finds nothing,
        /// leaving the current fields as they are.
        /// </summary>
        private void refresh_票显示()
        {
            if (_oPiaoIn == null)
                return;

            int iid_Piao = _oPiaoIn.入库票ID;
            Parameters.o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(iid_Piao.ToString());
            if (oPiaoIn == null)
                return;

            // The cached ticket is replaced, so later code sees the stored values rather than the
            // ones held on entry.
            _oPiaoIn = oPiaoIn;
            txt_票号.Text = _oPiaoIn.票号;
            this.dtp_日期.Value = _oPiaoIn.日期;
            cb_采购员.Text = _oPiaoIn.采购员;
            txt_采购员.Text = cb_采购员.Text;
            txt_单据号.Text = _oPiaoIn.单据号;

            // An ID of 0 or below clears the warehouse selection but leaves txt_仓库 unchanged.
            if (_oPiaoIn.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;
            }

            // The combo and the text box both receive the stored remark so either one shows it.
            cb_备注.Text = _oPiaoIn.备注;
            txt_备注.Text = _oPiaoIn.备注;
        } 
    }
}
