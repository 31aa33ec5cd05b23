/*
 * Reads an exported supplier spreadsheet saved as XML into a table, and opens the supplier
 * template file. ReadXml_供应商资料 loads the XML into a DataSet and joins Worksheet rows to Table rows
 * on 供应商编号 to build a four-column merged table. It then regroups that table by the number in its
 * second column: group 0 gives the result's column names, and each later group gives one data row.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;
using System.Collections;
using Frame;
using Common;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        private DataTable ReadXml_供应商资料(string str_XmlFilePath)
        {
            XmlDocument Xml = new XmlDocument();
            // External entities and DTD references are not resolved while the file loads.
            Xml.XmlResolver = null;
            Xml.Load(str_XmlFilePath);

            // The document is passed through a stream so DataSet.ReadXml can infer tables named
            // after the XML elements, such as Worksheet and Table.
            MemoryStream sm_str = new MemoryStream();
            Xml.Save(sm_str);
            sm_str.Position = 0;
            DataSet Ds_电子表格 = new DataSet();
            Ds_电子表格.ReadXml(sm_str);

            // Inferred relations are dropped so that only the 供应商编号 link below applies;
            // GetChildRows looks it up by this name.
            Ds_电子表格.Relations.Clear();
            Ds_电子表格.Relations.Add("Worksheet_Table_R",
                Ds_电子表格.Tables["Worksheet"].Columns["供应商编号"],
                Ds_电子表格.Tables["Table"].Columns["供应商编号"]);

            DataTable Dt_合并 = new DataTable("供应商资料");
            Dt_合并.Columns.Add("供应商编号");
            Dt_合并.Columns.Add("供应商简称");
            Dt_合并.Columns.Add("供应商全称");
            Dt_合并.Columns.Add("备注");

            foreach (DataRow Dr_明细 in Ds_电子表格.Relations["Worksheet_Table_R"].ParentTable.Rows)
            {
                string str_供应商编号 = Dr_明细[0].ToString();
                string str_供应商简称 = Dr_明细[1].ToString();
                string str_供应商全称 = "";
                string str_备注 = "";

                DataRow[] Drs = Dr_明细.GetChildRows("Worksheet_Table_R");

                // When several child rows match, the values of the last one remain; when none
                // match, both values stay empty.
                for (int iCol = 0; iCol < Drs.Length; ++iCol)
                {
                    DataRow Item = Drs[iCol];
                    str_供应商全称 = Item[0].ToString();
                    str_备注 = Item[1].ToString();
                }

                object[] ob1 = new object[4];
                ob1[0] = str_供应商编号;// 供应商编号
                ob1[1] = str_供应商简称; // 供应商简称
                ob1[2] = str_供应商全称; // 供应商全称
                ob1[3] = str_备注; // 备注

                Dt_合并.Rows.Add(ob1);
            }

            ArrayList Al_Sheet名称 = new ArrayList();
            DataTable Dt_结果1 = new DataTable();
            int i_行号 = 0;

            // The loop runs one step past the last row so the final group is flushed. Column 1
            // must parse as an integer, and groups must appear in order 0, 1, 2. For example,
            // column 1 values 0,0,1,1 with column 3 values a,b,x,y give columns a,b and one row
            // x,y.
            for (int iRow = 0; iRow <= Dt_合并.Rows.Count; iRow++)
            {
                string str_值 = "";
                if (iRow < Dt_合并.Rows.Count)
                {
                    string str_行号 = Dt_合并.Rows[iRow][1].ToString();
                    str_值 = Dt_合并.Rows[iRow][3].ToString();

                    if (i_行号 == Convert.ToInt32(str_行号))
                    {
                        Al_Sheet名称.Add(str_值);
                        continue;
                    }
                }

                if (i_行号 == 0)
                {
                    for (int i = 0; i < Al_Sheet名称.Count; i++)
                    {
                        Dt_结果1.Columns.Add(Al_Sheet名称[i].ToString());
                    }
                }
                else
                {
                    Dt_结果1.Rows.Add(Al_Sheet名称.ToArray());
                }

                Al_Sheet名称.Clear();
                i_行号++;
                // The value that ended the previous group starts the next one; on the extra final
                // pass it is an empty string.
                Al_Sheet名称.Add(str_值);
            }

            return Dt_结果1;//返回数据使用
        }

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            // A missing file and any failure to open it both show the same message.
            try
            {
                string str_路径 = Application.StartupPath + @"\Template\供应商资料模板.xls";
                if (File.Exists(str_路径))
                {
                    // Opens the template with the program the system associates with .xls files.
                    System.Diagnostics.Process.Start(str_路径);
                    return;
                }
                MessageBox.Show("文件不存在！");
            }
            catch (Exception)
            {
                MessageBox.Show("文件不存在！");
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
