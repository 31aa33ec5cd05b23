using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// The parts' grid: a DataGridViewX with merged header groups over runs of columns, column
    /// sums, alternating row colours (P_RowChange) and header-click sorting (LiveSorting).
    /// </summary>
    public class DataGridViewEx : DataGridViewX
    {
        private class SpanHeader
        {
            public int FirstColumn;
            public int ColumnCount;
            public string Text;
        }

        private readonly List<SpanHeader> _spanHeaders = new List<SpanHeader>();
        private bool _rowChange = true;
        private bool _liveSorting = true;

        public DataGridViewEx()
        {
            this.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 245, 255);
        }

        /// <summary>
        /// 隔行变色: every other row on a light background. On by default.
        /// </summary>
        public bool P_RowChange
        {
            get { return _rowChange; }
            set
            {
                _rowChange = value;
                this.AlternatingRowsDefaultCellStyle.BackColor = value ? Color.FromArgb(240, 245, 255) : Color.Empty;
            }
        }

        /// <summary>
        /// Whether a click on a column header sorts by that column. On by default.
        /// </summary>
        public bool LiveSorting
        {
            get { return _liveSorting; }
            set
            {
                _liveSorting = value;
                foreach (DataGridViewColumn column in this.Columns)
                {
                    column.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Lets header clicks sort the columns from firstColumn on, columnCount of them, and sorts
        /// by the column named sortColumn when the grid has it.
        /// </summary>
        public void P_Sort(int firstColumn, int columnCount, string sortColumn)
        {
            for (int i = firstColumn; i < firstColumn + columnCount && i < this.Columns.Count; i++)
            {
                this.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
            }
            if (this.Columns.Contains(sortColumn))
            {
                this.Sort(this.Columns[sortColumn], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (!_liveSorting)
            {
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// One header over columnCount columns from firstColumn: the header row doubles in height,
        /// the group title across the top half and each column's own title below it.
        /// </summary>
        public void AddSpanHeader(int firstColumn, int columnCount, string text)
        {
            _spanHeaders.Add(new SpanHeader { FirstColumn = firstColumn, ColumnCount = columnCount, Text = text });
            if (_spanHeaders.Count == 1)
            {
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.ColumnHeadersHeight = this.ColumnHeadersHeight * 2;
            }
            this.Invalidate();
        }

        /// <summary>
        /// The same as AddSpanHeader.
        /// </summary>
        public void AddHeaderGroup(int firstColumn, int columnCount, string text)
        {
            AddSpanHeader(firstColumn, columnCount, text);
        }

        private SpanHeader FindSpan(int columnIndex)
        {
            foreach (SpanHeader span in _spanHeaders)
            {
                if (columnIndex >= span.FirstColumn && columnIndex < span.FirstColumn + span.ColumnCount)
                {
                    return span;
                }
            }
            return null;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            SpanHeader span = e.RowIndex == -1 && e.ColumnIndex >= 0 ? FindSpan(e.ColumnIndex) : null;
            if (span == null)
            {
                base.OnCellPainting(e);
                return;
            }
            Rectangle cell = e.CellBounds;
            int half = cell.Height / 2;
            e.PaintBackground(cell, false);
            using (Pen grid = new Pen(this.GridColor))
            {
                e.Graphics.DrawLine(grid, cell.Left, cell.Top + half, cell.Right, cell.Top + half);
            }
            Rectangle lower = new Rectangle(cell.Left, cell.Top + half, cell.Width, cell.Height - half);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, lower, e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            // The group title spans the group's visible columns in the top half.
            Rectangle first = this.GetCellDisplayRectangle(span.FirstColumn, -1, false);
            int left = first.Width > 0 ? first.Left : cell.Left;
            int right = left;
            for (int i = span.FirstColumn; i < span.FirstColumn + span.ColumnCount && i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Visible)
                {
                    right += this.Columns[i].Width;
                }
            }
            Rectangle upper = new Rectangle(left, cell.Top, right - left, half);
            e.Graphics.SetClip(new Rectangle(cell.Left, cell.Top, cell.Width, half));
            using (SolidBrush back = new SolidBrush(e.CellStyle.BackColor))
            {
                e.Graphics.FillRectangle(back, upper);
            }
            TextRenderer.DrawText(e.Graphics, span.Text, e.CellStyle.Font, upper, e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.ResetClip();
            e.Handled = true;
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (_spanHeaders.Count > 0)
            {
                this.Invalidate(this.DisplayRectangle);
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (_spanHeaders.Count > 0)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// The sum of a column's numeric cells. When the grid shows a table, filter (a DataTable
        /// row filter, "" for all rows) picks the rows; text that is no number counts as 0.
        /// </summary>
        public decimal SumColumn(string columnName, string filter)
        {
            decimal sum = 0;
            DataTable table = this.DataSource as DataTable;
            if (table == null && this.DataSource is DataView)
            {
                table = ((DataView)this.DataSource).ToTable();
            }
            if (table != null && table.Columns.Contains(columnName))
            {
                foreach (DataRow row in table.Select(filter))
                {
                    sum += DataType.decimal_from_obj(row[columnName]);
                }
                return sum;
            }
            if (!this.Columns.Contains(columnName))
            {
                return 0;
            }
            foreach (DataGridViewRow row in this.Rows)
            {
                if (!row.IsNewRow)
                {
                    sum += DataType.decimal_from_obj(row.Cells[columnName].Value);
                }
            }
            return sum;
        }

        /// <summary>
        /// The same as SumColumn.
        /// </summary>
        public decimal sumColText(string columnName, string filter)
        {
            return SumColumn(columnName, filter);
        }
    }
}
