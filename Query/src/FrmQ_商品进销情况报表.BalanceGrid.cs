/*
 * Builds a goods purchase-and-sales report: it fills the goods list from a query condition plus an
 * optional code filter, and computes running stock balances for the main grid. The balance pass
 * fetches in/out totals dated before the begin date as each goods code's opening figures, then
 * walks dgv_Main adding each row's inbound values and subtracting its outbound ones. Results go to
 * the grid cells and to _dt at the same row index, which is the table that printing uses. The
 * category tree and the statistics radio button set the filters (_oGoodsType, goods-list
 * visibility) that the refresh methods read.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;

namespace Query
{
    /// <summary>
    /// 商品进销情况报表
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : Frame.FrmBaseFrame
    {
        #region 方法区域
        #region 刷新商品列表
        private void refresh_商品列表()
        {
            string sql = getCond();
            // The search text matches barcode or name as a substring, with single quotes doubled
            // so the text stays inside the SQL literal.
            if (this.txt_编码.Text != "")
            {
                string code = this.txt_编码.Text.Replace("'", "''");
                sql = sql + " and (barcode like '%" + code + "%' or commodityname like '%" + code + "%')";
            }
            // An empty _condValues means the condition needs no bound values, so a plain dataset
            // query runs; otherwise the values go to the parameterized select. A null result
            // clears the grid.
            DataSet ds = _condValues.Length == 0 ? Frame.Database.base_db.dbFunction.GetDataSet(sql) : Parameters.db_Command.Select(sql, _condValues);
            if (ds != null)
            {
                this.dgv_商品列表.DataSource =ds.Tables[0];
            }
            else
            {
                this.dgv_商品列表.DataSource = null ;
            }
        }
        #endregion
        #region 刷新结余库存
        /// <summary>
        /// When Is_计算全部行 is false, the loop stops after row index 50, so at most 51 rows are
        /// computed.
        /// </summary>
        private void refresh_dgv结余库存(Boolean Is_计算全部行)
        {
            string sql;
            DataSet ds ;
            string _oldBarcode = "";//前一行商品编码
            string _barcode = "";//当前行商品编码
            DataView dv = null;
            decimal all_珠宝数量 = 0;//结余数量
            decimal all_金额 = 0;//结余金额
            decimal all_进价金额 =0;//结余进价金额
            decimal 本行入库数量, 本行出库数量, 本行入库金额, 本行出库金额, 本行入库进价金额, 本行出库进价金额;
            if (this.dgv_Main.RowCount == 0)
            {
                return;
            }
            // _oGoods is cleared on every pass and set again only in goods-statistics mode from
            // the goods list's current row, so the opening figures cover either one goods item or
            // the whole category.
            _oGoods = null;
            if (rb_商品统计.Checked)//商品统计
            {
                if (this.dgv_商品列表.CurrentRow != null)
                {
                    _oGoods = Parameters.biz_Goods.Query_oByID(this.dgv_商品列表.CurrentRow.Cells["商品id"].Value.ToString());
                }
            }
            //获取期初数据集
            sql = "dTime<'" + this.dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "' ";
            if (_oGoodsType != null)
            {
                sql = sql + " and 类别编码 like '" + _oGoodsType.分类编号 + "%' ";
            }
            if (_oGoods != null)//已选择个体商品
            {
                sql = sql + " and goodsID=" + _oGoods.商品ID.ToString();
            }
            ds = new Parameters.db_Goods().Select_商品进销情况报表_历史进销数据统计(" and " + sql);
            this.progressBar.Visible = true;
            this.progressBar.Maximum = dgv_Main.RowCount;
            this.progressBar.Value = this.progressBar.Step = 1;
            for( int i = 0; i <dgv_Main.Rows.Count; i++)
            {
                if (this.dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }
                if (!Is_计算全部行 && i > 50)
                {
                    break;
                }
                _barcode = dgv_Main.Rows[i].Cells["商品编码"].Value.ToString();
                // Opening figures are recomputed only when the code differs from the previous row,
                // so rows must be grouped by goods code. Example: opening inbound 10 and outbound
                // 3 give 7; a row with inbound 5 and outbound 2 then shows 10.00.
                if (_barcode != _oldBarcode)
                {
                    _oldBarcode = _barcode;
                    if (ds != null)
                    {
                        dv = new DataView(ds.Tables[0]);
                        dv.RowFilter = "商品编码='" + _barcode.Replace("'", "''") + "'";
                        dv.Sort = "商品编码";
                        // Each figure is the sum of inbound minus the sum of outbound over this
                        // code's historical rows.
                        all_珠宝数量 = Frame.DataType.decimal_from_obj(dv.ToTable().Compute("sum([入库数量])", "")) - Frame.DataType.decimal_from_obj(dv.ToTable().Compute("sum([出库数量])", ""));
                        all_金额 = Frame.DataType.decimal_from_obj(dv.ToTable().Compute("sum([入库金额])", "")) - Frame.DataType.decimal_from_obj(dv.ToTable().Compute("sum([出库金额])", ""));
                        all_进价金额 = Frame.DataType.decimal_from_obj(dv.ToTable().Compute("sum([入库进价金额])", "")) - Frame.DataType.decimal_from_obj(dv.ToTable().Compute("sum([出库进价金额])", ""));
                        dv = null;
                    }
                    else
                    {
                        // With no historical dataset, every goods item starts from zero.
                        all_珠宝数量 = 0;
                        all_金额 = 0;
                        all_进价金额 = 0;
                    }
                }
                //设置当前库存
                本行入库数量 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["入库数量"].Value.ToString());
                本行出库数量 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["出库数量"].Value.ToString());
                all_珠宝数量 = all_珠宝数量 + 本行入库数量 - 本行出库数量;
                this.dgv_Main.Rows[i].Cells["当前库存"].Value = all_珠宝数量.ToString("0.00");
                // _dt is indexed by grid row position, so grid rows must stay in _dt's order for
                // the written balance to land on the matching record.
                this._dt.Rows[i]["结余库存"] = all_珠宝数量.ToString("0.00");
                // Cost and sale amounts are accumulated only for users with the cost/profit
                // permission. Without it, those columns are left untouched and only quantities are
                // balanced.
                if (_IsHave_进价利润查看权)
                {
                    本行入库进价金额 = Frame.DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["入库进价金额"].Value);
                    本行出库进价金额 = Frame.DataType.decimal_from_obj(this.dgv_Main.Rows[i].Cells["出库进价金额"].Value);
                    all_进价金额 = all_进价金额 + 本行入库进价金额 - 本行出库进价金额;
                    this._dt.Rows[i]["库存进价金额"] = all_进价金额.ToString("0.00");
                }
                if (_IsHave_进价利润查看权)
                {
                    本行入库金额 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["入库金额"].Value.ToString());
                    本行出库金额 = Convert.ToDecimal(this.dgv_Main.Rows[i].Cells["出库金额"].Value.ToString());
                    all_金额 = all_金额 + 本行入库金额 - 本行出库金额;
                    this.dgv_Main.Rows[i].Cells["库存金额"].Value = all_金额.ToString("0.00");
                    this._dt.Rows[i]["结余金额"] = all_金额.ToString("0.00");
                }
                this.progressBar.PerformStep();
            }
            this.progressBar.Visible = false;
        }
        #endregion
        #region 清空数据
        /// <summary>
        /// Resets both filters, the total text and the grid, so the next query starts unfiltered.
        /// </summary>
        private void ClearData()
        {
             _oGoods = null;
            _oGoodsType = null;
            this.txt_合计.Text = "";
            this.dgv_Main.DataSource = null;
        }
        #endregion
        #endregion

        #region 事件区域
        /// <summary>
        /// 打印
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing uses _dt and the total text, so nothing prints until a query has produced
            // _dt.
            if (this._dt == null)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            Common.Frm_PrintBase frm = new Common.Frm_PrintBase("商品销售差价利润表", "", Common.printType.横向);
            frm.fill_From_DataTable(_dt);
            frm.set_控件赋值("合计", "合计：" + this.txt_合计.Text);
            frm.Is_显示工具条 = true;
            frm.Show();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// 商品统计
        /// </summary>
        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            // Goods-statistics mode shows the goods-list panel and clears the code filter so the
            // full list is available for selection.
            if (rb_商品统计.Checked)
            {
                this.splitter_Left.Visible = true;
                this.panel5.Visible = true;
                this.txt_编码.Text = "";
            }
            else
            {
                this.splitter_Left.Visible = false;
                this.panel5.Visible = false;
            }
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _oGoodsType = null;
            // Selecting the root node, or a node without a tag, leaves _oGoodsType null, so the
            // refresh covers all categories.
            if (this.Tree_Goods_明细.SelectedNode != null && this.Tree_Goods_明细.SelectedNode.Level != 0 && this.Tree_Goods_明细.SelectedNode.Tag != null)
            {
                _oGoodsType =   (Parameters.o_GoodsType )this.Tree_Goods_明细.SelectedNode.Tag;
            }
            RefreshData();
        }
        #endregion              
    }
}
