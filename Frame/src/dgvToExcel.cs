/*
 * Exports the visible columns and rows of a DataGridView into an Excel 2003 XML (SpreadsheetML)
 * workbook file, writing it in chunks through the shared static writer. writeExcelFile recreates
 * the file and writes the workbook prologue and styles. It then writes an optional merged
 * group-title row built from column Tags, an optional caption, a header row, one Row per data row
 * and the closing tags. Each chunk goes through WriteIntoFile, which maps lowercase tr/td markup
 * to Row/Cell and closes the writer on the final chunk. get_列 supplies the columns in on-screen
 * display order so the file matches what the user sees. Because the writer is one static field,
 * each export must finish before another begins.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace Frame
{
    /// <summary>从datagridview导出excel 的类。</summary>
    public class dgvToExcel
    {
        //用于写excel文件
        private static StreamWriter sw;

        /// <summary>
        /// Returns all columns of the grid, hidden ones included, ordered by DisplayIndex rather
        /// than by Index. A scratch table of (Index, DisplayIndex) pairs is sorted through a
        /// DataView, and each Index is mapped back to its column. Example: A(Index 0, Display 2),
        /// B(1, 0), C(2, 1) yields B, C, A.
        /// </summary>
        public static List<DataGridViewColumn> get_列(DataGridView dgv_Main)
        {
            DataTable temp = new DataTable();
            temp.Columns.Add("Index", typeof(int));
            temp.Columns.Add("DisplayIndex", typeof(int));
            DataRow dr;
            foreach (DataGridViewColumn col in dgv_Main.Columns)
            {
                dr = temp.NewRow();
                dr["Index"] = col.Index;
                dr["DisplayIndex"] = col.DisplayIndex;
                temp.Rows.Add(dr);
            }
            DataView dv = temp.DefaultView;
            dv.Sort = "DisplayIndex";
            // ToTable materialises the DataView in its sorted order, so iterating ndt.Rows walks
            // the columns by display position.
            DataTable ndt = dv.ToTable();
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();
            int index;
            foreach (DataRow itemDr in ndt.Rows)
            {
                index = DataType.int_from_obj(itemDr["Index"]);
                list.Add(dgv_Main.Columns[index]);
            }
            return list;

        }
        /// <summary>
        /// true:导出成功 
        /// false:导出失败
        /// </summary>
        /// <param name="dgv_Main">数据来源</param>
        /// <param name="fileName">导出文件路径(完整路径+文件名)</param>
        /// <param name="caption">表头名称</param>
        /// <param name="number_cols">以文本形式导出的列名，每个列名写作[列名]</param>
        /// <returns></returns>
        public static bool writeExcelFile(DataGridView dgv_Main, string fileName, string caption, string number_cols)
        {
            string strHtml;
            int rowCount;
            DataTable dt_tag;
            string strTagHtml;
            int visibleIndex, i;
            string tag;
            bool exist;
            DataRow dr;
            List<DataGridViewColumn> col_list;
            int rowIndex;
            string strCellHtml;
            string cell_text;
            Type tmp_type;

            // Any earlier file is removed first, so the writer below starts from an empty file
            // even though it opens in append mode.
            System.IO.File.Delete(fileName);//删除可能存在的文件
            // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark. The writer
            // stays open across every WriteIntoFile call until the final chunk closes it.
            sw = new System.IO.StreamWriter(fileName, true, System.Text.Encoding.Unicode);//创建文件
            strHtml = string.Empty;
            rowCount = dgv_Main.RowCount;
            //允许显示新行的表格最后一行IsNewRow为true，这一行不导出
            if (rowCount != 0 && dgv_Main.Rows[rowCount - 1].IsNewRow)
                rowCount--;

            //生成excel文件的页眉信息、样式和工作表的开头
            strHtml = ExcelHeader();
            // Style s62 (bold, centred) is used for group titles, the caption and header cells.
            // s74 is the plain style for data cells.
            strHtml = strHtml + "<Styles>";
            strHtml = strHtml + "<Style ss:ID=\"s62\">";
            strHtml = strHtml + "<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/><Font ss:Bold=\"1\"/>";
            strHtml = strHtml + "</Style>";
            strHtml = strHtml + "<Style ss:ID=\"s74\"/></Styles>";
            strHtml = strHtml + "<Worksheet ss:Name=\"Sheet1\" >";
            strHtml = strHtml + "<Table>";

            // The comparison is on the exact runtime type, so a control derived from DataGridView
            // gets no group-title row.
            if (dgv_Main.GetType() == typeof(System.Windows.Forms.DataGridView))	//判断控件类型是否为DataGridView
            {
                //按列的Tag生成合并的分组标题
                dt_tag = new DataTable();
                dt_tag.Columns.Add("Tag", typeof(string));
                dt_tag.Columns.Add("Start", typeof(int));
                dt_tag.Columns.Add("Count", typeof(int));
                strTagHtml = "<tr>";
                visibleIndex = 0;
                // Group positions are counted over visible columns in display order.
                // Columns that share a Tag form one group even when they are not adjacent.
                col_list = get_列(dgv_Main);
                // visibleIndex counts only visible columns, so Start is a zero-based position
                // among the exported columns, not a grid index. The row is written even when no
                // column has a Tag, and is then empty.
                for (i = 0; i < col_list.Count; i++)
                {
                    if (col_list[i].Visible == false)
                        continue;
                    if (col_list[i].Tag != null)
                    {
                        tag = col_list[i].Tag.ToString();
                        exist = false;//判断分组是否已经存在于dt_tag里头
                        foreach (DataRow tmpRow in dt_tag.Rows)
                        {
                            // Tags in dt_tag are unique because a new row is added only when no
                            // match is found, so at most one row is incremented here.
                            if (tmpRow["Tag"].ToString() == tag)//分组已经存在就把列数加1
                            {
                                tmpRow["Count"] = DataType.strToInt(tmpRow["Count"].ToString()) + 1;
                                exist = true;
                            }
                        }
                        //如果不存在，则新建分组
                        if (exist == false)
                        {
                            dr = dt_tag.NewRow();
                            dr["Tag"] = tag;
                            dr["Start"] = visibleIndex;
                            dr["Count"] = 1;
                            dt_tag.Rows.Add(dr);
                        }
                    }
                    visibleIndex++;
                }
                foreach (DataRow tmpRow in dt_tag.Rows)
                {
                    // ss:Index is one-based, so it is Start + 1. MergeAcross counts the extra
                    // cells, so it is Count - 1. Example: Tag "Q" on the visible columns at
                    // positions 2 and 3 gives Start 2 and Count 2, which becomes Index 3 and
                    // MergeAcross 1, spanning the 3rd and 4th cells.
                    strTagHtml = strTagHtml + "<Cell ss:Index=\"" + (DataType.strToInt(tmpRow["Start"].ToString()) + 1) + "\" ss:MergeAcross=\"" + (DataType.strToInt(tmpRow["Count"].ToString()) - 1) + "\" ss:StyleID=\"s62\"><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(tmpRow["Tag"].ToString()) + "</Data></Cell>";
                }
                strTagHtml = strTagHtml + "</tr>";
                strHtml = strHtml + strTagHtml;
            }

            if (caption != null && caption.Trim() != "")
            {
                strHtml = strHtml + "<Row></Row>";
                // The caption cell spans nine cells (MergeAcross 8), whatever the number of
                // columns. Empty rows above and below separate it from the other rows.
                strHtml = strHtml + "<Row ss:Height=\"20\"><Cell ss:MergeAcross=\"8\" ss:StyleID=\"s62\"><Data ss:Type=\"String\">" + System.Security.SecurityElement.Escape(caption) + "</Data></Cell></Row>";
                strHtml = strHtml + "<Row></Row>";
            }
            // If a write fails, the export stops and returns false straight away. The user has
            // already seen the error in a message box.
            if (!WriteIntoFile(strHtml, false))//写入excel文件前面的数据
            {
                return false;
            }

            // 获取页眉标签（列名）
            strHtml = "<tr>";
            col_list = get_列(dgv_Main);
            foreach (DataGridViewColumn item in col_list)
            {
                if (item.Visible == false)
                    continue;
                strHtml = strHtml + "<td>";
                strHtml = strHtml + System.Security.SecurityElement.Escape(item.HeaderText ?? "");
                strHtml = strHtml + "</td>";
            }
            strHtml = strHtml + "</tr>";
            if (!WriteIntoFile(strHtml, false))
            {
                return false;
            }

            //逐行遍历表格的值
            for (rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                strHtml = "<Row>";
                foreach (DataGridViewColumn item in col_list)
                {
                    if (item.Visible == false)
                        continue;
                    strCellHtml = "<Cell ss:StyleID=\"s74\">";
                    strCellHtml = strCellHtml + "<Data ss:Type=\"String\"";
                    //标记过的列以文本形式保存
                    if (number_cols.IndexOf("[" + dgv_Main.Columns[item.Index].Name + "]") >= 0)
                        strCellHtml = strCellHtml + " x:Ticked=\"1\"";
                    strCellHtml = strCellHtml + ">";
                    // A null value produces an empty Data element, so column positions stay
                    // aligned.
                    if (dgv_Main.Rows[rowIndex].Cells[item.Index].Value != null)
                    {
                        cell_text = dgv_Main.Rows[rowIndex].Cells[item.Index].Value.ToString();
                        tmp_type = dgv_Main.Rows[rowIndex].Cells[item.Index].Value.GetType();
                        // Only boxed int and decimal switch the already-built prefix to
                        // ss:Type="Number". Other numeric types such as double or long stay
                        // String.
                        if (tmp_type == typeof(int) || tmp_type == typeof(decimal))//列属性为数字，则以数字形式显示
                        {
                            strCellHtml = strCellHtml.Replace("ss:Type=\"String\"", "ss:Type=\"Number\"");
                        }
                        //列属性为时间，按列的格式显示
                        if (tmp_type == typeof(DateTime) && dgv_Main.Columns[item.Index].DefaultCellStyle.Format != null && dgv_Main.Columns[item.Index].DefaultCellStyle.Format != "")
                        {
                            DateTime Dt = DataType.ToDateTime(cell_text);
                            cell_text = Dt.ToString(dgv_Main.Columns[item.Index].DefaultCellStyle.Format);
                        }
                        // Line feeds and the literal "&#10;" text are removed, so a multi-line
                        // value ends up in one line of the cell. Escaping follows, which turns &,
                        // <, >, quotes and apostrophes into entities.
                        cell_text = cell_text.Replace("&#10;", "");
                        cell_text = cell_text.Replace("\n", "");
                        strCellHtml = strCellHtml + System.Security.SecurityElement.Escape(cell_text);
                    }
                    strCellHtml = strCellHtml + "</Data>";
                    strCellHtml = strCellHtml + "</Cell>";
                    strHtml = strHtml + strCellHtml;
                }
                strHtml = strHtml + "</Row>";
                if (!WriteIntoFile(strHtml, false))
                {
                    return false;
                }
            }

            // These tags close the Table and Worksheet opened at the start and the Workbook root
            // opened by ExcelHeader. Passing true makes WriteIntoFile close the writer.
            strHtml = "</Table>";
            strHtml = strHtml + "</Worksheet>";
            strHtml = strHtml + "</Workbook>";
            return WriteIntoFile(strHtml, true);//写入结尾并关闭文件
        }

        /// <summary>
        /// 向文件中写入excel:
        /// 这个excel的写入可不是像用copy命令将两个已打开的文件来合成一个文件那么简单，
        /// 因为从datagridview导入的标题和行数据不符合excel的规范（收尾没通过workbook元素衔接）。
        /// 以下这段代码是通用的写excel代码，要写入别的格式的excel可照样书写；
        /// </summary>
        /// <param name="strExcelXml">要写入的文本</param>
        /// <param name="willClose">willClose表示写完数据后关闭写入工具</param>
        /// <returns></returns>
        private static bool WriteIntoFile(object strExcelXml, bool willClose)
        {
            // Every exception from conversion or writing is caught here, shown in a message box
            // and reported as false.
            try
            {
                // The conversion runs on every chunk. Chunks already built with Row/Cell pass
                // through unchanged, because only lowercase tr/td tags are replaced. Cell text has
                // been escaped by then, so a literal "<td>" inside data is not converted.
                sw.Write(ConvertHTMLToExcelXML(strExcelXml));


                if (willClose)//写完数据后关闭写入工具
                {
                    sw.Close();
                }
                return true;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 生成excel需要的xml格式的内容：
        /// </summary>
        /// <returns></returns>
        private string WriteFirstWorkSheet()
        {
            // Builds the XML declaration, the Workbook root with its namespaces, the two styles
            // and the Worksheet start tag, leaving Workbook and Worksheet open. Here s74 also
            // centres vertically.
            string strExcelXml;
            strExcelXml = string.Empty;
            string workSheetName = "";
            strExcelXml = strExcelXml + "<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:c=\"urn:schemas-microsoft-com:office:component:spreadsheet\" xmlns:x2 =\"http://schemas.microsoft.com/office/excel/2003/xml\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:html=\"http://www.w3.org/TR/REC-html40\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">" + workSheetName;
            strExcelXml = strExcelXml + "<Styles>" + workSheetName;
            strExcelXml = strExcelXml + "<Style ss:ID=\"s62\">" + workSheetName;
            strExcelXml = strExcelXml + "<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/>" + workSheetName;
            strExcelXml = strExcelXml + "<Font ss:Bold=\"1\"/>" + workSheetName;
            strExcelXml = strExcelXml + "</Style>" + workSheetName;
            strExcelXml = strExcelXml + "<Style ss:ID=\"s74\">" + workSheetName;
            strExcelXml = strExcelXml + "<Alignment ss:Vertical=\"Center\"/>" + workSheetName;
            strExcelXml = strExcelXml + "</Style>" + workSheetName;
            strExcelXml = strExcelXml + "</Styles>" + workSheetName;
            strExcelXml = strExcelXml + "<Worksheet ss:Name=\"Sheet1\" >" + workSheetName;
            return strExcelXml;
        }

        /// <summary>
        ///  将基于表格形式的HTML转换成基于excel形式的XML格式
        ///  其实是如果Excel支持标准的HTML表格定义的话，不需要这个转换，但实际研究和做法上，
        ///  Excel仅支持良好富样式的的Excel XML表格定义方式，所以需要转换。
        ///  转换思路如下：tr->row,td->cell
        /// </summary>
        /// <param name="strHtml">表格的HTML描述</param>
        /// <returns></returns>
        private static string ConvertHTMLToExcelXML(object strHtml)
        {
            // The replacements are plain text substitutions in sequence: tr→Row, then td→Cell with
            // style s62 and String data. Example: "<tr><td>Name</td></tr>" becomes "<Row><Cell
            // ss:StyleID=\"s62\"><Data ss:Type=\"String\">Name</Data></Cell></Row>".
            strHtml = ((string)strHtml).Replace("<tr>", "<Row>");
            strHtml = ((string)strHtml).Replace("</tr>", "</Row>");
            strHtml = ((string)strHtml).Replace("<td>", "<Cell ss:StyleID=\"s62\"><Data ss:Type=\"String\">");
            strHtml = ((string)strHtml).Replace("</td>", "</Data></Cell>");
            return (string)strHtml;
        }

        /// <summary>
        /// 获得excel页眉标签
        /// </summary>
        /// <returns></returns>
        private static string ExcelHeader()
        {
            // Emits the XML declaration and processing instruction, the opening Workbook root with
            // its namespaces, and the DocumentProperties and OfficeDocumentSettings blocks. The
            // root stays open until writeExcelFile writes "</Workbook>".
            StringBuilder strExcelXml = new StringBuilder();

            strExcelXml.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:html=\"http://www.w3.org/TR/REC-html40\">");

            strExcelXml.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">" + "<Author>demo</Author>" + "<LastAuthor>demo</LastAuthor>" +

            "<Created>2001-11-11T00:00:00Z</Created>" + "<Company>demo</Company>" + "<Version>11.8188</Version>" + "</DocumentProperties>" + "<OfficeDocumentSettings xmlns=\"urn:schemas-microsoft-com:office:office\">" + "<DownloadComponents/>" +

            "</OfficeDocumentSettings>");

            return strExcelXml.ToString();
        }
        /// <summary>
        /// 获得备选样式信息：
        /// </summary>
        /// <returns></returns>
        private string ExcelStyles(string filename)
        {
            string tmp_txt;
            string str_ret = string.Empty;
            // Reads the whole file as text and joins the lines with no separator. The first line
            // seeds the result, and each later ReadLine is appended. The final null read appends
            // nothing, because concatenating null adds an empty string.
            StreamReader sr = File.OpenText(filename);
            tmp_txt = sr.ReadLine();
            str_ret = tmp_txt;
            while (tmp_txt != null)
            {
                tmp_txt = sr.ReadLine();
                str_ret = str_ret + tmp_txt + "";
            }
            sr.Close();
            return str_ret;
        }

        /// <summary>
        /// 生成表格的一些属性：
        /// </summary>
        /// <returns></returns>
        private static string ExcelWorkSheetOptions()
        {
            // Returns only the opening WorkbookOptions tag, with no content and no closing tag.
            StringBuilder sb = new StringBuilder();
            sb.Append("<WorkbookOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
            return sb.ToString();
        }

    }
}
