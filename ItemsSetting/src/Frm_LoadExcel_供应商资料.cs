/*
 * A two-step wizard form that imports supplier records from a spreadsheet or an XML file and shows
 * them in dgv_Main. Choosing a file first tries to list the workbook's sheets. If that throws, it
 * reads the file as XML, caches the result in _dt_XmlDataTable and offers a single placeholder
 * sheet. Pressing Next on the first tab loads the source into the grid, shows the row total and
 * validates every row; only a clean pass advances the tab and enables the import button. Going
 * back clears the cached XML table, so a non-null _dt_XmlDataTable always takes priority over
 * reading a sheet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        /// <summary>
        ///     EXCEL数据集
        /// </summary>
        private  DataSet _ds;
        /// <summary>
        /// 存放XMl数据内容
        /// </summary>
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;

        private IContainer components;
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private ComboBoxEx cb_ExcelWorkSheet;
        private Label label3;
        private TextBoxLine txt_Excel文件路径;
        private Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private LabelX labelX4;
        private TextBoxLine txt_合计;
        private Label lb_合计;
        private DataGridViewX dgv_Main;
        private ButtonX btn_查看模板;
        private PanelEx panelEx1;
        private LabelX labelX1;
        private DataGridViewTextBoxColumn 供应商分类;
        private DataGridViewTextBoxColumn 名称;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 地址;
        private DataGridViewTextBoxColumn 联系人;
        private DataGridViewTextBoxColumn 联系电话;
        private DataGridViewTextBoxColumn 期初应付额;
        private DataGridViewTextBoxColumn 期初预付额;
        private DataGridViewTextBoxColumn 已停用;
        private DataGridViewTextBoxColumn 供应商备注;
        private DataGridViewTextBoxColumn 账号;
        private DataGridViewTextBoxColumn 税号;
        private DataGridViewTextBoxColumn 联系电话2;

        public Frm_LoadExcel_供应商资料()
        {
            InitializeComponent();
        }


        private void Frm_LoadExcel_供应商资料_Load(object sender, EventArgs e)
        {
            dgv_Main.ReadOnly = false;
        }

        /// <summary>
        ///    获取选择的文件地址
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();

            // Only *.xls names are listed, so the XML fallback below applies when the chosen file
            // cannot be read as a workbook.
            dialog.Filter = "excel文件|*.xls";
            dialog.Multiselect = false;
            dialog.FilterIndex = 1;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                
                txt_Excel文件路径.Text = dialog.FileName;
                // Cleared before probing so a previously loaded XML table does not take precedence
                // over the newly chosen file in ReadSupplierInfo.
                _dt_XmlDataTable = null;
                try
                {
                    // Binding the sheet list also selects its first entry, which gives
                    // Check_ExcelFile the non-negative SelectedIndex it requires.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Reached only when listing the sheets threw; the XML table is read once
                        // here and reused by ReadSupplierInfo.
                        _dt_XmlDataTable = ReadXml_供应商资料(dialog.FileName);

                        // The data source must be cleared before the Items collection can be
                        // changed by hand.
                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        // The placeholder name is never used in a query, because ReadSupplierInfo
                        // returns the cached XML table first. It exists so that SelectedIndex is
                        // 0.
                        cb_ExcelWorkSheet.Items.Add("XML_Sheet1");
                        cb_ExcelWorkSheet.SelectedIndex=0;
                        // Returning here skips the error message shown when both readers fail.
                        return;
                    }
                    catch (Exception)
                    {
                        _dt_XmlDataTable = null;
                    }

                    // With no data source the selection becomes -1, so pressing Next reports that
                    // no worksheet was chosen.
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("此文件不是excel文件或者xml文件");
                }
            }
        }

        /// <summary>
        ///     读取Excel表名,并放入集合
        /// </summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList _ExcelTable = new ArrayList();
            foreach (DataRow dataRow in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // The third column of each row returned by CommFun.GetExcelSheetNames is taken as
                // the sheet name. The combo box text is later placed verbatim inside the brackets
                // of the SELECT.
                _ExcelTable.Add(dataRow[2]); //读取表名
            }
            return _ExcelTable;
        }



        /// <summary>
        ///     把选中的EXCEL 工作表导入到内存表中,并返回商品表
        /// </summary>
        /// <returns></returns>
        private DataTable ReadSupplierInfo()
        {
            if (_dt_XmlDataTable!=null)
            {
                return _dt_XmlDataTable;
            }
            

            try
            {
                //工作表1转换为内存表
                var columnType = new Dictionary<string, Type>();
                // Both opening amounts are read as decimal columns; the other columns keep
                // whatever type the reader assigns.
                columnType.Add("期初应付额", typeof (decimal));
                columnType.Add("期初预付额", typeof (decimal));
                // The sheet names listed from the workbook already end in "$", for example
                // "[Sheet1$]".
                _ds = CommFun.GetExcelSheetContent("SELECT * FROM [" + cb_ExcelWorkSheet.Text + "]",
                   txt_Excel文件路径.Text, columnType);
            }
            catch (Exception ex)
            {
                // Any read failure becomes a null result rather than an exception reaching the
                // caller.
                _ds = null;
            }
            if (_ds == null)
            {
                return null;
            }
            // Only the first table of the returned set is used.
            return (DataTable) _ds.Tables[0];
        }

        /// <summary>
        ///     检查是否符合导入规范
        /// </summary>
        /// <returns>检查无错误返回TRUE,有错误返回FALSE,并提示错误信息</returns>
        private bool Check_ExcelFile()
        {
            // Rows are loaded and checked only while the first tab is shown; from any later tab
            // this returns true without touching the grid.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }
            // The XML placeholder passes this check as long as the file path still exists.
            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择要导入的工作表");
                return false;
            }
            DataTable ExcelTable = ReadSupplierInfo();
            // A null table leaves the grid empty, so the loop below checks no rows and the method
            // returns true.
            dgv_Main.DataSource = ExcelTable;
            if (ExcelTable != null)
            {

                // For example, a sheet with 25 data rows shows "合计:25".
                txt_合计.Text = "合计:" + ExcelTable.Rows.Count;
            }
            else
            {
                txt_合计.Text = "";
            }
            string Check_Error = "";
            decimal 数值;

            //验证是否符合填写规范
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // Moving the current cell to each row as it is checked leaves the first failing
                // row selected when the message appears.
                dgv_Main.CurrentCell = dgv_Main.Rows[i].Cells["名称"];
                if (dgv_Main.Rows[i].Cells["名称"].Value == null || dgv_Main.Rows[i].Cells["名称"].Value.ToString() == "")
                {

                    Check_Error += "名称不能为空,";
                }
                // The amounts are optional: a null or blank cell passes, "12.5" passes, and "abc"
                // fails TryParse.
                if (dgv_Main.Rows[i].Cells["期初应付额"].Value != null && dgv_Main.Rows[i].Cells["期初应付额"].Value.ToString() != ""
                    && !decimal.TryParse(dgv_Main.Rows[i].Cells["期初应付额"].Value.ToString(), out 数值))
                {

                    Check_Error += "期初应付额格式不正确,";
                }
                if (dgv_Main.Rows[i].Cells["期初预付额"].Value != null && dgv_Main.Rows[i].Cells["期初预付额"].Value.ToString() != ""
                    && !decimal.TryParse(dgv_Main.Rows[i].Cells["期初预付额"].Value.ToString(), out 数值))
                {

                    Check_Error += "期初预付额格式不正确,";
                }
                // The check sits inside the loop, so validation stops at the first row with errors
                // and the message lists only that row's problems.
                if (Check_Error != "")
                {
                    MessageBox.Show("有以下错误信息:" + Check_Error + "请修改后重新导入");

                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        ///     下一步触发事件
        /// </summary>
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            //如果导入步骤在第一步,需要做一些验证
            if (!Check_ExcelFile()) return;
            // On the last tab the index is not changed; only the buttons are reset.
            if (tabControl1.SelectedTabIndex >= tabControl1.Tabs.Count - 1)
            {
                btn_上一步.Enabled = true;
                btn_下一步.Enabled = false;
            }
            else
            {
                tabControl1.SelectedTabIndex++;
                btn_上一步.Enabled = true;
            }
            // With two tabs, a successful Next from the first tab moves the index to 1, which
            // equals Tabs.Count - 1, so the import button is enabled.
            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                //选择最后一步,使导入按钮可用
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = true;
            }
            else
            {
                btn_导入数据.Enabled = false;
            }
            // The total is shown only once the data has been loaded and checked.
            lb_合计.Visible = txt_合计.Visible = true;
        }

        /// <summary>
        ///     上一步触发事件
        /// </summary>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                // Stepping back always lets the user go forward again.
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
            // Import is possible only from the last tab, so any step back disables it.
            btn_导入数据.Enabled = false;
            lb_合计.Visible = txt_合计.Visible = false;

            // An XML source is dropped completely, so the user must choose the file again. A
            // workbook path and sheet selection are kept and reread on the next Next.
            if (_dt_XmlDataTable != null)
            {
                //删除XML窗口重置
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }
    }
}
