/*
 * Edits an outbound stock ticket (the type is chosen by _strOutLibType) in a grid form, either as
 * a new ticket or as an existing saved or audited one. One constructor marks the state unsaved;
 * the other records the ticket ID and whether it is audited. On Load the form reads the operator's
 * rights and registry settings to hide or lock grid columns and buttons. It then loads the ticket
 * and customer when one exists, keeps them in fields, warns if the ticket is busy, and locks an
 * audited ticket.
 */
using DevComponents.DotNetBar;
using Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using System.Drawing;
using Common;
using System.Data.OleDb;
using RightManage;
using Frame.MyControls;
using Parameters.My_System;


namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Save and audit state of the open ticket; the list form reads it when the editor closes.
        /// </summary>
        internal State_PiaoOut _state_PiaoOut;
        /// <summary>
        /// Ticket, customer and customer type are only assigned after a load succeeds, so a failed
        /// load leaves their previous values.
        /// </summary>
        private Parameters.o_Piao_Out _oPiaoOut;
        private Parameters.o_Customer _oCustomer;
        private Parameters.o_CustomerType _oCustomerType;
        /// <summary>
        /// The list form's function name: a sale or a sales return.
        /// </summary>
        internal string _strOutLibType;
        private List<DataGridViewRow> _lst_回收项;
        private ArrayList deleted_帐;
        private ArrayList list_用户操作;
        /// <summary>
        /// Each right flag is filled from the current operator's rights in Load. This one also
        /// starts as true in both constructors, so it reads true until Load runs.
        /// </summary>
        private bool _IsHave_修改销售价权;
        private bool _IsHave_低于进价销售权;
        private bool _IsHave_赠品销售权;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_低于普通限价销售权;
        private bool _IsHave_单据审核权;
        /// <summary>
        /// Set in Load only when loading an existing ticket returned an error.
        /// </summary>
        private bool _Is加载票时发生异常;
        internal bool _is_直接新单_关闭动画;
        internal bool _is_直接调单_关闭动画;
        /// <summary>
        /// Chosen in Load by comparing _strOutLibType with two resource texts. If neither matches,
        /// it keeps the enum's default value. It is passed to the busy test for the ticket.
        /// </summary>
        private BusyState_功能 _myBusyState;
        private Common.FrmD_商品图片 _FrmD_商品图片;
        /// <summary>
        /// Row of the grid being edited.
        /// </summary>
        private int _iCurrentEditRowIndex;
        /// <summary>
        /// Set when a discount is typed into the grid, so the first value above 2 is read as a
        /// percentage once.
        /// </summary>
        private bool isDGV折扣输入;

        /// <summary>
        /// Opens an empty, unsaved ticket.
        /// </summary>
        public Frm_OutLib_Edit()
        {
            this._state_PiaoOut = new State_PiaoOut();

            this._IsHave_修改销售价权 = true;
            this._strOutLibType = GetResText(11102);

            // Must run before any use of the designer controls, which it creates.
            InitializeComponent();

            // Created with room for 101 entries; the list grows past that if needed.
            this.list_用户操作 = new ArrayList(101);

            this._lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new ArrayList();
            this._state_PiaoOut.Set_初始化为_未保存();
        }
        /// <summary>
        /// 修改票
        /// </summary>
        public Frm_OutLib_Edit(int PiaoID, bool is_已审核)
        {
            this._state_PiaoOut = new State_PiaoOut();
            this._IsHave_修改销售价权 = true;
            this._strOutLibType = GetResText(11102);

            InitializeComponent();


            this.list_用户操作 = new ArrayList(101);
            this._lst_回收项 = new List<DataGridViewRow>();

            if (is_已审核)
            {
                this._state_PiaoOut.Set_初始化为_已审核(PiaoID);
            }
            else
            {
                this._state_PiaoOut.Set_初始化为_已保存(PiaoID);
            }
            // Row-wide selection with a light blue highlight is set only for existing tickets; a
            // new ticket keeps the designer's selection settings.
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
            deleted_帐 = new ArrayList();
        }

        private void Frm_OutLib_Edit_Load(object sender, EventArgs e)
        {
            // Picks the busy-state kind from the ticket type. The two comparisons use different
            // resource texts, so at most one applies.
            new CommFun().dgv_添加行号(this.dgv_Main);
            if (this._strOutLibType == GetResText(11114))
            {
                this._myBusyState = BusyState_功能.修改_销售票;
            }
            if (this._strOutLibType == GetResText(11102))
            {
                this._myBusyState = BusyState_功能.销售出库;
            }
            // Reads each right once per form load, so rights changed while the form is open are
            // not seen.
            Write_用户操作(GetResText(11126) + this._strOutLibType);

            this._IsHave_修改销售价权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "修改销售价");
            this._IsHave_低于进价销售权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=进价销售权");
            this._IsHave_赠品销售权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "选择赠品销售权");
            this._IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");
            this._IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("财务", "日期修改");
            this._IsHave_低于普通限价销售权 = biz_Right.os_NowOperatorRights.HaveRight("进销存", "可以销售金额<=普通限价销售权");
            this._IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "审核");
            this.dgv_Main.AutoGenerateColumns = false;
            this.cb_业务员.Text = CommonX.LoadReg(GetResText(11236), GetResText(11248), GetResText(11262), "");

            this.btn_按统一单价类型销售.Visible = false;
            // The uniform-price button shows only for the 11102 type, when the registry switch
            // equals 1 and the stored type text matches. A missing key falls back to 0 or an empty
            // string, which keeps it hidden.
            if (this._strOutLibType == GetResText(11102) && CommonX.LoadReg("Frm_OutLib_Edit", "统一单价类型", "启用", 0) == 1 && CommonX.LoadReg("Frm_OutLib_Edit", "统一单价类型", "类型", "") == GetResText(11276))
            {
                this.btn_按统一单价类型销售.Visible = true;
            }
            this.dgvToolButton_表格设置.Tooltip = GetResText(11288);
            // Without the cost and profit right, that column is hidden, and the grid-settings
            // tooltip is extended to say so.
            if (!this._IsHave_进价利润查看权)
            {
                this.dgvToolButton_表格设置.Tooltip = this.dgvToolButton_表格设置.Tooltip + GetResText(11460);
                this.dgv_Main.Columns[GetResText(8736)].Visible = false;
            }
            this.dgv_Main.Columns[GetResText(8670)].ReadOnly = true;
            this.dgv_Main.Columns[GetResText(8670)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            // The extended column is hidden unless the registry value is exactly 1.
            if (CommonX.LoadReg("Frm_OutLib_Edit", "扩展列", "显示", 0) != 1)
            {
                this.dgv_Main.Columns[GetResText(8680)].Visible = false;
                this.dgvToolButton_表格设置.Tooltip = this.dgvToolButton_表格设置.Tooltip + GetResText(11476);
            }
            // Two columns stay visible only when the current operator name equals one resource
            // text.
            if (global_Set.sNowOperatorName != GetResText(2756))
            {
                this.dgv_Main.Columns[GetResText(8642)].Visible = false;
                this.dgv_Main.Columns[GetResText(8652)].Visible = false;
                this.dgvToolButton_表格设置.Tooltip = this.dgvToolButton_表格设置.Tooltip + GetResText(11488);
            }
            if (global_Set.en_版本名称 == en_软件版本.双核版本)
            {
                this.ToolStripMenuItem_显示图片.Visible = false;
            }
            if (this._strOutLibType == GetResText(11102))
            {
                this.btn_用序列号选商品.Visible = true;
            }
            // The date can only be changed by operators with the date-change right.
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            // This price column is locked only for the 11102 type. The one below is locked for any
            // type when the operator lacks the price right.
            if (!this._IsHave_修改销售价权 && this._strOutLibType == GetResText(11102))
            {
                this.dgv_Main.Columns[GetResText(8584)].ReadOnly = true;
                this.dgv_Main.Columns[GetResText(8584)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            if (!this._IsHave_修改销售价权)
            {
                // Inside this branch the right is false, so ReadOnly is always set to true.
                this.dgv_Main.Columns[GetResText(8600)].ReadOnly = !this._IsHave_修改销售价权;
                this.dgv_Main.Columns[GetResText(8600)].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            this.ToolStripMenuItem_非赠品.Visible = this._IsHave_赠品销售权;
            this.ToolStripMenuItem_赠品.Visible = this._IsHave_赠品销售权;
            this.ToolStripMenuItem_序列号.Visible = true;

            this.lb_PiaoTitle.Text = this._strOutLibType.Trim() == GetResText(11102) ? GetResText(10796) : GetResText(11508);
            this.btn_销售收款.Text = this._strOutLibType.Trim() == GetResText(11102) ? GetResText(8974) : GetResText(11522);
            this.btn_打印销售单.Text = this._strOutLibType.Trim() == GetResText(11102) ? GetResText(11560) : GetResText(11540);
            // Runs before any saved ticket is loaded, so the load below acts on the form after
            // this step.
            do_加载_上_窗口恢复默认状态();

            // Only an existing ticket is loaded: a positive ID whose state is not unsaved. A new
            // ticket skips this step.
            if (this._state_PiaoOut.PiaoID > 0 && this._state_PiaoOut.State != Enum_State.未保存)
            {
                string Err;
                Err = this.do_加载_下_加载销售票和顾客_回写全局变量(this._state_PiaoOut.PiaoID, this._state_PiaoOut.State == Enum_State.已审核);
                if (Err != "")
                {
                    // On error the flag is set, the error is logged and shown, and the form stays
                    // open.
                    this._Is加载票时发生异常 = true;
                    Write_用户操作(GetResText(11580) + Err);
                    MessageBox.Show(Err + GetResText(11598));
                }
            }
            // Checked after loading, so the button is disabled for operators without the audit
            // right whether the ticket is new or loaded.
            if (!this._IsHave_单据审核权)
            {
                this.btn_销售收款.Enabled = false;
            }
        }
        /// <summary>
        /// Returns an empty string on success or an error text. An ID below 1 is rejected before
        /// any loading.
        /// </summary>
        private string do_加载_下_加载销售票和顾客_回写全局变量(int PiaoID, bool is_已审核)
        {
            if (PiaoID < 1)
            {
                return GetResText(11640);
            }
            Parameters.o_Piao_Out oPiaoOut;
            Parameters.o_Customer oCustomer;
            Parameters.o_CustomerType oCustomerType;


            string Err = "";
            oPiaoOut = null;
            oCustomer = null;
            oCustomerType = null;
            // Loads into locals first, so a failed load returns without touching the fields.
            Err = this.do_加载销售票和顾客(PiaoID, ref oPiaoOut, ref oCustomer, ref oCustomerType);
            if (Err != "") { return Err; }
            this._oPiaoOut = oPiaoOut;
            this._oCustomer = oCustomer;
            this._oCustomerType = oCustomerType;
            // The order-completion button shows only when the ticket has a non-zero order ticket
            // ID.
            if (this._oPiaoOut.订单票ID == 0) this.btn_标识订单未完成.Visible = false; else btn_标识订单未完成.Visible = true;
            // A busy ticket only triggers a log entry and a message. Loading continues and the
            // ticket can still be edited.
            if (Parameters.My_System.忙状态控制.TestBusy_票(this._myBusyState, PiaoID))
            {
                Write_用户操作(GetResText(11652) + PiaoID);
                MessageBox.Show(GetResText(11686));
            }
            // An audited ticket is made read-only after it is loaded.
            if (is_已审核)
            {
                this.set_销售单不可编辑();
            }
            return "";
        }

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetResText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
