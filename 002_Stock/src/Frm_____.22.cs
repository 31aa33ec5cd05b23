using System;
using System.Data;
using System.Linq;

namespace Stock
{
    /// <summary>
    /// 手机加工记录明细
    /// <para>查询指定日期内的手机加工记录</para>
    /// </summary>
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        private void btn_查找_Click(object sender, EventArgs e)//查找
        {
            // The grid is cleared first so that an empty lookup does not leave the previous
            // results on screen.
            this.dgv_加工记录.DataSource = null;
            String s = null;
            // Both bounds use the same day, so the query is limited to the date picked.
            String[] c ={
                             "AND ( a.SHENHEDATE1>='" + dtp_日期.Value.ToString(ConstClass.FORMAT_DAY) + "'",
                             " and a.SHENHEDATE1 <= '" + dtp_日期.Value.ToString(ConstClass.FORMAT_DAY)+ "') "
                         };
            s += Utils.GetCombinatStrings(c);

            DataTable dt = null;
            if (txt_品名或拼音码.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                String key = txt_品名或拼音码.Text.Trim().Replace("'", "''");
                s = s + "AND ( b.PINMING_TEXT LIKE '%" + key + "%' OR b.PINMING_PY LIKE '%" + key + "%' OR b.XINGHAO LIKE '%" + key + "%' ) ";
            }
            DataSet data = new Parameters.db_Piao_Change().GetTable(s);
            // When no data comes back, the total text is cleared and the grid stays empty.
            if (data == null)
            {
                this.txt_加工记录合计.Text = "";
                return;
            }
            DataTable dt0 = new DataTable();
            DataTable dt_加工记录列表 = new DataTable();
            dt_加工记录列表.Columns.Add("选择", typeof(Boolean));
            dt_加工记录列表.Columns.Add("加工工序", typeof(String));
            dt_加工记录列表.Columns.Add("加工日期", typeof(DateTime));
            dt_加工记录列表.Columns.Add("型号", typeof(String));
            dt_加工记录列表.Columns.Add("数量", typeof(Int32));
            dt_加工记录列表.Columns.Add("序号", typeof(Int32));
            dt_加工记录列表.Columns.Add("单位成本", typeof(Int32));
            dt_加工记录列表.Columns.Add("加工费", typeof(Int32));
            dt_加工记录列表.Columns.Add("人工费", typeof(Int32));
            dt_加工记录列表.Columns.Add("机器费", typeof(Int32));
            dt_加工记录列表.Columns.Add("加工方", typeof(String));
            dt_加工记录列表.Columns.Add("备注", typeof(String));
            DataRow row;
            DateTime time;
            int num;
            String str;
            String str2;
            // These are the distinct models from Tables[0]; each becomes one grid row.
            dt0 = data.Tables[0].DefaultView.ToTable(true, new string[] { "XINGHAO" });
            if (dt0.Rows.Count > 0)
            {
                DataView defaultView = data.Tables[0].DefaultView;
                num = 0;
                while (num < dt0.Rows.Count)
                {
                    defaultView.RowFilter = "XINGHAO='" + dt0.Rows[num].ItemEx("XINGHAO") + "'";
                    dt = defaultView.ToTable();
                    // Only one grid row is made per model. Each pass of the inner loop overwrites
                    // it, so the values from the last unit price in dt remain.
                    row = dt_加工记录列表.NewRow();
                    row["选择"] = "true";
                    row["加工工序"] = "";
                    row["加工日期"] = System.DateTime.MinValue;
                    row["型号"] = dt0.Rows[num].ItemEx("XINGHAO");
                    row["数量"] = "0";
                    row["序号"] = "0";
                    row["单位成本"] = "0";
                    row["加工费"] = "0";
                    row["人工费"] = "0";
                    row["机器费"] = "0";
                    row["加工方"] = "";
                    row["备注"] = "";
                    int num3 = 0;
                    // From here on, defaultView is the view of Tables[1], so the check before the
                    // Tables[0] query also filters Tables[1].
                    defaultView = data.Tables[1].DefaultView;
                    while (num3 < dt.Rows.Count)
                    {
                        DataRow[] rowArray;
                        str = dt.Rows[num3].ItemEx("UNITPRICE1").ToString();
                        defaultView.RowFilter = "XINGHAO='" + dt0.Rows[num].ItemEx("XINGHAO") + "' and UNITPRICE1 = '" + str + "'";
                        // Take the price history from Tables[1] when it holds this model and unit
                        // price, otherwise from Tables[2]. Newest SHENHEDATE1 comes first and ties
                        // go to the lower PIAOID, so rowArray[0] is the record whose fees are
                        // shown.
                        if (defaultView.Count > 0)
                        {
                            rowArray = (from o in data.Tables[1].AsEnumerable() where o.ItemEx("XINGHAO").Equals(dt0.Rows[num].ItemEx("XINGHAO")) && o.ItemEx("UNITPRICE1").Equals(str) orderby o.ItemEx("SHENHEDATE1").Replace("-", "").Replace(":", "").Replace(" ", "").ToInt32() descending, o.ItemEx("PIAOID").ToInt32() ascending select o).ToArray<DataRow>();
                        }
                        else
                        {
                            rowArray = (from o in data.Tables[2].AsEnumerable() where o.ItemEx("XINGHAO").Equals(dt0.Rows[num].ItemEx("XINGHAO")) && o.ItemEx("UNITPRICE1").Equals(str) orderby o.ItemEx("SHENHEDATE1").Replace("-", "").Replace(":", "").Replace(" ", "").ToInt32() descending, o.ItemEx("PIAOID").ToInt32() ascending select o).ToArray<DataRow>();
                        }
                        if (rowArray.Length > 0)
                        {
                            str2 = rowArray[0].ItemEx("SHENHEDATE1");
                            row["数量"] = rowArray.Sum<DataRow>(o => o.ItemEx("SHULIANG").ToInt32());
                            row["序号"] = rowArray[0].ItemEx("PIAOID").ToInt32();
                            row["单位成本"] = str;
                            row["加工费"] = rowArray[0].ItemEx("JINAIFEIDANJIA");
                            row["人工费"] = rowArray[0].ItemEx("JINAIRENGONGFEIDANJI");
                            row["机器费"] = rowArray[0].ItemEx("JINAIJITIEFEIDANJIA");
                            row["加工方"] = rowArray[0].ItemEx("REMARK1");
                            row["备注"] = rowArray[0].ItemEx("REMARK");
                            // An unparseable or missing SHENHEDATE1 leaves the date at
                            // DateTime.MinValue.
                            time = 验证日期(str2);
                            if (time != System.DateTime.MinValue)
                            {
                                row["加工日期"] = time;
                            }
                            else
                            {
                                row["加工日期"] = System.DateTime.MinValue;
                            }
                        }
                        else
                        {
                            // With no matching record, the fee columns stay at zero but the unit
                            // cost is still shown.
                            str2 = "";
                            row["数量"] = "0";
                            row["序号"] = "0";
                            row["单位成本"] = str;
                            row["加工费"] = "0";
                            row["人工费"] = "0";
                            row["机器费"] = "0";
                            row["加工方"] = "";
                            row["备注"] = "";
                            row["加工日期"] = System.DateTime.MinValue;
                        }
                        row["加工工序"] = "组装后加工,组装前加工";
                        DataRow[] rowArray2 = new DataRow[] { };
                        defaultView.RowFilter = "XINGHAO='" + dt0.Rows[num].ItemEx("XINGHAO") + "' and UNITPRICE1 = '" + str + "'";
                        if (defaultView.Count > 0)
                        {
                            rowArray2 = (from o in data.Tables[0].AsEnumerable() where o.ItemEx("XINGHAO").Equals(dt0.Rows[num].ItemEx("XINGHAO")) && o.ItemEx("UNITPRICE1").Equals(str) && o.ItemEx("SHENHEDATE1").Replace("-", "").Replace(":", "").Replace(" ", "").ToInt32() >= str2.Replace("-", "").Replace(":", "").Replace(" ", "").ToInt32() orderby o.ItemEx("SHENHEDATE1").Replace("-", "").Replace(":", "").Replace(" ", "").ToInt32() descending, o.ItemEx("PIAOID").ToInt32() ascending select o).ToArray<DataRow>();
                        }
                        if (rowArray2.Length > 0)
                        {
                            // When Tables[1] has a match, this replaces the quantity summed above.
                            // It uses the Tables[0] rows for this model and price whose
                            // SHENHEDATE1 is not earlier than the chosen record's.
                            row["数量"] = rowArray2.Sum<DataRow>(o => o.ItemEx("SHULIANG").ToInt32());
                        }
                        num3++;
                    }
                    dt_加工记录列表.Rows.Add(row);
                    num++;
                }
            }
            this.dgv_加工记录.DataSource = dt_加工记录列表;
            this.txt_加工记录合计.Text = "";
            // The count is the number of grid rows, which is one per model, not the number of
            // records.
            this.txt_加工记录合计.Text = string.Concat(new string[] { "共找到 ", this.dgv_加工记录.Rows.Count.ToString(), " 条手机的加工记录 " });
            set_加工记录_背景色();
        }

        /// <summary>
        /// Returns DateTime.MinValue for null or unparseable text. Callers use MinValue to mean "no
        /// date".
        /// </summary>
        private DateTime 验证日期(String s)
        {
            if (s == null)
            {
                return System.DateTime.MinValue;
            }
            if (!System.DateTime.TryParse(s, out System.DateTime d))
            {
                return System.DateTime.MinValue;
            }
            return d;
        }
    }
}
