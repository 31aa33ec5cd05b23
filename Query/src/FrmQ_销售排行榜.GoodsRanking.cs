/*
 * Builds two sales ranking views on one form and keeps them current as the user changes filters.
 * For the goods ranking, the query button, the goods tree and the supplier radio button all call
 * RefreshDgv_商品排行. That method pairs each current row with a second query's row, stores the
 * comparison amount and a growth percentage in two added columns, binds the grid and colors it.
 * For the category ranking, a date-and-category filter string goes to Select_分类排行. Selecting a
 * ranked row then loads detail rows for its code, using the dates that the query button copied
 * into the account date picker.
 */
namespace Query
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Frame;
    using Parameters;
    using Common;

    public partial class FrmQ_销售排行榜 : Frame.FrmBaseFrame
    {
        #region 商品排行
        private void RefreshDgv_商品排行()
        {
            db_Piao_Out _db_Piao_Out = new Parameters.db_Piao_Out();
            // Passing false to get_票查询条件 gives the rows to display. The call with true below gives
            // the rows used only for comparison.
            System.Data.DataSet _ds = _db_Piao_Out.Select_商品排行(this.get_票查询条件(false), get_商品查询条件(), rb_区分供应商.Checked);
            if (_ds != null)
            {
                // Both columns are added before the loop so each row can be written. The "y"
                // column receives the comparison amount and the other column receives the growth
                // percentage.
                _ds.Tables[0].Columns.Add("销售金额增长率y", typeof(decimal));
                _ds.Tables[0].Columns.Add("销售金额增长率", typeof(decimal));
                System.Data.DataSet _ds_上一段 = _db_Piao_Out.Select_商品排行(get_票查询条件(true), get_商品查询条件(), rb_区分供应商.Checked);

                string _Filter;
                DataView dv;
                DataTable dt;
                decimal _销售金额;
                decimal _上一段销售金额;
                decimal _销售金额增长率;
                foreach (DataRow dr in _ds.Tables[0].Rows)
                {
                    // Comparison rows are matched by goods ID, plus supplier ID when rows are
                    // split by supplier, so both queries pair at the same grain. IDs are appended
                    // unquoted to the RowFilter expression.
                    _Filter = "商品ID=" + dr["商品ID"].ToString();
                    if (rb_区分供应商.Checked)
                    {
                        _Filter = _Filter + " and 供应商ID=" + dr["供应商ID"].ToString();
                    }
                    // Reset for each row so goods missing from the comparison data are measured
                    // against zero.
                    _上一段销售金额 = 0;
                    if (_ds_上一段 != null)
                    {
                        dv = _ds_上一段.Tables[0].DefaultView;
                        dv.RowFilter = _Filter;
                        dt = dv.ToTable();
                        if ((dt != null) && (dt.Rows.Count > 0))
                        {
                            // Only the first matching comparison row is used.
                            _上一段销售金额 = Frame.DataType.strToDecimal(dt.Rows[0]["销售金额"].ToString());
                        }
                    }
                    _销售金额 = Frame.DataType.strToDecimal(dr["销售金额"].ToString());
                    dr["销售金额增长率y"] = _上一段销售金额;
                    // A zero comparison amount divides by 1 instead. Example: current 150 against
                    // 100 gives 0.5, shown as 50. Current 80 against 0 gives 80, shown as 8000.
                    _销售金额增长率 = (_销售金额 - _上一段销售金额) / (_上一段销售金额 == 0 ? 1 : _上一段销售金额);
                    _销售金额增长率 = _销售金额增长率 * 100;
                    dr["销售金额增长率"] = _销售金额增长率;
                }

                this.dgv_商品排行.DataSource = _ds.Tables[0];
                // The totals come from the bound grid's columns, so they follow whatever rows the
                // grid holds.
                this.txt_商品排行.Text = "共" + this.dgv_商品排行.RowCount.ToString() + "种商品,销售金额合计" + this.dgv_商品排行.SumColumn("销售金额", "").ToString("f2") +
                    "元,销售数量合计" + this.dgv_商品排行.SumColumn("销售数量", "").ToString("f2") + "。";
                // The margin text is appended only when the operator has the 查看毛利 right on this
                // report.
                if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("销售排行榜", "查看毛利"))
                {
                    this.txt_商品排行.Text = this.txt_商品排行.Text + ",毛利率" + this.dgv_商品排行.SumColumn("销售毛利率", "").ToString("f2") + "%。";
                }
                // Coloring runs after binding because it reads the grid cells, not the DataSet.
                setDGV商品排行背景色();
            }
            else
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshDgv_商品排行();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshDgv_商品排行();
        }

        private void rb_区分供应商_CheckedChanged(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
            if (rb_区分供应商.Checked)
            {
                this.dgv_商品排行.Columns["供应商名称"].Visible = true;
            }
            else
            {
                this.dgv_商品排行.Columns["供应商名称"].Visible = false;
            }
        }

        private void dgv_商品排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reapplies the growth colors whenever a column header is clicked.
            setDGV商品排行背景色();
        }

        private void setDGV商品排行背景色()
        {
            decimal _销售金额增长率;
            foreach (DataGridViewRow dr in this.dgv_商品排行.Rows)
            {
                // A rate of exactly zero falls into the red branch. Only negative rates turn the
                // comparison cell green.
                _销售金额增长率 = Frame.DataType.strToDecimal(dr.Cells["销售金额增长率"].Value.ToString());
                if (_销售金额增长率 >= 0)
                {
                    dr.Cells["销售金额增长率y"].Style.ForeColor = System.Drawing.Color.Red;
                }
                if (_销售金额增长率 < 0)
                {
                    dr.Cells["销售金额增长率y"].Style.ForeColor = System.Drawing.Color.Green;
                }
            }

        }
        #endregion

        #region 分类排行
        private void RefreshDgv_分类排行()
        {
            string str_SortFild="";
            bool b_分析所有 = false;

            #region 设置能够使用的查询条件
            // Dates are written as yyyyMMdd strings inside quotes, so 采购时间 is compared as text.
            string[] sa_销售排行 = new string[5];
            sa_销售排行[0] = "采购时间>='";
            sa_销售排行[1] = this.dtp_分类排行._BeginDate.ToString("yyyyMMdd");
            sa_销售排行[2] = "' and 采购时间<='";
            sa_销售排行[3] = this.dtp_分类排行._EndDate.ToString("yyyyMMdd");
            sa_销售排行[4] = "'";
            string str_Filter = string.Concat(sa_销售排行);
            #endregion

            #region 取商品分类内容
            // The root node (level 0) or an untagged node adds no category condition, so all
            // categories are ranked.
            if ((this.Tree_Goods_分类排行.SelectedNode != null) && (this.Tree_Goods_分类排行.SelectedNode.Level != 0))
            {
                if (this.Tree_Goods_分类排行.SelectedNode.Tag != null)
                {
                    Parameters.o_GoodsType _GoodsType = (Parameters.o_GoodsType)this.Tree_Goods_分类排行.SelectedNode.Tag;
                    str_Filter = str_Filter + " and 分类代码 like '" + QuoteSqlLiteral(_GoodsType.ToString()) + "%'";
                }
            }
            // Reads the category prefix back out of the filter, taking the text between the first
            // "like '" and the first "%'". For example, "… like '01%'" yields "01".
            if (str_Filter.Contains(" and 分类代码 like '"))
            {
                string str_Begin = "like '";
                string str_End = "%'";
                int i_Start = str_Filter.IndexOf(str_Begin) + str_Begin.Length;
                int i_End = str_Filter.IndexOf(str_End);
                str_SortFild = str_Filter.Substring(i_Start, i_End - i_Start);
            }
            // b_分析所有 becomes true only when a category prefix was found.
            if (str_SortFild != "")
            {
                b_分析所有 = true;
            }
            #endregion

            #region 取得数据
            db_Piao_Out _db_Piao_Out = new Parameters.db_Piao_Out();
            System.Data.DataSet _ds = _db_Piao_Out.Select_分类排行(str_Filter, str_SortFild, b_分析所有);
            #endregion

            if (_ds != null)
            {
                this.dgv_分类排行.DataSource = _ds.Tables[0];

                // The summary adds the 品种比例 and 销售金额比例 columns over every grid row.
                this.txt_销售排行.Text = "共" + dgv_分类排行.RowCount.ToString() +
                    "种品种数在" + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "品种比例").ToString("f2") + "%,销售金额在此范围内的商品共" + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, "销售金额比例").ToString("f2") + "%。";
            }
            else
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_销售排行.Text = "";
            }
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // Copies the query range so detail lookups in dgv_分类排行_SelectionChanged use the same
            // dates as the ranking.
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            this.RefreshDgv_分类排行();
        }

        private void Tree_Goods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshDgv_分类排行();
        }
        #endregion

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or has just been unbound.
            if (this.dgv_分类排行.CurrentRow == null)
            {
                return;
            }

            string[] sa_Filter = new string[5];
            sa_Filter[0] = "采购时间>='";
            sa_Filter[1] = this.dtp_分类排行_帐._BeginDate.ToString("yyyyMMdd");
            sa_Filter[2] = "' and 采购时间<='";
            sa_Filter[3] = this.dtp_分类排行_帐._EndDate.ToString("yyyyMMdd");
            sa_Filter[4] = "'";
            string _Filter = string.Concat(sa_Filter);
            // The selected row's 品种代码 is used as a prefix, so its subcategories are included in
            // the details.
            _Filter = _Filter + " and 分类代码 like '" + QuoteSqlLiteral(dgv_分类排行.CurrentRow.Cells["品种代码"].Value.ToString()) + "%'";

            db_Piao_Out _db_Piao_Out = new Parameters.db_Piao_Out();
            System.Data.DataSet _DS = _db_Piao_Out.selectPiaoSoldalixByCond(_Filter);

            if (_DS != null)
            {
                this.dgv_全部明细.DataSource = _DS.Tables[0];

                this.txt_合计分类排行帐.Text = "共计" + dgv_全部明细.RowCount.ToString() + "个品种";
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_合计分类排行帐.Text = "";
            }
        }

        private static string QuoteSqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, and a null
            // value becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

    }
}
