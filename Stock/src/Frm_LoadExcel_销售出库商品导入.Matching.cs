/*
 * Turns each imported sales-outbound spreadsheet row that has both a quantity and a unit price
 * into a grid row, and looks up the goods it names using the columns listed in the comma-separated
 * match setting. AddData collects column/value pairs for each row, is_字段符合匹配条件 decides which
 * columns take part, and Query_匹配商品 turns the pairs into a parameterised select over goods. The
 * number of goods found, and a stock check, set the row's match status and bump one of four
 * counters. A progress window stays open for the loop and is closed whether the loop finishes or
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

using Frame;
using Parameters;

using System.Runtime.CompilerServices;


namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        private void AddData()
        {
            #region 匹配商品

            Frm_进度条 frm_进度 = null;
            // With an empty match setting nothing happens: no grid rows are added and no progress
            // window is shown.
            if (_匹配方式 != "")
            {
                frm_进度 = new Frm_进度条();
                frm_进度.Show();
                frm_进度.Refresh();
                try
                {
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {

                        // Rows missing a quantity or price get no grid row and count in no
                        // counter; a DBNull cell also reads as "" here.
                        if (_dt.Rows[i]["数量"] != null && _dt.Rows[i]["数量"].ToString() != ""
                            && _dt.Rows[i]["单价"]!=null&&_dt.Rows[i]["单价"].ToString()!="")
                        {
                            List<string> lst_匹配列 = new List<string>();
                            List<object> lst_匹配值 = new List<object>();

                            #region 拼接匹配参数
                            for (int j = 0; j < _dt.Columns.Count; j++)
                            {
                                string str_列名 = _dt.Columns[j].ToString();
                                // The code column is mapped to the goods column 商家编码, and left
                                // untrimmed, only when the whole setting is exactly "商品编码". In a
                                // list setting it goes through the general check below.
                                if (str_列名 == "商品编码" && _匹配方式 == "商品编码")
                                {
                                    lst_匹配列.Add("商家编码");
                                    lst_匹配值.Add(_dt.Rows[i][j].ToString());
                                }
                                else if (is_字段符合匹配条件(_匹配方式, str_列名))
                                {
                                    // Each chosen column that is also a goods column becomes one
                                    // "column = value" condition.
                                    lst_匹配列.Add(str_列名);
                                    lst_匹配值.Add(_dt.Rows[i][j].ToString().Trim());
                                }
                            }
                            #endregion


                            #region 筛选符合匹配条件的商品
                            Parameters.os_Goods fs = null;
                            DataGridViewRow dr ;
                            // Null when none of the collected names is a goods column.
                            fs = Query_匹配商品(lst_匹配列, lst_匹配值);

                            // The grid row is added before the outcome is known, so each
                            // qualifying spreadsheet row yields exactly one grid row.
                            dgv_Main.Rows.Add();
                            dr = dgv_Main.Rows[dgv_Main.Rows.Count - 1];

                            #region 自动匹配

                            // A null result, meaning there was no usable condition, counts as no
                            // match just like an empty one.
                            if (fs == null || fs.objs == null || fs.objs.Length == 0)
                            {
                                dr.Cells["匹配"].Value = "无匹配";
                                _int_无匹配数++;
                            }
                            else if (fs.objs.Length == 1)    //匹配到一个商品
                            {
                                // Goods flagged 不计算库存 = 1 skip the warehouse stock check.
                                if (fs.objs[0].不计算库存 == 1)
                                {
                                    dr.Cells["匹配"].Value = "匹配成功";
                                    dr.Cells["商品ID"].Value = fs.objs[0].商品ID;
                                    _int_匹配数++;
                                }
                                else
                                {
                                    // For example, warehouse 3 and goods 15 give "仓库ID=3 and
                                    // 商品ID=15".
                                    string str_映射库存 = "仓库ID=" + DataType.strToInt(_仓库ID) + " and 商品ID=" + fs.objs[0].商品ID;

                                    o_NowLib os = biz_NowLib.Query_oByCond(str_映射库存);

                                    // No stock record for this goods in the chosen warehouse
                                    // leaves 商品ID empty.
                                    if (os == null)
                                    {
                                        dr.Cells["匹配"].Value = "无库存";
                                        _int_无库存数++;
                                    }
                                    else
                                    {
                                        dr.Cells["匹配"].Value = "匹配成功";
                                        dr.Cells["商品ID"].Value = fs.objs[0].商品ID;
                                        _int_匹配数++;
                                    }
                                } 
                            }
                            else if (fs.objs.Length > 1)  //匹配到多条
                            {
                                // With several candidates 商品ID stays empty, and the row is left
                                // for the user to resolve.
                                dr.Cells["匹配"].Value = "无法自动匹配";
                                _int_多匹配数++;
                            }

                            #endregion


                            // Optional columns are copied only when the sheet has them, some under
                            // different grid column names. 单价 and 数量 are copied unconditionally
                            // because the check above ensured they are present.
                            if (_dt.Columns.Contains("批号"))
                                dr.Cells["批号"].Value = _dt.Rows[i]["批号"];
                            if (_dt.Columns.Contains("序号"))
                                dr.Cells["序号"].Value = _dt.Rows[i]["序号"];
                            if (_dt.Columns.Contains("商品名称"))
                                dr.Cells["品名"].Value = _dt.Rows[i]["商品名称"];
                            if (_dt.Columns.Contains("商品编码"))
                                dr.Cells["商家编码"].Value = _dt.Rows[i]["商品编码"];
                            if (_dt.Columns.Contains("品牌名称"))
                                dr.Cells["品牌"].Value = _dt.Rows[i]["品牌名称"];
                            if (_dt.Columns.Contains("类别名称"))
                                dr.Cells["分类"].Value = _dt.Rows[i]["类别名称"];
                            if (_dt.Columns.Contains("规格名称"))
                                dr.Cells["规格"].Value = _dt.Rows[i]["规格名称"];
                            if (_dt.Columns.Contains("型号名称"))
                                dr.Cells["型号名称"].Value = _dt.Rows[i]["型号名称"];
                            if (_dt.Columns.Contains("单位名称"))
                                dr.Cells["单位"].Value = _dt.Rows[i]["单位名称"];
                            if (_dt.Columns.Contains("辅助单位名称"))
                                dr.Cells["辅助单位名称"].Value = _dt.Rows[i]["辅助单位名称"];
                            dr.Cells["单价"].Value = _dt.Rows[i]["单价"];
                            dr.Cells["数量"].Value = _dt.Rows[i]["数量"];
                            // For example, quantity 3 and price 12.50 give 37.50. Non-numeric text
                            // makes Convert.ToDecimal throw, which lands in the catch below.
                            dr.Cells["金额"].Value = Convert.ToDecimal(_dt.Rows[i]["数量"]) * Convert.ToDecimal(_dt.Rows[i]["单价"]);
                            #endregion


                            if (frm_进度 != null)
                            {
                                frm_进度.AddValue(_dt.Rows.Count, i);
                            }
                        }
                        #endregion
                    }
                }
                catch (Exception)
                {
                    // Any failure discards every grid row added so far; counters already
                    // incremented keep their values.
                    dgv_Main.Rows.Clear();
                    frm_进度.Close();
                }
                finally
                {
                    if (frm_进度 != null)
                    {
                        frm_进度.Close();
                        frm_进度 = null;
                    }
                }
            }
        }

        /// <summary>
        /// True only when the field name equals one of the comma-separated entries exactly, with no
        /// trimming. For example, "品牌名称,规格名称" matches 规格名称, but "品牌名称, 规格名称" does not. An empty
        /// setting gives false.
        /// </summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
           string[] strs = null;
            if (str_匹配条件s == "")
            {
                return false;
            }
            else
            {
                strs = str_匹配条件s.Split(',');
            }

            foreach (string s in strs)
            {
                if (s == str_字段名称)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The goods whose columns hold the given values; only names that are goods columns take
        /// part, and the values go in as parameters.
        /// </summary>
        private static Parameters.os_Goods Query_匹配商品(List<string> lst_列, List<object> lst_值)
        {
            string str_条件 = "";
            List<object> lst_参数 = new List<object>();
            for (int i = 0; i < lst_列.Count; i++)
            {
                // Names that are not o_Goods properties are dropped together with their values, so
                // the two lists stay paired by index.
                if (typeof(o_Goods).GetProperty(lst_列[i]) == null)
                {
                    continue;
                }
                // For example, 品牌名称 and 规格名称 give " where goods.品牌名称=? and goods.规格名称=?", with
                // values bound in the same order.
                str_条件 += (str_条件 == "" ? " where " : " and ") + "goods." + lst_列[i] + "=?";
                lst_参数.Add(lst_值[i]);
            }
            // Returning null here avoids running a select with no condition, which would return
            // every goods row.
            if (str_条件 == "")
            {
                return null;
            }
            Parameters.os_Goods os = new Parameters.os_Goods();
            // Column names reach the SQL only after passing the property check above; values are
            // passed only as parameters.
            os.Mapping(db_Command.Select("SELECT goods.* FROM goods" + str_条件, lst_参数.ToArray()));
            return os;
        }

        /// <summary>
        /// The instructions window is shown modelessly, so the import form stays usable.
        /// </summary>
        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frmd_导入 = new FrmD_导入说明();
            frmd_导入.Show();
            
        }
    }
}
