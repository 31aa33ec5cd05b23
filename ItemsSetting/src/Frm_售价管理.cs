/*
 * A Windows Forms screen for viewing and editing product selling prices. RefreshData builds a SQL
 * query on 商品信息 from the category tree, the name, barcode and special-price filters, and the query
 * control, then binds the result to the grid. Each loaded row carries an 是否修改 flag that starts as
 * '否'. isDgv_数据修改了 scans that flag before reloading or closing to decide whether to offer saving.
 * Saving goes through biz_Goods: each flagged row's product is fetched, its price fields are
 * overwritten from the grid, and it is modified, after which the grid is reloaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;
using Common;


namespace ItemsSetting
{
    public partial class Frm_售价管理 : FrmBaseFrame
    {
        /// <summary>
        /// Latest query result bound to the grid. Null means nothing is loaded, and isDgv_数据修改了
        /// then reports no pending changes.
        /// </summary>
        DataTable _dt_售价;
        private IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private GoodsTree Tree_售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private TextNumBox txt_条码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private DevComponents.DotNetBar.ButtonX btn_特价方式设置;
        private Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整价格;
        private DevComponents.DotNetBar.ButtonX btn_批量调整折扣;
        private MagicQuery Query_查询;
        private DataGridViewCheckBoxColumn 选择;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 商品特价;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 是否特价商品;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 是否修改;

        public Frm_售价管理()
        {
            InitializeComponent();
        }

        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            dgv_售价.AutoGenerateColumns = false;
            // For the "20版" edition the three reference price columns are hidden in the grid and
            // also added to the tool button's hidden list.
            if (global_Set.en_版本名称.ToString() == "20版")
            {
                dgv_售价.Columns["参考售价1"].Visible = false;
                dgv_售价.Columns["参考售价2"].Visible = false;
                dgv_售价.Columns["参考售价3"].Visible = false;
                // NoShowColumns is a comma-separated list, so names are appended with a leading
                // comma.
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",参考售价1,参考售价2,参考售价3";
            }

            // For the "NC版" edition the discount column is hidden the same way.
            if (global_Set.en_版本名称.ToString() == "NC版")
            {
                dgv_售价.Columns["折扣"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",折扣";
            }
            // "全部" matches neither the "是" nor the "否" branch in RefreshData, so no special-price
            // filter is applied on first load.
            cb_是否特价.Text = "全部";
            Tree_售价.Refresh_Tree();

            RefreshData();
            Query_查询.refresh_Dgv所有列();
        }

        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }

        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When flagged rows exist and the user answers OK, the save button's click runs before
            // the form closes.
            if (this.isDgv_数据修改了())
            {
                if (MessageBox.Show("当前有数据没有保存，确定不保存数据吗？", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    this.btn_保存售价.PerformClick();
                }
            }
        }

        private bool isDgv_数据修改了()
        {
            // Without this guard the loop would read the previous grid contents even when no data
            // is loaded.
            if (_dt_售价 == null) return false;
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                // The value comes from the query's '否' as 是否修改 column, so a row counts as changed
                // only once that cell holds "是".
                if (dr.Cells["是否修改"].Value.ToString() == "是")
                {
                    return true;
                }
            }
            return false;
        }

        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next cell in the same row instead of the grid's default move down
            // a row.
            if (e.KeyData == Keys.Return && dgv_售价.CurrentCell != null)
            {
                int num = dgv_售价.CurrentCell.ColumnIndex;
                // Advancing stops at index Count-2, so the last column is never reached this way.
                // With 21 columns, Enter moves up to index 19 and then falls through to the
                // default handling.
                if (num < dgv_售价.Columns.Count - 2)
                {
                    num++;
                    dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[num];
                    e.SuppressKeyPress = true;
                }
            }
        }

        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            // Reloading would discard edits, so the save prompt is shown first, as on closing.
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show("当前有数据没有保存，确定不保存数据吗？", "", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }
            //查询数据
            string Sql = "Select 商品ID,分类,品名,规格,单位,品牌,售价,参考售价1,参考售价2,参考售价3,"
                + "商品特价,商品折扣 as 折扣,是否特价商品,默认进价,最低限价,普通限价,拼音码,条码,备注 as 商品备注,'否' as 是否修改"
                + " From 商品信息 Where 1=1 ";
            o_GoodsType gt = null;
            // The root node (level 0) and untagged nodes mean all categories. A tagged node
            // filters by its full path name only when its 分类ID is positive.
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                gt = (o_GoodsType)Tree_售价.SelectedNode.Tag;
                if (gt.分类ID > 0)
                {
                    // Single quotes are doubled so names containing an apostrophe stay inside the
                    // SQL string literal.
                    Sql += " And 分类 = '" + Tree_售价.getFullPathName(Tree_售价.SelectedNode).Replace("'", "''") + "'";
                }
            }
            if (txt_品名.Text.Trim() != "")
            {
                // The name box matches either the product name or the pinyin code as a substring.
                Sql += " And (品名 like N'%" + txt_品名.Text.Trim().Replace("'", "''") + "%' " + "or 拼音码 like N'%" + txt_品名.Text.Trim().Replace("'", "''") + "%')";
            }
            if (txt_条码.Text.Trim() != "")
            {
                Sql += " And 条码 like N'%" + txt_条码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cb_是否特价.Text == "是")
            {
                Sql += " And 是否特价商品='是'";
            }
            if (cb_是否特价.Text == "否")
            {
                Sql += " And 是否特价商品='否'";
            }
            // Appended on every call, so getWhere must always return a complete condition.
            Sql += " And " + Query_查询.getWhere();
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(Sql);

            // A null DataSet clears the grid and the count text instead of binding stale data.
            if (ds == null)
            {
                _dt_售价 = null;
            }
            else
            {
                _dt_售价 = ds.Tables[0];
            }

            if (_dt_售价 == null)
            {
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
                return;
            }

            dgv_售价.DataSource = _dt_售价;
            // Despite the box's name it shows the row count, for example 35 rows give "合计:35".
            txt_合计售价.Text = "合计:" + _dt_售价.Rows.Count.ToString();
        }

        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            #region 为dgv进行操作

            if (dgv_售价.Rows.Count < 1) return;

            if (!isDgv_数据修改了())
            {
                MessageBox.Show("没有数据需要保存");
                return;
            }

            // Only rows flagged "是" are written. Rows with an ID below 1 or with no product found
            // by ID are skipped without a message.
            foreach (DataGridViewRow dr in dgv_售价.Rows)
            {
                //是否修改
                if (dr.Cells["是否修改"].Value.ToString() != "是") continue;

                int id = Convert.ToInt32(dr.Cells["商品ID"].Value);
                if (id < 1) continue;

                o_Goods go = null;
                go = biz_Goods.Query_oByID(id.ToString());

                if (go == null) continue;
                //售价
                go.零售价 = Convert.ToDecimal(dr.Cells["售价"].Value);
                //参考售价1
                go.参考售价 = Convert.ToDecimal(dr.Cells["参考售价1"].Value);
                //参考售价2
                go.参考价2 = Convert.ToDecimal(dr.Cells["参考售价2"].Value);
                //参考售价3
                go.参考价3 = Convert.ToDecimal(dr.Cells["参考售价3"].Value);
                //商品特价
                go.特价 = Convert.ToDecimal(dr.Cells["商品特价"].Value);
                //最低限价
                go.最低限价 = Convert.ToDecimal(dr.Cells["最低限价"].Value);
                //普通限价
                go.普通限价 = Convert.ToDecimal(dr.Cells["普通限价"].Value);
                //折扣
                go.商品折扣 = Convert.ToDecimal(dr.Cells["折扣"].Value);

                // A failed modify is reported with its product ID and the loop goes on to the
                // remaining rows.
                if (!biz_Goods.Modify(go))
                {
                    MessageBox.Show("保存失败,商品ID:" + id.ToString());
                }
            }
            MessageBox.Show("保存成功");
            // Clearing the table first makes isDgv_数据修改了 return false, so RefreshData reloads
            // without asking to save again.
            _dt_售价 = null;
            RefreshData();
            #endregion
        }
    }
}
