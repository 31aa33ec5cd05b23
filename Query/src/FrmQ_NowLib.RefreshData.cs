/*
 * Builds a filter from the form's controls, loads the matching stock rows and shows them in either
 * the detail grid or the summary grid, with a totals line. GetCond builds a where clause that
 * starts with "1=1" from the pinyin prefix, the quantity comparison, the selected warehouse tab,
 * the selected goods-type node, the disabled flag and the detail query panel. RefreshData then
 * adds the positive or negative stock restriction and the summary query panel, and calls
 * CallGetNowLibByCond. Tree selection, tab changes, the mode radio and both query panels all
 * refresh through RefreshData. The splitter position is restored on Shown and saved on resize only
 * after that.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
using System.Data;
using System.Globalization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;


namespace Query
{
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            string Cond = GetCond();
            string HavingCond = GetHaving();

            // Tablename only marks which sign filter applies; any other combo item leaves it empty
            // and adds no quantity-sign condition.
            string Tablename = "";
            if (this.cb_数量显示类型.SelectedItem.ToString() == "正库存")
                Tablename = "lib_全部库存_正库存";
            if (this.cb_数量显示类型.SelectedItem.ToString() == "负库存")
                Tablename = "lib_全部库存_负库存";

            // Only summary mode passes its query panel here, as a separate argument; in detail
            // mode GetCond already puts the detail panel into Cond.
            string 汇总Cond = "";
            if (this.radio_汇总查询.Checked)
                汇总Cond = " and " + (string)GetMagicQueryWhere(Query_汇总);

            // The positive/negative stock choice narrows the rows by their quantity.
            if (Tablename == "lib_全部库存_正库存") Cond = JoinCondition(Cond, "数量>0");
            // Example: with Cond "1=1" and 负库存 chosen, Cond becomes "1=1 and 数量<0".
            if (Tablename == "lib_全部库存_负库存") Cond = JoinCondition(Cond, "数量<0");
            // Cond is prefixed with " and " because it always starts with "1=1"; the bool argument
            // passes whether detail mode is on, and the virtual stock settings come from
            // global_Set.
            DataSet ds = (DataSet)CallGetNowLibByCond(new db_NowLib(), "", " and " + Cond, HavingCond, this.radio_明细查询.Checked, global_Set.is_显示虚拟库存, global_Set.type_显示虚拟库存方式, 汇总Cond);

            #region 合计
            if (this.radio_明细查询.Checked)
            {
                // When nothing comes back, the grid is cleared and only the count taken from the
                // grid is shown.
                if (ds == null || ds.Tables[0] == null)
                {
                    dgv_明细.DataSource = null;
                    txt_合计.Text = "数量：" + dgv_明细.Rows.Count + "  ";
                }
                else
                {
                    dgv_明细.DataSource = ds.Tables[0];
                    // The count comes from the grid's rows after binding, not from the table.
                    txt_合计.Text = "数量：" + dgv_明细.Rows.Count + "  ";

                    // Each sum is added only while its column is visible, so the totals follow the
                    // columns the user has shown.
                    if (this.dgv_明细.Columns["数量"].Visible)
                        txt_合计.Text += " 入库数量：" + GetSumFromGrid(this.dgv_明细, "数量", "").ToString("n");

                    // Piece and amount totals appear only when _IsHave_进价利润查看权 is true.
                    if (_IsHave_进价利润查看权)
                    {
                        if (this.dgv_明细.Columns["通用数量"].Visible)
                            txt_合计.Text += "  入库件数：" + GetSumFromGrid(this.dgv_明细, "通用数量", "").ToString("n");
                        if (this.dgv_明细.Columns["金额"].Visible)
                            txt_合计.Text += "  入库金额：" + GetSumFromGrid(this.dgv_明细, "金额", "n").ToString("n");
                    }

                    if (this.dgv_明细.Columns["零售金额"].Visible)
                        txt_合计.Text += "  零售金额：" + GetSumFromGrid(this.dgv_明细, "零售金额", "").ToString("n");
                }

                // The toolbar's end text repeats the totals line.
                this.dgvToolButton_明细.TheEndText = this.txt_合计.Text;
            }

            if (this.radio_汇总查询.Checked)
            {
                // 库房Code is shown only when the selected tab's Tag is null; GetCond adds no
                // warehouse filter then, so rows may come from several warehouses.
                if (dgv_汇总.Columns.Contains("库房Code"))
                    dgv_汇总.Columns["库房Code"].Visible = false;
                if (tabS_Libs.SelectedTab != null && tabS_Libs.SelectedTab.Tag == null && dgv_汇总.Columns.Contains("库房Code"))
                    dgv_汇总.Columns["库房Code"].Visible = true;

                if (ds == null || ds.Tables[0] == null)
                {
                    dgv_汇总.DataSource = null;
                    txt_合计.Text = "数量：" + dgv_汇总.Rows.Count + "  ";
                }
                else
                {
                    dgv_汇总.DataSource = ds.Tables[0];
                    txt_合计.Text = "数量：" + dgv_汇总.Rows.Count + "  ";

                    if (this.dgv_汇总.Columns["数量"].Visible)
                        txt_合计.Text += " 入库数量：" + GetSumFromGrid(this.dgv_汇总, "数量", "").ToString("n");

                    if (_IsHave_进价利润查看权)
                    {
                        if (this.dgv_汇总.Columns["通用数量"].Visible)
                            txt_合计.Text += "  入库件数：" + GetSumFromGrid(this.dgv_汇总, "通用数量", "").ToString("n");
                        if (this.dgv_汇总.Columns["金额"].Visible)
                            txt_合计.Text += "  入库金额：" + GetSumFromGrid(this.dgv_汇总, "金额", "n").ToString("n");
                    }

                    if (this.dgv_汇总.Columns["零售金额"].Visible)
                        txt_合计.Text += "  零售金额：" + GetSumFromGrid(this.dgv_汇总, "零售金额", "").ToString("n");
                }

                // Same hand-off of the totals line as in detail mode.
                this.dgvToolButton_汇总.TheEndText = this.txt_合计.Text;
            }

            #endregion

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetCond()
        {
            string Name;

            // Starting from "1=1" lets every later piece be appended with " and " and keeps the
            // clause valid when nothing else is added.
            string cond1 = "1=1";

            if (txt_拼音码.Text.Trim() != "")
            {
                // The trimmed text goes through FilterSpecialChars, and its single quotes are
                // doubled so it stays inside the SQL literal; for input AB that passes unchanged,
                // this adds 商品拼音码 like 'AB%'.
                cond1 = JoinCondition(cond1, "商品拼音码 like '" + ((string)FilterSpecialChars(this.txt_拼音码.Text.Trim())).Replace("'", "''") + "%'");
            }


            if (txt_数量.Text.Trim() != "")
            {
                decimal 数量值 = 0;
                // The quantity filter applies only in detail mode and only if the text parses as
                // an invariant-culture number; otherwise it is ignored. With ">=" in the
                // comparison combo and "10" typed, it adds 数量>=10.
                if (this.radio_明细查询.Checked && decimal.TryParse(txt_数量.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out 数量值))
                    cond1 = JoinCondition(cond1, "数量" + cb_库存数量过滤.SelectedItem.ToString() + 数量值.ToString(CultureInfo.InvariantCulture));
            }


            // A tab whose Tag is null or empty means no warehouse restriction.
            if (tabS_Libs.SelectedTab != null && tabS_Libs.SelectedTab.Tag != null && tabS_Libs.SelectedTab.Tag.ToString() != "")
            {
                Name = GetLibWarehouseId(this.tabS_Libs.SelectedTab.Tag).ToString();
                cond1 = JoinCondition(cond1, "库房Code='" + Name + "'");
            }

            // Level 0 nodes add no filter; deeper nodes carry an o_GoodsType in Tag.
            if (tree_Goods.SelectedNode != null && tree_Goods.SelectedNode.Level > 0)
            {
                Parameters.o_GoodsType goodsType = (o_GoodsType)tree_Goods.SelectedNode.Tag;
                cond1 = JoinCondition(cond1, "商品Code    in ('" + GetGoodsTypeCode(goodsType) + "')");
            }

            // Only the 否 choice adds a condition; other choices keep both enabled and disabled
            // goods.
            if (this.cb_商品停用.SelectedItem.ToString() == "否")
            {
                cond1 = JoinCondition(cond1, "停用 = 0");
            }

            if (this.radio_明细查询.Checked)
            {
                // The summary panel's condition is not added here; RefreshData passes it
                // separately.
                cond1 = JoinCondition(cond1, (string)GetMagicQueryWhere(Query_明细));
            }

            return cond1;
        }

        /// <summary>
        /// Joins one more condition with "and"; an empty one adds nothing.
        /// </summary>
        private static string JoinCondition(string cond, string add)
        {
            // Example: JoinCondition("1=1", "停用 = 0") gives "1=1 and 停用 = 0", while a null or
            // empty add returns cond unchanged.
            return string.IsNullOrEmpty(add) ? cond : cond + " and " + add;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabS_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            this.RefreshData();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tree_Goods_Resize(object sender, EventArgs e)
        {
            // _IsInitOk stays false until Shown, so resizes during form layout do not overwrite
            // the saved splitter position.
            if (!_IsInitOk) return;
            SaveRegValue("FrmNowLib", "splitContainer", "SplitterDistance", GetSplitterDistance(this.splitC_Main));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmQ_NowLib_Shown(object sender, EventArgs e)
        {
            // 165 is passed as the fallback distance, and setting the flag afterwards keeps this
            // assignment from being saved by the resize handler.
            this.splitC_Main.SplitterDistance = LoadRegValue("FrmNowLib", "splitContainer", "SplitterDistance", 165);
            _IsInitOk = true;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void radio_明细查询_CheckedChanged(object sender, EventArgs e)
        {
            // The visibility of each grid, its toolbar and its query panel follows the summary
            // radio, and the data is then reloaded for the new mode.
            if (this.radio_汇总查询.Checked)
            {
                this.dgvToolButton_汇总.Visible = true;
                this.dgv_汇总.Visible = true;
                this.dgvToolButton_明细.Visible = false;
                this.dgv_明细.Visible = false;
                this.Query_汇总.Visible = true;
                this.Query_明细.Visible = false;
            }
            else
            {
                this.dgvToolButton_明细.Visible = true;
                this.dgv_明细.Visible = true;
                this.dgvToolButton_汇总.Visible = false;
                this.dgv_汇总.Visible = false;
                this.Query_汇总.Visible = false;
                this.Query_明细.Visible = true;
            }
            this.RefreshData();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text moves the caret, so its position is saved first and restored after
            // upper-casing.
            int pos = this.txt_拼音码.SelectionStart;
            this.txt_拼音码.Text = this.txt_拼音码.Text.ToUpper();
            this.txt_拼音码.SelectionStart = pos;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Query_明细_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Query_汇总_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_查询积压_Click(object sender, EventArgs e)
        {
            // The backlog query uses its own loader rather than RefreshData.
            refreshData_积压商品();
        }
       
        
    }
}
