/*
 * Lists customers with their prepayment balances and records prepayment receipts against them.
 * RefreshData builds a SQL condition fragment from the name and pinyin boxes, the balance filter,
 * the selected tree category and a row limit, then loads the result into dgv_Main and writes a
 * summary line. When the checkbox is on, an embedded FrmQ_往来记录_预收 shows records for the customer
 * in the current row, tracked in i_顾客ID. A receipt marks that customer busy, runs the payment
 * dialog, checks negative amounts against the balance, saves, refreshes and optionally prints. The
 * finally block clears the busy state on every path that reaches the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Finance
{
    public partial class Frm_顾客预收管理 : Frame.FrmBaseFrame
    {
        #region 变量
        /// <summary>
        /// Stays false until Load has set the combo box defaults, so RefreshData ignores any calls
        /// made before then.
        /// </summary>
        private bool Is_InitOk = false;//是否初始化完成   
        private FrmQ_往来记录_预收 FrmQ往来记录预收;
        /// <summary>
        /// Customer whose records the embedded form shows; 0 when the grid has no current row or
        /// the list is empty.
        /// </summary>
        private int i_顾客ID = 0;
        #endregion

        /******************************************************************/
        #region 窗体
        public Frm_顾客预收管理()
        {
            // Created in the constructor so it already exists when Load embeds it and when
            // RefreshData's empty branch calls RefreshAll.
            FrmQ往来记录预收 = new FrmQ_往来记录_预收();

            InitializeComponent();

            SetAll_双缓存();
            this.Width = 200;
            this.Height = 50;
            this.Left = 1;
            this.Top = 100;
        }
        private void Frm_顾客预收管理_Load(object sender, EventArgs e)
        {
            // Columns come from the designer and bind by DataPropertyName; without this, every
            // other column of the returned table would also be added.
            dgv_Main.AutoGenerateColumns = false;
            // Index 1 is "预收款不为零", so the first load lists only customers with a non-zero balance;
            // index 0 of the count box is the top 100 option.
            cb_预收额条件.SelectedIndex = 1;
            cb_数量显示类型.SelectedIndex = 0;
            // Set after the combo defaults but before the tree refresh, so any AfterSelect raised
            // by Refresh_Tree already queries.
            Is_InitOk = true;
            custTree.Refresh_Tree();

            // A form can sit inside a panel only when TopLevel is false; it then fills panel_往来记录
            // as a borderless child, and its Boiled event re-queries this list.
            FrmQ往来记录预收.TopLevel = false;
            FrmQ往来记录预收.FormBorderStyle = FormBorderStyle.None;
            FrmQ往来记录预收.Boiled += new FrmQ_往来记录_预收.BoiledEventHandler(_作废_Boiled);
            panel_往来记录.Controls.Add(FrmQ往来记录预收);
            FrmQ往来记录预收.Show();
            FrmQ往来记录预收.Dock = DockStyle.Fill;
        }

        private void Frm_顾客预收管理_Shown(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion
        /******************************************************************/
        #region 按钮事件
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            RefreshData();
        }
        private void _作废_Boiled(object sender)
        {
            if (FrmQ往来记录预收 != null)//可能会出现，先收一笔款，然后长时间不查询，之后再收款
                RefreshData();
        }
        /// <summary>
        /// 刷新表格数据
        /// </summary>
        private void RefreshData()
        {
            if (Is_InitOk == false)
                return;
            // Each condition starts with "and" and single quotes are doubled, so a name typed as
            // 张' becomes " and 顾客名称 like '%张''%' ".
            string _sql = "";
            if (txt_名称.Text.Trim() != "")
                _sql = _sql + " and 顾客名称 like '%" + txt_名称.Text.Trim().Replace("'", "''") + "%' ";
            if (txt_拼音码.Text.Trim() != "")
                _sql = _sql + " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%' ";
            if (cb_预收额条件.Text == "预收款不为零")
            {
                _sql = _sql + "and (预收款<>0) ";
            }
            Parameters.o_CustomerTree _tree = null;
            if (custTree.SelectedNode != null
                && custTree.SelectedNode.Level != 0
                && custTree.SelectedNode.Tag != null)
            {
                _tree = (Parameters.o_CustomerTree)custTree.SelectedNode.Tag;
                // Root nodes and nodes whose 分类ID is not positive add no category filter; the
                // match uses 分类编号, inserted without quotes.
                if (_tree.分类ID > 0)
                    _sql = _sql + " and 分类=" + _tree.分类编号 + " ";
            }
            // Stays 0 when "全部显示" is selected.
            int _top = 0;
            if (this.cb_数量显示类型.SelectedItem == ci_前100名)
                _top = 100;
            if (this.cb_数量显示类型.SelectedItem == ci_前1000名)
                _top = 1000;
            Parameters.db_Customer _DBBase = new Parameters.db_Customer();
            DataSet _dataSet = _DBBase.SelectCustomerByCond(_sql, _top);
            if (_dataSet != null && _dataSet.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = _dataSet.Tables[0];
                // GetSumFrom_Dgv reads the grid, so it must run after DataSource is set; with 3
                // rows the text starts "合计数：3".
                this.txt_合计.Text = "合计数：" + _dataSet.Tables[0].Rows.Count.ToString()
                     + "     预收合计额：" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "预收款", "");
            }
            else
            {
                // Only the empty case resets the embedded form to customer 0; with rows,
                // SelectionChanged updates it.
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
                i_顾客ID = 0;
                FrmQ往来记录预收.RefreshAll(i_顾客ID);
            }
            // The same summary text becomes the footer for export and print.
            dgvToolButton1.TheEndText = txt_合计.Text;
        }

        private void btn_预收款_Click(object sender, EventArgs e)
        {
            Parameters.o_Customer _obj = null;
            FrmD_公共付款对话框 _dlg = null;
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            string _custID = dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
            if (_custID.Trim() == "")
                return;
            _obj = Parameters.biz_Customer.Query_oByID(_custID);
            if (_obj == null)
                return;
            if (_obj != null)
            {
                // The busy check and the busy flag are both keyed to this customer. Returning here
                // skips the try, so CancelBusy runs only once the dialog has been reached.
                if (Parameters.My_System.忙状态控制.TestBusy_收付款
                    (Parameters.My_System.BusyState_收付款.收预收款, _obj.顾客ID))
                {
                    MessageBox.Show("当前系统处于记账员管理中，请稍后再试！");
                    return;
                }
                if (Parameters.My_System.忙状态控制.Set_Busy_收付款
                    (Parameters.My_System.BusyState_收付款.收预收款, _obj.顾客ID) == false)
                {
                    MessageBox.Show("系统未能设置当前窗口的占用状态，请稍后再试！");
                    return;
                }
            }

            _dlg = new FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客_预收, null, _obj, 0);
            _dlg._日期 = System.DateTime.Now.Date;
            try
            {
                if (_dlg.ShowDialog() == DialogResult.Cancel)
                    return;
                Parameters.stru_付款参数集 _stru = _dlg._stru_返回参数;
                // A negative amount takes money out of the prepayment; -50 checks that 50 is
                // available, and any message from the check aborts the save.
                if (_stru.金额 < 0)
                {
                    string _checkMsg = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(_stru.顾客或供应商ID.ToString(), _stru.金额 * -1);
                    if (_checkMsg != "")
                    {
                        MessageBox.Show(_checkMsg);
                        return;
                    }
                }
                Parameters.stru_付款返回 _backValue = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(_dlg._stru_返回参数);
                // An empty strMsg means the save succeeded; the new record ID from the result is
                // used for printing.
                if (_backValue.strMsg.Trim() == "")
                {
                    RefreshData();
                    // The amount is shown as an absolute value with two decimals, so -50 appears
                    // as 50.00.
                    Common.CommonFunction.PlayAction
                        (""
                        , "顾客预收款：" +
                            Math.Abs(_dlg._stru_返回参数.金额).ToString("0.00")
                        );
                    if (_dlg._IsPrint) //是否打印
                    {
                        Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(_backValue.Int_付款记录ID.ToString()), Common.printType.收付款_对外单位);
                    }
                    this.Activate();
                }
                else
                {
                    MessageBox.Show("预收款保存失败！");
                }
            }
            finally
            {
                // Called by busy type alone, without the customer ID, so it also runs after a
                // cancel or a failed check.
                if (Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.收预收款) == false)
                {
                    MessageBox.Show("系统未能取消当前窗口的占用状态，请检查收预收管理是否正常");
                }
            }
        }
        #endregion
        /******************************************************************/
        #region 数据表单选择删除

        private void dgv_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row runs the same receipt flow as the button.
            btn_预收款.PerformClick(); //收预收款
        }
        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged again; the second pass filters text that is already
            // filtered.
            txt_名称.Text = Common.CommonBiz.To_过滤特殊字符(txt_名称.Text);
        }
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码.Text = Common.CommonBiz.To_过滤特殊字符(txt_拼音码.Text);
        } 
        #endregion
        /******************************************************************/
        #region 控制选择往来表格的顾客

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // The embedded form is refreshed only while its panel is shown.
            if (chk_往来记录.Checked == false)
                return;
            if (this.dgv_Main.CurrentRow != null
                && this.dgv_Main.CurrentRow.Cells["顾客ID"].Value != null)
            {
                i_顾客ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["顾客ID"].Value);
            }
            else
            {
                i_顾客ID = 0;
            }
            FrmQ往来记录预收.RefreshAll(i_顾客ID);
        }

        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_往来记录.Checked == true)
            {
                panel_往来记录.Visible = true;
                if (this.dgv_Main.CurrentRow != null
                    && this.dgv_Main.CurrentRow.Cells["顾客ID"].Value != null)
                {
                    i_顾客ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["顾客ID"].Value);
                }
                else
                {
                    i_顾客ID = 0;
                }
                FrmQ往来记录预收.RefreshAll(i_顾客ID);
            }
            else
            {
                // Unchecking only hides the panel; the embedded form keeps the last customer's
                // data until it is checked again.
                panel_往来记录.Visible = false;
            }
        } 
        #endregion

        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            FrmQ_查询异常预收 _FrmQ_查询异常预收 = new FrmQ_查询异常预收();
            _FrmQ_查询异常预收.ShowDialog();
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every tree selection re-runs the query with the new category.
            RefreshData();
        }
    }
}
