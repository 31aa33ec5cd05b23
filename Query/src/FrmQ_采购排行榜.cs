/*
 * Shows ranking query results in several grids. Each section builds a condition string from its
 * date pickers and, optionally, the goods-type node selected in a tree. It passes that string to a
 * db_Piao_In query, binds the first returned table to a grid, and writes a summary with the row
 * count and two column sums. On load, detail columns are trimmed by operator rights, every date
 * range is set from one month back to today, and only the goods ranking is queried. Selecting a
 * category row fills the detail grid using a second pair of date pickers, which the category
 * search button keeps in step.
 */
using Common;
using Frame;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_采购排行榜 : FrmBaseFrame  
    {
        public FrmQ_采购排行榜()
        {
            this.InitializeComponent();
        }
        private void FrmQ_采购排行榜_Load(object sender, EventArgs e)
        {
            InitWindow();
        }
        #region 初始化
        private void InitWindow()
        {
            // A matching entry in the current operator's rights list (GetIndex not -1) drops two
            // columns from the detail grid. Lacking a separate right drops a third. This runs once
            // at load, before any data is bound.
            if (Parameters.biz_Right.os_NowOperatorRights.GetIndex(GetString(24450)) >= 0)
            {
                this.dgv_全部明细.Columns.Remove(GetString(11462));
                this.dgv_全部明细.Columns.Remove(GetString(9352));
            }
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight(GetString(4830), GetString(4838)))
            {
                this.dgv_全部明细.Columns.Remove(GetString(1522));
            }

            // Fills both goods-type trees. The condition builders later cast a selected node's Tag
            // to o_GoodsType.
            this.Tree_Goods_商品排行.Refresh_Tree();

            this.TreeGoods_分类排行.Refresh_Tree();

            // With the placeholder new row disabled, RowCount equals the number of data rows. The
            // summary texts rely on this; otherwise each count would be one too high.
            this.dgv_商品排行.AllowUserToAddRows = false;
            this.dgv_分类排行.AllowUserToAddRows = false;
            this.dgv_供应商排行.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_全部明细.AllowUserToAddRows = false;
            this.dgv_明细.AllowUserToAddRows = false;

            // The begin date is the current date minus one month, formatted with the date format,
            // given a fixed suffix and parsed back. It therefore lands on a fixed time of that
            // day, while the end date is the current date itself.
            dtp_商品排行._BeginDate = Convert.ToDateTime(Parameters.Biz_Common.CurrentDate().AddMonths(-1).ToString(GetString(382)) + GetString(4808));
            this.dtp_商品排行._EndDate = Parameters.Biz_Common.CurrentDate();
            this.dtp_分类排行._BeginDate = Convert.ToDateTime(Parameters.Biz_Common.CurrentDate().AddMonths(-1).ToString(GetString(382)) + GetString(4808));
            this.dtp_分类排行._EndDate = Parameters.Biz_Common.CurrentDate();
            this.dtp_供应商排行._BeginDate = Convert.ToDateTime(Parameters.Biz_Common.CurrentDate().AddMonths(-1).ToString(GetString(382)) + GetString(4808));
            this.dtp_供应商排行._EndDate = Parameters.Biz_Common.CurrentDate();
            this.dtp_分类排行_帐._BeginDate = Convert.ToDateTime(Parameters.Biz_Common.CurrentDate().AddMonths(-1).ToString(GetString(382)) + GetString(4808));
            this.dtp_分类排行_帐._EndDate = Parameters.Biz_Common.CurrentDate();
            this.dtp_供应商排行_票._BeginDate = Convert.ToDateTime(Parameters.Biz_Common.CurrentDate().AddMonths(-1).ToString(GetString(382)) + GetString(4808));
            this.dtp_供应商排行_票._EndDate = Parameters.Biz_Common.CurrentDate();

            // Only the goods ranking is queried at load. The other grids wait for their buttons,
            // tree selection or row selection.
            this.Refresh_商品排行();
        }
        #endregion
        #region 商品排行
        // 获取条件
        private string getCond_商品排行()
        {
            string condition = "";
            string[] array = new string[5];
            array[0] = GetString(4856);
            array[1] = this.dtp_商品排行._BeginDate.ToString(GetString(382));
            array[2] = GetString(4872);
            array[3] = this.dtp_商品排行._EndDate.ToString(GetString(382));
            array[4] = GetString(4900);
            // Joins the fixed fragments with the begin and end dates, both formatted with the same
            // date format as the pickers' defaults.
            condition = string.Concat(array);
            // A null selection, the root node (level 0) or a node without a Tag adds no type
            // filter, so the whole date range is ranked.
            if (this.Tree_Goods_商品排行.SelectedNode != null && this.Tree_Goods_商品排行.SelectedNode.Level != 0 && this.Tree_Goods_商品排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.Tree_Goods_商品排行.SelectedNode.Tag;
                condition = condition + GetString(32538) + goodsType.ToString() + GetString(13398);
            }
            return condition;
        }
        // 刷新【商品排行】
        private void Refresh_商品排行()
        {
            Parameters.db_Piao_In db_Piao_In = new Parameters.db_Piao_In();
            DataSet dataSet = db_Piao_In.SelectBuyRankingListByCond(this.getCond_商品排行());
            // A null DataSet clears both the grid and its summary instead of throwing on
            // Tables[0].
            if (dataSet == null)
            {
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
                return;
            }
            this.dgv_商品排行.DataSource = dataSet.Tables[0];
            // The summary combines the row count with the sums of two columns, each formatted with
            // its own format string.
            this.txt_商品排行.Text = GetString(9032) + this.dgv_商品排行.RowCount.ToString() + GetString(46362) + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, GetString(46078), "").ToString(GetString(4366)) + GetString(46386) + CommFun.GetSumFrom_Dgv(this.dgv_商品排行, GetString(46056), "").ToString(GetString(604)) + GetString(6234);
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.Refresh_商品排行();
        }
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_商品排行();
        }
        #endregion
        #region 分类排行
        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // The detail dates are copied before refreshing. Any detail query raised while the
            // category grid rebinds then uses the new range rather than the old one.
            this.dtp_分类排行_帐._BeginDate = this.dtp_分类排行._BeginDate;
            this.dtp_分类排行_帐._EndDate = this.dtp_分类排行._EndDate;
            this.Refresh_分类排行();
        }
        // 刷新【分类排行】
        private void Refresh_分类排行()
        {
            string categoryValue = "";
            bool showTotal = false;
            string[] array = new string[5];
            array[0] = GetString(4856);
            array[1] = this.dtp_分类排行._BeginDate.ToString(GetString(382));
            array[2] = GetString(4872);
            array[3] = this.dtp_分类排行._EndDate.ToString(GetString(382));
            array[4] = GetString(4900);
            string condition = string.Concat(array);
            if (this.TreeGoods_分类排行.SelectedNode != null && this.TreeGoods_分类排行.SelectedNode.Level != 0 && this.TreeGoods_分类排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.TreeGoods_分类排行.SelectedNode.Tag;
                condition = condition + GetString(7740) + goodsType.ToString() + GetString(7624);
            }
            // The category value is the text between two markers in the condition. For example, if
            // the start marker is found at index 10 with length 3 and the end marker at index 20,
            // valueStart is 13 and Substring takes 7 characters.
            if (condition.Contains(GetString(7740)))
            {
                int valueStart = condition.IndexOf(GetString(42682)) + GetString(42682).Length;
                int valueEnd = condition.IndexOf(GetString(42698));
                categoryValue = condition.Substring(valueStart, valueEnd - valueStart);
            }
            // With no category value extracted, the query is asked to include totals.
            if (categoryValue.Equals(""))
            {
                showTotal = true;
            }
            DataSet dataSet = new Parameters.db_Piao_In().Select_分类排行(condition, categoryValue, showTotal);
            if (dataSet == null)
			{
                this.dgv_分类排行.DataSource = null;
                this.txt_分类排行.Text = "";
                return;
            }
            this.dgv_分类排行.DataSource = dataSet.Tables[0];
            this.txt_分类排行.Text = GetString(9032) + this.dgv_分类排行.RowCount.ToString() + GetString(46362) + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, GetString(46198), "").ToString(GetString(4366)) + GetString(46386) + CommFun.GetSumFrom_Dgv(this.dgv_分类排行, GetString(46218), "").ToString(GetString(604)) + GetString(6234);
        }
        private void TreeGoods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Refresh_分类排行();
        }
        #endregion

        #region 帐【分类排行】

        //类别详细
        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty or being rebound, so no detail query runs
            // then.
            if (this.dgv_分类排行.CurrentRow == null)
            {
                return;
            }
            string[] array = new string[5];
            array[0] = GetString(4856);
            array[1] = this.dtp_分类排行_帐._BeginDate.ToString(GetString(382));
            array[2] = GetString(4872);
            array[3] = this.dtp_分类排行_帐._EndDate.ToString(GetString(382));
            array[4] = GetString(4900);
            string cond = string.Concat(array);
            // The selected row's category cell value is placed between the same fragments used for
            // the category filter in Refresh_分类排行. A further fixed fragment follows.
            cond = cond + GetString(7740) + this.dgv_分类排行.CurrentRow.Cells[GetString(11722)].Value.ToString() + GetString(7624);
            cond += GetString(46408);
            DataSet dataSet = new Parameters.db_Piao_In().selectPiaoSoldalixByCond(cond);
            if (dataSet == null)
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_合计分类排行帐.Text = "";
            }
            else
            {
                this.dgv_全部明细.DataSource = dataSet.Tables[0];
                // Unlike the ranking summaries, this one shows only the row count.
                this.txt_合计分类排行帐.Text = GetString(7848) + this.dgv_全部明细.RowCount + GetString(32388);
            }
        }
        #endregion

        #region 供应商排行
        private string getCond_供应商排行()
        {
            string condition = "";
            string[] array = new string[5];
            array[0] = GetString(4856);
            array[1] = this.dtp_供应商排行._BeginDate.ToString(GetString(382));
            array[2] = GetString(4872);
            array[3] = this.dtp_供应商排行._EndDate.ToString(GetString(382));
            array[4] = GetString(4900);
            condition = string.Concat(array);
            // Returns the date-range condition with one fixed fragment appended. No tree filter
            // applies to this condition.
            return condition + GetString(46526);
        }

        #endregion

        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            // Every caption, column name, condition fragment and format string in this form is
            // obtained here by numeric id.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
