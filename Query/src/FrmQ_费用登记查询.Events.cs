/*
 * Event handlers and helpers for a query form with an asset tab and an operating tab. GetCond
 * builds a SQL condition from the selected tree node, the tab's date range, the void checkbox and
 * the tab's query control. Tree selections, checkbox toggles and query-control events all call
 * RefreshData. The two fill methods reload finance records for the date range and write flow text
 * into rows whose 类型 is "商品". RowPrintColor highlights signed rows whenever a grid becomes
 * visible.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;
using Common;
using RightManage;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        /// <summary>
        /// Fills the 流转 column of dgv_资产 from the paired finance record. For example, ID 100 with
        /// 单价 25 looks up record 101 and writes "收入" plus its 摘要. With 单价 -25 it looks up record 99
        /// and writes "支出". A 单价 of 0 counts as not income.
        /// </summary>
        private void do_Dgv填充流转字段_资产()
        {
            // An empty grid skips the database query entirely.
            if (dgv_资产.Rows.Count < 1)
            {
                return;
            }
            //查询
            string[] strList = new string[5];
            strList[0] = "select * from db_FinanceRecord where 发生时间 >=  '";
            strList[1] = date_日期资产._strBeginDate;
            strList[2] = "' and 发生时间 <=  '";
            strList[3] = date_日期资产._strEndDate;
            strList[4] = "'";
            // Only records inside the asset tab's date range are loaded, so a paired record
            // outside that range is never found.
            string sqlStr = string.Concat(strList);
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sqlStr);
            // When the query returns no DataSet, every 流转 cell is left unchanged.
            if (ds == null)
            {
                return;
            }
            for (int i = 0; i < dgv_资产.Rows.Count; i++)
            {
                string kind = Convert.ToString(dgv_资产.Rows[i].Cells["类型"].Value);
                // Rows of any other 类型 keep whatever 流转 value they already had.
                if (kind != "商品")
                {
                    continue;
                }
                int ResID = Convert.ToInt32(dgv_资产.Rows[i].Cells["ID"].Value);
                decimal price = Convert.ToDecimal(dgv_资产.Rows[i].Cells["单价"].Value);
                bool isIncome = price > 0;
                int DataResID = isIncome ? ResID + 1 : ResID - 1;
                // A fresh view is made for each row, so each row's RowFilter replaces the previous
                // one instead of combining with it.
                DataView dv = new DataView(ds.Tables[0]);
                dv.RowFilter = "ID = " + DataResID.ToString();
                // With no record at the neighbouring ID, the cell is left untouched.
                if (dv.Count < 1)
                {
                    continue;
                }
                string flowText = isIncome ? "收入" : "支出";
                flowText = flowText + Convert.ToString(dv[0]["摘要"]);
                dgv_资产.Rows[i].Cells["流转"].Value = flowText;
            }
        }
        /// <summary>
        /// Same pairing logic as the asset version, but over dgv_经营 and the operating tab's date
        /// range.
        /// </summary>
        private void do_Dgv填充流转字段_经营()
        {
            if (dgv_经营.Rows.Count < 1)
            {
                return;
            }
            //查询
            string[] strList = new string[5];
            strList[0] = "select * from db_FinanceRecord where 发生时间 >=  '";
            strList[1] = date_日期经营._strBeginDate;
            strList[2] = "' and 发生时间 <=  '";
            strList[3] = date_日期经营._strEndDate;
            strList[4] = "'";
            string sqlStr = string.Concat(strList);
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sqlStr);
            if (ds == null)
            {
                return;
            }
            for (int i = 0; i < dgv_经营.Rows.Count; i++)
            {
                string kind = Convert.ToString(dgv_经营.Rows[i].Cells["类型"].Value);
                if (kind != "商品")
                {
                    continue;
                }
                int ResID = Convert.ToInt32(dgv_经营.Rows[i].Cells["ID"].Value);
                decimal price = Convert.ToDecimal(dgv_经营.Rows[i].Cells["单价"].Value);
                bool isIncome = price > 0;
                int DataResID = isIncome ? ResID + 1 : ResID - 1;
                DataView dv = new DataView(ds.Tables[0]);
                dv.RowFilter = "ID = " + DataResID.ToString();
                if (dv.Count < 1)
                {
                    continue;
                }
                string flowText = isIncome ? "收入" : "支出";
                flowText = flowText + Convert.ToString(dv[0]["摘要"]);
                dgv_经营.Rows[i].Cells["流转"].Value = flowText;
            }
        }
        /// <summary>
        /// The column name is built from sKind plus "签字", for example "租赁类型签字". Only rows whose
        /// value is "已签" are coloured. Other rows are not reset, so earlier colouring stays.
        /// </summary>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            for (int i = 0; i < dgv.RowCount; i++)
            {
                if (dgv.Rows[i].Cells[sKind + "签字"].Value == null)
                {
                    // Writing 0 into a null cell lets ToString below succeed, but it changes the
                    // grid's cell value.
                    dgv.Rows[i].Cells[sKind + "签字"].Value = 0;
                }
                if (dgv.Rows[i].Cells[sKind + "签字"].Value.ToString() == "已签")
                {
                    dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightCoral;
                    // The selection colour matches the row colour, so a signed row keeps its
                    // highlight when selected.
                    dgv.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightCoral;
                }
            }
        }

        /// <summary>
        /// Starts with " 1=1" so every added piece can begin with " and". The string ends with an
        /// order by clause, so callers cannot append further conditions after it. The selected tab
        /// decides which tree, dates and filters are used.
        /// </summary>
        private string GetCond()
        {
            string sqlWhere = " 1=1";

            //资产
            if (this.tabControl_Main.SelectedTab == tabItem_资产)
            {
                // No selection or the "00全部" tag adds no category filter.
                if (this.tree_资产.SelectedNode != null && this.tree_资产.SelectedNode.Tag.ToString() != "00全部")
                {
                    if (this.tree_资产.SelectedNode.Tag.ToString() == "01资产类别")
                    {
                        sqlWhere += " and 资产ID is not null";
                    }
                    else if (this.tree_资产.SelectedNode.Tag.ToString() == "02部门")
                    {
                        sqlWhere += " and SubsisPeopleName in (select  XM from db_Users)";
                    }
                    else if (this.tree_资产.SelectedNode.Tag.ToString() == "03人员")
                    {
                        sqlWhere += " and SubsisPeopleName is not null";
                    }
                    else if (this.tree_资产.SelectedNode.Tag != null)
                    {
                        // Any other tag is treated as a numeric classification ID. A tag that
                        // Convert.ToInt32 cannot parse throws here.
                        sqlWhere = sqlWhere + " and 资产分类ID = " + Convert.ToInt32(this.tree_资产.SelectedNode.Tag);
                    }
                }

                // Both date bounds are inclusive and are quoted as strings taken from the picker.
                sqlWhere = sqlWhere + " and 发生时间 >=  '" + date_日期资产._strBeginDate + "' and 发生时间 <=  '" + date_日期资产._strEndDate + "'";
                // Unless the box is checked, rows with 状态 '02 废弃' are excluded.
                sqlWhere += chk_显示作废项资产.Checked ? "" : " and 状态 <> '02 废弃'";
                // The query control's condition is joined after " and", so it must be a complete
                // expression.
                sqlWhere = sqlWhere + " and " + Query_资产分类.getWhere();
            }
            //经营
            else
            {
                if (this.tree_经营.SelectedNode != null && this.tree_经营.SelectedNode.Tag.ToString() != "00全部")
                {
                    // Unlike the asset tree, only the 02 and 03 tags have special branches here.
                    if (this.tree_经营.SelectedNode.Tag.ToString() == "02部门")
                    {
                        sqlWhere += " and ResRespName in (select  XM from db_Users)";
                    }
                    else if (this.tree_经营.SelectedNode.Tag.ToString() == "03人员")
                    {
                        sqlWhere += " and ResBasicInfo is not null";
                    }
                    else if (this.tree_经营.SelectedNode.Tag != null)
                    {
                        sqlWhere = sqlWhere + " and 经营分类ID = " + Convert.ToInt32(this.tree_经营.SelectedNode.Tag);
                    }
                }

                sqlWhere = sqlWhere + " and 发生时间 >=  '" + date_日期经营._strBeginDate + "' and 发生时间 <=  '" + date_日期经营._strEndDate + "'";
                sqlWhere += chk_显示作废项经营.Checked ? "" : " and 状态 <> '02 废弃'";
                sqlWhere = sqlWhere + " and " + query_经营分类.getWhere();
            }
            // Newest records come first.
            sqlWhere += " order by 发生时间 DESC";
            return sqlWhere;
        }
        /// <summary>
        /// Each filter control re-runs the query immediately through RefreshData.
        /// </summary>
        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }
        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }
        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            // Colouring is reapplied each time the grid becomes visible, such as on a tab switch,
            // using the 租赁类型 prefix.
            if (dgv_资产.Visible == true)
            {
                RowPrintColor("租赁类型", dgv_资产);
            }
        }

        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible == true)
            {
                // The operating grid uses the 经营类型 prefix for its sign column.
                RowPrintColor("经营类型", dgv_经营);
            }
        }

        /// <summary>
        /// The query control's query event refreshes with the combined condition from GetCond.
        /// </summary>
        private void Query_资产分类_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        private void query_经营分类_MagicQuery查询事件()
        {
            this.RefreshData();
        }

    }
}
