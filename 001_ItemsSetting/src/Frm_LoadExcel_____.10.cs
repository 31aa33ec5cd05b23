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
                base.InitFrame();
            }
        }

        private void Frm_LoadExcel_顾客资料_Load(object sender, EventArgs e)
        {
            Global.SetDataGridView_Common(this.dgv_Main, false);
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
                    // The file is first opened as a workbook; any exception from listing its
                    // sheets falls back to reading it as XML.
                    CommFun.comByDataTable(this.cb_ExcelWorkSheet, this.LoadExcelTableName());
                }
                catch (Exception)
                {
                    try
                    {
                        this._dt_XmlDataTable = ReadXml_顾客资料(openFileDialog1.FileName);

                        // Clearing when the marker is already listed keeps it to a single entry.
                        if (this.cb_ExcelWorkSheet.Items.Contains("已读XML文件"))
                        {
                            this.cb_ExcelWorkSheet.Items.Clear();
                        }
                        this.cb_ExcelWorkSheet.Items.Add("已读XML文件");
                        this.cb_ExcelWorkSheet.SelectedIndex = 0;
                        // Returning here skips the failure message below.
                        return;
                    }
                    catch (Exception)
                    {
                        // Cleared so a failed XML read leaves no table from an earlier file.
                        this._dt_XmlDataTable = null;
                    }

                    CommFun.comByDataTable(this.cb_ExcelWorkSheet, null);
                    this.ShowInfomation("读取Excel文件失败！");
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

            foreach (DataRow _dr in OleDbHelper.GetOledbSchemaTable(txt_Excel文件路径.Text.Trim()).Rows)
            {
                // The third column of each schema row is taken as the sheet name.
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
            // A table read from XML takes precedence over the worksheet selection; it is non-null
            // only after the last XML read succeeded.
            if (_dt_XmlDataTable != null)
            {
                return _dt_XmlDataTable;
            }

            try
            {
                // Maps each expected column name to the type it is read as.
                Dictionary<string, Type> _dit_Type = new Dictionary<string, Type>();
                _dit_Type.Add("客户编号", typeof(string));
                _dit_Type.Add("销售类型编号", typeof(uint));
                _dit_Type.Add("公司名称", typeof(string));
                _dit_Type.Add("公司地址", typeof(string));
                _dit_Type.Add("上级公司编号", typeof(string));
                _dit_Type.Add("联系人", typeof(string));
                _dit_Type.Add("传真", typeof(string));
                _dit_Type.Add("办公电话", typeof(string));
                _dit_Type.Add("手机号码", typeof(string));
                _dit_Type.Add("电子邮箱", typeof(string));
                _dit_Type.Add("开票地址", typeof(string));
                _dit_Type.Add("到货地址", typeof(string));
                _dit_Type.Add("购货日期", typeof(string));
                _dit_Type.Add("本次金额", typeof(float));
                _dit_Type.Add("累计购货金额", typeof(float));
                _dit_Type.Add("备注", typeof(string));
                _ds = Frame.CommFun.GetExcelSheetContent(txt_Excel文件路径.Text.Trim(), " as " + cb_ExcelWorkSheet.Text.Trim(), _dit_Type);
            }
            catch (Exception)
            {
                // Any read failure is reported to the caller as null rather than thrown.
                _ds = null;
            }
    
            if (_ds == null)
            {
                return null;
            }
            // Only the first table of the result is used.
            return _ds.Tables[0];
        }
    }
}
