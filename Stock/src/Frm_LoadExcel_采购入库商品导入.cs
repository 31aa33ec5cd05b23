/*
 * Runs a tab-by-tab wizard that loads goods rows for a purchase inbound from an Excel workbook.
 * Choosing a file fills the sheet list. Next then reads the chosen sheet into the shared _dt
 * table, drops blank rows, adds the matching columns to txt_匹配方式 and moves one tab forward.
 * Change_面板 keeps the Back, Next and import buttons in line with the current tab.
 * Check_Excel文件中的字段 compares the names in _str_匹配方式s with the columns of _dt, so _dt must be read
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : Frame.FrmBaseFrame
    {
        public Frm_LoadExcel_采购入库商品导入()
        {
            InitializeComponent();

            // Extra matching column names, comma separated; they are appended after 商品编码 when Next
            // is pressed.
            _str_匹配方式s = "";

        }

        private void Frm_LoadExcel_采购入库商品导入_Load(object sender, EventArgs e)
        {
            // Rows are added by the matching step only.
            dgv_Main.AllowUserToAddRows = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "Excel工作薄(*.xlsx)|*.xlsx| Excel工作薄(*.xls)|*.xls";
            openFile.FilterIndex = 1;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = openFile.FileName;
                try
                {
                    // If reading the workbook fails, the message is shown and the sheet list is
                    // cleared instead of keeping the previous data source.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception ext)
                {
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show(ext.Message);

                }
            }
        }

        /// <summary>加载Excel表格名:每个Excel表格属于一个表，不是一个文件</summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            var arrayList = new ArrayList();

            var list = Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows;
            foreach (DataRow item in list)
            {
                // Only the third column of each returned row is kept, and it becomes an entry in
                // the sheet combo box.
                arrayList.Add(item[2]);
            }
            return arrayList;
        }
       
        /// <summary>读取Excel数据</summary>
        /// <returns></returns>
        private DataSet ReadGoodsInfo()
        {
            // Column name to type map passed with the query; 入库单价 is the only column given
            // decimal, and the others are string.
            var dic = new Dictionary<string, Type>();
            dic.Add("ID", typeof(string));
            dic.Add("商品编码", typeof(string));
            dic.Add("入库数量", typeof(string));
            dic.Add("入库单价", typeof(decimal));


            // The selected combo box text is used as the table name, inside square brackets.
            return Frame.CommFun.GetExcelSheetContent(
                string.Format("SELECT * FROM [{0}]", cb_ExcelWorkSheet.Text),
                txt_Excel文件路径.Text,
                dic);
        }

        /// <summary>检查Excel文件</summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // The sheet is read only while the first tab is shown; on later tabs the method
            // returns true and _dt keeps what was read before.
            if (tabControl1.SelectedTab == tabItem_第一步)
            {
                if (txt_Excel文件路径.Text.Trim() == "")
                {
                    MessageBox.Show("没有选择Excel文件");
                    return false;
                }

                if (cb_ExcelWorkSheet.SelectedIndex < 0)
                {
                    MessageBox.Show("没有选择Excel文件");
                    return false;
                }

                _dt = ReadGoodsInfo().Tables[0];

                // Blank rows are dropped so later steps see only rows with at least one value.
                _dt = RemoveEmptyRows(_dt);


            }
            return true;
        }

        /// <summary>检查Excel文件中的字段</summary>
        /// <returns></returns>
        private string Check_Excel文件中的字段()
        {
            string str_Error = "";

            bool b = true;

            // The added comma together with RemoveEmptyEntries means an empty _str_匹配方式s gives no
            // names and an empty result.
            string str_匹配方式 = _str_匹配方式s + ",";

            string[] ss = str_匹配方式.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Example: _str_匹配方式s = "规格,颜色" and _dt has a 规格 column but no 颜色 column; only 颜色 is
            // collected, so the result is "颜色". Names must equal column names exactly, including
            // case.
            for (int i = 0; i < ss.Length; i++)
            {
                b = false;
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (ss[i] == _dt.Columns[j].ColumnName)
                    {
                        b = true;
                        break;
                    }
                }
                if (!b)
                {
                    str_Error += ss[i] + ",";
                }

            }

            // Removes the separator left after the last missing name.
            str_Error = str_Error.TrimEnd(new char[] { ',' });

            str_Error = str_Error.TrimStart(new char[] { ',' });


            return str_Error;

        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile())
            {
                // Example: an empty text box with _str_匹配方式s = ",规格" becomes ",商品编码,规格"; the trim
                // below removes only commas at the end.
                txt_匹配方式.Text += ",商品编码" + _str_匹配方式s;

                txt_匹配方式.Text = txt_匹配方式.Text.TrimEnd(",".ToCharArray());

                Change_面板(true);
            }
            else
            {
                return;
            }
        }

        /// <summary>A copy of the table without the rows whose cells are all empty.</summary>
        private static DataTable RemoveEmptyRows(DataTable dt)
        {
            // Clone copies only the columns, so ImportRow adds the kept rows to an empty table.
            // The break stops a row with several filled cells from being imported more than once.
            DataTable dt_new = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                foreach (object obj in dr.ItemArray)
                {
                    if (obj != null && obj != DBNull.Value && obj.ToString().Trim() != "")
                    {
                        dt_new.ImportRow(dr);
                        break;
                    }
                }
            }
            return dt_new;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>按钮变更:isNext为向下前进</summary>
        /// <param name="isNext">如果布尔型是真，则为向右</param>
        private void Change_面板(bool isNext)
        {
            // Example with three tabs at index 1: Next moves to index 2, which is the last tab, so
            // Next is disabled and import is enabled.
            if (isNext)
            {
                if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedTabIndex++;

                    btn_上一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }

                if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                // Going back always disables import, and Back is disabled once index 0 is reached.
                if (tabControl1.SelectedTabIndex > 0)
                {
                    tabControl1.SelectedTabIndex--;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }

                if (tabControl1.SelectedTabIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }

                btn_导入数据.Enabled = false;
            }
        }
    }
}
