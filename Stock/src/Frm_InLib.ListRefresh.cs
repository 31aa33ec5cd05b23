/*
 * Builds and refreshes the two ticket lists on this stock form: drafts in lstv_草稿 and finished
 * tickets in lstv_已入库. Draft rows are added one at a time from o_Piao_In objects. Update_List草稿
 * reloads one draft by ID and rewrites the text of its row. refresh_List已入库 rebuilds the finished
 * list and grid from a view query filtered by the date options and the operator. setPiaoDate moves
 * the date options to match a draft's date while their change handlers are detached.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Column 0 shows the supplier name for 采购入库/采购退货 or the warehouse name for 库存调出/库存调入, or
        /// "(无)" when that name is blank; for any other FunctionName it stays empty. Both name
        /// arguments must be non-null, since Trim runs before the empty check.
        /// </summary>
        private void Add_草稿票(Parameters.o_Piao_In oPiaoIn, string str_供应商名称, string str_仓库名称)
        {
            string 票类型 = "";
            if (FunctionName == "采购入库")
                票类型 = string.IsNullOrEmpty(str_供应商名称.Trim()) ? "(无)" : str_供应商名称.Trim();
            else if (FunctionName == "采购退货")
                票类型 = string.IsNullOrEmpty(str_供应商名称.Trim()) ? "(无)" : str_供应商名称.Trim();
            else if (FunctionName == "库存调出")
                票类型 = string.IsNullOrEmpty(str_仓库名称.Trim()) ? "(无)" : str_仓库名称.Trim();
            else if (FunctionName == "库存调入")
                票类型 = string.IsNullOrEmpty(str_仓库名称.Trim()) ? "(无)" : str_仓库名称.Trim();

            // Five columns: 1 is left blank, 2 is the ticket number with a "DC_" prefix, 3 is the
            // category, and 4 is the count and amount, e.g. 品种数 3 and 入库金额 12.5 give "共 3 项  金额
            // 12.50".
            string[] liststr ={"" ,"",
                "DC_"+oPiaoIn.票号,
                "类别 "+oPiaoIn.入库方式,
                "共 " + oPiaoIn.品种数.ToString() + " 项  金额 " + oPiaoIn.入库金额.ToString("0.00")
                };

            liststr[0] = 票类型;

            System.Windows.Forms.ListViewItem item =
               new System.Windows.Forms.ListViewItem(liststr);
            // The Tag keeps the ticket so Update_List草稿 can match rows by 入库票ID.
            item.Tag = oPiaoIn;
            item.ImageKey = "草稿";
            // The list needs at least one group, or Groups[0] throws.
            item.Group = lstv_草稿.Groups[0];
            lstv_草稿.Items.Add(item);

        }
        /// <summary>
        /// IDs below 1 are ignored. Only the first row whose Tag has this ID is rewritten, and the
        /// method then returns. If the reload finds nothing, the loop stops and the row is left
        /// unchanged.
        /// </summary>
        private void Update_List草稿(int int_入库票ID)
        {
            if (int_入库票ID <1)
                return;


            foreach (System.Windows.Forms.ListViewItem item in lstv_草稿.Items)
            {
                Parameters.o_Piao_In oPiaoIn = (Parameters.o_Piao_In)item.Tag;
                string 票类型 = "";
                Parameters.o_Supplier oSupplier = null;
                Parameters.o_Lib lib = null;

                if (oPiaoIn == null)
                    continue;
                if (oPiaoIn.入库票ID != int_入库票ID)
                    continue;

                // The reloaded object only feeds the new text, and the item's Tag still holds the
                // object it had before.
                oPiaoIn = Parameters.biz_Piao_In.Query_oByID(int_入库票ID.ToString());
                if (oPiaoIn == null)
                    break;

                // Unlike Add_草稿票, the display name is looked up by ID here rather than passed in.
                if (FunctionName == "采购入库" || FunctionName == "采购退货")
                {
                    oSupplier =
                        Parameters.biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());
                    if (oSupplier != null)
                        票类型 = oSupplier.名称;
                    else
                        票类型 = "(无)";
                }
                else if (FunctionName == "库存调出" || FunctionName == "库存调入")
                {
                    lib =
                        Parameters.biz_Lib.Query_oByID(oPiaoIn.仓库ID.ToString());
                    if (lib != null)
                        票类型 = lib.仓库名称;
                    else
                        票类型 = "(无)";
                }

                // Column 3 (category) is not rewritten.
                item.SubItems[0].Text = 票类型;
                item.SubItems[2].Text = "DC_" + oPiaoIn.票号;
                item.SubItems[4].Text = "共 " + oPiaoIn.品种数.ToString() + " 项  金额 " + oPiaoIn.入库金额.ToString("0.00");
                return;
            }
        }

        private void refresh_List已入库()
        {
            string sql1;
            DataSet ds;
            System.Windows.Forms.ListViewItem item ;
            Parameters.o_Piao_In o_piao;

            // The list is disabled while it is rebuilt and is enabled again only in the 大图标 style.
            lstv_已入库.Enabled = false;
            lstv_已入库.Items.Clear();
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
                lstv_已入库.Enabled = true;

            dgv_已入库.DataSource = null;
            // Only tickets of this business type with 状态 not 0 and 是否删除 not 1 are listed, newest
            // first.
            sql1 = "select * from v_Piao_In where 业务类型='" + FunctionName + "'";
            sql1 += "     and 状态<>" + 0 + "     and 是否删除<>" + 1 + " ";
            // Style 120 turns 日期 into yyyy-MM-dd text, so it matches one calendar day. If none of
            // the three date options is checked, no date filter is added.
            if (rb_今天.Checked)
                sql1 += " and CONVERT(varchar(10),日期,120)='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            if (rb_昨天.Checked)
                sql1 += " and CONVERT(varchar(10),日期,120)='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";
            if (rb_指定日期.Checked)
                sql1 += " and CONVERT(varchar(10),日期,120)='" + dtp_日期.Value.ToString("yyyy-MM-dd") + "'";
            // A return value of 0 means rows are not limited to one operator.
            int int_本人ID = 本人单据.过滤操作员ID();
            if (int_本人ID != 0)
                sql1 += " and 操作员ID=" + int_本人ID.ToString();
            sql1 += " ORDER BY 日期 DESC ";

            // If there is no result, no table or no rows, the method returns with the list empty
            // and the grid unbound.
            ds = Frame.Database.base_db.dbFunction.GetDataSet(sql1);
            if (ds == null)
                return;
            if (ds.Tables.Count < 1)
                return;
            if (ds.Tables[0].Rows.Count < 1)
                return;

            // The grid and the list show the same rows.
            dgv_已入库.DataSource = ds.Tables[0];

            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                DataRow row = ds.Tables[0].Rows[j];
                string 票类型 = "";

                o_piao = new Parameters.o_Piao_In();
                o_piao.Mapping(row);

                if (FunctionName == "采购入库" || FunctionName == "采购退货")
                {
                    if (string.IsNullOrEmpty(row["供应商名称"].ToString().Trim()))
                        票类型 = "(无)";
                    else
                        票类型 = row["供应商名称"].ToString().Trim();
                }
                else if (FunctionName == "库存调出" || FunctionName == "库存调入")
                {
                    if (string.IsNullOrEmpty(row["仓库名称"].ToString().Trim()))
                        票类型 = "(无)";
                    else
                        票类型 = row["仓库名称"].ToString().Trim();
                }

                // The columns use the same layout as Add_草稿票, but the name comes from the view's
                // row.
                string[] liststr ={"" ,"",
                "DC_"+o_piao.票号,
                "类别 "+o_piao.入库方式,
                "共 " + o_piao.品种数.ToString() + " 项  金额 " + o_piao.入库金额.ToString("0.00")
                };
                liststr[0] = 票类型;

                item =
                    new System.Windows.Forms.ListViewItem(liststr);
                item.Tag = o_piao;
                item.ImageKey = "已入库";
                item.Group = lstv_已入库.Groups[0];
                lstv_已入库.Items.Add(item);
            }
        }


        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }



        /// <summary>
        /// Only a ticket in state 票待审核 changes the selection. 今天 or 昨天 is checked when the date
        /// matches; any other date selects 指定日期 and loads that date.
        /// </summary>
        private void setPiaoDate(Parameters.o_Piao_In oPiaoIn)
        {
            // 当前日期
            DateTime currentdt = DateTime.Now;
            // 取当前单据日期
            DateTime dt_票日期 = oPiaoIn.日期;

            // 将事件检查断开
            rb_今天.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            // The handlers are detached so that setting the options in code does not fire
            // rb_日期_CheckedChanged or dtp_日期_ValueChanged. They are attached again at the end,
            // once each.
            rb_昨天.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged -= new EventHandler(dtp_日期_ValueChanged);

            // 草稿单据按日期选择对应选项
            if (oPiaoIn.票状态 == "票待审核")
            {

                if (dt_票日期.Date == currentdt.Date)
                {
                    rb_今天.Checked = true;
                }
                else if (dt_票日期.Date == currentdt.AddDays(-1).Date)
                {
                    rb_昨天.Checked = true;
                }
                else
                {
                    // The picker is enabled before 指定日期 is checked and its value is set.
                    dtp_日期.Enabled = true;
                    rb_指定日期.Checked = true;
                    dtp_日期.Value = oPiaoIn.日期;
                }
            }

            // 恢复事件
            rb_今天.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            rb_昨天.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }
    }
}
