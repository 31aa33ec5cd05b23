/*
 * Prints a DataGridView one page at a time by drawing onto a supplied Graphics. The constructor
 * records the page size, the margins and the column names in display order. On the first page,
 * Calculate measures column widths and row heights once and splits the visible columns into
 * horizontal slices that fit the printable width. Each call to DrawDataGridView draws one page:
 * optional page number, title and header text, then the column header, then rows until the page
 * height is passed, then the end text. The header uses two rows when visible columns carry Tag
 * values, grouping tagged columns under a shared caption. The row cursor and page number are
 * static, so they carry over between calls and are shared by every instance; all rows of one slice
 * print before the next slice starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// Measurements are computed only on the first page of an instance, so changes to the grid made
    /// after that first page are not reflected in widths, heights or slices.
    /// </summary>
    public class DataGridViewPrinter
    {
        private DataGridView TheDataGridView; // 要打印的控件
        private PrintDocument ThePrintDocument; // 打印文档
        private bool IsCenterOnPage; // 是否打印在中心位置
        private bool IsWithTitle; // 是否打印标题
        private string TheTitleText; // 标题内容
        private string TheHeaderText; // 标题下方的文本
        private string TheEndText; // 尾注文本
        /// <summary>
        /// When true, Calculate sizes each column to its widest header or cell text and DrawRows
        /// keeps cell text on one line. When false, the control's own column widths are used and
        /// rows grow taller to fit wrapped text.
        /// </summary>
        private bool Is_自动调整为最小列宽;
        /// <summary>
        /// Point size applied to the header and cell fonts in place of their own sizes; the family
        /// and style of those fonts are kept.
        /// </summary>
        private int Int_表格字号 = 9;
        private Font TheTitleFont; // 标题字体
        private Color TheTitleColor; // 标题颜色
        private bool IsWithPaging; // 是否打印页码
        /// <summary>
        /// Static, so this row cursor survives between page calls and is shared by all instances.
        /// DrawRows resumes from it and sets it back to 0 when a slice is finished.
        /// </summary>
        private static int CurrentRow; // 当前打印行
        /// <summary>
        /// Static page counter, incremented by DrawHeader only when IsWithPaging is set.
        /// </summary>
        private static int PageNumber; // 页码
        /// <summary>
        /// Lets Calculate do its measuring and slicing on the first page only.
        /// </summary>
        private bool _isJustOnce = true;
        /// <summary>
        /// Paper width and height in hundredths of an inch, swapped for landscape so that PageWidth
        /// is always the horizontal extent.
        /// </summary>
        private int PageWidth;
        private int PageHeight;
        private int LeftMargin;
        private int TopMargin;
        private int RightMargin;
        private int BottomMargin;
        /// <summary>
        /// Running vertical drawing position on the current page; DrawHeader resets it to TopMargin
        /// and each block drawn afterwards advances it.
        /// </summary>
        private float CurrentY;
        /// <summary>
        /// Height of one header row, taken from the last header measurement made in Calculate; a
        /// merged header uses two of these.
        /// </summary>
        private float RowHeaderHeight;
        /// <summary>
        /// Heights that DrawRows reads at index CurrentRow for the background fill, the cell bounds
        /// and the page-break test.
        /// </summary>
        private List<float> RowsHeight;
        /// <summary>
        /// Widths indexed by display-order position, matching orderColumnsName. Hidden columns also
        /// get an entry so the indices stay aligned.
        /// </summary>
        private List<float> ColumnsWidth;
        /// <summary>
        /// Column names sorted by DisplayIndex. Every column loop walks this list, so printing
        /// follows the on-screen order rather than the collection order.
        /// </summary>
        private List<string> orderColumnsName;
        /// <summary>
        /// Sum of visible column widths only; it is compared with the printable width to decide
        /// whether the columns must be split into slices.
        /// </summary>
        private float TheDataGridViewWidth;
        /// <summary>
        /// Each entry is a half-open range [start, end) of display-order positions.
        /// </summary>
        private List<int[]> mColumnPoints; // 每页打印的列范围
        /// <summary>
        /// Parallel to mColumnPoints; used for centering the table and for the header and row
        /// background fills.
        /// </summary>
        private List<float> mColumnPointsWidth; // 每页打印的列总宽
        /// <summary>
        /// Index of the slice being printed. DrawRows advances it after the last row and wraps it
        /// to 0 after the last slice.
        /// </summary>
        private int mColumnPoint;

        /// <summary>
        /// Resets the shared static page counter so the next numbered page shows 1; CurrentRow and
        /// the current slice are left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize_PageNumber()
        {
            DataGridViewPrinter.PageNumber = 0;
        }

        /// <summary>
        /// Only stores the settings and reads the page geometry here. Measuring waits for the first
        /// page because Calculate needs the printer's Graphics.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle, string aTitleText, string aHeaderText, string aEndText, Font aTitleFont, Color aTitleColor, bool WithPaging, bool aIs_自动调整为最小列宽, int aint__表格字号)
        {
            orderColumnsName = new List<string>();

            this.TheDataGridView = aDataGridView;
            this.ThePrintDocument = aPrintDocument;
            this.IsCenterOnPage = CenterOnPage;
            this.IsWithTitle = WithTitle;
            this.TheTitleText = aTitleText;
            this.TheHeaderText = aHeaderText;
            this.TheEndText = aEndText;
            this.TheTitleFont = aTitleFont;
            this.TheTitleColor = aTitleColor;
            this.IsWithPaging = WithPaging;
            this.Is_自动调整为最小列宽 = aIs_自动调整为最小列宽;
            this.Int_表格字号 = aint__表格字号;

            // Both static cursors are reset here, so a new job starts at page 1 and the first row;
            // every instance sees this reset because the fields are shared.
            DataGridViewPrinter.PageNumber = 0;

            RowsHeight = new List<float>();
            ColumnsWidth = new List<float>();
            mColumnPoints = new List<int[]>();
            mColumnPointsWidth = new List<float>();

            this.PageWidth = aPrintDocument.DefaultPageSettings.PaperSize.Width;
            this.PageHeight = aPrintDocument.DefaultPageSettings.PaperSize.Height;

            // In landscape the paper dimensions are swapped so that later width checks use the
            // long edge as the horizontal one.
            if (aPrintDocument.DefaultPageSettings.Landscape == true)
            {
                this.PageWidth = aPrintDocument.DefaultPageSettings.PaperSize.Height;
                this.PageHeight = aPrintDocument.DefaultPageSettings.PaperSize.Width;
            }

            // Margins come from the same DefaultPageSettings, in the same hundredths-of-an-inch
            // units as the paper size.
            this.LeftMargin = aPrintDocument.DefaultPageSettings.Margins.Left;
            this.TopMargin = aPrintDocument.DefaultPageSettings.Margins.Top;
            this.RightMargin = aPrintDocument.DefaultPageSettings.Margins.Right;
            this.BottomMargin = aPrintDocument.DefaultPageSettings.Margins.Bottom;

            DataGridViewPrinter.CurrentRow = 0;

            //按显示顺序排列列名
            DataTable dt = new DataTable();
            // A two-column DataTable is used only to sort names by DisplayIndex through a
            // DataView. For example, columns A, B, C with DisplayIndex 2, 0, 1 give the order B,
            // C, A.
            dt.Columns.Add("ColumnName", typeof(string));
            dt.Columns.Add("DisplayIndex", typeof(int));
            for (int i = 0; i < aDataGridView.Columns.Count; i++)
            {
                dt.Rows.Add(aDataGridView.Columns[i].Name, aDataGridView.Columns[i].DisplayIndex);
            }
            DataView dv = dt.DefaultView;
            dv.Sort = "DisplayIndex";
            // ToTable materialises the sorted view, so the rows can be read back by position in
            // sorted order.
            dt = dv.ToTable();
            int cnt = dt.Rows.Count;
            int ppint = 0;
            while (ppint < cnt)
            {
                orderColumnsName.Add(dt.Rows[ppint][0].ToString());
                ppint++;
            }
        }

        /// <summary>
        /// Fills ColumnsWidth, RowsHeight, RowHeaderHeight and the column slices. DrawHeader and
        /// DrawRows read all of these, so this must run before them on the first page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Calculate(Graphics g)
        {
            // Second and later pages return at once and reuse the results of the first page.
            if (_isJustOnce == false)
            {
                return;
            }
            _isJustOnce = false;

            SizeF _size;
            Font _font;
            float _columnWidth;
            DataGridViewColumn _column;
            string _tagText;

            // Calculating Total Widths
            this.TheDataGridViewWidth = 0;

            if (Is_自动调整为最小列宽)
            {
                // 按内容计算最小列宽
                for (int Counter = 0; Counter < orderColumnsName.Count; Counter++)
                {
                    _column = TheDataGridView.Columns[orderColumnsName[Counter]];

                    // The header font falls back to the grid default when it is not set; its size
                    // is then replaced by Int_表格字号.
                    _font = TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
                    if (_font == null)
                    {
                        _font = TheDataGridView.DefaultCellStyle.Font;
                    }
                    _font = new Font(_font.FontFamily, (float)Int_表格字号, _font.Style);

                    _tagText = _column.Tag == null ? "" : _column.Tag.ToString();
                    // The Tag text is put in front of the header caption because DrawHeader prints
                    // the same combined text, so the column must be wide enough for it.
                    _size = g.MeasureString(_tagText + _column.HeaderText, _font);
                    _columnWidth = _size.Width;
                    // RowHeaderHeight is overwritten for each column and ends up holding the last
                    // column's measurement.
                    RowHeaderHeight = _size.Height;

                    for (int RowsNumber = 0; RowsNumber < TheDataGridView.Rows.Count; RowsNumber++)
                    {
                        _font = TheDataGridView.Rows[RowsNumber].DefaultCellStyle.Font;
                        if (_font == null)
                        {
                            _font = TheDataGridView.DefaultCellStyle.Font;
                        }
                        _font = new Font(_font.FontFamily, (float)Int_表格字号, _font.Style);

                        // A fixed sample string gives one line's height in the row font, whatever
                        // the cell actually contains.
                        _size = g.MeasureString("测试", _font);
                        RowsHeight.Add(_size.Height);

                        // The column keeps the largest width seen. For example, a header 60 wide
                        // and cells 40, 85 and 70 wide give a column width of 85.
                        _size = g.MeasureString(TheDataGridView.Rows[RowsNumber].Cells[orderColumnsName[Counter]].EditedFormattedValue.ToString(), _font);
                        if (_size.Width > _columnWidth)
                        {
                            _columnWidth = _size.Width;
                        }
                    }

                    // Hidden columns still get a ColumnsWidth entry so the indices match
                    // orderColumnsName, but they add nothing to the total width.
                    if (_column.Visible == true)
                    {
                        this.TheDataGridViewWidth += _columnWidth;
                    }
                    ColumnsWidth.Add(_columnWidth);
                }
            }
            else
            {
                // 使用控件中的列宽
                for (int Counter = 0; Counter < orderColumnsName.Count; Counter++)
                {
                    _column = TheDataGridView.Columns[orderColumnsName[Counter]];
                    // The control's width in pixels is used directly as the print width.
                    _columnWidth = _column.Width;
                    if (_column.Visible == true)
                    {
                        this.TheDataGridViewWidth += _columnWidth;
                    }
                    ColumnsWidth.Add(_columnWidth);
                }

                // 按换行数计算行高
                for (int RowsNumber = 0; RowsNumber < TheDataGridView.Rows.Count; RowsNumber++)
                {
                    // In this branch the header font, or the grid default, is also used to measure
                    // cell text.
                    _font = TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
                    if (_font == null)
                    {
                        _font = TheDataGridView.DefaultCellStyle.Font;
                    }

                    // Each row starts at one line and takes the largest line count needed by any
                    // of its visible cells.
                    int _lines = 1;
                    for (int Counter = 0; Counter < orderColumnsName.Count; Counter++)
                    {
                        _column = TheDataGridView.Columns[orderColumnsName[Counter]];
                        if (_column.Visible == false) continue;

                        _font = new Font(_font.FontFamily, (float)Int_表格字号, _font.Style);

                        _tagText = _column.Tag == null ? "" : _column.Tag.ToString();
                        _size = g.MeasureString(_tagText + _column.HeaderText, _font);
                        float _width = _column.Width;
                        RowHeaderHeight = _size.Height;

                        _size = g.MeasureString(TheDataGridView.Rows[RowsNumber].Cells[orderColumnsName[Counter]].EditedFormattedValue.ToString(), _font);
                        float _textWidth = _size.Width;
                        // Line-count estimate: a cell 250 wide in a column 100 wide gives (int)2.5
                        // + 1 = 3 lines. Text that fits and zero-width columns leave the count
                        // unchanged.
                        if (_width > 0 && _textWidth > _width)
                        {
                            int _need = (int)(_textWidth / _width) + 1;
                            if (_need > _lines)
                            {
                                _lines = _need;
                            }
                        }
                    }

                    // The row height is one sample line height multiplied by the line count, e.g.
                    // 14 × 3 = 42.
                    _size = g.MeasureString("测试", _font);
                    RowsHeight.Add(_size.Height * _lines);
                }
            }

            // 计算每页打印的列范围
            int _firstColumn = 0;
            // Finds the display position of the first visible column, which is where the first
            // slice starts.
            for (int cc = 0; cc < orderColumnsName.Count; cc++)
            {
                if (TheDataGridView.Columns[orderColumnsName[cc]].Visible == true)
                {
                    _firstColumn = cc;
                    break;
                }
            }

            // Becomes one past the last visible position, so when no split is needed the single
            // slice is [_firstColumn, _endColumn).
            int _endColumn = TheDataGridView.Columns.Count;
            for (int cc = orderColumnsName.Count - 1; cc >= 0; cc--)
            {
                if (TheDataGridView.Columns[orderColumnsName[cc]].Visible == true)
                {
                    _endColumn = cc + 1;
                    break;
                }
            }

            float _pageColumnsWidth = this.TheDataGridViewWidth;
            // Printable width is the paper width minus the left and right margins, e.g. 827 − 100
            // − 100 = 627.
            float _printableWidth = (float)PageWidth - (float)LeftMargin - RightMargin;
            // Columns are packed greedily. With 500 printable and visible widths 200, 200, 200,
            // adding the third column gives 600, so [0, 2) of width 400 is closed and a new slice
            // begins at 2 with width 200.
            if (this.TheDataGridViewWidth > _printableWidth)
            {
                _pageColumnsWidth = 0;
                for (int cc = 0; cc < orderColumnsName.Count; cc++)
                {
                    if (TheDataGridView.Columns[orderColumnsName[cc]].Visible == true)
                    {
                        _pageColumnsWidth += ColumnsWidth[cc];
                        if (_pageColumnsWidth > _printableWidth)
                        {
                            _pageColumnsWidth -= ColumnsWidth[cc];
                            // At this point _endColumn still holds the previous position plus one,
                            // so the closed slice ends just before the column that overflowed.
                            mColumnPoints.Add(new int[] { _firstColumn, _endColumn });
                            mColumnPointsWidth.Add(_pageColumnsWidth);
                            _firstColumn = cc;
                            _pageColumnsWidth = ColumnsWidth[cc];
                        }
                    }
                    // Advanced for hidden columns too, so a slice may end with trailing hidden
                    // positions; the drawing loops skip those.
                    _endColumn = cc + 1;
                }
            }

            // The last slice, or the only one, is always added here, so mColumnPoints has at least
            // one entry.
            mColumnPoints.Add(new int[] { _firstColumn, _endColumn });
            mColumnPointsWidth.Add(_pageColumnsWidth);
            // Printing begins with the first slice.
            mColumnPoint = 0;
        }

        /// <summary>
        /// Begins each page: resets CurrentY to the top margin, then draws the page number, title,
        /// header text and the column header for the current slice. It leaves CurrentY just below
        /// the header for DrawRows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawHeader(Graphics g)
        {
            this.CurrentY = TopMargin;

            // 打印页码
            if (IsWithPaging == true)
            {
                // The counter is incremented before it is drawn, so after a reset to 0 the first
                // page shows 1.
                DataGridViewPrinter.PageNumber++;
                string _pageText = "第" + DataGridViewPrinter.PageNumber.ToString() + "页";

                StringFormat _pageFormat = new StringFormat();
                _pageFormat.Trimming = StringTrimming.Word;
                _pageFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                // Far alignment across the full printable width puts the page text against the
                // right margin.
                _pageFormat.Alignment = StringAlignment.Far;

                Font _pageFont = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point);

                RectangleF _pageBounds = new RectangleF(LeftMargin, this.CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(_pageText, _pageFont).Height);
                g.DrawString(_pageText, _pageFont, new SolidBrush(Color.Black), _pageBounds, _pageFormat);

                this.CurrentY += g.MeasureString(_pageText, _pageFont).Height;
            }

            // 打印标题
            if (IsWithTitle == true)
            {
                StringFormat _titleFormat = new StringFormat();
                _titleFormat.Trimming = StringTrimming.Word;
                _titleFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                // The title is centered within the printable width only when IsCenterOnPage is
                // set, the same flag that centers the table.
                if (IsCenterOnPage == true)
                {
                    _titleFormat.Alignment = StringAlignment.Center;
                }
                else
                {
                    _titleFormat.Alignment = StringAlignment.Near;
                }

                RectangleF _titleBounds = new RectangleF(LeftMargin, this.CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(TheTitleText, TheTitleFont).Height);
                g.DrawString(TheTitleText, TheTitleFont, new SolidBrush(TheTitleColor), _titleBounds, _titleFormat);

                this.CurrentY += g.MeasureString(TheTitleText, TheTitleFont).Height;
            }

            // 打印标题下方的文本
            if (TheHeaderText != "")
            {
                StringFormat _headerFormat = new StringFormat();
                _headerFormat.Trimming = StringTrimming.Word;
                _headerFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                _headerFormat.Alignment = StringAlignment.Near;

                // The header text reuses the title font and color and is shifted 10 units to the
                // right.
                RectangleF _headerBounds = new RectangleF(LeftMargin + 10f, this.CurrentY, (float)PageWidth - (float)RightMargin - LeftMargin, g.MeasureString(TheHeaderText, TheTitleFont).Height);
                g.DrawString(TheHeaderText, TheTitleFont, new SolidBrush(TheTitleColor), _headerBounds, _headerFormat);

                this.CurrentY += g.MeasureString(TheHeaderText, TheTitleFont).Height;
            }

            //文档中心的打印方式
            float y = LeftMargin;
            // y holds the horizontal start of the table. Centering adds half the spare width: with
            // a page of 827, margins of 100 and a slice of 400, (827 − 100 − 100 − 400) / 2 =
            // 113.5, so the table starts at 213.5.
            if (IsCenterOnPage == true)
            {
                y += ((float)PageWidth - (float)RightMargin - LeftMargin - mColumnPointsWidth[mColumnPoint]) / 2;
            }

            // 表头文字颜色
            Color _foreColor = TheDataGridView.ColumnHeadersDefaultCellStyle.ForeColor;
            // An empty color means the header style does not set one, so the grid's default fore
            // color is used.
            if (_foreColor.IsEmpty)
            {
                _foreColor = TheDataGridView.DefaultCellStyle.ForeColor;
            }
            SolidBrush _foreBrush = new SolidBrush(_foreColor);

            // 表头背景色
            Color _backColor = Color.FromArgb(255, 255, 255);
            // The header background is always white, whatever the grid's header style says.
            SolidBrush _usedBrush = new SolidBrush(_backColor);

            // 表头的边框线
            Pen _新表头边框线 = new Pen(TheDataGridView.GridColor, 1.0f);

            Font _usedFont = TheDataGridView.ColumnHeadersDefaultCellStyle.Font;
            if (_usedFont == null)
            {
                _usedFont = TheDataGridView.DefaultCellStyle.Font;
            }
            _usedFont = new Font(_usedFont.FontFamily, (float)Int_表格字号, _usedFont.Style);

            //绘制表头背景色
            g.FillRectangle(_usedBrush, new RectangleF(y, this.CurrentY, mColumnPointsWidth[mColumnPoint], RowHeaderHeight));

            StringFormat _usedFormat = new StringFormat();
            _usedFormat.Trimming = StringTrimming.Word;
            _usedFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            // 列标题的对齐方式
            StringAlignment _列对齐;
            // The alignment enum name, such as MiddleRight or TopCenter, is matched by substring,
            // so every Right variant maps to Far and every Center variant to Center.
            string _headerAlign = TheDataGridView.ColumnHeadersDefaultCellStyle.Alignment.ToString();
            if (_headerAlign.Contains("Right"))
            {
                _列对齐 = StringAlignment.Far;
            }
            else if (_headerAlign.Contains("Center"))
            {
                _列对齐 = StringAlignment.Center;
            }
            else
            {
                _列对齐 = StringAlignment.Near;
            }

            // The table is non-empty whenever a visible column has a Tag. The header then takes
            // two rows: group captions at dz and column captions one row below.
            DataTable mct_合并表头信息 = get_合并表头信息();
            bool _有合并表头 = false;
            // dz keeps the top of the header. It is used for the upper row and for untagged
            // columns that span both rows.
            float dz = this.CurrentY;
            float _合并宽度 = 0;
            // Starts at the table's left edge, so a group whose first column lies in an earlier
            // slice begins at this slice's left edge.
            float _合并起点 = y;

            if (mct_合并表头信息 != null && mct_合并表头信息.Rows.Count != 0)
            {
                _有合并表头 = true;
                this.CurrentY += RowHeaderHeight;
            }

            // Whether header cells get borders depends on RowHeadersBorderStyle.
            bool _有边框 = this.TheDataGridView.RowHeadersBorderStyle != DataGridViewHeaderBorderStyle.None;

            // Only positions in the current slice are drawn; hidden columns are skipped without
            // advancing y.
            for (int cc = mColumnPoints[mColumnPoint][0]; cc < mColumnPoints[mColumnPoint][1]; cc++)
            {
                DataGridViewColumn _tempC = TheDataGridView.Columns[orderColumnsName[cc]];
                if (_tempC.Visible == false) continue;

                float dy = ColumnsWidth[cc];
                string _tagText = _tempC.Tag == null ? "" : _tempC.Tag.ToString();
                RectangleF _RectagleBounds;

                bool _在合并组内 = false;
                bool _是组末列 = false;
                string _合并名 = "";

                if (_有合并表头)
                {
                    foreach (DataRow _tempRow in mct_合并表头信息.Rows)
                    {
                        // Each row gives a group's first display position 列 and its column count
                        // 长度; cc belongs to the group when it falls in [列, 列 + 长度).
                        int 合并_表头列号 = DataType.int_from_obj(_tempRow["列"]);
                        int 合并_列长度 = DataType.int_from_obj(_tempRow["长度"]);
                        _合并名 = DataType.string_from_obj(_tempRow["字幕名"]);

                        if (cc < 合并_表头列号) continue;
                        if (cc >= 合并_表头列号 + 合并_列长度) continue;

                        _在合并组内 = true;
                        // Width accumulates over the group's columns. For example, three grouped
                        // columns 80 wide each give a 240-wide caption starting at the first
                        // column's x.
                        _合并宽度 += dy;
                        if (cc == 合并_表头列号 + 合并_列长度 - 1)
                        {
                            _是组末列 = true;
                        }
                        if (cc == 合并_表头列号)
                        {
                            _合并起点 = y;
                        }
                        break;
                    }
                }

                if (_有合并表头 == false)
                {
                    // 单行表头
                    _usedFormat.Alignment = _列对齐;
                    _RectagleBounds = new RectangleF(y, this.CurrentY, dy, RowHeaderHeight);
                    g.DrawString(_tagText + _tempC.HeaderText, _usedFont, _foreBrush, _RectagleBounds, _usedFormat);
                    if (_有边框)
                    {
                        g.DrawRectangle(_新表头边框线, y, this.CurrentY, dy, RowHeaderHeight);
                    }
                }
                else if (_在合并组内)
                {
                    // 合并表头的上一行
                    _usedFormat.Alignment = StringAlignment.Center;
                    if (_有边框)
                    {
                        // A rectangle 0.1 high draws a line along the top of the upper row over
                        // this column.
                        g.DrawRectangle(_新表头边框线, y, dz, dy, 0.1f);
                    }

                    if (_是组末列)
                    {
                        // The caption is drawn only at the group's last column, once the full
                        // width is known; the width is then cleared for the next group.
                        _RectagleBounds = new RectangleF(_合并起点, dz, _合并宽度, RowHeaderHeight);
                        g.DrawString(_合并名, _usedFont, _foreBrush, _RectagleBounds, _usedFormat);
                        if (_有边框)
                        {
                            // A rectangle 0.1 wide draws the right edge of the group caption.
                            g.DrawRectangle(_新表头边框线, _合并起点 + _合并宽度, dz, 0.1f, RowHeaderHeight);
                        }
                        _合并宽度 = 0;
                    }

                    // 合并表头的下一行
                    _usedFormat.Alignment = _列对齐;
                    // Lower row: each grouped column's own caption, with the grid's header
                    // alignment.
                    _RectagleBounds = new RectangleF(y, this.CurrentY, dy, RowHeaderHeight);
                    g.DrawString(_tagText + _tempC.HeaderText, _usedFont, _foreBrush, _RectagleBounds, _usedFormat);
                    if (_有边框)
                    {
                        g.DrawRectangle(_新表头边框线, y, this.CurrentY, dy, RowHeaderHeight);
                    }
                }
                else
                {
                    // 未合并的列占两行
                    _usedFormat.Alignment = _列对齐;
                    // In a two-row header, untagged columns draw one caption spanning both rows,
                    // starting from dz.
                    _RectagleBounds = new RectangleF(y, dz, dy, RowHeaderHeight * 2);
                    g.DrawString(_tagText + _tempC.HeaderText, _usedFont, _foreBrush, _RectagleBounds, _usedFormat);
                    if (_有边框)
                    {
                        g.DrawRectangle(_新表头边框线, y, dz, dy, RowHeaderHeight * 2);
                    }
                }

                // Moves to the next column's left edge by this column's width.
                y += dy;
            }

            // Moves CurrentY below the last header row; for a merged header the upper row was
            // already passed before the loop.
            this.CurrentY += RowHeaderHeight;
        }

        /// <summary>
        /// Groups visible tagged columns by Tag text. For example, tagged columns at display
        /// positions 1, 2 and 3 with Tags A, A and B give the rows (A, 列 1, 长度 2) and (B, 列 3, 长度
        /// 1); untagged columns add nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable get_合并表头信息()
        {
            DataTable _表头信息 = new DataTable();
            _表头信息.Columns.Add("字幕名", typeof(string));
            _表头信息.Columns.Add("列", typeof(int));
            _表头信息.Columns.Add("长度", typeof(int));

            // Columns are walked in display order. Hidden columns are skipped but still counted,
            // so 列 is the display position, as used when drawing.
            for (int i = 0; i < orderColumnsName.Count; i++)
            {
                if (TheDataGridView.Columns[orderColumnsName[i]].Visible == false) continue;
                if (TheDataGridView.Columns[orderColumnsName[i]].Tag == null) continue;
                string _tagStr = TheDataGridView.Columns[orderColumnsName[i]].Tag.ToString();

                bool _noSame = true;
                // A repeated Tag only raises 长度; 列 keeps the position of the first occurrence.
                foreach (DataRow o in _表头信息.Rows)
                {
                    if (o["字幕名"].ToString() == _tagStr)
                    {
                        o["长度"] = DataType.strToInt(o["长度"].ToString()) + 1;
                        _noSame = false;
                    }
                }

                if (_noSame == true)
                {
                    DataRow dr = _表头信息.NewRow();
                    dr["字幕名"] = _tagStr;
                    dr["列"] = i;
                    dr["长度"] = 1;
                    _表头信息.Rows.Add(dr);
                }
            }
            // Always returns a table, which is empty when no visible column has a Tag.
            return _表头信息;
        }

        /// <summary>
        /// Runs on every page, drawing TheEndText below the rows in the title font and color,
        /// indented 10 units.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawEnd(Graphics g)
        {
            if (this.TheEndText != "")
            {
                StringFormat _formatt = new StringFormat();
                _formatt.Trimming = StringTrimming.Word;
                _formatt.FormatFlags = StringFormatFlags.FitBlackBox;
                _formatt.Alignment = StringAlignment.Near;

                float _textWidth = g.MeasureString(this.TheEndText, this.TheTitleFont).Width;
                float _widthAddEnd = (float)PageWidth - (float)RightMargin - LeftMargin;

                // Estimates the wrapped line count. Text 1200 wide with 627 available gives
                // (int)1.91 + 1 = 2 lines, so the layout rectangle is made two line heights tall.
                int _lines = 1;
                if (_textWidth > _widthAddEnd)
                {
                    _lines = (int)(_textWidth / _widthAddEnd) + 1;
                }
                float _textHeight = g.MeasureString(this.TheEndText, this.TheTitleFont).Height * _lines;

                g.DrawString(this.TheEndText, this.TheTitleFont, new SolidBrush(TheTitleColor), new RectangleF(LeftMargin + 10, this.CurrentY, _widthAddEnd, _textHeight), _formatt);

                // Advances CurrentY by one measured height of the end text.
                this.CurrentY += g.MeasureString(this.TheEndText, this.TheTitleFont).Height;
            }
        }

        /// <summary>
        /// Draws rows of the current slice starting at CurrentRow until the page is full or the
        /// rows run out. It returns true when another page is needed, either for more rows or for
        /// the next slice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool DrawRows(Graphics g)
        {
            Pen _gridLinePen = new Pen(TheDataGridView.GridColor, 1);

            StringFormat _cellFormat = new StringFormat();
            _cellFormat.Trimming = StringTrimming.Word;
            // In minimum-width mode text stays on one line; otherwise it may wrap into the taller
            // row heights computed in Calculate.
            if (Is_自动调整为最小列宽)
            {
                _cellFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
            }
            else
            {
                _cellFormat.FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoClip;
            }

            Font _rowFont;
            Color _rowForeColor;
            Color _rowBackColor;
            SolidBrush _foreBrush;
            SolidBrush _backBrush;
            RectangleF _cellBounds;
            float _cellLeftPoint;
            float _cellWidth;

            // Resumes at the static CurrentRow; hidden rows are passed over without using any
            // space.
            while (CurrentRow < TheDataGridView.Rows.Count)
            {
                if (TheDataGridView.Rows[CurrentRow].Visible == true)
                {
                    _rowFont = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.Font;
                    if (_rowFont == null)
                    {
                        _rowFont = TheDataGridView.DefaultCellStyle.Font;
                    }
                    // Keeps the row font's family and style but uses Int_表格字号 as the size, as
                    // Calculate did when measuring.
                    _rowFont = new Font(_rowFont.FontFamily, (float)Int_表格字号, _rowFont.Style);

                    _rowForeColor = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.ForeColor;
                    if (_rowForeColor.IsEmpty)
                    {
                        _rowForeColor = TheDataGridView.DefaultCellStyle.ForeColor;
                    }
                    _foreBrush = new SolidBrush(_rowForeColor);

                    _rowBackColor = TheDataGridView.Rows[CurrentRow].DefaultCellStyle.BackColor;
                    if (_rowBackColor.IsEmpty)
                    {
                        // Uses the grid's default back color when the row style sets none.
                        _backBrush = new SolidBrush(TheDataGridView.DefaultCellStyle.BackColor);
                    }
                    else
                    {
                        _backBrush = new SolidBrush(_rowBackColor);
                    }

                    // Setting PrintView
                    _cellLeftPoint = this.LeftMargin;
                    // Uses the same centering formula as DrawHeader so the cells line up under
                    // their captions.
                    if (this.IsCenterOnPage == true)
                    {
                        _cellLeftPoint += ((float)this.PageWidth - (float)this.RightMargin - (float)this.LeftMargin - mColumnPointsWidth[mColumnPoint]) / 2;
                    }

                    //打印背景
                    g.FillRectangle(_backBrush, new RectangleF(_cellLeftPoint, this.CurrentY, mColumnPointsWidth[mColumnPoint], this.RowsHeight[CurrentRow]));

                    // Walks the same slice range as the header; hidden columns are skipped without
                    // moving the left edge.
                    for (int _iii = mColumnPoints[mColumnPoint][0]; _iii < mColumnPoints[mColumnPoint][1]; _iii++)
                    {
                        DataGridViewColumn _column = TheDataGridView.Columns[orderColumnsName[_iii]];
                        if (_column.Visible == false) continue;

                        // Each column's own cell alignment is mapped by the same substring test
                        // that the header uses.
                        string _cellAlign = _column.DefaultCellStyle.Alignment.ToString();
                        if (_cellAlign.Contains("Right"))
                        {
                            _cellFormat.Alignment = StringAlignment.Far;
                        }
                        else if (_cellAlign.Contains("Center"))
                        {
                            _cellFormat.Alignment = StringAlignment.Center;
                        }
                        else
                        {
                            _cellFormat.Alignment = StringAlignment.Near;
                        }

                        _cellWidth = ColumnsWidth[_iii];
                        _cellBounds = new RectangleF(_cellLeftPoint, this.CurrentY, _cellWidth, this.RowsHeight[CurrentRow]);

                        // EditedFormattedValue is the value as currently displayed in the cell,
                        // including any edit not yet committed.
                        g.DrawString(TheDataGridView.Rows[CurrentRow].Cells[orderColumnsName[_iii]].EditedFormattedValue.ToString(), _rowFont, _foreBrush, _cellBounds, _cellFormat);

                        // Cell borders appear only when the grid's CellBorderStyle is not None.
                        if (TheDataGridView.CellBorderStyle != DataGridViewCellBorderStyle.None)
                        {
                            g.DrawRectangle(_gridLinePen, _cellLeftPoint, this.CurrentY, _cellWidth, this.RowsHeight[CurrentRow]);
                        }

                        _cellLeftPoint += _cellWidth;
                    }

                    this.CurrentY += this.RowsHeight[CurrentRow];
                    // The page-break test comes after drawing, so the row that crosses the limit
                    // is drawn in full. With a page height of 1169 and margins of 100 each, the
                    // limit is 969, compared with CurrentY measured from the paper's top edge.
                    if ((int)(this.CurrentY) > (this.PageHeight - this.TopMargin - this.BottomMargin))
                    {
                        // The cursor moves past the row just drawn so the next page starts with
                        // the following row.
                        CurrentRow++;
                        return true;
                    }
                }

                CurrentRow++;
            }

            // Every row of this slice has been printed, so the row cursor restarts for the next
            // slice.
            DataGridViewPrinter.CurrentRow = 0;

            // Moves to the next slice. After the last slice the index wraps to 0 and false is
            // returned, ending the job.
            mColumnPoint++;
            if (mColumnPoint == mColumnPoints.Count)
            {
                mColumnPoint = 0;
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 打印给定的 DataGridView
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DrawDataGridView(System.Drawing.Graphics g)
        {
            // Call once per page with that page's Graphics. The order matters: Calculate feeds the
            // drawing steps, and DrawHeader sets CurrentY for the rows and the end text. The
            // return value says whether another page follows.
            try
            {
                // Calculating the widths and heights
                Calculate(g);

                // Printing The Header
                this.DrawHeader(g);

                // Printing the Rows
                bool more = this.DrawRows(g);

                // Printing Grid's End
                this.DrawEnd(g);

                // Return
                return more;
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box and false is returned, so no further page
                // is requested.
                MessageBox.Show("打印错误：" + ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
