/*
 * Imports supplier records from an Excel .xls sheet into dataGridView1, checks them and saves each
 * row through biz_Supplier; the same grid also shows the existing 供应商资料 table and can be exported.
 * The import path is button5 (choose file), then btn_openExcel (list sheets and load one), then
 * button4, which runs IfColFull as a gate before Expt_GoodsItem saves row by row. Per-row failures
 * are written into the grid's 错误内容 column rather than stopping the run. The importAllSaved field
 * carries the import outcome from Expt_GoodsItem to button4_Click. The template export writes an
 * empty one-row sheet with the column names the import reads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        public Frm_LoadExcel_供应商资料()
        {
            InitializeComponent();
        }
        #region 导出查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        private void Query_data()
        {
            // With automatic column generation off, only the grid's predefined columns show data,
            // so query results must have matching column names to appear.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = DbOpsBasic.GetTable("select * from 供应商资料");
        }
        /// <summary> 筛选  </summary>
        private void Filter()
        {
        }
        #endregion

        #region 导入Excel
        /// <summary>
        /// 查找Excel文件
        /// </summary>
        private void FindFile()
        {
            // Only .xls files are offered, and a chosen path is only written to txt_filePath,
            // which FindSheet and OpenFile later read.
            OpenFileDialog file = new OpenFileDialog();
            file.InitialDirectory = Application.StartupPath;
            file.Filter = "Execl files (*.xls)|*.xls";
            file.FilterIndex = 1;
            file.RestoreDirectory = true;
            if (file.ShowDialog() == DialogResult.OK)
            {
                this.txt_filePath.Text = file.FileName;
            }
        }

        /// <summary>
        /// 查找Excel中的工作表（Sheet）
        /// </summary>
        private void FindSheet()
        {
            string filePath = this.txt_filePath.Text;
            // Rebinding the combo box here means OpenFile, called right after, reads the sheet
            // name from the freshly filled list.
            cmb_sheet.DataSource = Frame.CommFun.GetExcelSheetNames(filePath);
        }

        /// <summary>
        /// 打开Excel文件
        /// </summary>
        public void OpenFile()
        {
            try
            {
                dataGridView1.DataSource = null;
                string filePath = this.txt_filePath.Text;
                string tableName = this.cmb_sheet.Text;
                // The sheet named in cmb_sheet is read into a DataSet, and only its first table is
                // used below.
                DataSet ds = Frame.CommFun.ReadExcelToDS(Frame.CommFun.OleDbOpenClient(filePath), tableName);

                // DeleteNullRecord runs before binding, so the row count shown next reflects the
                // cleaned table.
                dataGridView1.DataSource = Frame.CommFun.DeleteNullRecord(ds.Tables[0]);
                MessageBox.Show(dataGridView1.Rows.Count.ToString());
            }
            catch (Exception e)
            {
                // Any failure while opening or reading is reported as a message, and the grid
                // stays cleared because its source was reset first.
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Returns false on an empty grid or at the first row whose 供应商编号, 供应商分类 or 名称 is blank;
        /// rows are reported 1-based, so index 0 shows as 第1行.
        /// </summary>
        public bool IfColFull()
        {
            if (dataGridView1.Rows.Count < 1)
            {
                MessageBox.Show("没有任何数据！");
                return false;
            }

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (StringDeal.StringIsNullOrWhiteSpace(Convert.ToString(dataGridView1.Rows[i].Cells["供应商编号"].Value)) || StringDeal.StringIsNullOrWhiteSpace(Convert.ToString(dataGridView1.Rows[i].Cells["供应商分类"].Value)))
                {
                    MessageBox.Show("第" + (i + 1).ToString() + "行供应商编号不能为空！");
                    return false;
                }
                if (StringDeal.StringIsNullOrWhiteSpace(Convert.ToString(dataGridView1.Rows[i].Cells["供应商分类"].Value)))
                {
                    MessageBox.Show("第" + (i + 1).ToString() + "名称不能为空！");
                    return false;
                }
                if (StringDeal.StringIsNullOrWhiteSpace(Convert.ToString(dataGridView1.Rows[i].Cells["名称"].Value)))
                {
                    MessageBox.Show("第" + (i + 1).ToString() + "行名称不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks one row in a fixed order and stops at the first failure, writing the reason into
        /// 错误内容 and returning false: required fields, code already in define_store.供应商资料, code
        /// repeated in the grid, then tax number format.
        /// </summary>
        public bool RowIfTrue(int rowIndex)
        {
            bool result = false;
            if (dataGridView1.Rows[rowIndex].Cells["供应商分类"].Value == null || StringDeal.StringIsNullOrWhiteSpace(dataGridView1.Rows[rowIndex].Cells["供应商编号"].Value.ToString())
                || StringDeal.StringIsNullOrWhiteSpace(dataGridView1.Rows[rowIndex].Cells["名称"].Value.ToString()))
            {
                dataGridView1.Rows[rowIndex].Cells["错误内容"].Value = "第" + (rowIndex + 1).ToString() + "行供应商编号、名称不能为空！";
                return result;
            }
            #region 供应商编号是否已经存在库中
            // The trimmed code is quoted for the DataTable filter with single quotes doubled, so a
            // code like A'1 becomes 供应商编号='A''1'.
            DataRow[] drs = define_store.供应商资料.Select("供应商编号" + "='" + Convert.ToString(dataGridView1.Rows[rowIndex].Cells["供应商编号"].Value).Trim().Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                dataGridView1.Rows[rowIndex].Cells["错误内容"].Value = "第" + (rowIndex + 1).ToString() + "行供应商编号已经存库中，不能导入！";
                return result;
            }
            #endregion
            int count = 0;
            // The row always matches itself, so count starts at 1 for a unique code; with codes A,
            // B, A the first row counts 2 and is rejected.
            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                if (Convert.ToString(dataGridView1.Rows[rowIndex].Cells["供应商编号"].Value).Trim() == Convert.ToString(dataGridView1.Rows[j].Cells["供应商编号"].Value).Trim())
                {
                    count = count + 1;
                }
            }
            if (count > 1)
            {
                dataGridView1.Rows[rowIndex].Cells["错误内容"].Value = "第" + (rowIndex + 1).ToString() + "行供应商编号在Excel报表中重复！";
                return result;
            }
            // The tax number is optional; its format is only checked when the cell holds non-blank
            // text.
            if (!StringDeal.StringIsNullOrWhiteSpace(dataGridView1.Rows[rowIndex].Cells["税号"].Value.ToString()))
            {
                #region 纳税人识别号
                if (!Frame.MyString.IsNumber(dataGridView1.Rows[rowIndex].Cells["税号"].Value.ToString()))
                {
                    dataGridView1.Rows[rowIndex].Cells["错误内容"].Value = "第" + (rowIndex + 1).ToString() + "行  纳税人识别号不正确！";
                    return result;
                }
                // Because 18 lies inside 15 to 20, this accepts any length from 15 through 20; a
                // 14- or 21-character number is rejected.
                if (!(dataGridView1.Rows[rowIndex].Cells["税号"].Value.ToString().Length == 18 ||( dataGridView1.Rows[rowIndex].Cells["税号"].Value.ToString().Length >=15 &&dataGridView1.Rows[rowIndex].Cells["税号"].Value.ToString().Length<=20)))
                {
                    dataGridView1.Rows[rowIndex].Cells["错误内容"].Value = "第" + (rowIndex + 1).ToString() + "行  纳税人识别号不正确！";
                    return result;
                }
                #endregion
            }
            result = true;
            return result;
        }
        #endregion

        /// <summary>
        /// Set at the end of Expt_GoodsItem and read by button4_Click to choose the final message.
        /// </summary>
        private bool importAllSaved;

        #region 生成供应商资料
        /// <summary>
        /// 生成供应商资料
        /// </summary>
        public void Expt_GoodsItem()
        {
            // Info is called with true and the row count before the loop and with false after it.
            Info(true, dataGridView1.Rows.Count);
            int successSum = 0;
            OutputDataSet output = null;

            for (int j = 0; j < dataGridView1.Rows.Count; j++)
            {
                o_Supplier o_客户资料 = new o_Supplier();
                // Each field keeps the default from a new o_Supplier when the cell is null, so
                // only filled cells overwrite defaults.
                o_客户资料.供应商分类 = dataGridView1.Rows[j].Cells["供应商分类"].Value == null ? o_客户资料.供应商分类 : Convert.ToString(dataGridView1.Rows[j].Cells["供应商分类"].Value);
                o_客户资料.供应商编号 = dataGridView1.Rows[j].Cells["供应商编号"].Value == null ? o_客户资料.供应商编号 : Convert.ToString(dataGridView1.Rows[j].Cells["供应商编号"].Value);
                o_客户资料.名称 = dataGridView1.Rows[j].Cells["名称"].Value == null ? o_客户资料.名称 : Convert.ToString(dataGridView1.Rows[j].Cells["名称"].Value);
                o_客户资料.拼音码 = dataGridView1.Rows[j].Cells["拼音码"].Value == null ? o_客户资料.拼音码 : StringDeal.ObjectToString(dataGridView1.Rows[j].Cells["拼音码"].Value);
                o_客户资料.地址 = dataGridView1.Rows[j].Cells["地址"].Value == null ? o_客户资料.地址 : Convert.ToString(dataGridView1.Rows[j].Cells["地址"].Value);
                o_客户资料.联系人 = dataGridView1.Rows[j].Cells["联系人"].Value == null ? o_客户资料.联系人 : Convert.ToString(dataGridView1.Rows[j].Cells["联系人"].Value);
                o_客户资料.联系电话 = dataGridView1.Rows[j].Cells["联系电话"].Value == null ? o_客户资料.联系电话 : Convert.ToString(dataGridView1.Rows[j].Cells["联系电话"].Value);
                o_客户资料.供应商备注 = dataGridView1.Rows[j].Cells["供应商备注"].Value == null ? o_客户资料.供应商备注 : Convert.ToString(dataGridView1.Rows[j].Cells["供应商备注"].Value);
                o_客户资料.账号 = dataGridView1.Rows[j].Cells["账号"].Value == null ? o_客户资料.账号 : Convert.ToString(dataGridView1.Rows[j].Cells["账号"].Value);
                o_客户资料.税号 = dataGridView1.Rows[j].Cells["税号"].Value == null ? o_客户资料.税号 : Convert.ToString(dataGridView1.Rows[j].Cells["税号"].Value);
                o_客户资料.联系电话2 = dataGridView1.Rows[j].Cells["联系电话2"].Value == null ? o_客户资料.联系电话2 : Convert.ToString(dataGridView1.Rows[j].Cells["联系电话2"].Value);
                // DBNull is treated like a missing value here; otherwise the cell is converted to
                // an integer, so a template value of true is stored as 1.
                o_客户资料.已停用 = dataGridView1.Rows[j].Cells["已停用"].Value == null || dataGridView1.Rows[j].Cells["已停用"].Value == DBNull.Value ? o_客户资料.已停用 : Convert.ToInt32(dataGridView1.Rows[j].Cells["已停用"].Value);
                // One Excel column fills three fields: a 期初应付额 of 500 sets 期初欠款额, 期初应付额 and 应付额
                // all to 500.
                if (dataGridView1.Rows[j].Cells["期初应付额"].Value != null)
                {
                    o_客户资料.期初欠款额 = Frame.DataType.decimal_from_obj(dataGridView1.Rows[j].Cells["期初应付额"].Value);
                    o_客户资料.期初应付额 = Frame.DataType.decimal_from_obj(dataGridView1.Rows[j].Cells["期初应付额"].Value);
                    o_客户资料.应付额 = Frame.DataType.decimal_from_obj(dataGridView1.Rows[j].Cells["期初应付额"].Value);
                }
                if (dataGridView1.Rows[j].Cells["期初预付额"].Value != null)
                {
                    // 期初预付额 likewise seeds both the opening prepayment and the current 预付款
                    // balance.
                    o_客户资料.期初预付额 = Frame.DataType.decimal_from_obj(dataGridView1.Rows[j].Cells["期初预付额"].Value);
                    o_客户资料.预付款 = Frame.DataType.decimal_from_obj(dataGridView1.Rows[j].Cells["期初预付额"].Value);
                }
                // A blank code writes an error into 错误内容 for that row and moves on without saving
                // it.
                if (!StringDeal.StringIsNullOrWhiteSpace(dataGridView1.Rows[j].Cells["供应商编号"].Value.ToString()))
                {
                    // A null result from Query_oByCond is taken as no existing supplier with this
                    // code; the code's single quotes are doubled before it goes into the
                    // condition.
                    if (biz_Supplier.Query_oByCond("供应商编号='" + Convert.ToString(dataGridView1.Rows[j].Cells["供应商编号"].Value).Replace("'", "''") + "'") == null)
                    {
                        output = biz_Supplier.SaveToBasAndSer(new basItemStruct_ipara() { obj_itemPara = o_客户资料 });
                        // A negative code marks a failed save; its message goes into 错误内容 and the
                        // row is not counted as a success.
                        if (output.code < 0)
                        {
                            dataGridView1.Rows[j].Cells["错误内容"].Value = "第" + (j + 1).ToString() + "行 " + output.message;
                            continue;
                        }
                        successSum = successSum + 1;
                        // lab_state is advanced with the row index and total only after a
                        // successful save.
                        lab_state.AddValue(j, dataGridView1.Rows.Count);

                    }
                    else
                    {
                        dataGridView1.Rows[j].Cells["错误内容"].Value = "第" + (j + 1).ToString() + "行 供应商编号重复！";
                        continue;
                    }


                }
                else
                {
                    dataGridView1.Rows[j].Cells["错误内容"].Value = "第" + (j + 1).ToString() + "行供应商编号为空！";
                    continue;
                }

            }
            // After the loop the form closes only when every row was saved, and allClub is cleared before GetNewClub runs.
            importAllSaved = successSum == dataGridView1.Rows.Count;
            if (importAllSaved)
            {
                this.Close();
            }
            define_club.allClub = null;
            define_club.GetNewClub();
            Info(false, dataGridView1.Rows.Count);
        }
        #endregion

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the tab title and instructions, places the form under Query.Parent, and for the
        /// Activated-Enterprise key hides the import and editing buttons.
        /// </summary>
        private void Frm_LoadExcel_参数_Load(object sender, EventArgs e)
        {
            this.tabPage2.Text = "操作说明";
            init_Mess();
            this.Parent = Query.Parent;
            if (Program.activeKeys.Equals("Activated-Enterprise"))
            {
                administrator后台 = false;
                DoForAdministrator();
            }
        }
        /// <summary>
        /// Defaults to true, so the buttons listed in DoForAdministrator stay visible unless the
        /// Load handler switches this off.
        /// </summary>
        bool administrator后台 = true;

        /// <summary>
        /// Applies administrator后台 to the visibility of six buttons in one place, including the
        /// import, delete-row, file-choice and template buttons.
        /// </summary>
        public void DoForAdministrator()
        {
            btn_impt.Visible = administrator后台;
            button1.Visible = administrator后台;
            button2.Visible = administrator后台;
            button4.Visible = administrator后台;
            button5.Visible = administrator后台;
            button7.Visible = administrator后台;
        }

        private void init_Mess()
        {
            // Instructions shown on the 操作说明 tab about filling in the template before import.
            txt_message.Text = @"注意事项：
1,必须按模板展现的格式填写数据，否则不能导入。
2，除了供应商名称和供应商编号，其它为必填项。（基本信息表必须填写简化码及第四行的标志行，简化码必须唯一）";
        }

        #region 模板导出
        /// <summary>
        /// 模板导出
        /// </summary>
        private void Expt_Load_Template()
        {
            SaveFileDialog file = new SaveFileDialog();
            file.Filter = "Excel Files(*.xls)|*.xls|Excel Files(*.xlsx)|*.xlsx";
            file.DefaultExt = ".xls";
            // The starting folder comes from the MyStandardFolder setting in define.white_file,
            // with a 供应商资料 subfolder appended.
            file.InitialDirectory = Frame.XmlDeal.Read(define.white_file, "Setting", "MyStandardFolder", useDirExe) + @"\供应商资料";
            file.FilterIndex = 1;
            file.RestoreDirectory = true;

            if (file.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();//建立DataSet的列
                // The template's fourteen columns match the cell names Expt_GoodsItem reads, and
                // one blank row is added so the exported sheet holds a row to fill.
                ds.Tables.Add(new DataTable());
                DataColumn col1 = new DataColumn("供应商分类", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col1);
                DataColumn col2 = new DataColumn("供应商编号", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col2);
                DataColumn col3 = new DataColumn("名称", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col3);
                DataColumn col4 = new DataColumn("拼音码", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col4);
                DataColumn col5 = new DataColumn("地址", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col5);
                DataColumn col6 = new DataColumn("联系人", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col6);
                DataColumn col7 = new DataColumn("联系电话", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col7);
                DataColumn col8 = new DataColumn("供应商备注", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col8);
                DataColumn col9 = new DataColumn("账号", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col9);
                DataColumn col10 = new DataColumn("税号", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col10);
                DataColumn col11 = new DataColumn("联系电话2", System.Type.GetType("System.String")); ds.Tables[0].Columns.Add(col11);
                // 已停用 is typed Boolean here, while the import turns it into an integer with
                // Convert.ToInt32.
                DataColumn col12 = new DataColumn("已停用", System.Type.GetType("System.Boolean")); ds.Tables[0].Columns.Add(col12);
                DataColumn col13 = new DataColumn("期初应付额", System.Type.GetType("System.Decimal")); ds.Tables[0].Columns.Add(col13);
                DataColumn col14 = new DataColumn("期初预付额", System.Type.GetType("System.Decimal")); ds.Tables[0].Columns.Add(col14);
                DataRow dr1 = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(dr1);
                output_Excel excel = new output_Excel(ds.Tables[0]);

                excel.ExportToExcel_ClosePort(file.FileName);
            }
        }
        #endregion


        private void button8_Click(object sender, EventArgs e)
        {
            #region 导出查询数据 2014-05-14
            // Loads all rows of 供应商资料 into the grid, replacing any imported sheet; Filter is
            // called after it.
            Query_data();
            Filter();
            #endregion
        }

        #region 导入Excel
        /// <summary>
        /// 选择文件
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.FindFile();//选择文件
        }
        /// <summary>
        /// 打开文件
        /// </summary>
        private void btn_openExcel_Click(object sender, EventArgs e)
        {
            // The sheet list is refreshed before opening, so a changed file path is picked up each
            // time this button is pressed.
            this.FindSheet();
            this.OpenFile();//打开文件
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // IfColFull's checks must pass before any row is saved; a failure stops the whole
            // import with a message.
            if (!IfColFull())
            {
                return;
            }
            Expt_GoodsItem();
            // When every row saved, Expt_GoodsItem has already called Close, and this message is
            // still shown afterwards.
            MessageBox.Show(importAllSaved ? "导入成功！" : "部分行导入失败，请查看错误内容！");

        }
        #endregion

        #region 模板下载
        private void button7_Click(object sender, EventArgs e)
        {
            Expt_Load_Template();
        }
        #endregion

        /// <summary>
        /// 导出下载
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Export needs at least one grid row, whether it came from the query or from an opened
            // sheet.
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("查询后才能下载!");
                return;
            }
            // Exports the grid as displayed, including any 错误内容 text written during import.
            output_Excel output = new output_Excel(dataGridView1);
            output.ExportToExcel_ClosePort();

        }
        #region 增加行 删除行
        /// <summary>
        /// 增加行
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // On an empty grid nothing happens; otherwise a blank row is inserted just below the
            // current row.
            if (dataGridView1.Rows.Count > 0)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    dataGridView1.Rows.Insert(dataGridView1.CurrentRow.Index + 1);
                }
                else
                {
                    MessageBox.Show("未选中单元格！");
                    return;
                }
            }
        }
        /// <summary>
        /// 删除行
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("没有任何记录！");
                return;
            }
            // Deletion needs a current row and an OK on the confirmation box; Cancel leaves the
            // grid unchanged.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("未选中单元格！");
                return;
            }
            else
            {
                if (MessageBox.Show("该记录将被删除！", "提示信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                }
            }
        }
        #endregion
    }
}
