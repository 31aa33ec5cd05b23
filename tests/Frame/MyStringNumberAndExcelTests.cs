/*
 * Checks that MyString.IsNumber accepts signed integers and decimals but rejects extra points and
 * letters. It also checks that dgvToExcel.writeExcelFile writes a grid whose header and cells hold
 * &, < and > as XML that loads back with the same text.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Frame;
using Xunit;

namespace Tests.FrameRules
{
    public class MyStringNumberTests
    {
        [Fact]
        public void IsNumber_accepts_integers_and_decimals_only()
        {
            // Eighteen digits, past the Int32 range, still count as a number.
            Assert.True(MyString.IsNumber("123456789012345678"));
            Assert.True(MyString.IsNumber("-12.5"));
            Assert.False(MyString.IsNumber("1.2.3"));
            Assert.False(MyString.IsNumber("12a"));
        }
    }

    public class DgvToExcelTests
    {
        [Fact]
        public void Export_writes_text_with_xml_special_characters_as_valid_xml()
        {
            var dgv = new DataGridView { AllowUserToAddRows = false };
            dgv.Columns.Add("a", "A");
            dgv.Columns.Add("b", "B & C");
            dgv.Columns["b"].Tag = "G<H>";
            dgv.Rows.Add("x", "Tom & <Jerry>");
            string file = Path.GetTempFileName();
            try
            {
                Assert.True(dgvToExcel.writeExcelFile(dgv, file, null, ""));
                var doc = new XmlDocument();
                doc.Load(file);
                // InnerText gives the unescaped text, so both strings are found only if they were
                // escaped when written and the file loaded as XML.
                string xml = doc.DocumentElement.InnerText;
                Assert.Contains("B & C", xml);
                Assert.Contains("Tom & <Jerry>", xml);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
