/*
 * A combo-box column whose cells also take free text. The column installs the custom cell as its
 * template. The cell makes its editor a typeable drop-down, shows any value as its string and
 * stores typed text unchanged. A value that is not in the list therefore neither fails formatting
 * nor gets rejected.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 可录入的下拉列：单元格可从列表中选（单位、副单位、品牌等），也可直接录入列表中没有的文字。
    /// </summary>
    public class DataGridViewComboEditBoxColumn : DataGridViewComboBoxColumn
    {
        public DataGridViewComboEditBoxColumn()
        {
            // Each new cell of the column is cloned from this template.
            this.CellTemplate = new DataGridViewComboEditBoxCell();
        }
    }

    /// <summary>
    /// The cell of DataGridViewComboEditBoxColumn: its editor takes typed text, and a value that is
    /// not in the list is kept and shown as it is.
    /// </summary>
    public class DataGridViewComboEditBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ComboBox cb = this.DataGridView.EditingControl as ComboBox;
            if (cb != null)
            {
                // DropDown lets the user type text instead of only picking an item from the list.
                cb.DropDownStyle = ComboBoxStyle.DropDown;
                // Setting Text after the style change shows the current value even when the list
                // does not hold it.
                cb.Text = initialFormattedValue as string ?? "";
            }
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // null shows as ""; a value of 12 shows as "12".
            return value == null ? "" : value.ToString();
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // The typed text is stored as it is, with no lookup against the list.
            return formattedValue;
        }
    }
}
