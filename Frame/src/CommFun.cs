/*
 * Helpers for DataTable and DataGridView work in a WinForms program: summing a column, removing
 * blank rows, copying a grid into a table, selecting rows, filtering numeric key presses, painting
 * in-cell bars and row numbers, reading Excel sheets over OLE DB, rounding prices, and making
 * digit strings and check codes. Most methods are static and stand alone, and the summing methods
 * report a failure by returning -1. Bar painting is split in two: Set_绘制dgv单元格销量比例 stores a
 * column, a font and a maximum in static fields and hooks RowPostPaint, which reads them on every
 * row paint. The row number painter keeps its grid in an instance field instead. Excel reads go
 * through GetExcelConnectionString, and the rounding overloads chain from the global price
 * settings down to a single rounding step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// 通用处理
    /// </summary>
    public class CommFun
    {
        /// <summary>
        /// Largest value in the bar column, truncated to int by Set_绘制dgv单元格销量比例. RowPostPaint
        /// divides by it and draws nothing while it is below 1.
        /// </summary>
        private static int _int_最大取值 = 0;
        /// <summary>
        /// Name of the column that RowPostPaint draws bars in; an empty name turns the drawing off.
        /// It is static, so the last grid configured decides it for every hooked grid.
        /// </summary>
        private static string _str_CellName = "";
        /// <summary>
        /// Maximum bar length in pixels, recomputed on each paint as the column width minus 15.
        /// </summary>
        private static int _ColumnDrawing_Width = 200;
        /// <summary>
        /// Font copied from the configured grid and used for the number printed over each bar.
        /// </summary>
        private static Font _font;
        /// <summary>
        /// 获取数据汇总值
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="ColumnName">列名称</param>
        /// <returns>返回汇总值</returns>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            // Each non-DBNull cell is turned into text and parsed as a decimal, so cells "2.5",
            // DBNull and "4" give 6.5. Text that is not a number, a missing column or a null table
            // throws, and the whole call then returns -1 instead of a partial sum.
            decimal ss = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        ss = ss + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }
                }
            }
            catch
            {
                return -1;
            }

            return ss;
        }

        /// <summary>
        /// 根据条件表达式过滤dt记录
        /// </summary>
        /// <param name="dt">要操作的datatable</param>
        /// <param name="filter">过滤条件</param>
        /// <returns>true有记录，false没记录</returns>
        public static bool isHave_记录(DataTable dt, string filter)
        {
            DataView view = new DataView();
            view = new DataView(dt);

            // The filter uses DataView RowFilter expression syntax, such as "Qty > 0 AND Name =
            // 'A'". An empty filter leaves every row visible, so any non-empty table gives true.
            view.RowFilter = filter;
            if (view.Count > 0)
                return true;

            return false;

        }

        /// <summary>
        /// 连通datagridview datatable 
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="is添加行号列"></param>
        /// <returns></returns>
        public static DataTable Get_DataTable(DataGridView dgv, bool is添加行号列 = false)
        {
            // Every grid column becomes a string-typed DataColumn with the same name, with an
            // optional leading int column 序号. Grid rows are walked in order, including a trailing
            // new row when the grid shows one. 序号 takes the zero-based row Index, so the first row
            // gets 0.
            DataTable tb = new DataTable();
            if (is添加行号列)
                tb.Columns.Add("序号", typeof(int));
            foreach (DataGridViewColumn k in dgv.Columns)
            {
                tb.Columns.Add(k.Name);
            }
            foreach (DataGridViewRow m in dgv.Rows)
            {
                DataRow dr = tb.NewRow();
                if (is添加行号列)
                    dr["序号"] = m.Index;
                foreach (DataGridViewColumn k in dgv.Columns)
                {
                    dr[k.Name] = m.Cells[k.Name].Value;
                }
                tb.Rows.Add(dr);
            }
            return tb;
        }

        /// <summary>
        /// 删除整行为空的记录
        /// </summary>
        /// <param name="dt">要处理的DataTable</param>
        /// <returns>处理后的DataTable</returns>
        public static DataTable DeleteNullRecord(DataTable dt)
        {
            if (dt != null)
            {
                // A row counts as blank when every cell is null or prints as an empty string,
                // which covers DBNull and empty text. One non-empty cell ends the inner loop. With
                // no columns, every row counts as blank and is removed.
                int columnCount = dt.Columns.Count;
                IList<DataRow> removelist = new List<DataRow>();
                bool isnull = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    isnull = true;
                    for (int c = 0; c < columnCount; c++)
                    {
                        if (dt.Rows[i][c] == null)
                        {
                            continue;
                        }

                        if (dt.Rows[i][c].ToString() == "")
                        {
                            continue;
                        }

                        isnull = false;
                        break;
                    }
                    if (isnull)
                    {
                        removelist.Add(dt.Rows[i]);
                    }
                }

                // Rows are gathered first and removed afterwards, because removing inside the
                // index loop would shift later rows and skip the next one.
                foreach (DataRow row in removelist)
                {
                    dt.Rows.Remove(row);
                }
                // AcceptChanges commits the table, so rows that were Added or Modified before the
                // call come back Unchanged. The same table object is returned, not a copy.
                dt.AcceptChanges();

                return dt;
            }

            return null;

        }

        /// <summary>
        /// 获取数据汇总值
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="ColumnName">要汇总的列名称</param>
        /// <param name="FindColumn">要查找的列名称</param>
        /// <param name="FindValue">要查找的属性值</param>
        /// <returns>返回汇总值</returns>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            // Parsing and the -1 failure rule match the other overload, but only rows whose
            // FindColumn text equals FindValue exactly (ordinal, case-sensitive) are added. A
            // DBNull key prints as "" and so matches an empty FindValue.
            decimal ss = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        if (dt.Rows[i][FindColumn].ToString() == FindValue)
                        {
                            ss = ss + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                        }
                    }
                }
            }
            catch
            {
                return -1;
            }

            return ss;
        }

        /// <summary>
        /// 获取数据网格中数据汇总
        /// </summary>
        /// <param name="dgv_Main">数据网格</param>
        /// <param name="ColumnName">要汇总的列名</param>
        /// <param name="format">返回的值格式化字符串</param>
        /// <returns></returns>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string format = "")
        {
            decimal ss = 0;
            // A null grid gives 0 here, not -1.
            if (dgv_Main == null)
                return 0;
            else
                ss = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Cells with a null Value, such as those of the new row, are skipped. With a
                    // format, each value is formatted first and parsed back, so "0.00" turns 1.234
                    // into 1.23 and the result is a sum of already rounded values. A missing
                    // column throws and returns -1.
                    if (dgv_Main.Rows[i].Cells[ColumnName].Value != null)
                    {
                        if (format == "")
                            ss = ss + DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                        else
                            ss = ss + DataType.decimal_from_obj(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value).ToString(format));
                    }
                }
            }
            catch
            {
                return -1;
            }

            return ss;
        }


        /// <summary>
        /// 删除dgv多余的新增行数据
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="ColumnName"></param>
        public static void DeleteDataGridView(DataGridView dgv_Main, string ColumnName)
        {
            // Non-new rows whose ColumnName cell Value is null are removed. They are listed first
            // and removed after the loop, so the row collection does not change while it is being
            // enumerated. A null grid or a missing column does nothing.
            if (dgv_Main == null)
                return;

            if (!dgv_Main.Columns.Contains(ColumnName))
            {
                return;
            }
            List<DataGridViewRow> list = new List<DataGridViewRow>();

            foreach (DataGridViewRow item in dgv_Main.Rows)
            {
                if (item.IsNewRow)
                {
                    continue;
                }

                if (item.Cells[ColumnName].Value == null)
                {
                    list.Add(item);
                }

            }
            if (list.Count != 0)
            {
                foreach (var item in list)
                {
                    dgv_Main.Rows.Remove(item);
                }
            }

        }

        /// <summary>
        /// 获取数据网格中数据汇总
        /// </summary>
        /// <param name="dgv_Main">数据网格</param>
        /// <param name="ColumnName">要汇总的列名</param>
        /// <param name="FindColumn">要查找的列名称</param>
        /// <param name="FindValue">要查找的属性值</param>
        /// <returns></returns>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            // There is no null-grid check here: a null grid or a missing column throws inside the
            // try and yields -1.
            decimal ss = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Rows whose FindColumn cell is null, such as the new row, are skipped.
                    if (dgv_Main.Rows[i].Cells[FindColumn].Value != null && dgv_Main.Rows[i].Cells[FindColumn].Value.ToString() == FindValue)
                    {
                        ss = ss + DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                    }
                }
            }
            catch
            {
                return -1;
            }

            return ss;
        }

        /// <summary>
        /// 获取数据网格中数据汇总
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="Caption">输出标题</param>
        /// <param name="ColumnName">要汇总的列名称</param>
        /// <param name="Format">格式化数字</param>
        /// <returns></returns>
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            decimal ii = GetSumFrom_Dgv(dgv_Main, ColumnName);
            string str = "";
            // A -1 from GetSumFrom_Dgv is read as failure and gives an empty string; otherwise the
            // formatted sum is appended to Caption.
            if (ii == -1)
            {
                return "";
            }
            else
            {
                str = Caption + ii.ToString(Format);
            }

            // When Caption contains ColumnName, that text is replaced by the sum instead. For
            // example, Caption "Total: Qty", ColumnName "Qty", sum 12.5 and Format "0.00" give
            // "Total: 12.50".
            if (Caption.Contains(ColumnName))
            {
                str = Caption.Replace(ColumnName, ii.ToString(Format));
            }

            return str;
        }

        /// <summary>
        /// 设置行头序号
        /// </summary>
        /// <param name="dgv"></param>
        public static void setDgvSequence(DataGridView dgv)
        {
            // Header numbers are 1-based strings, so row 0 gets "1", and the new row is numbered
            // too when shown. The numbers are fixed values and need setting again after rows are
            // added, removed or sorted.
            int columns = 1;
            while (columns <= dgv.Rows.Count)
            {
                dgv.Rows[columns - 1].HeaderCell.Value = columns.ToString();
                columns++;
            }
        }

        /// <summary>
        /// 判断正则表达式是否匹配字符串
        /// </summary>
        /// <param name="str_正则表达式"></param>
        /// <param name="str_内容"></param>
        /// <returns></returns>
        public static bool isMatch(string str_正则表达式, string str_内容)
        {
            // The argument order is pattern first, then text, the reverse of Regex.IsMatch.
            return Regex.IsMatch(str_内容, str_正则表达式);
        }

        /// <summary>
        /// 从字符串中获取第一次匹配的内容
        /// </summary>
        /// <param name="str_正则表达式"></param>
        /// <param name="str_内容"></param>
        /// <returns></returns>
        public static string Match(string str_正则表达式, string str_内容)
        {
            Regex reg;
            Match match;
            // A new Regex is built on each call, and an invalid pattern throws to the caller. The
            // first match's text is returned, and "" also comes back when nothing matches.
            reg = new Regex(str_正则表达式);

            match = reg.Match(str_内容);
            if (match.Success)
                return match.Value;
            return "";
        }

        /// <summary>
        /// Selects the first row whose PrimaryName cell text equals PrimaryID. It then makes that
        /// row's first visible column the current cell, which also scrolls the row into view.
        /// </summary>
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            if (dgv.Rows.Count == 0)
                return;
            try
            {
                int i = 0;
                for (i = 0; i < dgv.Rows.Count; i++)
                {
                    // A missing column, or a null key cell met before the match, throws. The catch
                    // then shows the message box instead of selecting a row.
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID)
                    {
                        dgv.Rows[i].Selected = true;
                        break;
                    }
                }

                // When the loop ends without a match, i equals Rows.Count, and this check keeps
                // the current cell where it was.
                if (i < dgv.Rows.Count && dgv.Rows[i].Selected)
                {
                    for (int c = 0; c < dgv.Columns.Count; c++)
                    {
                        if (dgv.Columns[c].Visible)
                        {
                            dgv.CurrentCell = dgv.Rows[i].Cells[c];
                            break;
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show($"无编辑查找'{PrimaryName}'", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 设置dgv新增第一行选定
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="PrimaryName"></param>
        public static void SelectAddRow(DataGridView dgv, string PrimaryName)
        {
            if (dgv.Rows.Count == 0)
                return;
            try
            {
                // Finds the row with the largest integer key; ties keep the earliest row, and if
                // no key exceeds 0, row 0 is chosen. Convert.ToInt32 gives 0 for a null cell,
                // while DBNull, non-numeric text or a value beyond Int32 throws and shows the
                // message box.
                long max = 0;
                int sel = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > max)
                    {
                        max = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        sel = i;
                    }
                }

                dgv.Rows[sel].Selected = true;
                for (int c = 0; c < dgv.Columns.Count; c++)
                {
                    if (dgv.Columns[c].Visible)
                    {
                        dgv.CurrentCell = dgv.Rows[sel].Cells[c];
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show($"无编辑查找'{PrimaryName}'", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 绘制dgv单元格销量比例
        /// </summary>
        /// <param name="tmpDgv">数据网格</param>
        /// <param name="ColumnName">要绘制的列名称</param>
        public static void Set_绘制dgv单元格销量比例(DataGridView tmpDgv, string ColumnName)
        {
            if (!tmpDgv.Columns.Contains(ColumnName))
                return;
            // Font, column name and maximum go into static fields because RowPostPaint is a static
            // handler that only receives the sender and event args. The handler is attached on
            // every call and is not removed here.
            _font = tmpDgv.Font;
            _str_CellName = ColumnName;
            tmpDgv.RowPostPaint += RowPostPaint;

            // The maximum is taken from the rows present now; rows or values changed later are not
            // counted until this is called again. Values are truncated, so 9.9 counts as 9, and an
            // all-zero or negative column leaves 0, which turns the drawing off.
            _int_最大取值 = 0;          //存储最大值
            for (int i = 0; i < tmpDgv.Rows.Count; i++)
            {
                decimal de_add = DataType.decimal_from_obj(tmpDgv.Rows[i].Cells[ColumnName].Value);
                int i_max = (int)de_add;
                if (i_max > _int_最大取值)
                {
                    _int_最大取值 = i_max;
                }
            }
        }

        /// <summary>
        /// DGV绘制行 - 异步 - 销量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Clears the cell to white, or to a light orange for the current row, then draws a
            // YellowGreen bar whose length is proportional to the value. Finally it prints the
            // value near the right end of the bar area.
            if (_str_CellName.Length < 1)
                return;

            if (_int_最大取值 < 1)
                return;

            // The sender is cast to DataGridViewX, so this handler is for grids of that
            // DevComponents type.
            DataGridViewX dgv = (DataGridViewX)sender;
            if (!dgv.Columns.Contains(_str_CellName))
                return;

            _ColumnDrawing_Width = dgv.Columns[_str_CellName].Width - 15;

            Brush backColorBrush = Brushes.White;
            if (dgv.CurrentRow != null && e.RowIndex == dgv.CurrentRow.Index)
            {
                backColorBrush = new SolidBrush(Color.FromArgb(255, 210, 127));
            }

            // The display rectangle of the bar column's cell in this row is shrunk by 2 pixels in
            // width and height before it is cleared.
            Rectangle rect = dgv.GetCellDisplayRectangle(dgv.Columns[_str_CellName].Index, e.RowIndex, false);
            rect.Height = rect.Height - 2;
            rect.Width = rect.Width - 2;
            e.Graphics.FillRectangle(backColorBrush, rect);

            // Net of +4 then -3, the bar sits 1 pixel right of and 1 pixel below the cleared area
            // and is 1 pixel shorter than the cell.
            rect.X = rect.X + 1;
            rect.Y = rect.Y + 4;
            decimal de_value = DataType.decimal_from_obj(dgv.Rows[e.RowIndex].Cells[_str_CellName].Value);
            // The cast binds to de_value alone, so the arithmetic is integer. With a column 215
            // wide (drawing width 200), value 37.8 and maximum 74, the bar is 37 * 200 / 74 = 100
            // pixels.
            int num = (int)de_value * _ColumnDrawing_Width / _int_最大取值;
            rect.Y = rect.Y - 3;
            rect.Height = rect.Height + 1;
            rect.Width = num;
            e.Graphics.FillRectangle(Brushes.YellowGreen, rect);

            string str = de_value.ToString();
            // The text starts about 6 pixels per character left of the bar area's right end. This
            // gives a rough right alignment without measuring the string.
            Point point = new Point(rect.X + _ColumnDrawing_Width - str.Length * 6, rect.Y + 3);
            e.Graphics.DrawString(str, _font, Brushes.Black, point);
        }

        /// <summary>
        /// 通用添加序号行
        /// </summary>
        /// <param name="dgv"></param>
        public void dgv_添加行号(DataGridView dgv)
        {
            // This is an instance method: the grid is kept in a field, and the handler reads that
            // field instead of the sender, so one CommFun instance serves one grid. Calling it
            // again repoints the field, while earlier subscriptions stay attached.
            _dgv_商品添加行号 = dgv;
            _dgv_商品添加行号.RowPostPaint += dgv_RowPostPaint_行号;
        }

        private DataGridView _dgv_商品添加行号;

        /// <summary>
        /// 异步添加序号
        /// </summary>
        private void dgv_RowPostPaint_行号(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Skips the new row and draws RowIndex + 1, so row 0 shows "1", 5 pixels in from the
            // row's top-left corner inside the row header. The brush uses the header's fore color
            // and is disposed after each paint.
            using (SolidBrush v_SolidBrush = new SolidBrush(_dgv_商品添加行号.RowHeadersDefaultCellStyle.ForeColor))
            {
                if (_dgv_商品添加行号.Rows.Count < 1)
                    return;
                DataGridViewRow row = _dgv_商品添加行号.Rows[e.RowIndex];
                if (row == null)
                    return;
                if (row.IsNewRow)
                    return;
                int index = e.RowIndex;
                string strRowNumber = index.ToString();
                string strindex = "";
                strindex = (Convert.ToInt32(strRowNumber) + 1).ToString();
                e.Graphics.DrawString(strindex, e.InheritedRowStyle.Font, v_SolidBrush,
                    e.RowBounds.Location.X + 5, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// 只允许键盘输入数字
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="e">KeyPressEventArgs</param>
        /// <param name="i_限制小数位">小数点后面保留几位</param>
        public static void KeyPress_只允许数字录入(DataGridView dgv_Main, KeyPressEventArgs e, int i_限制小数位)
        {
            DataGridViewTextBoxEditingControl tbox;

            string temp; // 定义一个用来保存文本框上内容的变量
            int icount;

            // Full-width input is folded to half-width before any early return, so even keys that
            // pass through reach the control converted. 12288 becomes ' ', and a character in
            // 65280..65375 drops by 65248; for example, full-width '１' (65297) becomes '1' (49).
            if (e.KeyChar == (char)12288)
            {
                //全角空格转换为半角空格
                e.KeyChar = ' ';
            }
            else if (e.KeyChar >= (char)65280 && e.KeyChar <= (char)65375)
            {
                //全角字符转换为半角字符
                e.KeyChar = (char)(e.KeyChar - Convert.ToChar(65248));
            }

            if (dgv_Main.CurrentRow == null)
                return;

            if (dgv_Main.CurrentCell == null)
                return;

            // Backspace passes through unchanged, while space, '+' and ',' are always rejected by
            // setting Handled.
            if (e.KeyChar == (char)Keys.Back)
            {
                //始终允许退格键。
                return;
            }

            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }

            tbox = (DataGridViewTextBoxEditingControl)dgv_Main.EditingControl;
            if (tbox == null)
                return;

            // A leading '-' typed into an empty box is let through before the full check.
            if (e.KeyChar == '-' && tbox.Text.Length == 0)
                return;

            // temp is the text as it would read after the key: the key replaces the selection when
            // there is one, otherwise it is inserted at the caret. For "12" with the caret at the
            // end and key '5', temp is "125".
            if (tbox.SelectionLength != 0)
                temp = tbox.Text.Substring(0, tbox.SelectionStart) + Convert.ToString(e.KeyChar) + tbox.Text.Substring(tbox.SelectionStart + tbox.SelectionLength);
            else
                temp = tbox.Text.Insert(tbox.SelectionStart, Convert.ToString(e.KeyChar));

            // A lone "-" or "." is accepted as a start even though it is not yet a number.
            if (temp == "-")
                return;
            if (temp == ".")
                return;

            // A '-' anywhere other than the first position is rejected.
            if (temp.IndexOf('-') > 0)
            {
                e.Handled = true;
                return;
            }

            // Digits after the last '.' are counted: "12.345" gives 6 - (2 + 1) = 3, which is
            // rejected when i_限制小数位 is 2. A trailing '.' with no digits after it counts as 0.
            if (temp.IndexOf('.') >= 0)
            {
                icount = temp.Length - (temp.LastIndexOf('.') + 1);
                if (icount > i_限制小数位)
                {
                    e.Handled = true;
                    return;
                }
            }

            // The last gate parses temp as a decimal in the current culture. Anything that fails,
            // such as "1.2.3" or a letter, is blocked.
            try
            {
                Convert.ToDecimal(temp);
            }
            catch
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 从EXCEL获取连接信息
        /// </summary>
        /// <param name="excePath">Excel文件路径</param>
        /// <returns>string连接</returns>
        public static string GetExcelConnectionString(string excePath)
        {
            // Any path not ending in ".xlsx" (case-sensitive) gets the Jet 4.0 provider with Excel
            // 8.0, and ".xlsx" gets ACE 12.0. HDR=no keeps the first sheet row as data, which
            // GetExcelSheetContent uses as its header row, and IMEX=1 reads mixed-type columns as
            // text.
            string strConn;
            strConn = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + excePath + ";Extended Properties='Excel 8.0;HDR=no;IMEX=1'";
            if (excePath.EndsWith(".xlsx"))
            {
                strConn =
                    "provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excePath + ";Extended Properties='Excel 12.0;HDR=no;IMEX=1';";
            }

            return strConn;
        }

        /// <summary>
        /// 获取表格的Sheet表名称
        /// </summary>
        /// <param name="excePath">Excel表路径</param>
        /// <returns>返回Sheet名称集合</returns>
        public static DataTable GetExcelSheetNames(string excePath)
        {
            // Returns one schema row for each table the provider reports with type "Table", with
            // each name in the TABLE_NAME column. The connection is opened and closed within the
            // call.
            string strConn;
            strConn = GetExcelConnectionString(excePath);
            OleDbConnection myConn = new OleDbConnection(strConn);
            DataTable sheetNames = null;
            myConn.Open();
            sheetNames = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
            myConn.Close();
            return sheetNames;

        }

        /// <summary>
        /// sql runs as given over the workbook connection, for example "select * from [Sheet1$]".
        /// Any failure, from the provider through to value conversion, returns null.
        /// </summary>
        public static DataSet GetExcelSheetContent(string sql, string excePath, Dictionary<string, Type> dic_列类型 = null)
        {
            try
            {
                String strConn;

                strConn = GetExcelConnectionString(excePath);

                DataSet ds = new DataSet();
                string sqlStr = sql;
                OleDbDataAdapter myData = new OleDbDataAdapter(sqlStr, strConn);
                myData.Fill(ds);

                // Because HDR=no, the first row holds the headers. Each source column whose header
                // is non-empty and not yet used is renamed to that header and added to the new
                // table, typed from dic_列类型 or as string by default; columns with blank or
                // repeated headers are left out. If the sheet has no rows, the filled table is
                // returned unchanged.
                if (ds != null && ds.Tables[0].Rows.Count != 0)
                {
                    DataTable dtnew = new DataTable();


                    foreach (DataColumn dc in ds.Tables[0].Columns)
                    {
                        if (ds.Tables[0].Rows[0][dc.ColumnName] != null)
                        {
                            if (ds.Tables[0].Rows[0][dc.ColumnName].ToString() == "")
                                continue;
                            if (dtnew.Columns.Contains(ds.Tables[0].Rows[0][dc.ColumnName].ToString()))
                            {
                                continue;
                            }

                            dc.ColumnName = ds.Tables[0].Rows[0][dc.ColumnName].ToString();
                            Type type = typeof(string);
                            if (dic_列类型 != null && dic_列类型.ContainsKey(dc.ColumnName))
                            {
                                type = dic_列类型[dc.ColumnName];
                            }
                            dtnew.Columns.Add(dc.ColumnName, type);
                        }

                    }

                    // The header row is dropped before copying so it is not taken as data.
                    ds.Tables[0].Rows.RemoveAt(0);

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow drn = dtnew.NewRow();
                        bool is空白行 = true;
                        foreach (DataColumn drc in dtnew.Columns)
                        {
                            // Each value starts as the cell's text and is converted to the target
                            // column type. A DateTime column whose text converts to
                            // DateTime.MinValue is left unset (DBNull) rather than filled.
                            object o = dr[drc.ColumnName].ToString();


                            if (drc.DataType == typeof(int))
                            {
                                o = DataType.int_from_obj(o);
                            }
                            if (drc.DataType == typeof(decimal))
                            {
                                o = DataType.decimal_from_obj(o);
                            }

                            if (drc.DataType == typeof(DateTime))
                            {
                                if (DataType.ToDateTime(o.ToString()) == DateTime.MinValue)
                                {
                                    continue;
                                }
                                o = DataType.ToDateTime(o.ToString());
                            }

                            drn[drc.ColumnName] = o;
                            // The row is kept only when at least one copied source cell gives
                            // non-empty text, so fully blank sheet rows are dropped.
                            if (!string.IsNullOrEmpty(DataType.string_from_obj(dr[drc.ColumnName])))
                                is空白行 = false;
                        }
                        if (is空白行 == false)
                            dtnew.Rows.Add(drn);
                    }

                    // The returned DataSet holds only the rebuilt table, which callers read as
                    // Tables[0].
                    ds.Tables.Clear();
                    ds.Tables.Add(dtnew);

                }
                return ds;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 4舍5入
        /// </summary>
        /// <param name="value">要四舍五入的值</param>
        /// <param name="i">保留小数点后几位</param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i)
        {
            // Uses the global carry rule global_Set.str_售价进位规则 as the mode.
            return To_四舍五入(value, i, global_Set.str_售价进位规则);
        }

        /// <summary>
        /// 四舍五入
        /// </summary>
        /// <param name="value">要转换的值</param>
        /// <param name="i">
        /// i==4时    保留小数点后四位
        /// i==3时    保留小数点后三位
        /// i==2时    保留小数点后两位
        /// i==1时    保留小数点后一位
        /// i==0时    保留到个位
        /// i==-1时   保留到十位
        /// </param>
        /// <param name="mode">规则  ROUNDUP 向上取整  ROUNDDOWN 向下取整  其他 四舍五入</param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            // The value is scaled so the wanted digit becomes the units digit, rounded to an
            // integer by mode, then scaled back. For 12.345 with i = 2 and ROUNDUP: 1234.5 → 1235
            // → 12.35; with i = -1 the power is 0.1, so 123 → 12.3 → 12 → 120. An i outside -1..4
            // keeps power 1 and rounds to whole units.
            decimal power = 1;//计算因子

            // "ROUNDSMART" and an empty mode return the value untouched.
            if (mode == "ROUNDSMART")
            {
                return value;
            }

            if (mode == "")
            {
                return value;
            }

            if (i == 4)
            {
                power = 10000;
            }
            else if (i == 3)
            {
                power = 1000;
            }
            else if (i == 2)
            {
                power = 100;
            }
            else if (i == 1)
            {
                power = 10;
            }
            else if (i == 0)
            {
                power = 1;
            }
            else if (i == -1)
            {
                power = (decimal)0.1;
            }
            decimal ret = To_四舍五入(value * power, mode);
            return ret / power;
        }

        /// <summary>
        /// 四舍五入用到的小方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, string mode)
        {
            // A value with no fraction in its first three decimal places returns unchanged: 2.0004
            // formats as "2" and comes back as 2.0004.
            string s_value = value.ToString("0.###");
            if (!s_value.Contains("."))
            {
                return value;
            }

            // For negatives, ROUNDUP moves away from zero and ROUNDDOWN toward it, so -2.3 gives
            // -3 and -2 respectively. Any other mode rounds half away from zero, so 2.5 gives 3
            // and -2.5 gives -3.
            if (value < 0M)
            {
                if (mode == "ROUNDUP")
                {
                    return Math.Ceiling(value) - 1;
                }
                if (mode == "ROUNDDOWN")
                {
                    return Math.Floor(value) + 1;
                }
            }
            else
            {
                if (mode == "ROUNDUP")
                {
                    return Math.Ceiling(value);
                }
                if (mode == "ROUNDDOWN")
                {
                    return Math.Floor(value);
                }
            }

            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 对售价规则做的处理
        /// </summary>
        /// <param name="deci_价格"></param>
        /// <returns></returns>
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            // Maps the global unit text to decimal places: "0.01" gives 2, "0.1" gives 1, and
            // anything else gives 0 (whole units). The global carry rule then picks the mode.
            string str_value = global_Set.str_售价取整单位;
            int i_value = 0;
            if (str_value == "0.01")
            {
                i_value = 2;
            }
            if (str_value == "0.1")
            {
                i_value = 1;
            }
            return To_四舍五入(deci_价格, i_value, global_Set.str_售价进位规则);
        }


        /// <summary>
        /// 获取一个长度为wei的纯数值字符串
        /// </summary>
        /// <param name="wei"></param>
        /// <param name="seed"></param>
        /// <returns></returns>
        public static string GetRandNumber(int wei, int seed)
        {
            // A Random with a fixed seed yields the same digits for the same seed, so the result
            // is repeatable. Each digit is 0..9, and wei of 0 or less returns "".
            string NumStr = "";//创建保存返回结果值的变量
            Random r = new Random(seed);

            for (int i = 0; i < wei; i++)
            {
                NumStr = NumStr + r.Next(10).ToString().Trim();
            }
            return NumStr;
        }

        /// <summary>
        /// 校验码: a check code of the text (the use code and registration code checks compare it
        /// with the part after the last "-"): the characters weighted by their position, summed, as
        /// four hex digits.
        /// </summary>
        public static string ChkHexCode(string code)
        {
            // The sum is masked to 16 bits after every step so it fits four hex digits; for
            // example, "AB" gives 65*1 + 66*2 = 197, written "00C5".
            int sum = 0;
            for (int i = 0; i < code.Length; i++)
            {
                sum = (sum + code[i] * (i + 1)) & 0xFFFF;
            }
            return sum.ToString("X4");
        }
    }
}
