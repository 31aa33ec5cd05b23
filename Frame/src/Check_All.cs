/*
 * A CheckBox that works as a select-all box for one named column of a DataGridView. Assigning
 * dgv_Using hooks this box's Click and several grid events. Clicking the box writes 1 or 0 into
 * that column's cell in every row. A mouse-down on a cell of the column flips the cell and
 * recounts, and Set_chkState then checks the box once every row holds 1. Scroll, column-width and
 * row-header-width changes move the box over the column, and a data-source change clears it.
 * _checkedCount is the state these handlers share, and dgv_ColumnName must name an existing column
 * before cells are clicked.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// DataGridView指定列的全选复选框
    /// </summary>
    public class Check_All : CheckBox
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;//Required by designer

        private CheckBox checkBox1;
        private DataGridView _dgv_Using;
        private string _ColumnName;
        /// <summary>
        /// Number of rows counted as holding 1, which Set_chkState compares with the grid's
        /// RowCount.
        /// </summary>
        private int _checkedCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            checkBox1 = new CheckBox();
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(0, 0);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(104, 24);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// 数据源控件
        /// </summary>
        public DataGridView dgv_Using
        {
            get
            {
                return _dgv_Using;
            }
            set
            {
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    // Hooks this control's own Click, not checkBox1's, so the handler reads the
                    // Checked value after the base toggle.
                    Click += new System.EventHandler(checkBox1_Click);
                    _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(DataGridView_cellClick);
                    _dgv_Using.DataSourceChanged += new System.EventHandler(_dgvUing_DataSourceChanged);
                    _dgv_Using.Scroll += new ScrollEventHandler(dgv_Scoll);
                    _dgv_Using.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv_columnwidthChang);
                    _dgv_Using.RowHeadersWidthChanged += new System.EventHandler(dgv_RowHeadersWidthChanged);
                }
            }
        }

        /// <summary>
        /// 绑定数据源控件的列名
        /// </summary>
        public string dgv_ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                _ColumnName = value;
            }
        }

        public Check_All()
        {
            // Empty until set; ReSet_position skips moving when no column has this name.
            _ColumnName = "";
            InitializeComponent();
        }

        public Check_All(System.ComponentModel.IContainer container)
        {
            _ColumnName = "";
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// 重新设置控件的位置
        /// </summary>
        private void ReSet_position()
        {
            if (_dgv_Using.Columns[_ColumnName] != null)
            {
                // Centers the box over the column's width, measured from just past the row headers
                // and shifted by the horizontal scroll. Example: Left 10, headers 40, column 60,
                // box 20, offset 0 gives 10 + 40 + (60 - 20) / 2 = 70.
                Left = _dgv_Using.Left + _dgv_Using.RowHeadersWidth + (_dgv_Using.Columns[_ColumnName].Width - Width) / 2 - _dgv_Using.HorizontalScrollingOffset;
            }
        }

        private void checkBox1_Click(object sender, System.EventArgs e)
        {
            // On an empty grid the box keeps its toggled state and no cell changes.
            if (_dgv_Using.RowCount < 1)
            {
                return;
            }
            _checkedCount = 0;
            // When checked, each row gets 1 and the count ends equal to RowCount; when unchecked,
            // each row gets 0 and the count stays 0.
            for (int i = 0; i < _dgv_Using.RowCount; i++)
            {
                if (this.Checked)
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 1;
                    _checkedCount++;
                }
                else
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 0;
                    _checkedCount = 0;
                }
            }
        }

        //cellHang click事件处理函数
        private void DataGridView_cellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The count is rebuilt from the cells on each mouse-down rather than trusted from
            // before.
            _checkedCount = 0;
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (_dgv_Using.Columns[e.ColumnIndex].Name != _ColumnName)
            {
                return;
            }
            if (_dgv_Using != null)
            {
                for (int c = 0; c < _dgv_Using.Rows.Count; c++)
                {
                    // Only cells whose value converts to 1 count as checked.
                    if (DataType.int_from_obj(_dgv_Using.Rows[c].Cells[_ColumnName].Value) == 1)
                    {
                        _checkedCount++;
                    }
                }
            }
            int i = 0;
            // A null cell is read as 0, so clicking it sets 1.
            if (_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value != null)
            {
                i = DataType.strToInt(_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value.ToString());
            }
            // 1 - i flips the value: 0 becomes 1 and 1 becomes 0, and the count moves up or down
            // to match.
            _dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value = 1 - i;
            if (1 - i != 0)
            {
                _checkedCount++;
            }
            else
            {
                _checkedCount--;
            }
            Set_chkState();
        }

        //DataGridView水平滚动事件处理函数
        private void dgv_Scoll(object sender, ScrollEventArgs e)
        {
            ReSet_position();
        }

        //DataGridView列宽改变事件处理函数
        private void dgv_columnwidthChang(object sender, DataGridViewColumnEventArgs e)
        {
            if (_ColumnName != e.Column.Name)
            {
                return;
            }
            ReSet_position();
            // Hidden whenever its left edge would sit over the row headers instead of the data
            // area.
            if (this.Left >= _dgv_Using.Left + _dgv_Using.RowHeadersWidth)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        //DataGridView行头大小改变事件处理函数
        private void dgv_RowHeadersWidthChanged(object sender, System.EventArgs e)
        {
            ReSet_position();
        }

        //DataGridView数据源改变事件处理函数
        private void _dgvUing_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Only the box and the count are cleared; cell values are left as they are.
            Checked = false;
            _checkedCount = 0;
        }

        //设置checkbox状态
        private void Set_chkState()
        {
            // Setting Checked in code does not raise Click, so this does not rewrite the column. A
            // count above RowCount leaves Checked unchanged.
            if (_checkedCount == _dgv_Using.RowCount)
            {
                Checked = true;
            }
            else if (_checkedCount < _dgv_Using.RowCount)
            {
                Checked = false;
            }
        }
    }
}
