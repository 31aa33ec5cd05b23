/*
 * Shows purchase, sales and return figures for the selected product, then computes balance stock
 * in the background. When the product statistics option is on, changing the current product row
 * calls a stored procedure for the chosen date range and product ID. The result is bound to the
 * main grid, kept in _dt, and its totals are shown. A copy of _dt is then handed to
 * backWork_计算结余数据. On completion the worked copy replaces _dt only if _dt still holds the table
 * the run started from.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// 后台计算开始时界面上的表，用于判断计算结果是否仍属于当前商品
        /// </summary>
        private System.Data.DataTable _dt_计算来源表;

        /// <summary>
        /// 刷新查询数据
        /// </summary>
        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!rb_商品统计.Checked)
                return;
            if (dgv_商品列表.CurrentRow == null)
                return;

            string[] sqlParts = new string[5];
            sqlParts[0] = "exec P_商品进销情况 '";
            sqlParts[1] = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            sqlParts[2] = "','";
            sqlParts[3] = dtp_日期._EndDate.ToString("yyyy-MM-dd");
            sqlParts[4] = "'";
            string sql = string.Concat(sqlParts);
            // Single quotes in the product ID are doubled so the ID stays inside its SQL literal:
            // A'B becomes 'A''B'. The full text reads exec P_商品进销情况 'begin','end','id'.
            sql = sql + ",'" + dgv_商品列表.CurrentRow.Cells["商品ID"].Value.ToString().Replace("'", "''") + "'";

            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            // The grid and totals are cleared before the result is checked, so a null or empty
            // result leaves them blank instead of showing the previous product. _dt keeps its
            // previous table in that case.
            this.dgv_Main.DataSource = null;
            this.txt_合计.Text = "";

            if (ds == null)
                return;
            if (ds.Tables[0].Rows.Count <= 0)
                return;

            this.dgv_Main.DataSource = ds.Tables[0];
            this._dt = ds.Tables[0];

            decimal d_进货数量 = sum_列(ds.Tables[0], "进货数量");
            decimal d_进货金额 = sum_列(ds.Tables[0], "进货金额");
            decimal d_销售数量 = sum_列(ds.Tables[0], "销售数量");
            decimal d_销售金额 = sum_列(ds.Tables[0], "销售金额");
            decimal d_退货数量 = sum_列(ds.Tables[0], "退货数量");
            decimal d_退货金额 = sum_列(ds.Tables[0], "退货金额");
            decimal d_毛利 = sum_列(ds.Tables[0], "毛利");

            // Purchase quantity uses the "0" format, so it is rounded to a whole number (12.4
            // shows as 12). The other totals keep two decimals.
            this.txt_合计.Text = "进货数量：" + d_进货数量.ToString("0");
            this.txt_合计.Text = this.txt_合计.Text + "  进货金额：" + d_进货金额.ToString("0.00");
            this.txt_合计.Text = this.txt_合计.Text + "  销售数量：" + d_销售数量.ToString("0.00");
            this.txt_合计.Text = this.txt_合计.Text + "  销售金额：" + d_销售金额.ToString("0.00");
            this.txt_合计.Text = this.txt_合计.Text + "  退货数量：" + d_退货数量.ToString("0.00");
            this.txt_合计.Text = this.txt_合计.Text + "  退货金额：" + d_退货金额.ToString("0.00");
            this.txt_合计.Text = this.txt_合计.Text + "  毛利：" + d_毛利.ToString("0.00") + "元";

            refresh_dgv结余库存_后台执行(true);
        }

        /// <summary>
        /// 合计表中某一列的数值
        /// </summary>
        private static decimal sum_列(System.Data.DataTable dt, string columnName)
        {
            // Sum skips null cells. If there are no rows or every cell is null, the result is
            // DBNull, which returns 0. The column name goes straight into the expression, so it
            // must be a valid column identifier.
            object value = dt.Compute("Sum(" + columnName + ")", "");
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// 刷新商品列表
        /// </summary>
        private void btn_查询商品_Click(object sender, EventArgs e)
        {
            refresh_商品列表();
        }

        /// <summary>
        /// 刷新库存数据
        /// </summary>
        private void btn_计算结余数据_Click(object sender, EventArgs e)
        {
            string message = "只计算显示出来的行！\r\n是否计算全部行？";
            if (MessageBox.Show(message, "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                refresh_dgv结余库存_后台执行(true);
                return;
            }

            refresh_dgv结余库存_后台执行(true);
        }

        /// <summary>
        /// 刷新《结余库存》列表
        /// </summary>
        private void refresh_dgv结余库存_后台执行(bool Is_计算全部行)
        {
            // Only one run may be active at a time, because a run shares _dt_临时数据 and _dt_计算来源表
            // with its completion handler.
            if (backWork_计算结余数据.IsBusy)
            {
                MessageBox.Show("正在计算结余数据，请稍后再试！");
                return;
            }
            if (_dt == null)
                return;
            if (_dt.Rows.Count < 1)
                return;

            _dtStart_开始查询 = System.DateTime.Now;
            _Is_计算全部行 = Is_计算全部行;

            _s_查询行数 = "";
            // The stored row limit stays empty when the box reads "0" after trimming. Otherwise it
            // holds the box's untrimmed text.
            if (cb_显示行数.Text.Trim() != "0")
                _s_查询行数 = cb_显示行数.Text;

            // The worker gets a snapshot; completion copies it back into _dt and rebinds the grid,
            // unless the run failed or _dt was replaced by another load meanwhile.
            this._dt_临时数据 = _dt.Copy();
            this._dt_计算来源表 = _dt;
            backWork_计算结余数据.RunWorkerAsync();
        }

        private void backWork_计算结余数据_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so the progress bar is set up through Invoke. Invoke
            // waits for this to finish before the calculation starts. The bar's range is 1 to row
            // count + 1.
            this.Invoke(new MethodInvoker(() =>
            {
            this.progressBar.Visible = true;
            this.lb_正在计算.Visible = true;
            this.progressBar.Maximum = this._dt.Rows.Count + 1;
            this.progressBar.Minimum = 1;
            this.progressBar.Value = 1;
            }));

            do_计算结余数据(_Is_计算全部行);
        }

        /// <summary>
        /// 当进度条改变
        /// </summary>
        private void backWork_计算结余数据_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressPercentage is used as the bar value, not as a percentage. Reported values
            // must stay within 1 to row count + 1, or assigning Value throws.
            this.progressBar.Value = e.ProgressPercentage;

            var now = DateTime.Now;
            var s = now.Subtract(this._dtStart_开始循环);
            this.lb_正在计算.Text = "已用时："
                + s.TotalSeconds.ToString("0.0") + "秒，上限库存正在计算......";
        }

        /// <summary>
        /// 当进度条走完
        /// </summary>
        private void backWork_计算结余数据_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.progressBar.Visible = false;
            this.lb_正在计算.Visible = false;

            // On error nothing is applied, and _dt and the grid keep their current contents.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                return;
            }
            // This is a reference check. Selecting another product during the run replaces _dt, so
            // the stale result is dropped.
            if (this._dt != this._dt_计算来源表)
                return;

            // Copying again keeps the grid's table separate from the worker snapshot that the next
            // run will overwrite.
            this._dt = this._dt_临时数据.Copy();//把计算转出的结余库存赋给界面上的表格
            this.dgv_Main.DataSource = this._dt;
        }
    }
}
