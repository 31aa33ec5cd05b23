/*
 * Imports sales order goods lines from an Excel worksheet through a tabbed step-by-step form and
 * hands them to the caller as an array. In the first step the user picks a file and a sheet. The
 * Next button reads that sheet into _dt and fills the match-column text from its columns, while
 * Change_面板 moves between tabs and switches which of the Back, Next and Import buttons are
 * visible. On import, each grid row marked 已匹配 whose positive goods ID is found by biz_Goods
 * becomes an order line with that goods ID, quantity and price. The array is left in the public
 * _oSoldalixOutOrders field and the form closes so the caller can read it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        /// <summary>
        /// Result of the import, read by the caller once the form has closed; it is assigned only
        /// when the import builds at least one line.
        /// </summary>
        public Parameters.o_Soldalix_Out_Order[] _oSoldalixOutOrders;
        /// <summary>
        /// Comma-separated match column names; Check_Excel文件中的字段 puts them ahead of 客户 and 订单号 as
        /// the columns the sheet must contain.
        /// </summary>
        public string _匹配方式;
        DataSet _ds;
        /// <summary>
        /// Copy of the selected sheet's rows, loaded by Check_ExcelFile when the user leaves the
        /// first step.
        /// </summary>
        DataTable _dt;

        /// <summary>
        /// 无匹配数量
        /// </summary>
        int _int_无匹配数;

        /// <summary>
        /// 多匹配数量
        /// </summary>
        int _int_多匹配数;

        /// <summary>
        /// 匹配数量
        /// </summary>
        int _int_匹配数;

        /// <summary>
        /// Progress window that exists only while the import loop runs; it is set back to null
        /// after it is closed.
        /// </summary>
        Frame.Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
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
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;

        public Frm_LoadExcel_销售订单商品导入()
        {
            // With this empty default, Check_Excel文件中的字段 in effect checks only 客户 and 订单号, because
            // the empty leading entry it produces is trimmed from its result.
            _匹配方式 = "";

            InitializeComponent();
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            // Turned off so the grid shows only its declared columns and generates none from a
            // bound source.
            this.dgv_Main.AutoGenerateColumns = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog ope = null;

            ope = new OpenFileDialog();
            ope.DefaultExt = "xls";
            ope.Filter = "All Files (*.*)|*.*|Excel文件 (*.xlsx)|(*.xlsx)";
            // FilterIndex 1 selects the first filter pair, All Files, so any file can be picked;
            // the sheet names are read right after.
            ope.FilterIndex = 1;
            ope.Multiselect = false;

            if (ope.ShowDialog() == DialogResult.OK)
            {
                this.txt_Excel文件路径.Text = ope.FileName;

                try
                {
                    // Reading sheet names can throw for a file that is not a readable workbook;
                    // the catch clears the list so no sheets from an earlier file stay selectable.
                    this.cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    this.cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show("当查询Sheet时，出错..");
                }
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList exceltables = new ArrayList();

            // Each returned row stands for one sheet, and its third column is taken as the name
            // shown in the combo box.
            foreach (DataRow tables in CommFun.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows)
            {
                exceltables.Add(tables[2]);
            }

            return exceltables;
        }

        /// <summary>
        /// 读商品资料
        /// </summary>
        DataSet ReadGoodsInfo()
        {
            Dictionary<string, Type> dic = null;

            dic = new Dictionary<string, Type>();

            // 客户, 订单号 and 全部 are given the String type, so those columns are read as text.
            dic.Add("客户", typeof(String));
            dic.Add("订单号", typeof(String));
            dic.Add("全部", typeof(String));

            // The selected sheet name gets '$' appended, which is how OLE DB addresses a worksheet
            // as a table; WHERE 1=1 keeps every row.
            return CommFun.GetExcelSheetContent("SELECT * FROM [" + cb_ExcelWorkSheet.Text + "$] WHERE 1=1", txt_Excel文件路径.Text, dic);
        }

        bool Check_ExcelFile()
        {
            // Only the first step validates and loads; on a later tab the check passes without
            // reloading _dt.
            if (this.tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }

            // A SelectedIndex below zero means no sheet is chosen, which is also the case after
            // reading the sheet names failed and the list was cleared.
            if (!File.Exists(this.txt_Excel文件路径.Text) || this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择Excel文件, 按 确认 按钮获取EXCEL分页.");

                return false;
            }

            _dt = ReadGoodsInfo().Tables[0];
            // The form keeps a copy of the first table rather than the table inside the returned
            // DataSet.
            _dt = _dt.Copy();

            return true;
        }

        /// <summary>
        /// 检查Excel文件格式是否在系统默认的范围中。
        /// </summary>
        string Check_Excel文件中的字段()
        {
            string _error = "";
            bool flag = false;

            // Example: with _匹配方式 "品名,条码" and sheet columns 品名 and 客户, the names checked are 品名,
            // 条码, 客户 and 订单号, and the result is "条码,订单号"; an empty result means nothing is
            // missing.
            string _s = _匹配方式 + ",客户,订单号";
            string[] p = _s.Split(new char[] { ',' });

            for (int i = 0; i < p.Length; i++)
            {
                flag = false;

                for (int j = 0; j < this._dt.Columns.Count; j++)
                {
                    if (p[i] == this._dt.Columns[j].ColumnName)
                    {
                        flag = true;
                        break;
                    }
                }

                if (!flag)
                {
                    _error = _error + p[i] + ",";
                }
            }

            // Each missing name is followed by a comma; an empty _匹配方式 also adds a leading empty
            // entry, so both ends are trimmed.
            _error = _error.TrimEnd(new char[] { ',' });
            _error = _error.TrimStart(new char[] { ',' });

            return _error;
        }


        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile() == false)
            {
                return;
            }

            // The sheet's columns are offered as the match columns; the ",全部" entry is removed
            // from the text shown to the user.
            List<string> lst_列 = new List<string>();
            foreach (DataColumn dc in this._dt.Columns)
            {
                lst_列.Add(dc.ColumnName);
            }
            // Example: columns 品名,全部,数量 give "品名,数量"; the Replace looks for the leading comma, so
            // 全部 is kept when it is the first column.
            this.txt_匹配方式.Text = string.Join(",", lst_列.ToArray()).Replace(",全部", "");

            // Reached only when the file and sheet checks passed and the sheet was read.
            Change_面板(true);
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        private void Change_面板(bool isNext)
        {
            if (isNext == true)
            {
                // Forward: on the last tab the index stays where it is and Next is hidden;
                // otherwise the index advances, and Import is shown only when the last tab becomes
                // current.
                if (this.tabControl1.SelectedTabIndex >= (this.tabControl1.Tabs.Count - 1))
                {
                    this.btn_上一步.Visible = true;
                    this.btn_下一步.Visible = false;
                }
                else
                {
                    this.tabControl1.SelectedTabIndex += 1;
                    this.btn_上一步.Visible = true;
                }

                if (this.tabControl1.SelectedTabIndex == (this.tabControl1.Tabs.Count - 1))
                {
                    this.btn_下一步.Visible = false;
                    this.btn_导入数据.Visible = true;
                }
                else
                {
                    this.btn_导入数据.Visible = false;
                }
            }
            else
            {
                // Backward: on the first tab the index stays at 0, and Import is hidden on every
                // backward move.
                if (this.tabControl1.SelectedTabIndex > 0)
                {
                    this.tabControl1.SelectedTabIndex -= 1;
                    this.btn_下一步.Visible = true;
                }
                else
                {
                    this.btn_上一步.Visible = false;
                    this.btn_下一步.Visible = true;
                }

                if (this.tabControl1.SelectedTabIndex == 0)
                {
                    this.btn_上一步.Visible = false;
                }

                this.btn_导入数据.Visible = false;
            }
        }

        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // With no matched rows the form stays open and _oSoldalixOutOrders is not assigned.
            if (_int_匹配数 <= 0)
            {
                MessageBox.Show("导入完成!");
                return;
            }

            string _Msg;
            _Msg = "本次导入中有 <font color='red'>" + _int_匹配数 + "</font> 条数据匹配成多个商品，\r\n当绑定时需要在==多匹配==的商品中选择！";

            // Cancel leaves the form open with nothing imported.
            if (MessageBox.Show(_Msg, "提示", System.Windows.Forms.MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            _frm_进度条 = new Frm_进度条();
            _frm_进度条.Show();
            // Refresh paints the progress window at once, before the loop keeps the UI thread
            // busy.
            _frm_进度条.Refresh();

            List<Parameters.o_Soldalix_Out_Order> oSoldalixOutOrders = new List<Parameters.o_Soldalix_Out_Order>();

            for (int rowIndex = 0; rowIndex < this.dgv_Main.Rows.Count; rowIndex++)
            {
                DataGridViewRow row = this.dgv_Main.Rows[rowIndex];

                // Only rows marked 已匹配 become order lines; rows with any other mark are skipped.
                if (row.Cells["匹配"].Value.ToString() != "已匹配")
                {
                    continue;
                }

                // A null cell value converts to 0 and is dropped by the next check.
                int _商品ID = Convert.ToInt32(row.Cells["商品ID"].Value);

                if (_商品ID < 1)
                {
                    continue;
                }

                // Goods are looked up again by ID, and a row whose ID returns no goods is skipped.
                Parameters.o_Goods _Goods = Parameters.biz_Goods.Query_oByID(_商品ID.ToString());

                if (_Goods == null)
                {
                    continue;
                }

                Parameters.o_Soldalix_Out_Order dataRow = new Parameters.o_Soldalix_Out_Order();

                // The matched goods, with the quantity and price of the grid row.
                dataRow.商品ID = _Goods.商品ID;
                // decimal_from_obj converts the 数量 and 单价 cell values into the line's quantity and
                // sale price.
                dataRow.数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
                dataRow.售价 = DataType.decimal_from_obj(row.Cells["单价"].Value);

                if (_frm_进度条 != null)
                {
                    // Progress is the current row index out of the full grid row count; skipped
                    // rows report nothing, so the bar can jump.
                    _frm_进度条.AddValue(this.dgv_Main.Rows.Count, rowIndex);
                }

                oSoldalixOutOrders.Add(dataRow);
            }

            // The array is assigned only when at least one line was built. Otherwise
            // _oSoldalixOutOrders keeps its previous value.
            if (oSoldalixOutOrders.Count > 0)
            {
                this._oSoldalixOutOrders = oSoldalixOutOrders.ToArray();
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // The caller reads _oSoldalixOutOrders after the form closes.
            this.Close();
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked for in a 模板 folder under the application's startup
                // directory.
                string _路径 = Application.StartupPath + @"\模板\销售订单商品导入模板.xls";

                if (!File.Exists(_路径))
                {
                    MessageBox.Show("没有设置目录,请在设置中设置相应的目录");
                    return;
                }

                // Process.Start opens the file with the program associated with its type; any
                // exception here, such as no associated program, is handled by the catch.
                System.Diagnostics.Process.Start(_路径);
            }
            catch (Exception)
            {
                MessageBox.Show("目录不存在,请在设置中重写设置相应的目录");
            }
        }
    }
}
