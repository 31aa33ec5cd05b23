/*
 * Fills a goods grid from db_Goods, filtered by the node selected in GoodsTypeTree, the search
 * text and a checkbox, and sets up a second grid, dgv_票明细, whose columns follow the operator's
 * rights. Frm_拆分合并_Load sets the date range, reads two rights, loads the tree and calls
 * RefreshData, then hides cost columns or the edit button when a right is missing. RefreshData
 * builds a filter string, runs Select_拆分合并信息, rewrites the stock cells of rows that have a
 * sub-unit, shows count and sum totals, and reselects the row whose ID is held in _商品ID. Tree
 * selection, the query button, Enter in the search box and a saved edit all call RefreshData.
 * Double-click and F5 click btn_拆分, and F6 clicks btn_合并.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using Parameters;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        #region

        /// <summary>
        /// ID of the goods row to reselect after the next RefreshData. btn_修改_Click sets it before
        /// opening the edit dialog, and RefreshData resets it to 0 once it has reselected the row,
        /// so a later refresh does not jump back to that row.
        /// </summary>
        private int _商品ID = 0;

        /// <summary>
        /// Set once in Load from the current operator's rights. A false value hides two dgv_票明细
        /// columns and passes a column list to dgvToolButton2 so those columns stay hidden there
        /// too.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// When false, Load hides btn_修改, so goods records cannot be opened for editing from this
        /// form.
        /// </summary>
        private bool _IsHave_商品资料;

        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并查询;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_拆分合并;
        private Common.GoodsTree GoodsTypeTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_拆分;
        private System.Windows.Forms.Label lb_品名或编码;
        private Frame.TextNumBox txt_品名或编码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_只显示有上下级单位的;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.ButtonX btn_合并;
        private Common.DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查找;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_品名或拼音码;
        private System.Windows.Forms.Label lb_票号;
        private System.Windows.Forms.Label label2;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_拆分票合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标识;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换比例;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 下级商品单位;
        private Frame.DataGridViewEx dgv_票明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 转换票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 后数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private Common.MyComboBox cb_top;

        public Frm_拆分合并()
        {
            InitializeComponent();
        }



        private void Frm_拆分合并_Load(object sender, EventArgs e)
        {
            // Columns are bound by the names set in the designer; with auto-generation the
            // DataSource tables would add extra columns.
            dgv_Main.AutoGenerateColumns = false;

            dgv_票明细.AutoGenerateColumns = false;

            // Begin date is the first day of the previous month: the year-month text of now minus
            // one month is joined to day 01 and parsed. A run on any day of a month covers from
            // the start of the month before up to now.
            dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM") + "-01");
            dtp_日期._EndDate = DateTime.Now;

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(5938), GetString(5946));
            _IsHave_商品资料 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(6674), GetString(36554));

            // The tree must be loaded before RefreshData, because RefreshData reads
            // GoodsTypeTree.SelectedNode to build its filter.
            GoodsTypeTree.Refresh_Tree();

            RefreshData();

            // Groups the six columns starting at index 5 and the six starting at index 11 under
            // two shared headers. The indexes depend on the designer's column order.
            dgv_票明细.AddSpanHeader(5, 6, GetString(39006));
            dgv_票明细.AddSpanHeader(11, 6, GetString(39026));

            if (!_IsHave_进价利润查看权)
            {
                dgv_票明细.Columns[GetString(39046)].Visible = false;
                dgv_票明细.Columns[GetString(39056)].Visible = false;

                dgvToolButton2.NoShowColumns = GetString(39066);
            }

            if (!_IsHave_商品资料)
            {
                btn_修改.Visible = false;
            }

            // Selects the first entry so cb_top never starts with no selection.
            cb_top.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds dgv_Main from scratch each call. The filter string starts from a base text, and
        /// each active filter appends its own clause. A fixed tail is always appended last.
        /// </summary>
        private void RefreshData()
        {
            string strWhere = GetString(35346);

            // Level 0 is the tree root, so selecting it adds no category clause. A category whose
            // 分类ID is 0 or less is skipped for the same reason.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level != 0 && GoodsTypeTree.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType oGoodsType = (Parameters.o_GoodsType)GoodsTypeTree.SelectedNode.Tag;
                if (oGoodsType.分类ID > 0)
                {
                    strWhere = strWhere + GetString(17718) + oGoodsType.分类编号 + GetString(17774);
                }
            }

            if (txt_品名或编码.Text.Trim() != "")
            {
                // Single quotes are doubled so the text can sit inside a quoted literal in the
                // filter string. The same text is placed in two clauses, built by the six-part
                // concat below.
                string strText = txt_品名或编码.Text.Trim().Replace("'", "''");

                string[] aryPara = new string[6];
                aryPara[0] = strWhere;
                aryPara[1] = GetString(39084);
                aryPara[2] = strText;
                aryPara[3] = GetString(39140);
                aryPara[4] = strText;
                aryPara[5] = GetString(17948);
                strWhere = string.Concat(aryPara);
            }

            if (chk_只显示有上下级单位的.Checked)
            {
                strWhere = strWhere + GetString(39198);
            }
            strWhere = strWhere + GetString(39268);

            DataSet dsGoods;

            dsGoods = new db_Goods().Select_拆分合并信息(strWhere);

            // A null result clears the grid and the total text, and still refreshes the sort
            // button, so no stale rows or totals stay on screen.
            if (dsGoods == null)
            {

                dgv_Main.DataSource = null;

                txt_合计.Text = "";

                dgvToolButton1.RefreshSort_dgv();

                return;

            }

            dgv_Main.DataSource = dsGoods.Tables[0];

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                string strSubUnit = Convert.ToString(row.Cells[GetString(39344)].Value);
                decimal decStockNumber = Convert.ToDecimal(row.Cells[GetString(39352)].Value);
                string strUnit = Convert.ToString(row.Cells[GetString(2950)].Value);
                string strSubUnitText = Convert.ToString(row.Cells[GetString(39364)].Value);
                // Only rows with a sub-unit have their stock cell rewritten. A stock of 0 or less
                // becomes a fixed text; a positive stock becomes text built from the unit, the
                // formatted number and the sub-unit text. The cell then holds text, not a number.
                if (strSubUnit != "")
                {
                    if (decStockNumber <= 0)
                    {
                        row.Cells[GetString(39352)].Value = GetString(39380);
                    }
                    else
                    {
                        row.Cells[GetString(39352)].Value = string.Concat(new string[] { GetString(13158), strUnit, GetString(39394), decStockNumber.ToString(GetString(4006)), strSubUnitText });
                    }
                }
            }

            // Shows the row count of the returned table, then a sum read from the grid by
            // CommFun.GetSumFrom_Dgv.
            txt_合计.Text = GetString(39400) + dsGoods.Tables[0].Rows.Count.ToString();
            txt_合计.Text = txt_合计.Text + GetString(39414) + CommFun.GetSumFrom_Dgv(dgv_Main, GetString(16194), "").ToString();

            // Puts the cursor back on the goods row edited last. After this, _商品ID is reset, so a
            // plain refresh does not restore that row.
            CommFun.SelectEditRow(dgv_Main, GetString(2874), _商品ID.ToString());
            _商品ID = 0;

            dgvToolButton1.RefreshSort_dgv();

        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            // Returns silently when the grid is empty or has no current row, since the ID cell is
            // read from CurrentRow.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            string strValue;
            strValue = dgv_Main.CurrentRow.Cells[GetString(2874)].Value.ToString();

            // Saved before the dialog opens so the RefreshData after a save can reselect this
            // goods row.
            _商品ID = Convert.ToInt32(strValue);

            Parameters.o_Goods par_reckonGoods = biz_Goods.Query_oByID(strValue);

            // The grid row may no longer match a stored goods record; a message is shown and no
            // dialog opens.
            if (par_reckonGoods == null)
            {
                MessageBox.Show(GetString(39434));
                return;
            }

            Common.FrmD_InputGoods frm = new Common.FrmD_InputGoods();

            frm._oGoods = par_reckonGoods;

            frm._strOperatorType = GetString(2692);

            frm._GoodsTypeName = dgv_Main.CurrentRow.Cells[GetString(8542)].Value.ToString();

            frm._GoodsTypeNumber = dgv_Main.CurrentRow.Cells[GetString(36306)].Value.ToString();

            // Any result other than Cancel reloads the grid, which picks up the edited values and
            // reselects the row through _商品ID.
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                RefreshData();
            }

        }

        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名或编码_KeyDown(object sender, KeyEventArgs e)
        { 
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// A double-click on any cell, header cells included, acts as a click on btn_拆分, so it
        /// works only while that button is enabled.
        /// </summary>
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_拆分.PerformClick();
        }

        /// <summary>
        /// F5 and F6 are handled before the focused control sees them: they click btn_拆分 and btn_合并
        /// and return true so the key goes no further. Every other key returns false without
        /// calling the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            if (keyData == System.Windows.Forms.Keys.F5)
            {
                btn_拆分.PerformClick();
                return true;
            }
            else if (keyData == System.Windows.Forms.Keys.F6)
            {
                btn_合并.PerformClick();
                return true;
             }

            return false;
        }
    }
}
