/*
 * Implements a modal customer picker in which the filter box, the category tree and the row-limit
 * combo all feed RefreshData, which builds a WHERE clause and binds the returned table to the
 * grid. Confirming, by the OK button or a double-click, reads the hidden 顾客ID cell of the selected
 * row and loads oCustomer through biz_Customer.Query_oByID for the caller. When
 * Frame.global_Set.Is_强制刷卡选顾客 is set, the tree is hidden and typing does not refresh the grid. In
 * that mode, keys typed more than 32 ms apart reset the box, and the query runs only at confirm
 * time, as an exact CSM02 match. Callers set sPIM and _Allow_添加顾客 before the form loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using Frame.MyControls;
using Parameters;
using Common;
using System.Data;

namespace Common
{
    public partial class FrmD_ChooseCustomer : FrmBaseDialog
    {

        #region 公共属性

        /// <summary>
        /// Initial filter text, copied into the box during Load only when the forced mode is off;
        /// it is empty by default.
        /// </summary>
        public string sPIM;

        /// <summary>
        /// Result of the dialog: set from the selected row when OK succeeds, and also set when
        /// extra info is viewed.
        /// </summary>
        public o_Customer oCustomer;

        /// <summary>
        /// 是否允许添加顾客
        /// </summary>
        public bool _Allow_添加顾客;

        #endregion

        #region 内部变量
        /// <summary>
        /// Time of the previous keypress, used by txt_拼音码_KeyPress to measure the gap between keys.
        /// </summary>
        private DateTime _dt;

        #endregion

        #region 初始化函数
        public FrmD_ChooseCustomer()
        {
            InitializeComponent();

            sPIM = "";
            _dt = System.DateTime.Now;

            // Defaults to allowed; Load can only lower it, never raise it.
            _Allow_添加顾客 = true;   
        }
        
        private void FrmD_ChooseCustomer_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;

            // The handler is detached while the first item is selected, so setting SelectedIndex
            // does not run RefreshData before the mode, the tree and sPIM are applied; it is
            // reattached right after.
            cb_数量显示类型.SelectedIndexChanged   -=  this.cb_数量显示类型_SelectedIndexChanged;

            cb_数量显示类型.SelectedIndex=0;

            this.cb_数量显示类型.SelectedIndexChanged  +=this.cb_数量显示类型_SelectedIndexChanged;

            this.dgvToolButton_顾客.set_精简模式();

            if ( Frame.global_Set.Is_强制刷卡选顾客)
            {
                // The grid takes over the hidden tree's space, and shortcuts are turned off so
                // text cannot be pasted in with keyboard shortcuts.
                this.dgv_Main.Left = this.customerTree.Left;
                this.dgv_Main.Width = (this.panel_Main.Width - 5);
                this.customerTree.Visible = false;
                lb_条码.Text = "你可以在文本框中输入\n拼音码、顾客名称，\n在结果集中选择\n后确认。";
                txt_拼音码.ShortcutsEnabled = false;
            }
            else
            {
                // Normal mode loads the tree, applies sPIM and fills the grid immediately.
                this.customerTree.Refresh_Tree();
                txt_拼音码.Text = sPIM;
                RefreshData();
            }

            // A false set by the caller is kept, and lacking the 添加顾客 right turns a true into
            // false; SetAddEnable then disables the button.
            bool isOK = Parameters.biz_Right.os_NowOperatorRights.HaveRight("【Common】[FrmD_ChooseCustomer]", "添加顾客");
            if (_Allow_添加顾客 && !isOK)
            {
                _Allow_添加顾客 = false;
            }

            txt_拼音码.Select();
            txt_拼音码.Focus();

            SetAddEnable();
        }
        #endregion

        #region 刷新数据
        /// <summary>
        /// 刷新顾客数据
        /// </summary>
        private void RefreshData()
        {
            // Starts with 1=1 so each later filter can be appended with a leading AND, whichever
            // filters apply.
            string sqlWhere=" 1=1 ";
            int topNum=0;
            
            Parameters.db_Customer oDB = new Parameters.db_Customer();

            DataSet ds = null;

            // Single quotes are doubled because the text is spliced into SQL string literals.
            string sText = txt_拼音码.Text.Replace("'", "''");

            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                // Forced mode matches CSM02 exactly, and blank text adds no filter.
                if (txt_拼音码.Text.Trim() != "")
                {
                    sqlWhere = sqlWhere + " AND CSM02 = '" + sText + "' ";
                }
            }
            else
            {
                if (txt_拼音码.Text.Trim() != "")
                {
                    // Builds a contains-match over five columns. For example, the text ab gives
                    // CSM02 like '%ab%' OR CSM01 like '%ab%' and so on, all wrapped in one
                    // parenthesised OR group.
                    string[] strliArry = new string[12]  ;

                    strliArry[0] = sqlWhere;
                    strliArry[1] = " AND (CSM02 like '%";
                    strliArry[2] = sText;
                    strliArry[3] = "%' OR CSM01 like '%";
                    strliArry[4] = sText;
                    strliArry[5] = "%' OR CSM09 like '%";
                    strliArry[6] = sText;
                    strliArry[7] = "%' OR CSM11 like '%";
                    strliArry[8] = sText;
                    strliArry[9] = "%' OR CSM12 like '%";
                    strliArry[10] = sText;
                    strliArry[11] = "%') ";

                    sqlWhere = string.Concat(strliArry);
                }

                // Only a visible tree with a selected non-root node that carries a tag narrows the
                // results by category. A 分类ID of 0 or less adds nothing; otherwise CSM05 must
                // start with 分类编号.
                if (customerTree.Visible
                    && customerTree.SelectedNode != null
                    && customerTree.SelectedNode.Level != 0
                    && customerTree.SelectedNode.Tag != null)
                {
                    Parameters.o_CustomerTree CustomerPara = (Parameters.o_CustomerTree)customerTree.SelectedNode.Tag;

                    if (CustomerPara.分类ID > 0)
                    {
                        sqlWhere = sqlWhere + " AND CSM05 like '" + CustomerPara.分类编号 + "%' ";
                    }
                }
            }

            // Maps the combo choice to a row limit of 100, 1000, or 0 for ci_全部显示; with no
            // selection, topNum stays 0.
            if (cb_数量显示类型.SelectedItem == ci_前100名 )
            {
                topNum = 100;
            }
            else if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                topNum = 1000;
            }
            else if (cb_数量显示类型.SelectedItem == ci_全部显示)
            {
                topNum = 0;
            }

            ds = oDB.SelectCustomerByCond(sqlWhere, topNum);

            // Only the first table of the result is shown; a null result empties the grid.
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
            }
            else
            {
                this.dgv_Main.DataSource = null;
                lb_提示.Visible = false;
            }

            txt_拼音码.Focus();
        }
        #endregion

        #region 确认
        /// <summary>
        /// 确认
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // In forced mode the typed text is queried only here, and only once it is longer than
            // two characters; shorter input leaves the grid as it was.
            if (Frame.global_Set.Is_强制刷卡选顾客)
            {
                if (txt_拼音码.Text.Length > 2)
                {
                    RefreshData();
                }
            }

            // Resetting DialogResult to None keeps the dialog open so the user can pick again.
            if (dgv_Main.RowCount <= 0 || this.dgv_Main.SelectedRows.Count <= 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                System.Windows.Forms.MessageBox.Show("请选择顾客卡号再确认！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // The hidden 顾客ID column is the key used to reload the full customer record.
                if ( this.dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
                {
                    oCustomer = Parameters.biz_Customer.Query_oByID(
                        this.dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
                }

                if (oCustomer == null)
                {
                    System.Windows.Forms.MessageBox.Show("请选择顾客卡号再确认！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
        }
        #endregion

        #region dgv双击
        /// <summary>
        /// dgv双击
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the OK path, including its validation.
            btn_Ok.PerformClick();
        }
        #endregion

        #region 拼音码内容改变事件
        /// <summary>
        /// 拼音码内容改变事件
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Forced mode waits for confirm instead of querying on each keystroke.
            if(Frame.global_Set.Is_强制刷卡选顾客)
            {
            }
            else
            {
                RefreshData();
            }
        }
        #endregion
        #region 添加客户

        #region 添加客户
       /// <summary>
        /// 添加客户
       /// </summary>
        private void btn_添加顾客_Click(object sender, EventArgs e)
        {
            FrmD_InputCustomer frmInputCustomer;
            frmInputCustomer = new FrmD_InputCustomer();
            frmInputCustomer._oCustomer = null;  
            frmInputCustomer._strOperatorType = "新增";

            // Any result other than Cancel puts the new customer's 拼音码 into the box; outside
            // forced mode, the resulting TextChanged refreshes the grid around that customer.
            if (frmInputCustomer.ShowDialog() != DialogResult.Cancel)
            {
                txt_拼音码.Text = frmInputCustomer._oCustomer.拼音码;
            }
        }
        #endregion

        #region 设置新增客户按钮可用
        /// <summary>
        /// 设置新增客户按钮可用
        /// </summary>
        private void SetAddEnable()
        {
            // Only disables the button; nothing here enables it again.
            if (_Allow_添加顾客 == false)
            {
                this.btn_添加顾客.Enabled = false;
            }
        }
        #endregion
        #endregion

        #region 查看附加信息
        private void btn_查看附加信息_Click(object sender, EventArgs e)
        {
            FrmD_InputCustomer frmInputCustomer;
            // Loads the selected row's customer and then opens it in 修改 mode, or warns when no
            // customer is available.
            if (dgv_Main.SelectedRows.Count > 0 && dgv_Main.SelectedRows[0].Cells["顾客ID"].Value != null)
            {
                oCustomer = Parameters.biz_Customer.Query_oByID(dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString());
            }

            if (oCustomer != null)
            {
                frmInputCustomer = new FrmD_InputCustomer();
                frmInputCustomer._oCustomer = oCustomer;
                frmInputCustomer._strOperatorType = "修改";
                frmInputCustomer.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择顾客卡号再确认！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 选择顾客树
        /// <summary>
        /// 选择顾客树
        /// </summary>
        private void customerTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }
        #endregion 


        #region 扫描枪保存检查
        /// <summary>
        /// 扫描枪保存检查
        /// </summary>
        private void txt_拼音码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In forced mode, a key that arrives more than 32 ms after the previous one clears the
            // box before it is inserted, so it starts new text. For example, keys at 0, 10 and 20
            // ms build up text, but a key 500 ms later begins afresh. Every key updates _dt.
            if(Frame.global_Set.Is_强制刷卡选顾客)
            {
                DateTime curTime = System.DateTime.Now;
                TimeSpan t = curTime - _dt;

                if (t.TotalMilliseconds > 32)
                {
                    txt_拼音码.Clear();
                    _dt = curTime;
                    return;
                }

                _dt = curTime;
            }
            
        }
        #endregion

        #region cell键盘按下
        /// <summary>
        /// cell键盘按下
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid's current row while focus stays in the box, and e.Handled
            // stops the text box from also acting on the key.
            if (e.KeyCode == Keys.Down )
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return;
                }
                if (dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1)
                {
                    // Targets the visible 顾客名称 cell, because the hidden 顾客ID cell cannot become
                    // current. On the last row nothing moves; for example, row index 4 of five
                    // rows stays put.
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["顾客名称"];
                }
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return;
                }
                if (dgv_Main.CurrentCell.RowIndex > 0)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["顾客名称"];
                }
                e.Handled = true;
            }

            txt_拼音码.Focus();
        }
        #endregion

        #region 显示条数改变事件
        /// <summary>
        /// 显示条数改变事件
        /// </summary>
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the row limit re-runs the query with the current filters.
            RefreshData();
        }
        #endregion

    }
}
