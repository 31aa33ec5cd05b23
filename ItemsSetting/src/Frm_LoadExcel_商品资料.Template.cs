/*
 * Part of the goods-data import form: it manages a category picker window, turns an XML export
 * into a table, opens the Excel template and flags rows that still need a category. One picker
 * window is kept in _FrmD_SelectType and reused; its Boiled event feeds the chosen category back
 * into this form, and closing this form closes the picker. ReadXml_商品资料 flattens the XML into one
 * cell per entry, then groups the cells by line number, so the first line becomes the column names
 * and each later line becomes a data row.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // A new picker is built only when none exists or the earlier one was disposed;
            // otherwise the open window is just brought to the front by Activate below.
            if (this._FrmD_SelectType == null || this._FrmD_SelectType.IsDisposed)
            {
                this._FrmD_SelectType = new Common.FrmD_SelectGoodsType();
                //不显示复选框
                this._FrmD_SelectType._CheckBoxes = false;
                //允许编辑类目
                this._FrmD_SelectType._CanEditTree = true;
                this._FrmD_SelectType.TopMost = true;
                // The Boiled handler is attached only when the picker is created, so a reused
                // picker never gets a second subscription.
                this._FrmD_SelectType._is注册事件 = true;
                //增加_FrmD_SelectType
                this._FrmD_SelectType.Boiled += new Common.FrmD_SelectGoodsType.BoiledEventHandler(this._FrmD_SelectType_Boiled);
                //显示窗体
                this._FrmD_SelectType.Show();
            }
            this._FrmD_SelectType.Activate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void _FrmD_SelectType_Boiled(object sender)
        {
            // Applies the picker's current _oGoodsType through Set_设置分类, then rebuilds the hint
            // text so it matches the new assignment.
            if (this._FrmD_SelectType != null)
            {
                //设置分类
                this.Set_设置分类(this._FrmD_SelectType._oGoodsType);
                //设置显示的提示语句
                this.lb_商品分类提示.Text = this.Get_未设置分类提示信息();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_LoadExcel_商品资料_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The picker is a separate window, so it would stay open after this form closes unless
            // it is closed here.
            if (this._FrmD_SelectType != null && this._FrmD_SelectType.Visible)
            {
                this._FrmD_SelectType.Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable ReadXml_商品资料(string str_XmlFilePath)
        {
            XmlDocument xmldoc_FileMask = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            xmldoc_FileMask.XmlResolver = null;
            //打开指定的XML文件
            xmldoc_FileMask.Load(str_XmlFilePath);

            MemoryStream ms = new MemoryStream();
            //writing data to the stream
            xmldoc_FileMask.Save(ms);
            // Save leaves the stream at its end; it is rewound so ReadXml reads from the start.
            ms.Position = 0;

            DataSet ds = new DataSet();
            //将指定的流读到数据集中
            ds.ReadXml(ms);

            //重新建立父子关系
            ds.Relations.Clear();
            // The inferred relations are replaced by one named "DataValue", which GetChildRows
            // uses below; the file must yield PageData and DataValue tables that both have a
            // DataValue_Id column, or this line throws.
            ds.Relations.Add("DataValue", ds.Tables["PageData"].Columns["DataValue_Id"], ds.Tables["DataValue"].Columns["DataValue_Id"]);

            //定义Mask类
            DataTable ClassMask = new DataTable("PageData");
            ClassMask.Columns.Add("DataValue_Id");
            ClassMask.Columns.Add("DataValue_Text");
            ClassMask.Columns.Add("DataValue_MaxLength");
            ClassMask.Columns.Add("DataValue_Length");

            // Each PageData row yields one mask row from its first two fields and its DataValue
            // children. With several children, the last child's values are kept; with none, both
            // stay empty strings.
            foreach (DataRow pageRow in ds.Relations["DataValue"].ParentTable.Rows)
            {
                string str_DataName = pageRow[0].ToString();
                string str_DataType = pageRow[1].ToString();
                string str_ValueName = "";
                string str_ValueText = "";

                //父子级数据集中检索，获取行集合数组
                DataRow[] dataRow = pageRow.GetChildRows("DataValue");
                for (int i = 0; i < dataRow.Length; i++)
                {
                    DataRow row = dataRow[i];
                    str_ValueName = row[0].ToString();
                    str_ValueText = row[1].ToString();
                    string str_DataMaxLent = row[2].ToString();
                }

                object[] data = new object[4];
                data[0] = str_DataName;
                data[1] = str_DataType;
                data[2] = str_ValueName;
                data[3] = str_ValueText;
                //将data添加到类中
                ClassMask.Rows.Add(data);
            }

            //商品组成
            ArrayList COM_RECORDS_TStr = new ArrayList();
            DataTable result = new DataTable();
            //Excel记录条数
            int Excel_Line = 0;
            for (int i = 0; i < ClassMask.Rows.Count; i++)
            {
                // Column 1 holds the line number and column 3 holds the cell text; the other two
                // columns are not used here.
                string TStr_0 = ClassMask.Rows[i][0].ToString();
                string TStr_1 = ClassMask.Rows[i][1].ToString();
                string TStr_2 = ClassMask.Rows[i][2].ToString();
                string TStr_3 = ClassMask.Rows[i][3].ToString();

                // Rows are grouped by the value in column 1, read as an integer line number. The
                // group is flushed when that number changes; the last group is flushed after the
                // loop. The flush happens before the current cell is added, so a changed number
                // starts a new group.
                // Excel_Line only steps by one, so line numbers must run 0, 1, 2… in order. For
                // example, line values 0,0,1,1 give two column names and then one data row.
                if (Excel_Line != int.Parse(TStr_1))
                {
                    写入一组();
                    COM_RECORDS_TStr.Clear();
                    Excel_Line++;
                }
                //添加数据到集合中
                COM_RECORDS_TStr.Add(TStr_3);
            }

            //写入最后一组
            if (COM_RECORDS_TStr.Count > 0)
            {
                写入一组();
            }

            return result;

            // Local function that shares COM_RECORDS_TStr, Excel_Line and result with the loop, so
            // it must be called before the list is cleared.
            void 写入一组()
            {
                if (Excel_Line == 0)
                {
                    //第一行作为列名
                    for (int s = 0; s < COM_RECORDS_TStr.Count; s++)
                    {
                        result.Columns.Add(COM_RECORDS_TStr[s].ToString());
                    }
                }
                else
                {
                    // Each data row is filled in column order; a group with more cells than there
                    // are column names makes Rows.Add throw.
                    result.Rows.Add(COM_RECORDS_TStr.ToArray());
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                //打开Excel文件的路径
                string filepathAndName = Application.StartupPath + "\\Template\\商品资料模板.xls";
                // The template is looked up beside the executable, and Process.Start hands it to
                // whatever program opens .xls files. A missing file and a failed launch show the
                // same message.
                if (File.Exists(filepathAndName))
                {
                    Process.Start(filepathAndName);
                }
                else
                {
                    MessageBox.Show("模板打开失败，请联系软件管理员。");
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("模板打开失败，请联系软件管理员。");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The check below runs once per paint pass, when the last row is painted, and then
            // covers every row.
            if (e.RowIndex != this.dgv_Main.Rows.Count - 1)
            {
                return;
            }
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (!this.is必填分类(i))
                {
                    continue;
                }
                // Only rows that need a category are checked; a 分类ID of zero or less means no
                // category has been chosen yet, so that row's 商品分类 text is drawn in red.
                int là = Convert.ToInt32(this.dgv_Main.Rows[i].Cells["分类ID"].Value);
                if (là > 0)
                {
                    continue;
                }
                this.dgv_Main.Rows[i].Cells["商品分类"].Style.ForeColor = System.Drawing.Color.Red;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Designer-generated components are released only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
