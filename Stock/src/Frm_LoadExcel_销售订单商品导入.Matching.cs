/*
 * Matches each row of the loaded table _dt against goods records and lists the outcome in
 * dgv_Main. btn_开始匹配_Click checks the match mode and the required columns, resets the three
 * counters and then calls AddData. For each usable row, AddData builds an equality condition from
 * the columns named in _匹配方式, queries biz_Goods.Query_osByCond, and adds one grid row marked as
 * matched, unmatched or multi-matched. The counters filled there drive the two summary labels, so
 * _dt and the grid columns must be ready before matching starts.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        private void btn_修改_Click(object sender, EventArgs e)
        {
            FrmD_选择商品匹配方式 frm = new FrmD_选择商品匹配方式();
            frm.is使用批号 = false;
            // Any result other than Cancel sets the same fixed list. The dialog's own choice is
            // not read here, and is使用批号 is cleared before it opens.
            if (frm.ShowDialog() != DialogResult.Cancel)
            {
                // These comma-separated entries are compared as column names by is_字段符合匹配条件, so
                // each entry must equal a _dt column name exactly.
                txt_匹配方式.Text = "商品全名,商品简称";
            }
        }

        /// <summary>
        /// 开始匹配
        /// </summary>
        private void btn_开始匹配_Click(object sender, EventArgs e)
        {
            string str_匹配条件 = "";

            //先清空datagirdview中的内容
            dgv_Main.Rows.Clear();
            _匹配方式 = txt_匹配方式.Text.Trim();

            //进行数据完整性检查
            if (_匹配方式 == "")
            {
                MessageBox.Show("请修改匹配方式.");
                return;
            }

            // The chained assignment resets all three counters, so the labels reflect only this
            // run.
            _int_无匹配数 = _int_多匹配数 = _int_匹配数 = 0;

            //检查匹配条件字段是否存在
            if ((str_匹配条件 = Check_Excel文件中的字段()) != "")
            {
                MessageBox.Show(str_匹配条件 + ",请选中这列再导入.");
                return;
            }

            //将这些取得的商品加入列表中
            AddData();

            lb_提示1.Text = "匹配成功:" + _int_匹配数 + "条";
            lb_提示2.Text = "匹配多项:" + _int_多匹配数 + "条, 查无此商品:" + _int_无匹配数 + "条";
        }

        private void AddData()
        {
            Frm_进度条 frm = null;
            if (_匹配方式 == "")
            {
                return;
            }

            //显示进度条
            frm = new Frm_进度条();
            frm.Show();
            frm.Refresh();

            try
            {
                //匹配商品
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // Rows with an empty 商品全名 or 数量 are skipped entirely: they get no grid row, no
                    // counter change and no progress update.
                    if (_dt.Rows[i]["商品全名"] != null && _dt.Rows[i]["商品全名"].ToString() != "" && _dt.Rows[i]["数量"] != null && _dt.Rows[i]["数量"].ToString() != "")
                    {
                        //查询出结果替换进行组合
                        string str_全名 = "";
                        for (int j = 0; j < _dt.Columns.Count; j++)
                        {
                            string str_字段名 = _dt.Columns[j].ToString();
                            // 序号 never becomes a query condition, even if it is listed in the
                            // match mode.
                            if (str_字段名 != "序号")
                                if (is_字段符合匹配条件(_匹配方式, str_字段名) == true)
                                    str_全名 += str_字段名 + "='" + _dt.Rows[i][j].ToString().Replace("'", "''") + "' and ";
                        }
                        // This removes the trailing " and". For example, "商品全名='A' and " becomes
                        // "商品全名='A' and" after Trim, and then "商品全名='A' " after stripping d, n and
                        // a.
                        str_全名 = str_全名.Trim().TrimEnd('d').TrimEnd('n').TrimEnd('a');
                        os_Goods os_obj = biz_Goods.Query_osByCond(str_全名);

                        //给datagirdview添加一行
                        dgv_Main.Rows.Add();
                        // Rows.Add appends, so the new row is the last one.
                        DataGridViewRow dr = dgv_Main.Rows[dgv_Main.Rows.Count - 1];

                        if (os_obj == null || os_obj.objs == null || os_obj.objs.Length <= 0)
                        {
                            dr.Cells["匹配"].Value = "查无此商品";
                            _int_无匹配数++;//无匹配数自动增加
                        }
                        else if (os_obj.objs.Length == 1)
                        {
                            dr.Cells["匹配"].Value = "已匹配";
                            // The import step takes the goods by this ID.
                            dr.Cells["商品ID"].Value = os_obj.objs[0].商品ID;
                            _int_匹配数++;
                        }
                        else if (os_obj.objs.Length > 1)
                        {
                            dr.Cells["匹配"].Value = "匹配多项(不自动处理)";
                            _int_多匹配数++;
                        }

                        //如果导入的表有含的信息则显示,如果没有信息这项为空白
                        if (_dt.Columns.Contains("单位") == true)
                        {
                            dr.Cells["单位"].Value = _dt.Rows[i]["单位"];
                        }
                        if (_dt.Columns.Contains("规格") == true)
                        {
                            dr.Cells["规格"].Value = _dt.Rows[i]["规格"];
                        }
                        if (_dt.Columns.Contains("序号") == true)
                        {
                            dr.Cells["序号"].Value = _dt.Rows[i]["序号"];
                        }
                        if (_dt.Columns.Contains("单价") == true)
                        {
                            dr.Cells["单价"].Value = _dt.Rows[i]["单价"];
                        }
                        if (_dt.Columns.Contains("批号") == true)
                        {
                            dr.Cells["批号"].Value = _dt.Rows[i]["批号"];
                        }
                        if (_dt.Columns.Contains("品牌") == true)
                        {
                            dr.Cells["品牌"].Value = _dt.Rows[i]["品牌"];
                        }
                        if (_dt.Columns.Contains("备注") == true)
                        {
                            dr.Cells["备注"].Value = _dt.Rows[i]["备注"];
                        }
                        if (_dt.Columns.Contains("扣率") == true)
                        {
                            dr.Cells["扣率"].Value = _dt.Rows[i]["扣率"];
                        }

                        dr.Cells["数量"].Value = _dt.Rows[i]["数量"];
                        dr.Cells["商品全名"].Value = _dt.Rows[i]["商品全名"];
                        // The Line cell joins the name and quantity as text, so "A" and "5" give
                        // "A5".
                        dr.Cells["Line"].Value = Convert.ToString(_dt.Rows[i]["商品全名"]) + Convert.ToString(_dt.Rows[i]["数量"]);
                        if (frm != null)
                        {
                            // The progress form receives the total row count and the current
                            // index.
                            frm.AddValue(_dt.Rows.Count, i);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure clears the grid and discards all rows added so far. The counters
                // keep whatever values they had reached.
                dgv_Main.Rows.Clear();
                if (frm != null)
                    frm.Close();
            }
            finally
            {
                if (frm != null)
                {
                    frm.Close();
                    frm = null;
                }
            }
        }

        /// <summary>
        /// 检查更新中的字段是不是匹配条件中的字段
        /// </summary>
        private bool is_字段符合匹配条件(string str_匹配条件s, string str_字段名称)
        {
            // An empty condition list matches no field.
            if (str_匹配条件s == "")
                return false;

            string[] ss_每个匹配条件 = str_匹配条件s.Split(',');
            bool bl_符合条件 = false;
            for (int i = 0; i < ss_每个匹配条件.Length; i++)
            {
                string str_匹配条件 = ss_每个匹配条件[i];
                // The comparison is exact and case-sensitive, and entries are not trimmed, so "a,
                // b" would not match a column named "b".
                if (str_匹配条件 == str_字段名称)
                {
                    bl_符合条件 = true;
                    break;
                }
            }
            return bl_符合条件;
        }

        private void btn_导入说明_Click(object sender, EventArgs e)
        {
            // The dialog is modal and its result is ignored.
            FrmD_导入说明 frm = new FrmD_导入说明();
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
