/*
 * Drives a form for creating, editing, viewing, deleting and printing one stock transfer slip
 * between two warehouses. Load reads the operator's rights and builds or fetches the slip through
 * InitPiaoState into the shared _oPiaoTo field. It then fills the grid and locks fields according
 * to the window mode and the slip status. If loading failed, it sets a flag, and Shown closes the
 * form. Delete and print both act on _oPiaoTo, which delete sets to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Read-only view of the current slip; it is null after a delete or a failed load.
        /// </summary>
        public o_Piao_To _oPiaoToA { get { return _oPiaoTo; } }

        public Frm_ToLib_Edit()
        {
            lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new ArrayList();
            InitializeComponent();
        }

        private void Frm_ToLib_Edit_Load(object sender, EventArgs e)
        {
            splitC_Main.IsSplitterFixed = true;
            // Rights are read once per load; the flags drive column visibility, the date picker
            // and the audit button below.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务", "日期修改");
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "审核");
            // Later steps only ever disable this button again, so without the audit right it stays
            // off.
            if (!_IsHave_单据审核权)
            {
                btn_审核.Enabled = false;
            }
            cb_备注.Text = "";
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;

            // This can leave _oPiaoTo null if the slip is not found, or if "添加" lacks either
            // warehouse, or if the mode is any other string; the null check below handles that.
            InitPiaoState(_WindowState, _PiaoToID);
            dgv_Main.ReadOnly = false;
            if (!_IsHave_进价利润查看权)
            {
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["金额"].Visible = false;
                lb_金额.Visible = txt_调库金额.Visible = false;
            }
            // The flag makes Shown close the form; the early return also leaves _IsInitOk false.
            if (_oPiaoTo == null)
            {
                MessageBox.Show("单据加载失败", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SaveLog.Write_App("调库单加载失败", true);
                _Is加载票时发生异常 = true;
                return;
            }
            // A new draft has ID 0 and skips the detail read. A failed read flags the form for
            // closing but still runs the remaining setup.
            if (_oPiaoTo.调库票ID > 0 && !Read_Soldalix_To_Dgv(_oPiaoTo.调库票ID))
            {
                MessageBox.Show("读取单据明细失败", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _Is加载票时发生异常 = true;
            }
            set_刷新合计();
            // A transfer that is sent out can only be received, a finished one only looked at.
            if (_WindowState == "浏览" || _oPiaoTo.票状态 != "草稿")
            {
                setPiaoReadOnly();
            }
            // A slip in "已调出" status uses this button to receive it into the target warehouse; any
            // other status uses it for audit.
            btn_审核.Text = _oPiaoTo.票状态 == "已调出" ? "调入本仓库" : "审核单据";
            if (_WindowState == "浏览" || _oPiaoTo.票状态 == "完成")
            {
                btn_审核.Enabled = false;
            }
            btn_回收站.Tooltip = "回收站";
            // The date can be edited only with the date right and only while the slip is still a
            // draft.
            dtp_日期.Enabled = _IsHave_日期修改权 && _oPiaoTo.票状态 == "草稿";
            _IsInitOk = true;
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e)
        {
            if (_WindowState != "浏览")
            {
                dgv_Main.Focus();
            }
            // When editing, the cursor lands on the quantity cell of the last row.
            if (_WindowState == "修改" && dgv_Main.Rows.Count > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["数量"];
            }
            if (_Is加载票时发生异常)
            {
                this.Close();
            }
        }

        /// <summary>
        /// "修改"/"浏览" load the transfer _PiaoToID; "添加" starts a draft from _oLibFrom to _oLibTo.
        /// </summary>
        void InitPiaoState(string WindowState, string piaoID)
        {
            if (WindowState == "修改" || WindowState == "浏览")
            {
                // If nothing is found, the method returns with the header fields left unchanged.
                _oPiaoTo = biz_Piao_To.Query_oByID(piaoID);
                if (_oPiaoTo == null)
                {
                    MessageBox.Show("系统没有找到该单据", "操作提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                txt_票号.Text = _oPiaoTo.票号;
                dtp_日期.Value = _oPiaoTo.日期;
                _oLibFrom = biz_Lib.Query_oByID(_oPiaoTo.从仓库ID.ToString());
                _oLibTo = biz_Lib.Query_oByID(_oPiaoTo.到仓库ID.ToString());
                lb_从仓库.Text = _oLibFrom == null ? "" : _oLibFrom.仓库名称;
                lb_到仓库.Text = _oLibTo == null ? "" : _oLibTo.仓库名称;
                cb_备注.Text = _oPiaoTo.备注;
                txt_备注.Text = _oPiaoTo.备注;
            }
            // "修改" and "浏览" finish here; only "添加" goes on to build a new draft.
            if (WindowState != "添加")
            {
                return;
            }
            // The caller must set both warehouses before load. Otherwise no draft is made and Load
            // reports a failure.
            if (_oLibFrom == null || _oLibTo == null)
            {
                return;
            }
            _oPiaoTo = new o_Piao_To();
            _oPiaoTo.票状态 = "草稿";
            _oPiaoTo.从仓库ID = _oLibFrom.仓库ID;
            _oPiaoTo.到仓库ID = _oLibTo.仓库ID;
            dtp_日期.Value = DateTime.Now;
            // The slip number is "DK" followed by 14 digits of year, month, day, hour, minute and
            // second.
            txt_票号.Text = string.Format("DK{0:yyyyMMddHHmmss}", DateTime.Now);
            lb_从仓库.Text = _oLibFrom.仓库名称;
            lb_到仓库.Text = _oLibTo.仓库名称;
        }

        #region 事件
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoTo == null)
            {
                return;
            }
            if (_oPiaoTo.票状态 != "草稿")
            {
                MessageBox.Show("已调出或已完成的调库单不能删除!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("是否要删除该单据,数据删除后将无法恢复!是否删除?", "删除确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Only a slip already stored (ID > 0) is deleted in the database; an unsaved draft is
            // just dropped. A non-empty result is an error message, and the form stays open.
            if (_oPiaoTo.调库票ID > 0)
            {
                string result = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(_oPiaoTo.调库票ID.ToString());
                if (result != "")
                {
                    MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            _oPiaoTo = null;
            _isDel = true;
            this.Close();
        }

        private void btn_打印调库单_Click(object sender, EventArgs e)
        {
            // An editable draft is saved first so the printout matches the screen. SaveNowPiao
            // returns an empty string on success or an error text. The ID check after it catches a
            // slip that still has no stored ID.
            if (_WindowState != "浏览" && _oPiaoTo != null && _oPiaoTo.票状态 == "草稿")
            {
                string a = SaveNowPiao();
                if (a != "")
                {
                    MessageBox.Show(a, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            if (_oPiaoTo == null || _oPiaoTo.调库票ID < 1)
            {
                MessageBox.Show("系统未能从数据库中读取该票", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Common.ToPrint.print_调库单(_oPiaoTo.调库票ID, printType.预览);
        }
        #endregion
    }
}
