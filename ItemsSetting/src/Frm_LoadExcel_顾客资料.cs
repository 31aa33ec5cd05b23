/*
 * Lets the user pick a file and load customer records from it, either from a chosen Excel
 * worksheet or from an XML file. Choosing a file first tries to list its worksheet names into the
 * combo box. If that throws, the file is read as XML into _dt_XmlDataTable, and the combo box
 * shows a single marker entry instead. ReadCustomerInfo then returns that XML table if one is
 * held. Otherwise it queries the selected sheet. So a file must be chosen before ReadCustomerInfo
 * gives data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevComponents.AdvTree;

namespace ItemsSetting
{
    /// <summary>
    /// 加载Excle文件——顾客资料
    /// </summary>
    public partial class Frm_LoadExcel_顾客资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 加载Excle文件——顾客资料
        /// </summary>
        public Frm_LoadExcel_顾客资料()
        {
            if (!this.DesignMode)
            {
                InitializeComponent();
            }
        }

        private void Frm_LoadExcel_顾客资料_Load(object sender, EventArgs e)
        {
            // The imported rows may be corrected in the grid before they are saved.
            this.dgv_Main.ReadOnly = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel文件(*.xls)|*.xls|XML文件(*.xml)|*.xml|所有文件(*.*)|*.*";
            openFileDialog1.InitialDirectory = @"d:\";
            openFileDialog1.RestoreDirectory = false;
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txt_Excel文件路径.Text = openFileDialog1.FileName;
                try
                {
                    // A successful sheet listing clears any XML table held from an earlier file.
                    // Without this, ReadCustomerInfo would keep returning that stale table.
                    this.cb_ExcelWorkSheet.DataSource = this.LoadExcelTableName();
                    this._dt_XmlDataTable = null;
                }
                catch (Exception)
                {
                    try
                    {
                        // An exception here means the file is neither a readable workbook nor
                        // readable XML. The catch below handles that case.
                        this._dt_XmlDataTable = ReadXml_顾客资料(openFileDialog1.FileName);

                        // DataSource must be released before Items can be edited. Clearing when the
                        // marker is already listed keeps it to a single entry.
                        this.cb_ExcelWorkSheet.DataSource = null;
                        if (this.cb_ExcelWorkSheet.Items.Contains("已读XML文件"))
                        {
                            this.cb_ExcelWorkSheet.Items.Clear();
                        }
                        this.cb_ExcelWorkSheet.Items.Add("已读XML文件");
                        this.cb_ExcelWorkSheet.SelectedIndex = 0;
                        return;
                    }
                    catch (Exception)
                    {
                        this._dt_XmlDataTable = null;
                    }

                    // Reached only when both the Excel and XML reads failed. The sheet list is
                    // emptied so no stale sheet name stays selectable.
                    this.cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("读取Excel文件失败！");
                }
            }
        }

        /// <summary>
        /// 加载Excel中所有的表名
        /// </summary>
        /// <returns>Excel中所有的表名(ArrayList)</returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList ar = new ArrayList();

            // The value at index 2 of each returned row is collected. It is later placed between
            // brackets in the query's FROM clause.
            foreach (DataRow _dr in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text.Trim()).Rows)
            {
                ar.Add(_dr[2]);
            }

            return ar;
        }

        /// <summary>
        /// 读取基础客户资料
        /// </summary>
        /// <returns>基础客户资料(DataTable)</returns>
        private DataTable ReadCustomerInfo()
        {
            // A loaded XML table takes precedence, because in that case the combo box holds only
            // the marker, not a sheet name.
            if (_dt_XmlDataTable != null)
            {
                return _dt_XmlDataTable;
            }

            try
            {
                Dictionary<string, Type> _dit_Type = new Dictionary<string, Type>();
                // Columns not listed here are read as text.
                _dit_Type.Add("积分", typeof(decimal));
                _dit_Type.Add("期初应收额", typeof(decimal));
                _dit_Type.Add("期初预收额", typeof(decimal));
                // The selected sheet name is put into the query text, so a sheet named "Sheet1$"
                // gives "SELECT * FROM [Sheet1$]".
                _ds = Frame.CommFun.GetExcelSheetContent("SELECT * FROM [" + cb_ExcelWorkSheet.Text.Trim() + "]", txt_Excel文件路径.Text.Trim(), _dit_Type);
            }
            catch (Exception)
            {
                // Any read failure becomes a null result rather than an exception, so callers must
                // check for null.
                _ds = null;
            }
    
            if (_ds == null)
            {
                return null;
            }
            // Only the first table of the returned set is used.
            return _ds.Tables[0];
        }
    }
}
