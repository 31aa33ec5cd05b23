/*
 * Collects a list of serial numbers as one comma-separated string in _str_序列号s. Every add, delete
 * and clear handler rewrites that string, and most then rebuild the grid from it through
 * RefreshDgvData. In table mode, entries come from a single box or from a start–end range. In text
 * mode, btn_Ok_Click rebuilds the string from the comma-separated text box. When OK is pressed,
 * the list is wrapped as ",a,b," unless it is empty, and a result longer than 4000 characters
 * keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputSerial : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The field starts empty so RefreshDgvData and the Trim calls in the handlers have a
        /// string to work on. A value assigned after construction and before Load is shown in the
        /// grid when the form loads.
        /// </summary>
        public FrmD_InputSerial()
        {
            InitializeComponent();
            _str_序列号s = "";
        }
        /// <summary>
        /// Shared list of serials joined by commas. Added entries are prepended, so the newest
        /// appears at the top of the grid.
        /// </summary>
        public string _str_序列号s;

        private void FrmD_InputSerial_Load(object sender, EventArgs e)
        {

            // Without this, binding could add columns beyond the two designer columns that the
            // handlers look up by name.
            dgv_Main.AutoGenerateColumns = false;

            RefreshDgvData();
            // The text tab stays hidden until the 文本模式 radio button is chosen.
            tabItem_文本模式.Visible = false;

        }
        private void RefreshDgvData()
        {
            string str;
            int i;

            string[] arr;

            dgv_Main.Rows.Clear();

            // Outer commas are trimmed first so "" or ",," gives no rows. Empty pieces from inner
            // ",," are skipped below, so the count label counts only real entries.
            if (_str_序列号s.Trim(new char[] { ',' }) != "")
            {
                arr = _str_序列号s.Trim(new char[] { ',' }).Split(new char[] { ',' });
                for (i = 0; i < arr.Length; i++)
                {

                    str = arr[i];
                    if (str != "")
                    {
                        int int_下标;
                        int_下标 = dgv_Main.Rows.Add();

                        dgv_Main.Rows[int_下标].Cells["序列号"].Value = str;
                    }
                }
            }


            lb_数量表格.Text = "序列号个数：" + dgv_Main.RowCount + "个";

        }

        private void btn_单个添加_Click(object sender, EventArgs e)
        {
            if (txt_单个序列号.Text == "")
            {
                return;
            }

            if (txt_单个序列号.Text.Contains(" "))
            {
                MessageBox.Show("序列号中不能含有空格！");

                txt_单个序列号.Focus();

                return;
            }

            // Exact-match check against every existing piece, done before prepending.
            if (Is_存在重复序列号(_str_序列号s, txt_单个序列号.Text))
            {
                MessageBox.Show("存在重复序列号！");

                txt_单个序列号.Focus();

                return;
            }


            // Trimming before prepending avoids a trailing comma: with ",A," and new entry "B",
            // the list becomes "B,A".
            _str_序列号s = _str_序列号s.Trim(new char[] { ',' });
            _str_序列号s = txt_单个序列号.Text + "," + _str_序列号s;

            RefreshDgvData();
            txt_单个序列号.Text = "";
            txt_单个序列号.Focus();
        } 
        private void btn_批量添加_Click(object sender, EventArgs e)
        {
            if (txt_序列号始.Text.Trim() == "")
            {
              
                txt_序列号始.Focus();
                return;
            }
            if (txt_序列号末.Text.Trim() == "")
            {
                txt_序列号末.Focus();
                return;

            }
            if (txt_序列号始.Text.Contains(" "))
            {
                MessageBox.Show("序列号中不能含有空格！");
                txt_序列号始.Focus();
                return;
            }
            if (txt_序列号末.Text.Contains(" "))
            {
                MessageBox.Show("序列号中不能含有空格！");
                txt_序列号末.Focus();
                return;
            }
            // Equal length is needed because the shared prefix and the zero padding below assume
            // both ends have the same width.
            if (txt_序列号始.Text.Length != txt_序列号末.Text.Length)
            {
                MessageBox.Show("序列号长度不一致！");
                txt_序列号始.Focus();
                return;
            }

            int i, j;
            string str_T序列号;
            string strT序列号始, strT序列号末;
            string strT前缀;

            strT序列号始 = txt_序列号始.Text.Trim();
            strT序列号末 = txt_序列号末.Text.Trim();
            strT前缀 = "";

            // Collects the leading characters the two ends share. For example, "AB0098" and
            // "AB0102" match on "AB0" and then differ, so the prefix is "AB0".
            for (i = 0; i < txt_序列号始.Text.Length; i++)
            {

                if (strT序列号始.Substring(i, 1) == strT序列号末.Substring(i, 1))
                {
                    strT前缀 = strT前缀 + strT序列号始.Substring(i, 1);

                }
                else
                {
                    break;
                }

            }

            int int_strT序列号始, int_strT序列号末;
            int_strT序列号始 = 0;
            int_strT序列号末 = 0;
            try
            {
                // Parses what follows the prefix: "098" gives 98 and "102" gives 102. Identical
                // ends leave an empty remainder, which fails to parse, so the message is shown and
                // the list is left unchanged.
                int_strT序列号始 = int.Parse(strT序列号始.Substring(strT前缀.Length));
                int_strT序列号末 = int.Parse(strT序列号末.Substring(strT前缀.Length));
            }
            catch
            {
                MessageBox.Show("序列号序号部分存在非法字符。");
                return;
            }



            // Swapping lets the range be entered in either order.
            if (int_strT序列号始 > int_strT序列号末)
            {
                j = int_strT序列号始;
                int_strT序列号始 = int_strT序列号末;
                int_strT序列号末 = j;
            }

            _str_序列号s = _str_序列号s.Trim(new char[] { ',' });

            for (i = int_strT序列号始; i <= int_strT序列号末; i++)
            {
                str_T序列号 = strT前缀;
                // Pads to the digit count of the end number. With an end of 102, the value 98 gets
                // one zero, giving "AB0" + "0" + "98" = "AB0098".
                for (j = 0; j < int_strT序列号末.ToString().Length - i.ToString().Length; j++)
                {
                    str_T序列号 = str_T序列号 + "0";
                }
                str_T序列号 = str_T序列号 + i;

                // Serials already in the list are skipped. Because each new one is prepended, the
                // highest number ends up first.
                if (Is_存在重复序列号(_str_序列号s, str_T序列号))
                {
                    continue;
                }
                _str_序列号s = str_T序列号 + "," + _str_序列号s;
            }

            RefreshDgvData();


        }
        /// <summary>
        /// Compares case-sensitively against each comma-separated piece. An empty candidate never
        /// counts as a duplicate.
        /// </summary>
        private bool Is_存在重复序列号(string str_序列号s, string 序列号)
        {
            string[] arr;
            arr = str_序列号s.Trim(new char[] { ',' }).Split(new char[] { ',' });
            string strs;
            for (int i = 0; i < arr.Length; i++)
            {
                strs = arr[i];
                if (序列号 == strs)
                {
                    if (strs != "")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region 表格模式

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            string str;
            string[] arr;
            string str_T序列号s = "", str_avl;
            int i;
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.Cells["序列号"].Value == null)
            {
                return;
            }
            str = dgv_Main.CurrentRow.Cells["序列号"].Value.ToString();
            // The row value is read first, but only a click in the 删除 button column goes on to
            // delete.
            if (dgv_Main.Columns[e.ColumnIndex].Name != "btn_删除")
            {
                return;
            }


            // Rebuilds the list without every piece equal to the clicked value, so repeated copies
            // are all removed. The leading comma this builds is trimmed at the end.
            arr = _str_序列号s.Split(new char[] { ',' });
            for (i = 0; i < arr.Length; i++)
            {
                str_avl = arr[i];

                if (str_avl == str && str != "")
                {
                    continue;
                }
                str_T序列号s = str_T序列号s + "," + str_avl;
            }

            _str_序列号s = str_T序列号s.Trim(new char[] { ',' });

            RefreshDgvData();
        }
        private void btn_批量删除_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("是否需要清空表格数据!", "请确认信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                _str_序列号s = "";
                dgv_Main.Rows.Clear();
                // Updates the label directly instead of calling RefreshDgvData; with the list
                // empty, the count is the same.
                lb_数量表格.Text = "序列号个数：" + dgv_Main.RowCount + "个";
            }

        }
        #endregion


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string[] arr;

            string str, str1 = "";

            // Text mode replaces the whole list with the text box contents, dropping anything
            // entered in the table.
            if (tab_Main.SelectedTab == tabItem_文本模式)
            {
                _str_序列号s = "";

                arr = list_序列号.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                if (arr.Length < 1)
                {
                    // Setting DialogResult to None inside the click handler cancels the close that
                    // the OK button would cause.
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("请输入所需添加序列号");
                    list_序列号.Focus();
                    return;
                }

                for (int i = 0; i < arr.Length; i++)
                {
                    str = arr[i];
                    str1 = str.Trim();
                    if (Is_存在重复序列号(_str_序列号s, str1))
                    {
                        continue;
                    }
                    // Entries are appended in text order, with duplicates dropped.
                    _str_序列号s = _str_序列号s + "," + str1;
                }
            }

            _str_序列号s = _str_序列号s.Trim(new char[] { ',' });

            if (_str_序列号s != "")
            {
                // Wraps the list, so "B,A" becomes ",B,A,". If OK is pressed again after the size
                // warning, the trim above strips the wrapping first, so the commas do not stack.
                _str_序列号s = "," + _str_序列号s + ",";
            }
            // The limit counts the wrapped string, commas included.
            if (_str_序列号s.Length > 4000)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("批量添加数量过大！");
            }

        }
        private void list_序列号_TextChanged(object sender, EventArgs e)
        {
            string[] arr;
            int i;

            // Spaces and line breaks are stripped, so only commas separate entries. "A\r\nB"
            // becomes the single entry "AB".
            list_序列号.Text = list_序列号.Text.Replace(" ", "");
            list_序列号.Text = list_序列号.Text.Replace("\r\n", "");

            arr = new string[1] { "," };


            // Empty pieces are not counted: ",,A," counts as 1.
            arr = list_序列号.Text.Split(arr, StringSplitOptions.RemoveEmptyEntries);
            i = arr.Length;

            lb_数量文本.Text = "序列号个数：" + i + "个";

        }

        /// <summary>
        /// Enter adds the single serial through the same path as the button, including its checks.
        /// </summary>
        private void txt_单个序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_单个添加.PerformClick();
            }
        }

        /// <summary>
        /// Enter on the start box moves to the end box, and Enter there runs the batch add.
        /// </summary>
        private void txt_序列号始_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_序列号末.Focus();
            }
        }

        private void txt_序列号末_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_批量添加.PerformClick();
            }
        }

        /// <summary>
        /// Only one of the two tabs is visible at a time, and btn_Ok_Click picks its mode from the
        /// selected tab.
        /// </summary>
        private void rb_表格模式_CheckedChanged(object sender, EventArgs e)
        {

            if (rb_表格模式.Checked)
            {
                tabItem_表格模式.Visible = true;
                tabItem_文本模式.Visible = false;

            }
            else
            {

                tabItem_表格模式.Visible = false;
                tabItem_文本模式.Visible = true;
            }
        }


    }
}
