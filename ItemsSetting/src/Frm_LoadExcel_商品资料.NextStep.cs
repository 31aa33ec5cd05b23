/*
 * Handles the Next step of a tabbed Excel import wizard for goods records. On the first tab, Next
 * reads the chosen worksheet through ReadGoodsInfo and fills dgv_Main by matching grid header text
 * to the table's column names. It then checks every row for an empty 品名 and for non-numeric values
 * in the listed numeric columns, using IsNumber. The tab only advances and the buttons only change
 * after that check passes. DvRowFilter turns bracketed labels into DataView filter text.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Text.RegularExpressions;
using Parameters;
using System.IO;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        private bool Check_ExcelFile()
        {
            // Only the first tab is checked, so Next from any other tab always passes this step.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }

            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("EXCEL文件不存在或禁止该操作，请检查操作后再试");
                return false;
            }

            DataTable dtExcelDataTable = null;
            dtExcelDataTable = ReadGoodsInfo();
            if (dtExcelDataTable != null)
            {
                dtExcelDataTable = dtExcelDataTable.Copy();
            }
            // The grid is cleared even when reading fails, so old rows never remain next to an
            // empty total.
            dgv_Main.Rows.Clear();

            if (dtExcelDataTable == null)
            {
                txt_合计.Text = "";
            }
            else
            {
                #region --根据列名给单元格赋值-------------
                for (int o = 0; o < dtExcelDataTable.Rows.Count; o++)
                {
                    int rowIndex = dgv_Main.Rows.Add();
                    DataGridViewRow row = dgv_Main.Rows[rowIndex];
                    foreach (DataGridViewColumn dc in dgv_Main.Columns)
                    {
                        // Grid columns are matched by header text, not by column name. A grid
                        // column with no Excel column of the same title stays empty.
                        if (dtExcelDataTable.Columns.Contains(dc.HeaderText))
                        {
                            row.Cells[dc.Name].Value = dtExcelDataTable.Rows[o][dc.HeaderText];
                        }
                    }
                }
                #endregion

                txt_合计.Text = "共" + dtExcelDataTable.Rows.Count.ToString();
            }

            string warningInfo = "";
            string[] str_数值列 = { "售价", "参考售价1", "参考售价2", "参考售价3", "普通限价", "商品折扣", "最低限价", "默认进价", "特价", "预警下限" };
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Moving the current cell to the row being checked leaves the bad row selected
                // when the message appears.
                dgv_Main.CurrentCell = dgv_Main.Rows[i].Cells["品名"];
                if (dgv_Main.Rows[i].Cells["品名"].Value == null || dgv_Main.Rows[i].Cells["品名"].Value.ToString() == "")
                {
                    warningInfo += "“品名”不能为空\r\n";
                }

                foreach (string str_列名 in str_数值列)
                {
                    if (dgv_Main.Rows[i].Cells[str_列名].Value != null && dgv_Main.Rows[i].Cells[str_列名].Value.ToString() != "")
                    {
                        if (!IsNumber(dgv_Main.Rows[i].Cells[str_列名].Value.ToString()))
                        {
                            warningInfo += "“" + str_列名 + "”必须为数字\r\n";
                        }
                    }
                }

                // This is tested after each row, so the first row with any problem stops the check
                // with false, and later rows are never validated.
                if (warningInfo != "")
                {
                    MessageBox.Show("当前行数据有误：\r\n" + warningInfo + "请修改后再试");
                    return false;
                }
            }

            return true;
        }

        public string DvRowFilter(string rowFilter)
        {
            // Each label becomes part of a filter expression, for example "[规格尺码]" becomes "factor
            // > 1". "[重复的商品]" becomes "goodsName =", so the text after that label in the input
            // supplies the value being compared.
            return rowFilter.Replace("[可导入商品]", "status = '1'").Replace("[已存在]", "older <> ''").Replace("[规格尺码]", "factor > 1").Replace("[颜色]", "factor = 1").Replace("[重复的商品]", "goodsName =");
        }

        /// <summary>
        /// 查看是否为数字
        /// </summary>
        private bool IsNumber(string strNumber)
        {
            Regex nonNumberRegex = new Regex(@"[^\d.\d]");
            Regex  rexNum = new Regex(@"^[-]{0,1}(\d+)[\.]+(\d+)$");
            Regex regNum = new Regex(@"^[-]{0,1}(\d+)$"); //创建正则对象
            string strReg = @"(?i)(^([1-9]\d*|([1-9]\d*\.\d*|0\.\d*[1-9]\d*))$)|(^-([1-9]\d*|([1-9]\d*\.\d*|0\.\d*[1-9]\d*))$)|(^(0?|([1-9]\d*))(\.\d+)?$)";
            Regex regKey = new Regex(strReg); //创建正则对象
            // Text with other characters than digits and points is a number only as a signed
            // integer or decimal, e.g. "-5" or "-2.5".
            if (nonNumberRegex.IsMatch(strNumber) && !rexNum.IsMatch(strNumber) && !regNum.IsMatch(strNumber))
            {
                return false;
            }

            // This accepts positive integers and decimals such as "3." or "0.5", their negatives
            // such as "-0.5", and unsigned forms like ".5". For example, "-5" gets past the first
            // check through regNum and then matches here.
            return regKey.IsMatch(strNumber);
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            //验证EXCEL
            if (Check_ExcelFile() == false)
            {
                return;
            }

            // On the last tab the index stays where it is, and Next is only disabled.
            if (tabControl1.SelectedTabIndex >= tabControl1.Tabs.Count - 1)
            {
                btn_上一步.Enabled = true;
                btn_下一步.Enabled = false;
            }
            else
            {
                tabControl1.SelectedTabIndex += 1;
                btn_上一步.Enabled = true;
            }

            // Import, select all and select none are offered only on the final tab.
            if (tabControl1.SelectedTabIndex != tabControl1.Tabs.Count - 1)
            {
                btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = false;
            }
            else
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = true;
            }

            lb_合计.Visible = txt_合计.Visible = true;
            AutoSet_商品分类();
            btn_选择分类.Visible = btn_导入数据.Visible;
        }
    }
}
