/*
 * Builds the purchase-receipt import grid from rows already loaded into _dt, matching each Excel
 * row to a goods record. AddData walks the rows and, for each one, turns the cell values of the
 * columns named in the comma-separated _str_匹配方式s into a WHERE-style condition, with is_字段符合匹配条件
 * deciding which columns take part. The condition goes to the goods query, and the number of hits
 * sets the row's match status and bumps one of three counters held on the form. The row's Excel
 * values are then copied into dgv_Main while a progress window tracks the loop.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using System.Linq;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        #region 方法区

        /// <summary>
        /// 添加数据
        /// </summary>
        void AddData()
        {
            Frame.Frm_进度条 frm = null;

            // With no match fields chosen, no condition could be built, so nothing is queried and
            // no progress window is opened.
            if (_str_匹配方式s == "")
                return;

            frm = new Frame.Frm_进度条();
            frm.Show();
            frm.Refresh();

            try
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Rows without a quantity or retail price are skipped entirely: they get no
                    // grid row, no counter and no progress update.
                    if (_dt.Rows[i]["数量"] == null) continue;
                    if (_dt.Rows[i]["数量"].ToString() == "") continue;

                    if (_dt.Rows[i]["零售价"] == null) continue;
                    if (_dt.Rows[i]["零售价"].ToString() == "") continue;

                    //生成匹配SQL语句-Start
                    String str_条件 = "";
                    // Only columns listed in the match setting add a clause, so the condition for
                    // a row is the AND of those columns' values.
                    for (int j = 0; j < _dt.Columns.Count; j++)
                    {
                        String str_字段名称 = _dt.Columns[j].ToString();
                        if (!this.is_字段符合匹配条件(_str_匹配方式s, str_字段名称))
                            continue;

                        if (str_字段名称 == "进价")
                        {
                            decimal dec_值;
                            // The purchase price is compared as a number: text such as "3.50" is
                            // parsed and written with a '.' separator whatever the machine's
                            // culture; text that cannot be parsed becomes the literal NULL.
                            String str_值 = decimal.TryParse(_dt.Rows[i][j].ToString().Trim(), out dec_值)
                                ? dec_值.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
                            str_条件 = str_条件 + " (convert(float,exc_price))= " +
                                str_值 + " and ";
                        }
                        else
                        {
                            // Other fields are compared as quoted text, with single quotes doubled
                            // so a value like O'Neil becomes 'O''Neil'.
                            str_条件 = str_条件 + " " + str_字段名称 + " = '" +
                                _dt.Rows[i][j].ToString().Trim().Replace("'", "''") + "' and ";
                        }

                    }

                    //去除末尾的and
                    str_条件 = str_条件.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');

                    // This test runs inside the row loop, so it fires on the first row that is not
                    // skipped; the return still passes through finally, which closes the progress
                    // window.
                    if (str_条件 == "")
                    {
                        MessageBoxEx.Show("Excel文件中，未添加需要匹配的字段");
                        return;
                    }

                    //增加条件-Cm
                    str_条件 = str_条件 + " and Cm>0 ";

                    //生成匹配SQL语句-End

                    Parameters.os_Goods obj商品 =
                        Parameters.biz_Goods.Query_osByCond(str_条件);

                    this.dgv_Main.Rows.Add();

                    DataGridViewRow dgr = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1];

                    // Zero hits, one hit and several hits each raise their own counter; only a
                    // single hit stores the goods ID, so ambiguous rows stay unlinked.
                    if (obj商品 == null || obj商品.objs == null || obj商品.objs.Length == 0)
                    {
                        dgr.Cells["匹配"].Value = "匹配失败";
                        _int_无匹配数++;
                    }
                    else if (obj商品.objs.Length == 1)
                    {
                        dgr.Cells["匹配"].Value = "已匹配";
                        dgr.Cells["商品ID"].Value = obj商品.objs[0].商品ID;
                        _int_匹配数++;
                    }
                    else if (obj商品.objs.Length > 1)
                    {
                        dgr.Cells["匹配"].Value = "匹配到多个药品";
                        _int_多匹配数++;
                    }

                    #region 显示导入文件列数据

                    if (_dt.Columns.Contains("供应商"))
                    {
                        dgr.Cells["供应商"].Value =
                            _dt.Rows[i]["供应商"];
                    }

                    if (_dt.Columns.Contains("订单编号"))
                    {
                        dgr.Cells["订单编号"].Value =
                            _dt.Rows[i]["订单编号"];
                    }

                    if (_dt.Columns.Contains("进价"))
                    {
                        dgr.Cells["进价"].Value =
                            _dt.Rows[i]["进价"];
                    }

                    if (_dt.Columns.Contains("业务单据号"))
                    {
                        dgr.Cells["业务单据号"].Value =
                            _dt.Rows[i]["业务单据号"];
                    }

                    if (_dt.Columns.Contains("goods_code"))
                    {
                        dgr.Cells["商家编码"].Value =
                            _dt.Rows[i]["goods_code"];
                    }

                    // Convert.ToDateTime throws on text it cannot read as a date, which sends
                    // control to the catch block.
                    if (_dt.Columns.Contains("失效日期") &&
                        _dt.Rows[i]["失效日期"].ToString().Trim() != "" &&
                        Convert.ToDateTime(_dt.Rows[i]["失效日期"].ToString()) > DateTime.MinValue)
                    {
                        dgr.Cells["有效期"].Value =
                            Convert.ToDateTime(_dt.Rows[i]["失效日期"].ToString());
                    }

                    if (_dt.Columns.Contains("商品名称"))
                    {
                        dgr.Cells["品名"].Value =
                            _dt.Rows[i]["商品名称"];
                    }

                    if (_dt.Columns.Contains("通用名"))
                    {
                        dgr.Cells["通用名"].Value =
                            _dt.Rows[i]["通用名"];
                    }

                    if (_dt.Columns.Contains("规格"))
                    {
                        dgr.Cells["规格"].Value =
                            _dt.Rows[i]["规格"];
                    }

                    if (_dt.Columns.Contains("单位"))
                    {
                        dgr.Cells["单位"].Value =
                            _dt.Rows[i]["单位"];
                    }

                    if (_dt.Columns.Contains("批号"))
                    {
                        // The batch number is shown wrapped in single quotes, e.g. 2301 shows as
                        // '2301'.
                        dgr.Cells["批号"].Value =
                            "'" + _dt.Rows[i]["批号"] + "'";
                    }

                    // Quantity and price are only known to be non-empty here; non-numeric text
                    // makes Convert.ToDecimal throw. Example: 4 × 12.5 gives a retail amount of
                    // 50.
                    decimal dec数量 = Convert.ToDecimal(_dt.Rows[i]["数量"]);
                    decimal dec零售价 = Convert.ToDecimal(_dt.Rows[i]["零售价"]);
                    dgr.Cells["零售价"].Value = dec零售价;
                    dgr.Cells["数量"].Value = dec数量;
                    dgr.Cells["零售金额"].Value = dec数量 * dec零售价;

                    #endregion

                    if (frm != null)
                        frm.AddValue(_dt.Rows.Count, i);
                }

            }
            catch (Exception e)
            {
                // Any exception empties the whole grid, including rows already added, but the
                // three counters keep the values they reached.
                dgv_Main.Rows.Clear();

                MessageBoxEx.Show(e.Message);
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                    frm = null;
                }

            }
        }

        /// <summary>
        /// 当前字段是否符合正在进行的匹配需求
        /// </summary>
        bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            // An empty setting matches no field.
            if (str_匹配条件s == "")
                return false;

            // Matching is exact and case-sensitive, with no trimming: in "进价, 批号" the second entry
            // is " 批号" and never equals "批号".
            string[] strs = str_匹配条件s.Split(',');

            foreach (string str in strs)
            {
                if (str == str_字段名称)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region 事件处理函数区

        //显示导入说明
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frmD = new FrmD_导入说明();

            frmD.ShowDialog();
        }

        #endregion
    }
}
