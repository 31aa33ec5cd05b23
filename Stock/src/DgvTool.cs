using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 表格录入时的单元格移动（入库、订单、调库等编辑窗口的方向键与回车键共用）。
    /// </summary>
    public static class DgvTool
    {
        /// <summary>
        /// 把当前单元格移到本行前(step &lt; 0)或后(step &gt; 0)一个可见且可编辑的列；
        /// isNextRow 为真时(回车)，到了行尾就转到下一行的第一个可编辑列。
        /// </summary>
        public static void MoveCell(DataGridView dgv, int step, bool isNextRow)
        {
            if (dgv == null || dgv.CurrentCell == null || step == 0) return;

            // Columns in the order the user sees them, keeping only those a user can type into.
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible && !col.ReadOnly) cols.Add(col);
            if (cols.Count == 0) return;
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            int row = dgv.CurrentCell.RowIndex;
            int d = dgv.CurrentCell.OwningColumn.DisplayIndex;
            DataGridViewColumn target = null;
            if (step > 0)
            {
                foreach (DataGridViewColumn col in cols)
                    if (col.DisplayIndex > d) { target = col; break; }
                // Past the row's end: only Enter goes on to the next row.
                if (target == null)
                {
                    if (!isNextRow || row + 1 >= dgv.RowCount) return;
                    row++;
                    target = cols[0];
                }
            }
            else
            {
                foreach (DataGridViewColumn col in cols)
                    if (col.DisplayIndex < d) target = col;
                if (target == null) return;
            }

            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[row].Cells[target.Index];
        }

        /// <summary>
        /// 把一条记录写进表格的一行：每列取 dr 中与列同名的字段（给了 fieldOf 时取 fieldOf(列名) 字段），
        /// 记录中没有该字段的列不动；返回这一行。
        /// </summary>
        public static DataGridViewRow FillRow(DataGridViewRow row, DataRow dr, Func<string, string> fieldOf = null)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                string field = fieldOf == null ? cell.OwningColumn.Name : fieldOf(cell.OwningColumn.Name);
                if (dr.Table.Columns.Contains(field))
                    cell.Value = dr[field];
            }
            return row;
        }
    }
}
