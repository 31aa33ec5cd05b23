using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
using Common;
using RightManage;
using System.Drawing;

namespace Stock {
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame {
        public o_Piao_To _oPiaoToA { get { return _oPiaoTo; } }

        public Frm_ToLib_Edit() {
            lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new ArrayList();
            InitializeComponent();
            CommFun.SetFormStyle(this);
        }

        private void Frm_ToLib_Edit_Load(object sender, EventArgs e) {
            new CommFun().SetDgvStyle(dgv_Main);
            if (Frame.global_Set.en_版本名称 == en_软件版本._基础版) {
                ToolStripMenuItem_显示图片.Visible = false;
            }
            splitC_Main.IsSplitterFixed = true;
            // Rights are read before the slip and its columns are set up, because the steps below
            // depend on them.
            _IsHave_进价利润查看权 = RightCheck.IsHaveRight(FrmLogin._oLogin, "调库单", "调库单-进价利润查看");
            _IsHave_日期修改权 = RightCheck.IsHaveRight(FrmLogin._oLogin, "调库单", "调库单-日期修改");
            _IsHave_单据审核权 = RightCheck.IsHaveRight(FrmLogin._oLogin, "调库单", "调库单-单据审核");
            if (!_IsHave_单据审核权) {
                btn_审核.Enabled = false;
            }
            cb_备注.LoadItems("调库单备注");
            cb_备注.Text = "";
            // The remark combo is hidden, and txt_备注 holds the remark shown to the user.
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
            InitPiaoState(_WindowState, _PiaoToID);
            dgv_Main.ReadOnly = false;
            if (!_IsHave_进价利润查看权) {
                dgv_Main.Columns["proPrice"].Visible = false;
                dgv_Main.Columns["proProfit"].Visible = false;
            }
            if (global_Set.str_行业 != "手机") {
                dgv_Main.Columns["serialNoList"].Visible = false;
                dgv_Main.Columns["serialNoCount"].Visible = false;
            }
            // _oPiaoTo is null when the slip was not found or when add mode had no warehouses.
            if (_oPiaoTo == null) {
                MessageBox.Show("单据加载失败", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                CommFun.WriteLog("调库单加载失败", true);
                _Is加载票时发生异常 = true;
                return;
            }
            if (!Read_Soldalix_To_Dgv(_oPiaoTo.ID)) {
                MessageBox.Show("读取单据明细失败", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                _Is加载票时发生异常 = true;
            }
            set_刷新合计();
            if (_WindowState == "浏览") {
                setPiaoReadOnly();
            }
            btn_回收站.Image = CommFun.GetImage("回收站");
            btn_回收站.Tooltip = "回收站";
            dtp_日期.Enabled = _IsHave_日期修改权;
            // Audit state is applied only when auditing is enabled with at least one level; an
            // audited slip is locked and the button switches to cancelling the audit.
            if (global_Set.int_调库单审核级数 > 0 && global_Set.Is_启用调库单审核) {
                if (_oPiaoTo == null) {
                    btn_审核.Text = "审核单据";
                } else if (_oPiaoTo.Piao_To_State == "未审核") {
                    btn_审核.Text = "审核单据";
                } else if (_oPiaoTo.Piao_To_State == "已审核") {
                    setPiaoReadOnly();
                    btn_审核.Text = "取消审核";
                    btn_审核.Enabled = true;
                }
            }
            if (!_IsHave_进价利润查看权) {
                lb_金额.Visible = txt_调库金额.Visible = false;
            }
            if (global_Set.str_行业 != "手机") {
                dgv_Main.Columns["serialNoList"].Visible = false;
                dgv_Main.Columns["serialNoCount"].Visible = false;
            }
            ToolStripMenuItem_序列号.Visible = true;
            _IsInitOk = true;
            // HideColumns is a comma-terminated list, so every appended name must end with a
            // comma.
            dgvToolButton_表格设置.HideColumns = "chk,carryCost,";
            if (global_Set.str_行业 == "服装") {
                dgvToolButton_表格设置.HideColumns += "proState,";
            }
            if (!_IsHave_进价利润查看权) {
                dgvToolButton_表格设置.HideColumns += "proPrice,proProfit,";
            }
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e) {
            if (_WindowState != "浏览") {
                dgv_Main.Focus();
                dgv_Main.Refresh();
            }
            if (_WindowState == "修改") {
                dgv_Main.Refresh();
                // In modify mode, editing starts at the price cell of the last row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["price"];
            }
            // The form is closed here, once shown, rather than in Load; Load only sets this flag
            // when the slip or its lines fail to load.
            if (_Is加载票时发生异常) {
                this.Close();
            }
        }

        //加载调库单单据信息方法
        void InitPiaoState(string WindowState, string piaoID) {
            if (WindowState == "修改" || WindowState == "浏览") {
                _oPiaoTo = (o_Piao_To)Stock_Piao_To_DataQuery.GetModelByID_大票(piaoID);
                if (_oPiaoTo == null) {
                    MessageBox.Show("系统没有找到该单据", "操作提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                txt_票号.Text = _oPiaoTo.Piao_To_Number;
                dtp_日期.Value = _oPiaoTo.Piao_To_DateTime;
                _oLibFrom = (o_Lib)Stock_Lib_DataQuery.GetModelByID(_oPiaoTo.Piao_ToLibID.ToString());
                _oLibTo = (o_Lib)Stock_Lib_DataQuery.GetModelByID(_oPiaoTo.Piao_ToLibToID.ToString());
                if (_oLibFrom != null && _oLibTo != null) {
                    lb_从仓库.Text = Stock_Lib_Manage.get_o_Lib_Name(_oLibFrom);
                    lb_到仓库.Text = Stock_Lib_Manage.get_o_Lib_Name(_oLibTo);
                }
                cb_备注.Text = _oPiaoTo.Piao_To_Remark;
                txt_备注.Text = _oPiaoTo.Piao_To_Remark;
            }
            // From here on only add mode applies: both warehouses must already be set, or no new
            // slip is created and _oPiaoTo stays null, which Load reports as a load failure.
            if (_WindowState != "添加") {
                return;
            }
            if (_oLibFrom == null || _oLibTo == null) {
                return;
            }
            _oPiaoTo = new o_Piao_To();
            _oPiaoTo.Piao_To_State = "未审核";
            dtp_日期.Value = DateTime.Now;
            // The number is "DK" followed by 14 digits of the current time, so two slips started
            // in the same second get the same number.
            txt_票号.Text = string.Format("DK{0:yyyyMMddHHmmss}", DateTime.Now);
            lb_从仓库.Text = Stock_Lib_Manage.get_o_Lib_Name(_oLibFrom);
            lb_到仓库.Text = Stock_Lib_Manage.get_o_Lib_Name(_oLibTo);
        }


        #region 事件

        private void btn_删除单据_Click(object sender, EventArgs e) {
            if (_oPiaoTo.Piao_To_State == "已确认") {
                MessageBox.Show("已确认的单据不能删除!若要整单删除需第一步[撤消单据]", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (_WindowState == "添加") {
                if (MessageBox.Show("是否要删除该单据,数据删除后将无法恢复!是否删除?", "删除确认", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                    return;
                }
                _isDel = true;
                this.Close();
            }
            // A slip with ID 0 has no stored record, so there is nothing to delete.
            if (_oPiaoTo.ID == 0) {
                return;
            }
            if (MessageBox.Show("是否要删除该单据,数据删除后将无法恢复!是否删除?", "删除确认", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
                return;
            }

            int _PiaoToID = _oPiaoTo.ID;
            string result = (string)Stock_Piao_To_DataQuery.Delete_大票(_PiaoToID.ToString());
            // An empty string from Delete_大票 means success; any other text is the message shown to
            // the user.
            if (result != "") {
                MessageBox.Show(result, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            _oPiaoTo = null;
            _isDel = true;
            this.Close();
        }

        private void btn_打印调库单_Click(object sender, EventArgs e) {
            string a;
            // When the setting requires it, an editable slip must be saved by the user first;
            // otherwise it is saved here before printing.
            if (global_Set.Is_打印前须先保存 && _WindowState != "浏览") {
                CommFun.ShowMessageBox_Error("请先[保存单据]后再打印");
                return;
            }
            a = SaveNowPiao();
            if (a != "") {
                CommFun.ShowMessageBox_Error(a);
                return;
            }
            //打印单据
            o_Piao_To PiaoToInfo = (o_Piao_To)Stock_Piao_To_DataQuery.GetModel(" ID=" + _oPiaoTo.ID.ToString());
            if (PiaoToInfo == null) {
                MessageBox.Show("系统未能从数据库中读取该票", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            _oPiaoTo = PiaoToInfo;
            _PiaoToID = PiaoToInfo.ID.ToString();
            Frm_ToLib_Print printFrm = new Frm_ToLib_Print(_PiaoToID);
            printFrm.Print(printType.Preview);
        }

        #endregion
    }
}
