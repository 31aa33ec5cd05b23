/*
 * Partial form code that scans the current stock rows one product at a time, checks each against
 * its statistics, and against serial-number counts when the product has serials enabled, and lists
 * the mismatches in a grid. The button's text (开始, 暂停, 继续, 完成) acts as the state of a
 * start/pause/resume/finished cycle. The scan yields to the UI each row, so a pause click can stop
 * it between rows. _当前数组下标 holds the resume position across calls. A checkbox shows or hides the
 * results panel, and picking a result row fills the product detail fields.
 */
using Common;
using Frame;
using System;
using System.Data.SqlClient;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Data;
using Frame.MyControls;

namespace Query
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// Prepares a scan. It loads the stock table, sizes the progress bar to its row count, and
        /// binds a new empty difference table to the grid, which replaces the results of any
        /// earlier scan.
        /// </summary>
        private void Star_搜素异常库存()
        {
            // A product ID is required before anything is loaded. The caller re-checks the same
            // condition, so it also stops when this returns early.
            if (txt_商品ID.Text.Trim() == "") { MessageBox.Show("请输入商品ID"); return; }

            txt_商品ID.Enabled = false;
            _dt_单品库存 = Common.CheckData.Get_当前商品库存();

            // When no stock table comes back, the panel and grid are left as they were.
            if (_dt_单品库存 == null) { return; }
            pl_库存不平.Visible = true;
            this.progressBar.Minimum = 0;
            progressBar.Maximum = this._dt_单品库存.Rows.Count;
            this.progressBar.Step = 1;

            _dt_单品库存差异 = new DataTable();
            _dt_单品库存差异.Columns.Add("warehouse_id", typeof(string));
            _dt_单品库存差异.Columns.Add("product_id", typeof(string));
            _dt_单品库存差异.Columns.Add("store_name", typeof(string));
            _dt_单品库存差异.Columns.Add("product_name", typeof(string));
            _dt_单品库存差异.Columns.Add("batch_no", typeof(string));
            _dt_单品库存差异.Columns.Add("stqty", typeof(decimal));//库存数量
            _dt_单品库存差异.Columns.Add("sqty", typeof(decimal));//统计数量
            _dt_单品库存差异.Columns.Add("qty", typeof(decimal));//库存金额
            _dt_单品库存差异.Columns.Add("samt", typeof(decimal));//统计金额
            _dt_单品库存差异.Columns.Add("ser_qty", typeof(decimal));//序列号数量
            _dt_单品库存差异.Columns.Add("def", typeof(string));//差异
            this.dgv_库存差异.DataSource = _dt_单品库存差异;
        }


        //对比库存表与统计表中的数据
        private void Check_库存与统计库存()
        {
            // The entered ID picks where a fresh pass begins. If it is not positive, no rows are
            // skipped.
            int goods_id = Frame.DataType.strToInt(this.txt_商品ID.Text.Trim());
            decimal deci_统计数量 = 0;
            decimal deci_统计金额 = 0;
            decimal deci_序列号数量 = 0;
            o_Goods oGoods;
            if (this._dt_单品库存 == null) { return; }
            // Each row calls the CheckData methods, which write the statistic and serial totals
            // into the shared ref variables. Those values are then copied into any difference row.
            for (int i = this._当前数组下标; i < this._dt_单品库存.Rows.Count; i++)
            {
                // Pumping messages here lets a pause click run mid-loop and clear _bl_执行, which
                // ends the loop before the next row.
                Application.DoEvents();
                if (!_bl_执行) { break; }
                // Only before any row has been handled, rows whose product ID is below the entered
                // one are skipped. For example, with ID 500 and rows 3, 120, 500, the first two
                // are passed over while the bar follows along. Once a row is handled the index is
                // 1 or more, so no later rows are skipped.
                if (goods_id > 0 && this._当前数组下标 < 1)
                {
                    if (Convert.ToInt32(this._dt_单品库存.Rows[i]["商品ID"]) < goods_id) { continue; }
                    this.progressBar.Value = i;
                }

                this.lb_检索位置.Text = "正在查询第" + this._dt_单品库存.Rows[i]["商品ID"].ToString();
                bool is_序列号有差异 = false;
                bool is_统计有差异 = false;
                oGoods = biz_Goods.Query_oByID(this._dt_单品库存.Rows[i]["商品ID"].ToString());
                // The serial-number check only runs for products with 启用序列号 == 1.
                if (oGoods.启用序列号 == 1)
                {
                    if (!Common.CheckData.Check_商品序列号数(this._dt_单品库存.Rows[i]["商品ID"].ToString(), Convert.ToDecimal(this._dt_单品库存.Rows[i]["库存"]), ref deci_序列号数量))
                    {
                        is_序列号有差异 = true;
                    }
                }
                if (!Common.CheckData.Check_库存与统计库存(this._dt_单品库存.Rows[i]["商品ID"].ToString(), Convert.ToDecimal(this._dt_单品库存.Rows[i]["库存"]), Convert.ToDecimal(this._dt_单品库存.Rows[i]["库存金额"]), ref deci_统计数量, ref deci_统计金额))
                {
                    is_统计有差异 = true;
                }

                if (is_序列号有差异 || is_统计有差异)
                {
                    // A row is recorded when either check fails.
                    Add_库存有差异(i, deci_统计数量, deci_统计金额, deci_序列号数量, oGoods.启用序列号);
                }

                this.progressBar.Value = i + 1;
                // The index stored is the next row to handle, so a resumed pass starts after the
                // row just handled.
                this._当前数组下标 = i + 1;
            }
            // The finished state is only reached when every row has been passed. A paused scan
            // leaves the button on 继续.
            if (this.progressBar.Value == this.progressBar.Maximum)
            {
                this.btn_控制进度条.Text = "完成";
                this.chk_查询异常库存.Enabled = true;
            }
        }

        /// <summary>
        /// Copies row i of the stock table plus the computed totals into a new difference row. In
        /// def it lists a label for each mismatch, so stock 10 against a statistic of 8 with
        /// matching amounts gives just "数据有误:".
        /// </summary>
        private void Add_库存有差异(int i, decimal deci_统计数量, decimal deci_统计金额, decimal deci_序列号数量, int is_启用序列号)
        {
            string str_003 = "";
            DataRow dr;
            dr = this._dt_单品库存差异.NewRow();

            dr["warehouse_id"] = (this._dt_单品库存.Rows[i]["warehouse_id"]);
            dr["product_id"] = (this._dt_单品库存.Rows[i]["商品ID"]);
            dr["store_name"] = (this._dt_单品库存.Rows[i]["store_name"]);
            dr["batch_no"] = (this._dt_单品库存.Rows[i]["batch_no"]);
            dr["product_name"] = (this._dt_单品库存.Rows[i]["品名"]);
            dr["stqty"] = (this._dt_单品库存.Rows[i]["库存"]);//库存数量
            dr["sqty"] = deci_统计数量;//统计数量
            dr["qty"] = (this._dt_单品库存.Rows[i]["库存金额"]);//库存金额
            dr["samt"] = deci_统计金额;//统计金额
            dr["ser_qty"] = deci_序列号数量;//序列号数量
            if (Convert.ToDecimal(dr["stqty"]) != deci_统计数量) { str_003 += "数据有误:"; }//单品数量
            // The serial count only counts as a mismatch for products with serials enabled.
            if (is_启用序列号 == 1 && Convert.ToDecimal(dr["stqty"]) != deci_序列号数量) { str_003 += "序列号数量:"; }//序列号数量
            if (Convert.ToDecimal(dr["qty"]) != deci_统计金额) { str_003 += "统计金额:"; }//统计数据金额

            dr["def"] = str_003;
            this._dt_单品库存差异.Rows.Add(dr);
        }

        #region 控制事件
        //控制执行
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The button text is the state. 开始 prepares and starts a pass, 暂停 stops the loop, 继续
            // resumes from the saved index, and 完成 only reports the end.
            if (btn_控制进度条.Text == "开始")
            {
                Star_搜素异常库存();
                if (this.txt_商品ID.Text.Trim() == "" || this._dt_单品库存 == null) { return; }
                // A table that is already fully scanned is not scanned again.
                if (this.progressBar.Value == this.progressBar.Maximum) { return; }

                _bl_执行 = true;
                // The checkbox stays disabled while the loop runs, so the panel cannot be hidden
                // mid-scan.
                this.chk_查询异常库存.Enabled = false;
                btn_控制进度条.Text = "暂停";
                Check_库存与统计库存();
            }
            else if (btn_控制进度条.Text == "暂停")
            {
                _bl_执行 = false;
                this.chk_查询异常库存.Enabled = true;
                btn_控制进度条.Text = "继续";
            }
            else if (btn_控制进度条.Text == "继续")
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                this.chk_查询异常库存.Enabled = false;
                Check_库存与统计库存();
            }
            else if (btn_控制进度条.Text == "完成")
            {
                MessageBox.Show("搜索完毕");
            }
        }

        private void dgv_库存差异_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_库存差异.CurrentRow == null)
            { return; }
            // Looks up the product of the selected result row and, when found, fills the detail
            // fields. The batch checkbox is cleared each time.
            this._oGoods = biz_Goods.Query_oByID(this.dgv_库存差异.CurrentRow.Cells["product_id"].Value.ToString());
            if (this._oGoods != null)
            {
                this.txt_品牌.Text = this._oGoods.品牌;
                this.txt_副单位.Text = this._oGoods.副单位;
                this.txt_规格.Text = this._oGoods.规格;
                this.txt_条码.Text = this._oGoods.条码;
                this.chk_批号.Checked = false;
                this.txt_单位.Text = this._oGoods.单位;
                this.txt_商品.Text = this._oGoods.品名;
            }

            this.btn_查询.Focus();
        }

        //商品ID回车控制执行
        private void txt_商品ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter works the same as clicking the button, so it starts, pauses or resumes
                // depending on the current text.
                this.btn_控制进度条.PerformClick();
            }
        }

        #endregion

        private void chk_查询异常库存_CheckedChanged(object sender, EventArgs e)
        {
            // The results panel and the progress panel follow the checkbox together.
            if (this.chk_查询异常库存.Checked)
            {
                this.pl_库存不平.Visible = true;
                this.pl_进度条.Enabled = true;
                return;
            }
            this.pl_库存不平.Visible = false;
            this.pl_进度条.Enabled = false;
        }

        private void dgv_单品库存变化_Sorted(object sender, EventArgs e)
        {
            // After the grid is sorted, the quantity refresh runs again.
            refresh_dgv库存数量();
        }

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btn_查询.Focus();
        }
    }
}
