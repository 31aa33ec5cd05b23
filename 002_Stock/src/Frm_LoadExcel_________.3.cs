using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;

using Frame;
using Parameters;

using MyInterface;
using System.Runtime.CompilerServices;


namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// Each row with both 数量 and 单价 filled gets one grid row and raises exactly one counter.
        /// Rows missing either value are skipped, with no grid row, no count and no progress
        /// update.
        /// </summary>
        private void AddData()
        {
            #region 匹配商品

            Frm_进度条 frm_进度 = null;
            // With no matching fields chosen, nothing is imported and no progress window is shown.
            if (_匹配方式 != "")
            {
                frm_进度 = new Frm_进度条();
                frm_进度.Show();
                frm_进度.Refresh();
                try
                {
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {

                        if (_dt.Rows[i]["数量"] != null && _dt.Rows[i]["数量"].ToString() != ""
                            && _dt.Rows[i]["单价"]!=null&&_dt.Rows[i]["单价"].ToString()!="")
                        {
                            string str_映射参数 = "";

                            #region 拼接匹配参数
                            for (int j = 0; j < _dt.Columns.Count; j++)
                            {
                                string str_列名 = _dt.Columns[j].ToString();
                                if (str_列名 == "商品编码" && _匹配方式 == "商品编码")
                                {
                                    str_映射参数 += "商品编码=," + _dt.Rows[i][j].ToString() + ",";
                                }
                                else if (is_字段符合匹配条件(_匹配方式, str_列名))
                                {
                                    // Builds "name=,value," pairs. For example, 品牌名称 = X and 型号名称
                                    // = Y give "品牌名称=,X,型号名称=,Y,".
                                    str_映射参数 += str_列名 + "=," + _dt.Rows[i][j].ToString().Trim() + ",";
                                }
                            }

                            str_映射参数 = str_映射参数.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');
                            // An empty cell yields "name=,,", which this collapses to "name=,".
                            str_映射参数 = str_映射参数.Replace(",,", ",");
                            #endregion


                            #region 筛选符合匹配条件的商品
                            Parameters.os_Goods fs = null;
                            DataGridViewRow dr ;
                            fs = (Parameters.os_Goods)ChannelHelper.LookUp(str_映射参数, true);

                            // The grid row is added before the outcome is known, so unmatched and
                            // ambiguous rows still appear in the grid.
                            dgv_Main.Rows.Add();
                            dr = dgv_Main.Rows[dgv_Main.Rows.Count - 1];

                            #region 自动匹配

                            // A null result, a null list and an empty list all count as 无匹配.
                            if (fs == null || fs.objs == null || fs.objs.Length == 0)
                            {
                                dr.Cells["匹配结果"].Value = "无匹配";
                                _int_无匹配数++;
                            }
                            else if (fs.objs.Length == 1)    //匹配到一个商品
                            {
                                // Batch-managed goods are accepted without a stock check. Only
                                // other goods are looked up in warehouse _仓库ID.
                                if ((int)fs.objs[0].IsUseBatch == 1)
                                {
                                    dr.Cells["匹配结果"].Value = "匹配成功";
                                    dr.Cells["商品"].Value = fs.objs[0].ID;
                                    _int_匹配数++;
                                }
                                else
                                {
                                    string str_映射库存 = "03," + _仓库ID + ",02," + fs.objs[0].ID.ToString();

                                    if (_匹配方式 == "商品编码")
                                    {
                                        str_映射库存 += ",02," + _dt.Rows[i]["商品编码"] + "";
                                    }

                                    o_NowLib os = (o_NowLib)ChannelHelper.GetObject(str_映射库存);

                                    if (os == null)
                                    {
                                        dr.Cells["匹配结果"].Value = "无库存";
                                        _int_无库存数++;
                                    }
                                    else
                                    {
                                        dr.Cells["匹配结果"].Value = "匹配成功";
                                        dr.Cells["商品"].Value = fs.objs[0].ID;
                                        _int_匹配数++;
                                    }
                                } 
                            }
                            else if (fs.objs.Length > 1)  //匹配到多条
                            {
                                // The 商品 cell stays empty when several goods match.
                                dr.Cells["匹配结果"].Value = "无法自动匹配";
                                _int_多匹配数++;
                            }

                            #endregion


                            if (_dt.Columns.Contains("批号"))
                                dr.Cells["批号"].Value = _dt.Rows[i]["批号"];
                            if (_dt.Columns.Contains("序号"))
                                dr.Cells["序号"].Value = _dt.Rows[i]["序号"];
                            if (_dt.Columns.Contains("商品名称"))
                                dr.Cells["商品名称"].Value = _dt.Rows[i]["商品名称"];
                            if (_dt.Columns.Contains("商品编码"))
                                dr.Cells["商品编码"].Value = _dt.Rows[i]["商品编码"];
                            if (_dt.Columns.Contains("品牌名称"))
                                dr.Cells["品牌名称"].Value = _dt.Rows[i]["品牌名称"];
                            if (_dt.Columns.Contains("类别名称"))
                                dr.Cells["类别名称"].Value = _dt.Rows[i]["类别名称"];
                            if (_dt.Columns.Contains("规格名称"))
                                dr.Cells["规格名称"].Value = _dt.Rows[i]["规格名称"];
                            if (_dt.Columns.Contains("型号名称"))
                                dr.Cells["型号名称"].Value = _dt.Rows[i]["型号名称"];
                            if (_dt.Columns.Contains("单位名称"))
                                dr.Cells["单位名称"].Value = _dt.Rows[i]["单位名称"];
                            if (_dt.Columns.Contains("辅助单位名称"))
                                dr.Cells["辅助单位名称"].Value = _dt.Rows[i]["辅助单位名称"];
                            dr.Cells["单价"].Value = _dt.Rows[i]["单价"];
                            dr.Cells["数量"].Value = _dt.Rows[i]["数量"];
                            // For example, 3 × 12.50 gives 37.50. Text that is not a number throws
                            // here and ends the whole import in the catch below.
                            dr.Cells["合计"].Value = Convert.ToDecimal(_dt.Rows[i]["数量"]) * Convert.ToDecimal(_dt.Rows[i]["单价"]);
                            #endregion


                            if (frm_进度 != null)
                            {
                                // i is zero-based, so the last update passes Count - 1.
                                frm_进度.Set_UpdateStatus(_dt.Rows.Count, i);
                            }
                        }
                        #endregion
                    }
                }
                catch (Exception)
                {
                    // Any failure discards every grid row built so far, but the counters keep the
                    // values they had reached.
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
        /// Returns true only when the field name equals one comma-separated entry exactly, with no
        /// trimming. With "品牌名称, 型号名称", the second entry does not match 型号名称. An empty condition
        /// string matches nothing.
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

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            FrmD_导入说明 frmd_导入 = new FrmD_导入说明();
            frmd_导入.Show();
            
        }
    }
}
