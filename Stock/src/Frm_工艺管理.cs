/*
 * Lists process templates in a grid, filtered by product name and by whether stopped processes are
 * shown, and offers a second grid bound directly to a template table plus two detail grids for the
 * inputs and outputs of its current row. On load the date picker range is set, the second grid is
 * hidden, and the main grid is filled. The main refresh folds several detail rows of one process
 * into a single grid row with comma-joined texts. Each list refresh can reselect a given ID and
 * ends by calling Control_按钮.
 */
using System;
using System.Windows.Forms;

using Frame;
using RightManage;
using Parameters;
using System.Data;
using Common;


namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        public Frm_工艺管理()
        {
            InitializeComponent();

            Array_明细 = new string[2, 8] ;
        }

        /// <summary>
        /// The two detail lines (原料, 产品) of the record being shown, eight texts each.
        /// </summary>
        private string[,] Array_明细;

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            DateTime dt_当前 = Parameters.Biz_Common.CurrentDate();

            // The record page starts at the first day of the month a week ago.
            DateTime dt_起始日期
                = Convert.ToDateTime(dt_当前.AddDays(-7).ToString("yyyy-MM-01"));
            // The range ends today; a week before the 3rd of a month lands in the previous month,
            // so the range starts on that month's 1st.
            dtp_日期._BeginDate = dt_起始日期;
            dtp_日期._EndDate = dt_当前;

            dgv_双窗口.Visible = false;
            // Docked to fill its container, so when made visible it covers the same area as the
            // main grid.
            dgv_双窗口.Dock = DockStyle.Fill;

            refreshDgv_工艺模板();
        }

        private void refreshDgv_工艺模板(string str_编辑工艺ID = "")
        {
            dgv_main.Rows.Clear();

            // The always-true start lets every later filter be appended with " and" without
            // checking whether one came before.
            string str_字段 = " 1=1";
            string str_品名 = txt_品名.Text.Trim();
            if (str_品名 != "")
            {
                // Doubling single quotes keeps a typed quote inside the LIKE literal, so O'Neil is
                // searched as O''Neil.
                str_字段 = str_字段 + " and 品名 like '%"
                    + str_品名.Replace("'", "''")
                    + "%'";
            }
            if (!chk_显示停用工艺.Checked)
            {
                str_字段 = str_字段 + " and 是否停用=0";
            }
            // Returns one row per detail line; rows of one process must arrive next to each other,
            // or a second grid row is opened for it.
            DataSet ds = new db_Gongyi().Return_模版(str_字段);

            if (ds != null)
            {
                // Starts at 0 so the first data row, whose ID differs, opens the first grid row.
                Int32 i_工艺ID = 0;
                DataGridViewRow dgvr = null;
                string[] str_加工前 = new string[3];
                string[] str_加工后 = new string[3];

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (Convert.ToInt32(row["工艺ID"]) != i_工艺ID)
                    {
                        // Writes the joined texts collected for the previous process before a new
                        // grid row is started.
                        if (dgvr != null)
                        {
                            dgvr.Cells["品名_原料"].Value = str_加工前[0];
                            dgvr.Cells["品名_产品"].Value = str_加工后[0];
                            dgvr.Cells["数量_原料"].Value = str_加工前[1];
                            dgvr.Cells["数量_产品"].Value = str_加工后[1];
                            dgvr.Cells["单位_原料"].Value = str_加工前[2];
                            dgvr.Cells["单位_产品"].Value = str_加工后[2];
                        }

                        dgv_main.Rows.Add();
                        dgvr = dgv_main.Rows[dgv_main.RowCount - 1];
                        dgvr.Cells["工艺ID"].Value = row["工艺ID"];
                        dgvr.Cells["名称"].Value = row["工艺名称"];
                        dgvr.Cells["是否停用"].Value = row["是否停用"];

                        // Cleared so texts from the previous process do not carry into this one.
                        str_加工前[0] = str_加工前[1] = str_加工前[2] = "";
                        str_加工后[0] = str_加工后[1] = str_加工后[2] = "";
                        i_工艺ID = Convert.ToInt32(row["工艺ID"]);
                    }

                    // Any value other than 原料 is treated as a product line.
                    if (row["原料或产品"].ToString() == "原料")
                    {
                        // A comma goes before every item except the first, so two materials give
                        // "A,B" and quantities "1,2.5", kept aligned across all three texts.
                        if (str_加工前[0] != "")
                        {
                            str_加工前[0] = str_加工前[0] + ",";
                            str_加工前[1] = str_加工前[1] + ",";
                            str_加工前[2] = str_加工前[2] + ",";
                        }
                        str_加工前[0] = str_加工前[0] + row["品名"].ToString() + " " + row["规格"].ToString();
                        // The format drops trailing zeros and rounds to four decimals: 2.5000
                        // shows as 2.5 and 1.23456 as 1.2346.
                        str_加工前[1] = str_加工前[1] + Convert.ToDecimal(row["数量"]).ToString("0.####");
                        str_加工前[2] = str_加工前[2] + row["单位"].ToString();
                    }
                    else
                    {
                        if (str_加工后[0] != "")
                        {
                            str_加工后[0] = str_加工后[0] + ",";
                            str_加工后[1] = str_加工后[1] + ",";
                            str_加工后[2] = str_加工后[2] + ",";
                        }
                        str_加工后[0] = str_加工后[0] + row["品名"].ToString() + row["规格"].ToString();
                        str_加工后[1] = str_加工后[1] + Convert.ToDecimal(row["数量"]).ToString("0.####");
                        str_加工后[2] = str_加工后[2] + row["单位"].ToString();
                    }
                }

                // The last process has no following ID change, so its texts are written here after
                // the loop.
                if (dgvr != null)
                {
                    dgvr.Cells["品名_原料"].Value = str_加工前[0];
                    dgvr.Cells["品名_产品"].Value = str_加工后[0];
                    dgvr.Cells["数量_原料"].Value = str_加工前[1];
                    dgvr.Cells["数量_产品"].Value = str_加工后[1];
                    dgvr.Cells["单位_原料"].Value = str_加工前[2];
                    dgvr.Cells["单位_产品"].Value = str_加工后[2];
                }

                txt_合计.Text = "共" + dgv_main.Rows.Count.ToString() + "条";
            }
            else
            {
                // With no data set the grid stays empty from the earlier clear and the count is
                // blanked.
                txt_合计.Text = "";
            }

            //选择
            if (!str_编辑工艺ID.Equals(""))
            {
                // Reselects the row whose 工艺ID matches, since clearing and refilling the grid
                // loses the selection.
                CommFun.SelectEditRow(dgv_main, "工艺ID", str_编辑工艺ID);
            }

            Control_按钮();
        }

        /// <summary>
        /// Unlike the main refresh, there is no name filter; the table is bound as returned and
        /// rows are matched by the ID column.
        /// </summary>
        private void refreshDgv_工艺模板_双窗口(string str_编辑工艺ID = "")
        {
            string str_字段 = " 1=1";
            if (!chk_显示停用工艺.Checked)
            {
                str_字段 = str_字段 + " and 是否停用=0";
            }
            db_Gongyi dg = new db_Gongyi();
            DataSet ds = dg.Return_模版_双窗口(str_字段);

            if (ds != null)
            {
                dgv_双窗口.DataSource = ds.Tables[0];

                txt_合计.Text = "共" + dgv_双窗口.Rows.Count.ToString() + "条";
            }
            else
            {
                dgv_双窗口.DataSource = null;
                txt_合计.Text = "";
            }

            //选择
            if (!str_编辑工艺ID.Equals(""))
            {
                CommFun.SelectEditRow(dgv_双窗口, "ID", str_编辑工艺ID);
            }

            Control_按钮();
        }

        private void refreshDgv_加工明细()
        {
            // Both detail grids are cleared first, so with no current row they stay empty.
            dgv_加工后明细.DataSource = null;
            dgv_加工前明细.DataSource = null;

            if (dgv_双窗口.DataSource == null || dgv_双窗口.CurrentRow == null)
            {
                return;
            }

            string str_工艺ID = dgv_双窗口.CurrentRow.Cells["ID"].Value.ToString();

            // The same process ID is queried twice, once for the before-processing lines and once
            // for the after-processing lines.
            DataSet ds = new db_Gongyi().GetDs_加工前后(str_工艺ID, "加工前");
            if (ds != null)
            {
                dgv_加工前明细.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_加工前明细.DataSource = null;
            }

            ds = new db_Gongyi().GetDs_加工前后(str_工艺ID, "加工后");
            if (ds != null)
            {
                dgv_加工后明细.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_加工后明细.DataSource = null;
            }
        }
    }
}
