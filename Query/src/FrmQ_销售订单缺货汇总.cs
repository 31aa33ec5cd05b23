/*
 * Shows a per-product stock-shortage summary and, for the selected product, the order tickets
 * behind it. Load turns off automatic columns, then Refresh_Data queries the summary, binds it and
 * writes totals into the footer box. Changing the summary row re-queries tickets by that row's
 * hidden product ID and binds them to the lower grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_销售订单缺货汇总 : FrmBaseFrame
    {
        private Parameters.o_Goods oGoods;
        #region 初始化
        private bool _Isinit = true;
        public FrmQ_销售订单缺货汇总()
        {
            InitializeComponent();
        }
        private void FrmQ_销售订单缺货汇总_Load(object sender, EventArgs e)
        {
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_汇总.AutoGenerateColumns = false;
            Refresh_Data();
            _Isinit = false;
        }
        #endregion

        #region 具体对象操作

        private void Refresh_Data()
        {
			string cond = "";

            this.lb_票标题.Text = "";
			
			// With a product set, the summary query is narrowed by an SQL fragment on that
			// product's ID.
			if (oGoods != null)
			{
				cond += "   and G.商品ID = " + oGoods.商品ID.ToString();
			}
			
			Parameters.db_Soldalix_Out_Order db = new Parameters.db_Soldalix_Out_Order();
			DataSet pds = db.Query_缺货汇总( cond );
			if (pds == null)
			{
				this.dgv_汇总.DataSource = null;
                this.txt_明细合计.Text = "";
                return;
			}

			// Binding can raise SelectionChanged, which fills the ticket grid for the current row.
			this.dgv_汇总.DataSource = pds.Tables[0];

            this.txt_明细合计.Text = "共 " + this.dgv_汇总.RowCount.ToString() + " 种";

            decimal sumQty = Frame.CommFun.GetSumFromDataTable(pds.Tables[0], "数量");
            decimal outGoods = Frame.CommFun.GetSumFromDataTable(pds.Tables[0], "出库数量");
            decimal storeCount = Frame.CommFun.GetSumFromDataTable(pds.Tables[0], "库存数量");

            // Sums cover every summary row, e.g. quantity 100, shipped 30, stock 50 gives
            // unfinished 70 and 50 - 70 = -20 oversold.
            decimal unfinished = sumQty - outGoods;
            decimal lastCount = storeCount - unfinished;
            this.txt_明细合计.Text = "共 " + this.dgv_汇总.RowCount.ToString()
                      + " 种 ≈ 订单数量 总计： " + sumQty.ToString("0")
                      + "， 出库数量 总计： " + outGoods.ToString("0")
                      + "， 库存数量 总计： " + storeCount.ToString("0")
                      + "， 未完成数量 总计： " + unfinished.ToString("0")
                      + "， 已超卖数量 总计： " + lastCount.ToString("0");
        }
        #endregion

        private void dgv_汇总_SelectionChanged(object sender, EventArgs e)
        {
            // Cleared first so an empty selection leaves no stale tickets.
            this.dgv_票.DataSource = null;

            if (this.dgv_汇总.CurrentRow == null) return;

            // Read by name from the hidden 商品ID column.
            int Id = Frame.DataType.strToInt(this.dgv_汇总.CurrentRow.Cells["商品ID"].Value.ToString());

            this.lb_票标题.Text = "票 " + (this.dgv_汇总.CurrentRow.Cells["品名"].Value.ToString()) + " 笔...";

            this.lb_数量说明.Text = "共 " + (this.dgv_汇总.CurrentRow.Cells["品名"].Value.ToString()) + " 票";

            Parameters.db_Piao_Out_Order db = new Parameters.db_Piao_Out_Order();
            DataSet ds = db.SelectPiaoInfoByCond商品ID(Id, "");
            this.dgv_票.DataSource = ds.Tables[0];
        }
    }
}
