/*
 * Lets the user pick an Excel file and one of its worksheets, reads that sheet into a table of
 * string columns, shows it in dgv_Main and checks each row before the import goes on. The file
 * button fills the worksheet list through LoadExcelTableName. Check_ExcelFile then reads the
 * chosen sheet through ReadGoodsInfo, rebinds the grid and walks its rows, calling
 * check_dgv_数字值格式检测 once per numeric column. The path text box and the selected sheet are the
 * shared state, so a file and a sheet must be chosen before the check can pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Parameters;
using Frame;



namespace Stock
{
   public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
   {
      public Frm_LoadExcel_新商品入库()
      {
         InitializeComponent();
      }

      /// <summary>
      /// 窗体加载
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Frm_LoadExcel_新商品入库_Load(object sender, EventArgs e)
      {
         // Makes dgv_Main editable, and replaces the caption only when the init mode field equals
         // 按厂家库块初始化.
         dgv_Main.ReadOnly = false;
         if (_enum_库存初始化方式 == Enum_库存初始化方式.按厂家库块初始化)
         {
            this.lb_Caption.Text = GetText(66726);
         }
      }

    

      /// <summary>
      /// 选择Excel文件
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
      {
         // Only one file can be picked; on cancel nothing changes and the path box keeps its old
         // text.
         OpenFileDialog fileDlg = new OpenFileDialog();
         fileDlg.Title = GetText(21802);
         fileDlg.Filter = GetText(21812);
         fileDlg.FilterIndex = 1;
         fileDlg.Multiselect = false;
         if (fileDlg.ShowDialog() == DialogResult.OK)
         {
            txt_Excel文件路径.Text = fileDlg.FileName;
            // The path is stored before the sheets are read, so after a failed read the box still
            // shows the chosen file while the sheet list is empty.
            try
            {
               cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
            }
            catch (Exception)
            {
               
               cb_ExcelWorkSheet.DataSource = null;//如果此时出错，则清空cb_ExcelWorkSheet下拉项
               MessageBox.Show(GetText(21866));
            }   
         }
      }


      /// <summary>
      /// 根据文件路径，获取Excel文件中的工作表名
      /// </summary>
      /// <returns></returns>
      private System.Collections.ArrayList LoadExcelTableName()
      {
         // Each row of the sheet-name table adds its third column (index 2) to the list; any
         // exception from the read goes up to the caller, which clears the list and shows a
         // message.
         System.Collections.ArrayList wsList=new System.Collections.ArrayList();

         //##获取工作表列表
         foreach (System.Data.DataRow temdr in Frame.CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
         {
            wsList.Add(temdr[2]);
         }

         return wsList;
      }


      /// <summary>
      /// 从文件读取商品记录信息到DataSet表中
      /// </summary>
      /// <returns></returns>
      private DataSet ReadGoodsInfo()
      {
         // Maps ten column names to String; Dictionary.Add throws if two ids give the same text.
         // The sheet read below gets these names, the sheet name wrapped in two fixed texts, and
         // the file path.
         Dictionary<string, Type> dict = new Dictionary<string, Type>();
         {
             dict.Add(GetText(2968), typeof(String));
             dict.Add(GetText(5260), typeof(String));
             dict.Add(GetText(8576), typeof(String));
             dict.Add(GetText(36282), typeof(String));
             dict.Add(GetText(36294), typeof(String));
             dict.Add(GetText(16142), typeof(String));
             dict.Add(GetText(16156), typeof(String));
             dict.Add(GetText(16170), typeof(String));
             dict.Add(GetText(8712), typeof(String));
             dict.Add(GetText(8680), typeof(String));
         }

         return Frame.CommFun.GetExcelSheetContent(GetText(21984) + cb_ExcelWorkSheet.Text + GetText(22018), txt_Excel文件路径.Text, dict);
      }



      /// <summary>
      /// 检测数据集的有效性
      /// </summary>
      /// <returns></returns>
      private bool Check_ExcelFile()
      {
         DataTable dt_imoprt;

         //##1：数据加载
         {
            // On any tab other than the first step there is nothing to check, so the method
            // reports success.
            if (this.tabControl1.SelectedTab != this.tabItem_第一步)
            {
               return true;
            }
            if (!System.IO.File.Exists(txt_Excel文件路径.Text))
            {
               MessageBox.Show(GetText(22024));
               return false;
            }
            if (this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
               MessageBox.Show(GetText(22024));
               return false;
            }
            dt_imoprt = ReadGoodsInfo().Tables[0];

            // Copies every cell into a new table whose columns are all String, turning each value
            // into text with ToString. A DBNull becomes an empty string and a cell holding 12.5
            // becomes "12.5", so the later checks compare text only.
            DataTable dt = new DataTable();

            //##给新表添加列
            for (int i = 0; i < dt_imoprt.Columns.Count; i++)
            {
               DataColumn dc = new DataColumn();
               dc.ColumnName = dt_imoprt.Columns[i].ColumnName;
               dc.DataType = typeof(String);
               dt.Columns.Add(dc);
            }
            //##给新表添加行
            for (int i = 0; i < dt_imoprt.Rows.Count; i++)
            {
               DataRow dr_new_temp = dt.NewRow();
               for (int j = 0; j < dt_imoprt.Columns.Count; j++)
               {
                  dr_new_temp[dt_imoprt.Columns[j].ColumnName] = dt_imoprt.Rows[i][j].ToString();
               }
               dt.Rows.Add(dr_new_temp);
            }
            dt_imoprt = dt;
            // The grid is bound to a copy of the string table, not to dt itself.
            dt_imoprt = dt_imoprt.Copy();
            this.dgv_Main.DataSource = dt_imoprt;
         }

         {
            string error = "";

            // Rows are checked in order, and the first row with any error ends the check with a
            // message and false; later rows are not looked at.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
               // Moving the current cell to this row leaves it selected while a message is shown.
               this.dgv_Main.CurrentCell = this.dgv_Main.Rows[i].Cells[GetText(2896)];

               if (this.dgv_Main.Rows[i].Cells[GetText(2896)].Value == null || this.dgv_Main.Rows[i].Cells[GetText(2896)].Value.ToString() == "")
               {
                  error = error + GetText(66752);
               }
               if (this.dgv_Main.Rows[i].Cells[GetText(2950)].Value == null || this.dgv_Main.Rows[i].Cells[GetText(2950)].Value.ToString() == "")
               {
                  error = error + GetText(66766);
               }

               // The first two numeric columns must be filled; the other six may be empty but must
               // be numbers when present.
               string er = "";
               er = check_dgv_数字值格式检测(i, GetText(2968), false);
               er += check_dgv_数字值格式检测(i, GetText(5260), false);
               er += check_dgv_数字值格式检测(i, GetText(16142), true);
               er += check_dgv_数字值格式检测(i, GetText(16156), true);
               er += check_dgv_数字值格式检测(i, GetText(16170), true);
               er += check_dgv_数字值格式检测(i, GetText(8712), true);
               er += check_dgv_数字值格式检测(i, GetText(36282), true);
               er += check_dgv_数字值格式检测(i, GetText(36294), true);
               error = error + er;

               if (error != "")
               {
                  string errorMes;
                  // When the error text contains the name of the key column, the message is the
                  // fixed prefix plus the errors; otherwise the row's key value and a separator
                  // are put between them.
                  if (error.IndexOf(GetText(2896)) > -1)
                  {
                     errorMes = GetText(66780) + error;
                  }
                  else
                  {
                     errorMes = string.Concat(GetText(66780), this.dgv_Main.Rows[i].Cells[GetText(2896)].Value.ToString(), GetText(66806), error);
                  }
                  MessageBox.Show(errorMes);
                  return false;
               }
            }
         }

         return true;
      }


      /// <summary>
      /// 检查某列数据类型是不是数字值
      /// </summary>
      /// <param name="rowIndex"></param>
      /// <param name="fieldName"></param>
      /// <param name="is_允许不填"></param>
      /// <returns></returns>
      private string check_dgv_数字值格式检测(int rowIndex, string fieldName,bool is_允许不填)
      {
         // A null or empty cell gives no error when is_允许不填 is true, and otherwise gives the
         // column name with a required-field text. A filled cell that IsNumber rejects gives the
         // column name with a format text. An empty result means the cell passed, so callers can
         // join results with +.
         if (this.dgv_Main.Rows[rowIndex].Cells[fieldName].Value == null || this.dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString()=="")
         {
            if (
               is_允许不填
               )
            {
               return "";
            }
            return fieldName + GetText(66816);
         }

         if (!IsNumber(this.dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString()))
         {
            return fieldName + GetText(66826);
         }

         return "";
      }

      // The form's hidden strings (captions, column names, messages).
      private static string GetText(int id)
      {
         return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
      }
   }
}
