/*
 * Runs a supplier-picking dialog. Each search matches the typed text against 拼音码, 名称, 地址 and 联系人,
 * and the row cap comes from cb_数量显示类型. Load fills the grid once, with the combo handler detached,
 * and applies the add permission. After that, every text change, Enter key or combo change
 * re-queries. OK, a double-click or Enter in the grid turns the selected row's hidden 供应商ID into
 * an o_Supplier through biz_Supplier, and the dialog closes with OK only when that lookup gives a
 * non-null result. Callers may preset sPIM and _Allow_添加供应商 before showing.
 */
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_ChooseSupplier : FrmBaseDialog
    {
        #region 属性

        /// <summary>
        /// 默认的拼音码查询串，如需，设置后，窗体会自动搜索
        /// </summary>
        public string sPIM;

        /// <summary>
        /// 用户所选供应商
        /// </summary>
        public o_Supplier oSupplier;

        /// <summary>
        /// Setting this false before the form loads disables the add button whatever the operator's
        /// right; it is read only in SetAddEnable during Load, so changing it later has no effect.
        /// </summary>
        public bool _Allow_添加供应商;

        #endregion

        #region 构造函数

        public FrmD_ChooseSupplier()
        {
            InitializeComponent();

            sPIM = "";

            _Allow_添加供应商 = true;//默认情况下有添加供应商的权限
        }

        #endregion

        #region 窗体支持

        /// <summary>
        /// 窗体的加载事件
        /// </summary>
        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            // 取消cb_数量显示类型_SelectedIndexChanged事件的监听
            this.cb_数量显示类型.SelectedIndexChanged -= new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);

            // The handler was detached just above so this assignment does not query; the grid is
            // filled by the RefreshData call below instead.
            this.cb_数量显示类型.SelectedIndex = 0;// 设置cb_数量显示类型为第一项
            this.txt_拼音码.Text = sPIM;// 设置txt_拼音码的默认内容
            // Only the designer columns appear; each binds to the table column named by its
            // DataPropertyName.
            this.dgv_Main.AutoGenerateColumns = false;
            RefreshData();// 刷新dgv_Main数据

            this.SetAddEnable();

            // 绑定cb_数量显示类型_SelectedIndexChanged事件的监听
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);

            // 设置txt_拼音码的焦点
            this.txt_拼音码.Select();
            this.txt_拼音码.Focus();
        }

        /// <summary>
        /// 刷新查询的数据
        /// </summary>
        private void RefreshData()
        {
            // The filter is built as a fragment starting with " and ", handed to Select_供应商
            // together with the row cap.
            string sWhere = "";
            string s拼音 = this.txt_拼音码.Text;
            s拼音 = CommonBiz.To_过滤特殊字符(s拼音);

            if (s拼音.Trim() != "")
            {
                // Quotes are doubled for the SQL literal after special characters are filtered,
                // e.g. input zs gives " and (拼音码 like '%zs%' or 名称 like '%zs%' or ...)".
                string sValue = s拼音.Replace("'", "''");
                sWhere = sWhere + " and (拼音码 like '%" + sValue + "%' or 名称 like '%" + sValue + "%' or 地址 like '%" + sValue + "%' or 联系人 like '%" + sValue + "%')";
            }

            // Stays 0 when 全部显示 is selected or nothing is; 前100名 gives 100 and 前1000名 gives 1000.
            Int32 i显示数量 = 0;
            if (this.cb_数量显示类型.SelectedItem == this.ci_前100名)
            {
                i显示数量 = 100;
            }
            if (this.cb_数量显示类型.SelectedItem == this.ci_前1000名)
            {
                i显示数量 = 1000;
            }

            DataSet ds = new db_Supplier().Select_供应商(sWhere, i显示数量);

            // Only the first table of the result is shown; a null result empties the grid.
            if (ds != null)
            {
                this.dgv_Main.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_Main.DataSource = null;

                lb_提示.Visible = false;
            }
        }

        #endregion 窗体支持

        #region Dialog基本方法

        #region 单击OK

        /// <summary>
        /// The designer sets btn_Ok.DialogResult to None, so the dialog closes only when this
        /// handler assigns OK after a supplier is found.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0 && dgv_Main.SelectedRows[0].Cells[this.供应商ID.Name].Value != null)
            {
                oSupplier = biz_Supplier.Query_oByID(dgv_Main.SelectedRows[0].Cells[this.供应商ID.Name].Value.ToString());
            }

            if (this.oSupplier == null)
            {
                MessageBox.Show("请选择供应商", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion 单击OK

        #region 双击一行

        /// <summary>
        /// 双击行后
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Routed through the OK button so double-click gets the same selection check.
            this.btn_Ok.PerformClick();
        }

        #endregion 双击一行

        #region 相应ESC按键

        /// <summary>
        /// 窗体按键
        /// </summary>
        private void FrmD_ChooseSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels from any control on the form.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion 相应ESC按键

        #region 相应Enter按键

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the grid confirms the selection, the same as clicking OK.
                this.btn_Ok_Click(sender, e);
            }
        }

        #endregion

        #endregion Dialog基本方法

        #region 拼音码

        /// <summary>
        /// 上下键操纵
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.RefreshData();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (this.dgv_Main.CurrentCell != null)
                {
                    // Moves the grid's current row while focus stays in the text box; the target
                    // is the 名称 cell because the ID column is hidden. Nothing moves at the first
                    // row.
                    if (this.dgv_Main.CurrentCell.RowIndex > 0)
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex - 1].Cells[this.名称.Name];
                    }
                    // Marked handled even at an edge so the text box does not act on the arrow
                    // key.
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.dgv_Main.CurrentCell != null)
                {
                    if (this.dgv_Main.CurrentCell.RowIndex < this.dgv_Main.Rows.Count - 1)
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.CurrentCell.RowIndex + 1].Cells[this.名称.Name];
                    }
                    e.Handled = true;
                }
            }
        }

        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            // Selecting the preset text lets the first keystroke replace it.
            this.txt_拼音码.SelectAll();
            this.txt_拼音码.Focus();
        }

        /// <summary>
        /// 拼音码汉字发生变化
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Every edit re-queries the database, not just Enter.
            this.RefreshData();
        }

        #endregion __拼音码

        #region 添加供应商

        /// <summary>
        /// 添加供应商
        /// </summary>
        private void btn_添加供应商_Click(object sender, EventArgs e)
        {
            this.Add();
        }

        /// <summary>
        /// 添加新供应商
        /// </summary>
        private void Add()
        {
            o_Supplier oSupplier = null;
            FrmD_InputSupplier frmInputSupplier = new FrmD_InputSupplier();
            frmInputSupplier._oSupplier = oSupplier;// 加载供应商
            frmInputSupplier._strOperatorType = "ADD";// 设置供应商操作入口为添加
            // The editor opens in ADD mode with no supplier; the list reloads unless the editor
            // was cancelled.
            if (frmInputSupplier.ShowDialog() != DialogResult.Cancel)
            {
                RefreshData();// 如果不为cancel,则刷新原窗体数据
            }
        }

        /// <summary>
        /// 用户组是否拥有添加供应商的权限
        /// </summary>
        private void SetAddEnable()
        {
            DataSet ds = new db_Right().SelectOperatorRightByCond(global_Set.sNowOperatorID, "供应商-添加供应商");
            // The button is enabled only if the operator's right query returns at least one row
            // for this right name.
            if (ds == null || ds.Tables[0] == null || ds.Tables[0].Rows.Count < 1)
                this.btn_添加供应商.Enabled = false;
            else
                this.btn_添加供应商.Enabled = true;

            // The caller's flag can only disable the button further, never enable it.
            if (!this._Allow_添加供应商)
            {
                this.btn_添加供应商.Enabled = false;//非默认调用方式，调用窗口可以配置该窗口的客户操作权限
            }
        }

        #endregion 添加供应商

        #region 查看附加信息

        /// <summary>
        /// 查看附加信息
        /// </summary>
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count > 0 && dgv_Main.SelectedRows[0].Cells[this.供应商ID.Name].Value != null)
            {
                // This assigns the form's public oSupplier too, so after viewing, that field keeps
                // the viewed supplier.
                oSupplier = biz_Supplier.Query_oByID(dgv_Main.SelectedRows[0].Cells[this.供应商ID.Name].Value.ToString());
            }

            if (oSupplier == null)
            {
                MessageBox.Show("请选择供应商", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FrmD_InputSupplier frmInputSupplier = new FrmD_InputSupplier();
            frmInputSupplier._oSupplier = oSupplier;
            // VIEW mode is passed and the list is not refreshed afterwards.
            frmInputSupplier._strOperatorType = "VIEW";
            frmInputSupplier.ShowDialog();
        }

        #endregion 查看附加信息

        #region 立即查询

        /// <summary>
        /// 临时查询（显示数量变化）
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired only at the end of Load, so this runs for user changes of the row cap.
            this.RefreshData();
        }

        #endregion 立即查询
    }
}
