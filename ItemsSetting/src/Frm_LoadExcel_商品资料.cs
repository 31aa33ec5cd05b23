/*
 * Imports product records from an Excel workbook or, as a fallback, an XML file, and shows them in
 * an editable grid. Choosing a file first tries to list the workbook's sheets. If that throws, it
 * loads the file as XML and keeps the table in a field. ReadGoodsInfo then either returns that XML
 * table or queries the selected sheet through CommFun, with every column read as text. The sheet
 * combo box and the file path text box must therefore be set before ReadGoodsInfo runs.
 */
using Frame;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using System.Web.Services;
using Common;
using Parameters;
using DevComponents.DotNetBar;
 

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Holds the data set from the most recent ReadGoodsInfo call: a copy of the XML table, or
        /// the sheet query result. It is null after a failed sheet read.
        /// </summary>
        DataSet _ds;
        os_GoodsType _osGoodsType = null; FrmD_SelectGoodsType _FrmD_SelectType;
        /// <summary>
        /// Set only when the chosen file could not be read as a workbook but loaded as XML; while
        /// set, ReadGoodsInfo returns it and ignores the sheet selection.
        /// </summary>
        private DataTable _dt_XmlDataTable;
        Frm_进度条 _frm_进度条;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_选择分类;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.LabelX labelX1;

        private System.ComponentModel.IContainer components;

       public Frm_LoadExcel_商品资料()
        {
           
            InitializeComponent();
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
         
            // The imported rows may be corrected in the grid before they are saved.
            dgv_Main.ReadOnly = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.OpenFileDialog FileDlg = new System.Windows.Forms.OpenFileDialog();
            FileDlg.Multiselect = false;
            FileDlg.Title = "请选择包含商品资料的Excel表格";
            FileDlg.Filter = "EXCEL file (*.xls)|*.xls|XML file (*.xml)|*.xml";
            // FilterIndex is 1-based, so the .xls filter is shown first.
            FileDlg.FilterIndex = 1;
            if (FileDlg.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = FileDlg.FileName;
                try
                {
                    // LoadExcelTableName reads from the path in the text box, which is why the
                    // path is assigned just above.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                    // Clears any table from an earlier XML file so ReadGoodsInfo queries this
                    // workbook instead.
                    this._dt_XmlDataTable = null;
                }
                catch (Exception)
                {
                    try
                    {
                        this._dt_XmlDataTable = ReadXml_商品资料(FileDlg.FileName);
                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        // Adds a single placeholder entry so the sheet box is not empty; its text
                        // is never used while the XML table is set.
                        cb_ExcelWorkSheet.Items.Add("表Rows");
                        cb_ExcelWorkSheet.SelectedIndex = 0;
                        // Returning here skips the error message, because the XML load succeeded.
                        return;
                    }
                    catch (Exception)
                    {
                        // Both reads failed, so the field and the combo box are cleared, leaving
                        // nothing to import.
                        this._dt_XmlDataTable = null;
                    }
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("xml文件加载异常，请编辑.xls文件的表后，另存为商品资料.xml文件，重新读取！");
                }
            }
        }
        private System.Collections.ArrayList LoadExcelTableName()
        {
            System.Collections.ArrayList aryList = new System.Collections.ArrayList();

            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Uses the third column of each row returned by GetExcelSheetNames as the sheet
                // name listed in the combo box.
                aryList.Add(dr[2]);
            }
            return aryList;
        }

        private DataTable ReadGoodsInfo()
        {
            if (this._dt_XmlDataTable != null)
            {
                // The caller gets the loaded table itself while _ds holds a separate copy, so
                // edits made through one do not appear in the other.
                _ds = new DataSet();
                _ds.Tables.Add(_dt_XmlDataTable.Copy());
                return _dt_XmlDataTable;
            }

            try
            {


                //添加映射关系
                Dictionary<string, Type> d1 = new Dictionary<string, Type>();
                // Every column is mapped to string, so prices and flags such as 售价 or 不计算库存 come
                // back as text and must be parsed by whoever uses them. Because Dictionary.Add
                // throws on a repeated key, a duplicate entry here would fall into the catch below
                // and make the read return null.
                d1.Add("分类编号", typeof(string));
                d1.Add("分类ID", typeof(string));
                d1.Add("商品分类", typeof(string));
                d1.Add("品名", typeof(string));
                d1.Add("规格", typeof(string));
                d1.Add("单位", typeof(string));
                d1.Add("售价", typeof(string));
                d1.Add("参考售价1", typeof(string));
                d1.Add("参考售价2", typeof(string));
                d1.Add("参考售价3", typeof(string));
                d1.Add("普通限价", typeof(string));
                d1.Add("商品折扣", typeof(string));
                d1.Add("最低限价", typeof(string));
                d1.Add("默认进价", typeof(string));
                d1.Add("特价", typeof(string));
                d1.Add("品牌", typeof(string));
                d1.Add("预警下限", typeof(string));
                d1.Add("商品备注", typeof(string));
                d1.Add("拼音码", typeof(string));
                d1.Add("条码", typeof(string));
                d1.Add("不计算库存", typeof(string));
                d1.Add("开启序列号", typeof(string));
                d1.Add("商家编码", typeof(string));

                // The selected sheet name is wrapped in brackets so that a name containing spaces
                // stays a single identifier in the query.
                _ds = CommFun.GetExcelSheetContent("SELECT * FROM [" + cb_ExcelWorkSheet.Text + "]", txt_Excel文件路径.Text, d1);

            }
            catch (Exception ex)
            {
                // Any failure, including a bad path or sheet, is turned into a null result rather
                // than an exception, so callers must check for null.
                _ds = null;
            }
            if (_ds == null)
            {
 

                return null;

            }

            // Only the first table of the result is used.
            return _ds.Tables[0];

        }

        /// <summary>
        /// These grid columns carry the same names as the keys in the mapping inside ReadGoodsInfo,
        /// one column per key.
        /// </summary>
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 商品分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 不计算库存;
        private DataGridViewTextBoxColumn 开启序列号;
        private DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.Label lb_商品分类提示;

    }
}
