/*
 * Lists one day's documents of a chosen kind (inbound tickets, sales tickets, stock transfers or
 * payment receipts) in the grid and reprints the rows the user has ticked. Changing the report
 * type, picking a date radio button or editing the date all funnel into refresh_List已审核. That
 * method uses the combo text to pick one of four refresh methods, each of which builds SQL text
 * and binds the first returned table to dgv_Main. The print button reads the same combo text
 * again, collects the 票ID of every row whose 选中 cell holds 1, and hands them to the matching print
 * routine. Listing and printing both depend on the combo text.
 */
using Common;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_打印报表 : FrmBaseFrame
    {
        /// <summary>
        /// Stays false until Load has finished, so setting SelectedIndex inside Load does not make
        /// the combo handler reload the grid.
        /// </summary>
        private bool IsInitOk = false;
        public FrmQ_打印报表()
        {
            InitializeComponent();
        }
        //***************************************************************//
        #region 一些事件

        private void FrmQ_打印报表_Load(object sender, EventArgs e)
        {
            // Grid columns bind only through the designer's DataPropertyName values, so any extra
            // columns the query returns are not shown.
            dgv_Main.AutoGenerateColumns = false;

            // The combo handler is suppressed here by IsInitOk, so the caption for the first entry
            // is set by hand on the next line.
            cb_报表类型.SelectedIndex = 0;
            lb_Caption.Text = "已入库单据";

            // Defaults the specific date to two days ago, a day that neither the today nor the
            // yesterday option covers. The date handler does not check IsInitOk, so this
            // assignment can also reach refresh_List已审核.
            dtp_日期.Value = DateTime.Now.AddDays(-2).Date;

            // Loads the grid once explicitly; 今天 is checked in the designer, so the first list
            // shows today's rows.
            refresh_List已审核();
            IsInitOk = true;
        }

        private void cb_报表类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInitOk)
            {
                // The caption is built from the combo text; for example, "销售单" gives "已销售单单据".
                lb_Caption.Text = "已"+cb_报表类型.Text+"单据";
                refresh_List已审核();
            }
        }
        #endregion
        //***************************************************************//
        #region 数据显示、清空与保存
        private void refresh_List已审核()
        {
            // The combo text picks both the column layout and the loader. Only receipts show 来源
            // and hide 品种数, and any text matching no branch leaves the grid as it was.
            if (cb_报表类型.Text == "入库单" || cb_报表类型.Text == "入库重复打印" || cb_报表类型.Text == "入库单2" || cb_报表类型.Text == "入库重复打印2")
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_入库();
            }
            else if (cb_报表类型.Text == "销售重复打印" || cb_报表类型.Text == "销售单" || cb_报表类型.Text == "销售单重复打印2")
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_出库();
            }
            else if (cb_报表类型.Text == "调库单")
            {
                dgv_Main.Columns["来源"].Visible = false;
                dgv_Main.Columns["品种数"].Visible = true;
                refresh_调库();
            }
            else if (cb_报表类型.Text == "收款收据")
            {
                dgv_Main.Columns["来源"].Visible = true;
                dgv_Main.Columns["品种数"].Visible = false;
                refresh_收付款();
            }
        }

        private void refresh_入库()
        {
            dgv_Main.DataSource = null;
            string query = "";
            // Filters on 类型 equal to the combo text, so each of the four inbound entries lists
            // only tickets of its own type.
            query = "select * FROM db_Piao_In where 类型= '" + cb_报表类型.Text + "'";

            if (rb_今天.Checked)
            {
                // SQL Server datediff in days equal to 0 matches rows whose 日期 falls anywhere on
                // that calendar day, whatever its time.
                query += " and datediff(d,'" + DateTime.Now.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_昨天.Checked)
            {
                query += " and datediff(d,'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_指定日期.Checked)
            {
                query += " and datediff(d,'" + dtp_日期.Value.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            // Newest day first, and within one day the highest 票ID first.
            query += " order by 日期 desc,票ID desc";
            // Every "where" in the query text is replaced by Biz_Common.get_采购入库过滤条件(), so that text
            // must still produce a valid clause in front of "类型= ...".
            query = query.Replace("where", Biz_Common.get_采购入库过滤条件());

            //指定要查询的库存数据
            var l = new db_Piao_In().Select_重复打印(query);

            // The grid was cleared above, so an empty or failed result leaves it blank rather than
            // showing the previous list.
            if (l == null) return;
            if (l.Tables.Count == 0) return;

            //将查询得到的数据传递给 datagridview 显示
            dgv_Main.DataSource = l.Tables[0];
        }
        private void refresh_出库()
        {
            dgv_Main.DataSource = null;
            string query = "";
            query = "SELECT * FROM v_Piao_OutAndInfo where 类型= '" + cb_报表类型.Text + "'";
            // For this entry the 类型 filter is dropped and the list becomes every ticket whose 票ID
            // appears in db_Piao_Out_Sale. Its own where clause is still present, so the date
            // conditions below can start with "and".
            if (cb_报表类型.Text == "销售重复打印")
                query = "SELECT * FROM v_Piao_OutAndInfo where 票ID in (select 票ID from db_Piao_Out_Sale)";

            if (rb_今天.Checked)
            {
                query += " and datediff(d,'" + DateTime.Now.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_昨天.Checked)
            {
                query += " and datediff(d,'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_指定日期.Checked)
            {
                query += " and datediff(d,'" + dtp_日期.Value.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            query += " order by 日期 desc,票ID desc";

            //指定要查询的库存数据
            var l = new db_Piao_Out().Select_重复打印(query);

            if (l == null) return;
            if (l.Tables.Count == 0) return;

            //将查询得到的数据传递给 datagridview 显示
            dgv_Main.DataSource = l.Tables[0];
        }
        private void refresh_收付款()
        {
            dgv_Main.DataSource = null;
            string query = "";

            // Unlike the other loaders, the where clause is written inside each date branch. There
            // is no type filter, so receipts and payments appear together.
            if (rb_今天.Checked)
            {
                query = "SELECT * FROM db_YingSF_rec where datediff(d,'" + DateTime.Now.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_昨天.Checked)
            {
                query = "SELECT * FROM db_YingSF_rec where datediff(d,'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_指定日期.Checked)
            {
                query = "SELECT * FROM db_YingSF_rec where datediff(d,'" + dtp_日期.Value.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            query += " order by 日期 desc";

            var l = new db_YingSF_rec().Select_重复打印(query) ;
            if (l == null) return;
            if (l.Tables.Count == 0) return;

            //将查询得到的数据传递给 datagridview 显示
            dgv_Main.DataSource = l.Tables[0];
        }
        private void refresh_调库()
        {
            dgv_Main.DataSource = null;
            string query = "";
            // "where 1=1" lets every date condition below be appended with a leading "and".
            query = "SELECT * FROM db_Piao_To where 1=1";

            if (rb_今天.Checked)
            {
                query += " and datediff(d,'" + DateTime.Now.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_昨天.Checked)
            {
                query += " and datediff(d,'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "',日期)=0";
            }
            else if (rb_指定日期.Checked)
            {
                query += " and datediff(d,'" + dtp_日期.Value.ToString("yyyy-MM-dd") + "',日期)=0";
            }
            query += " order by 日期 desc";

            var l = new db_Piao_To().Select_重复打印(query);

            if (l == null) return;
            if (l.Tables.Count == 0) return;

            //将查询得到的数据传递给 datagridview 显示
            dgv_Main.DataSource = l.Tables[0];
        }

        #endregion
        //***************************************************************//
        #region 更新单据
        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打印.PerformClick();
        }
        
        /// <summary>
        /// Reloads for any date change, even when 指定日期 is not selected. In that case the date is
        /// unused and the same list comes back.
        /// </summary>
        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已审核();
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing its check and the one gaining it, so only
        /// the newly checked button reloads and the grid is not queried twice.
        /// </summary>
        private void rb_今天_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_今天.Checked)
            {
                refresh_List已审核();
            }
        }

        private void rb_昨天_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_昨天.Checked)
            {
                refresh_List已审核();
            }
        }
        /// <summary>
        /// This reacts to a mouse click rather than CheckedChanged, so the reload and the focus
        /// move happen when the button is clicked.
        /// </summary>
        private void rb_指定日期_MouseClick(object sender, MouseEventArgs e)
        {
            if (rb_指定日期.Checked)
            {
                refresh_List已审核();
                dtp_日期.Focus();
                // Each call moves the date editor to its next input field, so the caret ends two
                // fields past where Focus leaves it.
                dtp_日期.SelectNextInputField();
                dtp_日期.SelectNextInputField();
            }
        }
        #endregion
        //***************************************************************//

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            // Collects ticked ticket IDs for the batch printers of inbound and sales tickets;
            // transfer slips are printed one by one inside the loop instead.
            List<int> l打印IDs = new List<int>();

            try
            {
                //临时票据表，用于重新打印
                DataTable reprintTable = new DataTable();
                reprintTable.Columns.Add("ID");
                reprintTable.Columns.Add("收款或付款");
                int Piao_ID;

                // Rows are visited in grid order, which follows the query's sort, so batch output
                // keeps that order.
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.Cells["选中"].Value == null)
                        continue;
                    // The check column stores "1" when ticked and "0" when not, so only a parsed
                    // value of exactly 1 counts as selected.
                    if (Frame.DataType.strToInt(dr.Cells["选中"].Value.ToString()) != 1)
                        continue;

                    Piao_ID = Frame.DataType.strToInt(dr.Cells["票ID"].Value.ToString());
                    l打印IDs.Add(Piao_ID);

                    // Transfer slips print immediately per row. If a later row throws, the slips
                    // already sent have still been printed.
                    if (cb_报表类型.Text == "调库单")
                    {
                        Common.ToPrint.print_调库单(Piao_ID, printType.重复打印);
                    }
                    if (cb_报表类型.Text == "收款收据")
                    {
                        DataRow row = reprintTable.NewRow();
                        row["ID"] = Piao_ID;
                        // The hidden 收款或付款 column carries the record kind that print_收付款 branches
                        // on.
                        row["收款或付款"] = dr.Cells["收款或付款"].Value.ToString();
                        reprintTable.Rows.Add(row);
                    }
                }
                if (cb_报表类型.Text == "收款收据")
                {
                    print_收付款(reprintTable);
                }
                else if (cb_报表类型.Text == "入库单" || cb_报表类型.Text == "入库重复打印" || cb_报表类型.Text == "入库单2" || cb_报表类型.Text == "入库重复打印2")
                {
                    Common.ToPrint.print_入库单_重复打印(l打印IDs);
                }
                else if (cb_报表类型.Text == "销售重复打印" || cb_报表类型.Text == "销售单" || cb_报表类型.Text == "销售单重复打印2")
                {
                    Common.ToPrint.print_销售单_重复打印(l打印IDs);
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading rows or printing ends the whole print run with only
                // the exception message shown.
                MessageBox.Show(ex.Message);
            }
        }
        //***************************************************************//
        #region 打印方法

        private void print_收付款(DataTable dt)
        {
            // One output row per ticked receipt, using the column set that the "销售重复打印单" layout is
            // filled from. Kind "收款" or "付款" reads a receipt record, and any other kind treats the ID as a
            // sales ticket.
            DataTable dtp = new DataTable();
            dtp.Columns.Add("单位名称", typeof(string));
            dtp.Columns.Add("单据号", typeof(string));
            dtp.Columns.Add("日期", typeof(DateTime));
            dtp.Columns.Add("付款人", typeof(string));
            dtp.Columns.Add("收款人", typeof(string));
            dtp.Columns.Add("收款或付款方式", typeof(string));
            dtp.Columns.Add("收款或付款额", typeof(Decimal));
            dtp.Columns.Add("优惠额", typeof(Decimal));
            dtp.Columns.Add("应收应付", typeof(Decimal));
            dtp.Columns.Add("金额大写", typeof(string));
            dtp.Columns.Add("备注", typeof(string));
            dtp.Columns.Add("操作员", typeof(string));

            foreach (DataRow dr in dt.Rows)
            {
                string type = dr["收款或付款"].ToString();
                string ID = dr["ID"].ToString();

                if (type == "收款" || type == "付款")
                {
                    // Reads the receipt record whose 票ID equals the ticked ID, then resolves the
                    // counterparty from its stored kind. Customers give name and amount
                    // receivable, suppliers give name and amount payable, and any other stored
                    // kind falls back to customer.
                    o_YingSF_rec o = biz_YingSF_rec.Query_oByCond("票ID=" + ID);
                    string s单位名称 = "";
                    decimal d应收应付 = 0;

                    if (o.收款或付款 == "收款")
                    {
                        o_Customer o顾客名称 = biz_Customer.Query_oByID(o.单位ID.ToString());
                        s单位名称 = o顾客名称.顾客名称;
                        d应收应付 = o顾客名称.应收额;
                    }
                    else if (o.收款或付款 == "付款")
                    {
                        o_Supplier o供应商名称 = biz_Supplier.Query_oByID(o.单位ID.ToString());
                        s单位名称 = o供应商名称.名称;
                        d应收应付 = o供应商名称.应付额;
                    }
                    else
                    {
                        o_Customer o顾客名称 = biz_Customer.Query_oByID(o.单位ID.ToString());
                        s单位名称 = o顾客名称.顾客名称;
                        d应收应付 = o顾客名称.应收额;
                    }

                    DataRow drow = dtp.NewRow();
                    drow["单位名称"] = s单位名称;
                    drow["单据号"] = o.单据号;
                    // The formatted string is converted back into the DateTime column, so only the
                    // date part is kept.
                    drow["日期"] = o.日期.ToString("yyyy-MM-dd");
                    drow["付款人"] = o.付款人;
                    drow["收款人"] = o.收款人;
                    drow["收款或付款方式"] = o.付款方式;
                    drow["收款或付款额"] = o.金额;
                    drow["应收应付"] = d应收应付;
                    drow["优惠额"] = o.优惠额;
                    // The amount is also written out in Chinese capital money form for the printed
                    // receipt.
                    drow["金额大写"] = My_数据转换.ToChineseMoney(o.金额, false);
                    drow["备注"] = o.备注;
                    drow["操作员"] = o.操作员;
                    dtp.Rows.Add(drow);
                }
                else// from sale
                {
                    // Here the ID is read as a sales ticket, and the customer comes from that
                    // ticket's 顾客ID.
                    o_Piao_Out o相关单 = biz_Piao_Out.Query_oByID(ID.ToString());
                    string s顾客名称 = "";
                    o_Customer oFromCustomer = biz_Customer.Query_oByID(o相关单.顾客ID.ToString());
                    s顾客名称 = oFromCustomer.顾客名称;

                    o_YingSF_rec oyssales = biz_YingSF_rec.Query_销售审核收款记录(o相关单.销售票ID.ToString());
                    // Payer and payee stay empty when no matching sales collection record is
                    // found.
                    string s付款人 = oyssales == null ? "" : oyssales.付款人;
                    string s收款人 = oyssales == null ? "" : oyssales.收款人;

                    DataRow drow = dtp.NewRow();
                    drow["单位名称"] = s顾客名称;
                    drow["单据号"] = o相关单.票号;
                    drow["日期"] = o相关单.日期.ToString("yyyy-MM-dd");
                    drow["付款人"] = s付款人;
                    drow["收款人"] = s收款人;
                    drow["收款或付款方式"] = o相关单.付款方式;
                    drow["收款或付款额"] = o相关单.收款额;
                    drow["应收应付"] = oFromCustomer.应收额;
                    drow["优惠额"] = o相关单.优惠额;
                    drow["金额大写"] = My_数据转换.ToChineseMoney(o相关单.收款额, false);
                    // The payment note and the remark are joined with no separator.
                    drow["备注"] = o相关单.付款说明 + o相关单.备注;
                    drow["操作员"] = o相关单.操作员;
                    dtp.Rows.Add(drow);
                }
            }

            // Shows every collected row in one modal print form; the call blocks until that form
            // is closed.
            Frm_PrintBase f = new Frm_PrintBase("销售重复打印单", "", printType.打印);
            f.fill_From_DataTable(dtp);
            f.ShowDialog();
        }
        #endregion

    }
}
