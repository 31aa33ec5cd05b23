/*
 * Runs a step-by-step form that imports sales-outbound goods rows from an Excel sheet. Picking a
 * file fills the sheet list. Next checks the file and sheet on the first tab, reads that sheet
 * into _dt, then moves forward one tab, while Back moves one tab back. Change_面板 sets the Back,
 * Next and import buttons to match the current tab index. Check_Excel文件中的字段 looks for each
 * comma-separated name in _匹配方式 among _dt's columns, so _dt must be loaded by Check_ExcelFile
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Data.Sql;
using DevComponents.DotNetBar;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_LoadExcel_销售出库商品导入 : FrmBaseFrame
    {
        public Frm_LoadExcel_销售出库商品导入()
        {
            InitializeComponent();
            // Both values start empty until a later step sets them.
            _匹配方式 = "";
            _仓库ID = "";
        }
   

        private void Frm_LoadExcel_销售出库商品导入_Load(object sender, EventArgs e)
        {
            dgv_Main.AllowUserToAddRows = false;

            // Clears the warehouse choice so the form opens with no warehouse selected.
            cb_仓库.SelectedIndex = -1; 
          
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
                     
                    OpenFileDialog objFileDialog = new OpenFileDialog();               
                    objFileDialog.Filter = "Excel文件|*.xls;*.xlsx";
                    objFileDialog.Title = "请选择商品资料EXCEL文件";
                    objFileDialog.FilterIndex = 1;
                    objFileDialog.Multiselect = false;


                    if (objFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //用户选中后点击ok按钮  
                        this.txt_Excel文件路径.Text = objFileDialog.FileName;
                        try
                        {
                            // Any error while listing sheets is caught below, and the combo is
                            // cleared so no stale sheet names from an earlier file stay
                            // selectable.
                            cb_ExcelWorkSheet.DataSource = LoadExcelTableName();                            
                        }
                        catch (Exception)
                        {
                            cb_ExcelWorkSheet.DataSource = null;
                            MessageBoxEx.Show("EXCEL文件自动加载数据失败，请查看EXCEL文件是否符合数据格式！");
                            
                        }
                        
                    }           
        }

        /// <summary>
        /// 加载Excel工作簿列表
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            ArrayList arryTableName;
            arryTableName = new ArrayList();

            foreach (DataRow drSheet in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Only the value at column index 2 of each row from GetExcelSheetNames is kept as
                // the sheet name shown in the combo.
                arryTableName.Add(drSheet[2]);
            }
            return arryTableName;
 
        }

        /// <summary>
        ///读取EXCEL文件中的商品资料
        /// </summary>
        /// <returns></returns>
        private DataSet ReadGoodsInfo()
        {
            Dictionary<string, Type> dicColumn = new Dictionary<string, Type>();


            // These three columns are passed as string-typed, so GetExcelSheetContent is asked to
            // read quantity, batch and location as text.
            dicColumn.Add("数量", System.Type.GetType("System.String"));
            dicColumn.Add("批号", System.Type.GetType("System.String"));
            dicColumn.Add("库位", System.Type.GetType("System.String"));


            // The sheet name is wrapped as "[name$]". For example, a selected sheet "Sheet1"
            // becomes "[Sheet1$]".
            return CommFun.GetExcelSheetContent("[" + this.cb_ExcelWorkSheet.Text + "$]", this.txt_Excel文件路径.Text, dicColumn);           
        }

        /// <summary>
        /// 检测基本文件列是否合法
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // The file is read only while the first tab is active. On later tabs this returns true
            // and keeps the _dt already loaded.
            if (this.tabControl1.SelectedTab == this.tabItem_第一步)
            {
                if (!File.Exists(this.txt_Excel文件路径.Text))
                {
                    MessageBoxEx.Show("EXCEL文件不存在，请重新定位！");
                    return false;
                }

                // No selected sheet (index -1) fails the same way as a missing file.
                if (this.cb_ExcelWorkSheet.SelectedIndex < 0)
                {
                    MessageBoxEx.Show("EXCEL文件不存在，请重新定位！");
                    return false;
                }

                _dt = ReadGoodsInfo().Tables[0];
                // Replaces _dt with a copy of the first table read from the sheet.
                _dt = _dt.Copy();
            }

            return true;
        }

        /// <summary>
        /// 检测EXCEL文件是否含有指定的列，如果有问题，就输出有问题的字段
        /// </summary>
        /// <returns></returns>
        private string Check_Excel文件中的字段()
        {
            string strMsg = "";
            bool isHaveColumn;

            // Leading and trailing commas are trimmed before splitting, so "批号,库位," gives two
            // names.
            string[] arrCol = _匹配方式.Trim(new char[] { ',' }).Split(',');

            for (int i = 0; i < arrCol.Length; i++)
            {
                isHaveColumn = false;

                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    // The match is an exact, case-sensitive comparison with each column name.
                    if(arrCol[i]==_dt.Columns[j].ColumnName)
                    {
                        isHaveColumn = true;
                        break;
                    }                    
                }

                // Each missing name is collected. For example, with names 批号,库位 and only a 批号
                // column, the result is "库位".
                if (!isHaveColumn)
                    strMsg += arrCol[i] + ",";
            }

            if (strMsg == "")
                return strMsg;


            // The trailing comma left by the loop is trimmed off before the list of missing names
            // is returned.
            strMsg = strMsg.Trim(new char[] { ',' });
            
     
            return strMsg;

        }

        /// <summary>
        /// 每点击下一步按钮后的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_下一步_Click(object sender, EventArgs e)
        {

            if (!Check_ExcelFile())
                return;

            // This sets the expected column list shown for the next step. It only runs after the
            // file check passes.
            this.txt_匹配方式.Text = "批号,库位,数量,备注";

            Change_面板(true);
       
        }

        /// <summary>
        /// 面板变更
        /// </summary>
        /// <param name="isNext"></param>
        private void Change_面板(bool isNext)
        {

            //还没有点击下一个按钮
            if (!isNext)
            {
                // Going back stops at tab 0, and at tab 0 the Back button is hidden.
                if (this.tabControl1.SelectedIndex > 0)
                {
                    this.tabControl1.SelectedIndex -= 1;
                }
                else
                {
                    btn_上一步.Visible = false;
                }

                btn_下一步.Visible = true;

                if (this.tabControl1.SelectedIndex == 0)
                {
                    btn_上一步.Visible = false;
                }

                // The import button is hidden after any backward step, because that step can never
                // land on the last tab.
                btn_导入数据.Visible = false;
                

                return;
            }


            // On the last tab, Next does not move further and only updates the buttons.
            if (this.tabControl1.SelectedIndex >= this.tabControl1.Tabs.Count - 1)
            {
                btn_上一步.Visible = true;
                btn_下一步.Visible = false;
            }
            else
            {
                this.tabControl1.SelectedIndex += 1;                
                
                btn_上一步.Visible = true;
            }

            // For example, with two tabs, going from index 0 to 1 reaches the last tab, so Next is
            // hidden and import is shown.
            if (this.tabControl1.SelectedIndex == this.tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Visible = false;

                btn_导入数据.Visible = true;
            }
            else
            {
                btn_导入数据.Visible = false;
            }

        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }
    }
}
