/*
 * Drives a form that shows a stock-initialization inbound ticket in one of the modes named by
 * _WindowState: 新增票, 修改票 or 只读票. On load the form numbers the grid rows and calls ReLoad. ReLoad
 * picks or creates the ticket, sets column visibility and rights, and then calls Init初始化通用外观,
 * which fills the grid and totals and then loads header values for existing tickets or defaults
 * for new ones. Read-only mode is applied last. When the form is shown, SetFirstFocus places the
 * cursor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using Frame;

namespace Stock
{
    /// <summary>
    /// 生产车间原料入库程序。
    /// </summary>
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns whatever _oPiaoIn holds at the time, so it reflects the ticket that ReLoad or
        /// refresh_票显示 last assigned.
        /// </summary>
        public o_Piao_In _oPiaoInA { get { return _oPiaoIn; } }

        public Frm_InLib_INI_B()
        {
            // To open an existing ticket, a caller must set _PiaoInID and _WindowState before the
            // form loads, because ReLoad queries by ID only in 修改票 or 只读票 mode.
            _PiaoInID = "";
            // Method-B tickets are made by CaiGou.采购入库.New_入库单_库存初始化方式B as ordinary purchases
            // held busy for 库存初始化; saving keeps that mode.
            _PiaoType = "普通采购入库";
            _myBusyState = Parameters.My_System.BusyState_功能.库存初始化;
            _WindowState = "";
            InitializeComponent();

            dgv_Main.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(198, 223, 254);
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void Frm_InLib_INI_B_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().dgv_添加行号(dgv_Main);

            ReLoad();      
        }
        private void ReLoad()
        {
            if (_WindowState == "修改票" || _WindowState == "只读票")
            {
                // If the ID is not found, the warning is shown and the null falls through to the
                // next block, which starts a blank ticket instead.
                _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                if (_oPiaoIn == null)
                {
                    MessageBox.Show(@"单据不存在", @"警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (_WindowState == "新增票" || _oPiaoIn == null)
            {
                _oPiaoIn = new o_Piao_In { };
                // A blank ticket always starts as awaiting audit.
                _oPiaoIn.票状态 = "票待审核";
            }

            // The second-unit columns show only when second units are in use.
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["副数量"].Visible = dgv_Main.Columns["副单位"].Visible = false;
            }

            if (global_Set.en_版本名称 == en_软件版本.试用版) { ToolStripMenuItem_显示图片.Visible = false; }

            // The date right is stored here and later decides whether dtp_日期 is enabled in
            // Init初始化通用外观.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");
            _IsHave_日期修改权 = biz_Right.os_NowOperatorRights.HaveRight("财务", "日期修改");
            _IsHave_单据审核权 = biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "审核");

            if (!_IsHave_单据审核权) { btn_审核入库.Enabled = false; }

            if (!Frame.fenverel_Code._testOk)
            {
                dgv_Main.Columns[@"金额"].ReadOnly = dgv_Main.Columns[@"进价"].ReadOnly = true;
            }
            Init初始化通用外观();

            // This runs after Init初始化通用外观 so that it overrides the enabled states set there, for
            // example the date picker enabled by the date right.
            if (_WindowState == "只读票") { setControlsReadOnly(); }

            _Is_InitOk = true;
        }
        private void Frm_InLib_INI_B_Shown(object sender, EventArgs e)
        {
            SetFirstFocus();           
        }

        private void Init初始化通用外观()
        {
            dtp_日期.Enabled = _IsHave_日期修改权;
            dgv_Main.AllowUserToAddRows = false;
            // The rows are read before set_刷新合计 so that the totals include them.
            Read_Soldalix_To_Dgv(_oPiaoIn.入库票ID);
            set_刷新合计();

            if (_PiaoType == "领料" || _PiaoType == "退料")
            {
                cb_备注.Items.Add(@"自制原料");
            }

            if (_WindowState == "修改票" || _WindowState == "只读票")
            {
                refresh_票显示();
            }

            //-设置默认值
            if (_WindowState == "新增票")
            {
                dtp_日期.Value = Biz_Common.CurrentDate();
                // The number comes from SelectMaxNum on vs_Piao_In_入库_库存初始化 for the date just
                // assigned, so the date must be set first.
                txt_票号.Text = Biz_Common.SelectMaxNum("vs_Piao_In_入库_库存初始化", dtp_日期.Value).ToString();
                // The limited warehouse is used only when one is set in chain mode; otherwise
                // txt_仓库 takes whatever the combo shows.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                {
                    cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                }
                txt_仓库.Text = cb_仓库.Text;

                cb_备注.Text = "";
                txt_备注.Text = "";
            }

            if (Frame.global_Set.Is_入库窗口禁止修改成本价)
            {
                // setControlsEdit looks for this grey colour to lock the column again after it
                // unlocks the grid.
                dgv_Main.Columns[@"进价"].ReadOnly = true;
                dgv_Main.Columns[@"进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            dgvToolButton_表格设置.Tag = @"Frm_InLib_INI_dgv_Main";
        }

        private void refresh_票显示()
        {
            if (_oPiaoIn == null) { return; }

            // The ticket is read again from storage instead of using the held object. If it is not
            // found, the controls keep their current values. This local name shadows the property.
            Parameters.o_Piao_In _oPiaoInA = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (_oPiaoInA == null) { return; }
            _oPiaoIn = _oPiaoInA;

            txt_票号.Text = _oPiaoIn.票号;
            dtp_日期.Value = Convert.ToDateTime(_oPiaoIn.日期);
            txt_单据号.Text = _oPiaoIn.单据号;
            // A warehouse ID of zero or less clears the combo selection and leaves txt_仓库 as it
            // was.
            if (_oPiaoIn.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
                cb_仓库.SelectedIndex = -1;

            // The same note text fills both the combo and the text box.
            cb_备注.Text = _oPiaoIn.备注;
            txt_备注.Text = _oPiaoIn.备注;
        }

        /// <summary>
        /// The date picker is hidden, so the date is shown as text in the form yyyy年MM月dd日.
        /// Printing stays enabled.
        /// </summary>
        private void setControlsReadOnly()
        {
            dtp_日期.Enabled = cb_仓库.Enabled = false;
            btn_审核入库.Enabled = btn_删除单据.Enabled = false;
            btn_打印入库单.Enabled = true;
            dtp_日期.Visible = btn_小资料.Visible = cb_备注.Visible = false;
            this.ToolStripMenuItem_按金额计算单价.Visible = false;
            this.txt_日期.Text = dtp_日期.Value.ToString(@"yyyy年MM月dd日");
            dgv_Main.ReadOnly = true;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToDeleteRows = false;
        }
        private void setControlsEdit()
        {
            dtp_日期.Enabled = cb_仓库.Enabled = true;
            btn_审核入库.Enabled = btn_删除单据.Enabled = true;
            dtp_日期.Visible = btn_小资料.Visible = cb_备注.Visible = true;
            ToolStripMenuItem_按金额计算单价.Visible = true;
            this.txt_日期.Text = dtp_日期.Value.ToString(@"yyyy年MM月dd日");
            dgv_Main.ReadOnly = false;
            dgvToolButton_表格设置.Visible = true;
            dgv_Main.AllowUserToDeleteRows = true;

            // Unlocking the grid does not keep the columns that were greyed out as locked, for
            // example 进价 when Is_入库窗口禁止修改成本价 is set, so they are locked again here by their
            // colour.
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                    dgv_Main.Columns[i].ReadOnly = true;
            }
        }
        private void SetFirstFocus()
        {
            // Commits any pending cell edit before focus moves.
            dgv_Main.EndEdit();

            if (_WindowState == "修改票")
            {
                dgv_Main.Focus();
                // With no rows, Rows.Count - 1 would be -1, so the method returns before indexing.
                if (dgv_Main.Rows.Count == 0)
                {
                    return;
                }
                // In 修改票 mode the cursor lands on the 品名 cell of the last row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[@"品名"];
            }
        }

    }
}
