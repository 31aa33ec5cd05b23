/*
 * Checks ItemsSetting's rules that need no database. It covers turning an imported sheet row into
 * a supplier or customer record, turning an XML sheet file into a table, the log window's wildcard
 * search, the add-phone dialog's name box, and the goods picture window. Row builds a one-row
 * table of strings for the import facts. ReadXml writes a temporary XML file and calls a form's
 * private reader on an instance made without running its constructor. The wildcard fact closes
 * modal boxes from a timer so that the blocking search call can return.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Frame;
using ItemsSetting;
using Parameters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of ItemsSetting that run without a database: how an imported sheet row becomes a
    /// supplier or a customer, how an XML sheet becomes a table, and what the log's wildcard search
    /// finds.
    /// </summary>
    public class ItemsSettingRules
    {
        /// <summary>
        /// Arguments alternate between a column name and its value, so an even count is expected.
        /// Every column is string-typed, so each value arrives as text, the way a sheet cell would.
        /// </summary>
        private static DataRow Row(params string[] namesAndValues)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                dt.Columns.Add(namesAndValues[i]);
            }
            DataRow dr = dt.NewRow();
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                dr[namesAndValues[i]] = namesAndValues[i + 1];
            }
            dt.Rows.Add(dr);
            return dr;
        }

        [Fact]
        public void An_imported_supplier_starts_owing_its_opening_amounts()
        {
            // The name has spaces around it and 拼音码 is empty, so the fact covers trimming and the
            // code being derived from the name.
            o_Supplier o = Frm_LoadExcel_供应商资料.Get_供应商(Row(
                "名称", " 华东食品 ", "期初应付额", "500", "期初预付额", "80", "已停用", "是", "拼音码", ""));

            Assert.Equal("华东食品", o.名称);
            // The opening payable, 500, is expected in 期初应付额, 期初欠款额 and 应付额 alike, because an
            // imported supplier starts out owing it.
            Assert.Equal(500m, o.期初应付额);
            Assert.Equal(500m, o.期初欠款额);
            Assert.Equal(500m, o.应付额);
            // The opening prepaid amount, 80, also becomes the current 预付款.
            Assert.Equal(80m, o.期初预付额);
            Assert.Equal(80m, o.预付款);
            // 是 in the 已停用 column maps to 1.
            Assert.Equal(1, o.已停用);
            // 保存供应商 refuses a discount of 0, so an import must bring one.
            Assert.True(o.采购折扣 > 0);
            // The expected code is whatever ShuRuMa gives for the trimmed name.
            Assert.Equal(My_数据转换.ShuRuMa("华东食品"), o.拼音码);
        }

        [Fact]
        public void A_supplier_sheet_without_the_optional_columns_imports_an_active_supplier_owing_nothing()
        {
            // Only 名称, 拼音码 and 已停用 are present. A supplied code is kept as it is, 否 maps to 0, and
            // the missing amounts default to zero.
            o_Supplier o = Frm_LoadExcel_供应商资料.Get_供应商(Row("名称", "A", "拼音码", "abc", "已停用", "否"));

            Assert.Equal("abc", o.拼音码);
            Assert.Equal(0, o.已停用);
            Assert.Equal(0m, o.应付额);
            Assert.Equal(0m, o.预付款);
        }

        [Fact]
        public void An_imported_customer_starts_owing_its_opening_receivable_and_opens_today()
        {
            // 开户日期 is empty so the fact can check that today's date is used, while 生日 is given as
            // yyyy-MM-dd text.
            o_Customer o = Frm_LoadExcel_顾客资料.Get_顾客(Row(
                "顾客名称", "李四", "期初应收额", "300", "期初预收额", "20", "是否允许欠款", "True", "是否正式会员", "1",
                "开户日期", "", "生日", "1990-05-06", "传真", "0571-1", "联系电话2", "139"));

            // The opening receivable, 300, fills 期初应收额, 期初欠款额 and 应收额, and the opening prepaid
            // amount, 20, fills 预收款.
            Assert.Equal(300m, o.期初应收额);
            Assert.Equal(300m, o.期初欠款额);
            Assert.Equal(300m, o.应收额);
            Assert.Equal(20m, o.期初预收额);
            Assert.Equal(20m, o.预收款);
            // The flags read "True" and "1" in the sheet and both must become 1; 已停用 is absent
            // from the sheet and stays 0.
            Assert.Equal(1, o.是否允许欠款);
            Assert.Equal(1, o.是否正式会员);
            Assert.Equal(0, o.已停用);
            // An empty 开户日期 gives today's date, and the birthday text is parsed into a date.
            Assert.Equal(DateTime.Today, o.开户日期);
            Assert.Equal(new DateTime(1990, 5, 6), o.生日);
            // The sheet's column names differ from the record's for these two.
            Assert.Equal("0571-1", o.传真号);
            Assert.Equal("139", o.联系方式2);
            Assert.Equal(My_数据转换.ShuRuMa("李四"), o.拼音码);
        }

        /// <summary>
        /// Wraps the rows in a &lt;Sheet&gt; root, writes them to a fresh temp file and calls the
        /// named private reader with that file's path. GetUninitializedObject creates the form
        /// without running its constructor, so no controls exist; the fact only works if the reader
        /// needs none of them. The file is deleted in finally, also when the reader throws.
        /// </summary>
        private static DataTable ReadXml(Type form, string method, string rows)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Sheet>" + rows + "</Sheet>");
            try
            {
                return (DataTable)form.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(FormatterServices.GetUninitializedObject(form), new object[] { path });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void An_xml_sheet_keeps_the_last_field_of_its_last_row()
        {
            // Line 0 holds the column names and line 1 the one data row.
            string[][] cells = { new[] { "0", "名称" }, new[] { "0", "电话" }, new[] { "1", "李四" }, new[] { "1", "139" } };
            // The same four cells are written in two layouts. The customer layout uses Row
            // elements that hold a Line and a Cell, and the goods layout uses DataValue elements
            // that hold a Text and a PageData with its Line.
            string customers = "", goods = "";
            foreach (string[] c in cells)
            {
                customers += "<Row><Name>A</Name><Line>" + c[0] + "</Line><Cell><Name>A</Name><Text>" + c[1] + "</Text></Cell></Row>";
                goods += "<DataValue><Name>A</Name><Text>" + c[1] + "</Text><PageData><Name>A</Name><Line>" + c[0] + "</Line></PageData></DataValue>";
            }

            // Both readers must return a table whose first row has 139 in its 电话 column, which is
            // the last cell of the last row in the file.
            Assert.Equal("139", ReadXml(typeof(Frm_LoadExcel_顾客资料), "ReadXml_顾客资料", customers).Rows[0]["电话"]);
            Assert.Equal("139", ReadXml(typeof(Frm_LoadExcel_商品资料), "ReadXml_商品资料", goods).Rows[0]["电话"]);
        }

        [Fact]
        public void A_wildcard_log_search_with_brackets_finds_the_bracketed_text()
        {
            // The value -1 means no modal box appeared. The tick handler sets 0 for a box that is
            // not the result window, and the result count when it is.
            int found = -1;
            using (Timer timer = new Timer())
            {
                // A WinForms Timer ticks through the UI thread's message loop, and a modal box
                // runs that loop while filter blocks, so the handler still gets to run.
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // Any modal box is closed, so a "no match" message cannot hang the run.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        FrmD_TestActionLog d = f as FrmD_TestActionLog;
                        found = d == null ? 0 : d.int_结果数;
                        f.Close();
                    }
                };
                timer.Start();
                // filter gets a log text with two [ID:…] lines and the pattern [ID:12], whose
                // brackets must be matched as literal text.
                typeof(Frm_TestAction).GetMethod("filter", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(FormatterServices.GetUninitializedObject(typeof(Frm_TestAction)),
                        new object[] { "log\n[ID:12] sold\n[ID:13] sold", "[ID:12]" });
            }

            // Only the [ID:12] line may match.
            Assert.Equal(1, found);
        }

        [Fact]
        public void The_add_phone_dialog_takes_a_written_name()
        {
            using (FrmD_添加手机号 frm = new FrmD_添加手机号())
            {
                // Passing true makes Controls.Find search nested containers as well.
                TextNumBox name = (TextNumBox)frm.Controls.Find("txt_姓名", true)[0];
                KeyPressEventArgs key = new KeyPressEventArgs('李');
                // OnKeyPress is called directly with a Chinese character, as if it were typed, and
                // the box must leave Handled false so the key is not swallowed.
                typeof(TextNumBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { key });
                name.Text = "李四";
                // The name must come through the box's leave handling unchanged.
                typeof(TextNumBox).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { EventArgs.Empty });

                Assert.False(key.Handled);
                Assert.Equal("李四", name.Text);
            }
        }

        [Fact]
        public void The_goods_picture_window_opens_on_the_current_row_and_not_on_the_last_picture_shown()
        {
            using (Frm_Goods frm = new Frm_Goods())
            using (Common.FrmD_商品图片 picture = new Common.FrmD_商品图片())
            {
                // The picture of the goods shown before the window was closed and the grid emptied.
                picture.BackgroundImage = new System.Drawing.Bitmap(1, 1);
                // A picture window that still holds an old image is planted in the form's private
                // field.
                typeof(Frm_Goods).GetField("_FrmD_商品图片", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, picture);
                ToolStripMenuItem menu = (ToolStripMenuItem)typeof(Frm_Goods).GetField("MenuItem_显示图片", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                // The menu's click handler runs on a new form whose grid has no rows, so there is
                // no current row.
                menu.PerformClick();

                // The window must be shown and must drop the old image instead of displaying it.
                Assert.True(picture.Visible);
                Assert.Null(picture.BackgroundImage);
            }
        }
    }
}
