/*
 * Drives a step-by-step import of customer records from an Excel sheet. The next-step handler
 * first runs Check_ExcelFile, which, only while the first tab is selected, loads the chosen sheet
 * into dgv_Main and validates the rows before the tab may advance. Validation stops at the first
 * row with a problem and shows one message for it. Each distinct customer type from rows that pass
 * is compared with the types stored in the system to decide whether the auto-add checkbox appears.
 * The previous-step handler moves back and, when _dt_XmlDataTable is set, clears the file path,
 * the sheet list and that table, so a file must be chosen again.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

#endregion

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// 判断Excel文件合法性
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // Only the first tab is validated; from any other tab the method returns true without
            // reading the file.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }

            // A missing file and an unselected sheet (index -1) both get the same prompt to choose
            // a sheet.
            if (!File.Exists(txt_Excel文件路径.Text) || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择sheet");
                return false;
            }

            //存入dt中
            DataTable dt = ReadCustomerInfo();
            dgv_Main.DataSource = dt;
            // A null table leaves the total box empty; otherwise it shows the row count, e.g. 250
            // rows gives 总计：250.
            if (dt == null)
            {
                txt_合计.Text = "";
            }
            else
            {
                txt_合计.Text = "总计：" + dt.Rows.Count.ToString();
            }

            //表示Excel中出现的顾客类型
            List<string> _list_顾客类型 = new List<string>();
            // Messages are appended with a semicolon after each, but the check returns at the
            // first row that has any, so this only ever holds one row's problems, e.g. an empty
            // name plus a bad 积分 gives 顾客名称不能为空;积分格式不正确;.
            string _string_错误信息 = "";
            decimal _decimal_数值;

            // The progress window is only created for more than 100 rows; every exit below closes
            // it and sets the field back to null, which is how the later checks tell whether one
            // is open.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = "正在检查数据";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            for (int countXML_Rows = 0; countXML_Rows < dgv_Main.Rows.Count; countXML_Rows++)
            {
                // Cells are looked up by column name, so the bound data must supply columns named
                // 顾客名称, 积分, 期初应收额, 期初预收额, 默认业务员, 生日, 开户日期 and 顾客类型.
                DataGridViewCellCollection _cells = dgv_Main.Rows[countXML_Rows].Cells;

                if (_cells["顾客名称"].Value == null || _cells["顾客名称"].Value.ToString() == "")
                {
                    _string_错误信息 += "顾客名称不能为空;";
                }

                // Blank numeric cells are allowed; only non-empty text that decimal.TryParse
                // rejects under the current culture is an error, and the two opening-balance
                // columns below follow the same rule.
                if (_cells["积分"].Value != null && _cells["积分"].Value.ToString() != ""
                    && !decimal.TryParse(_cells["积分"].Value.ToString(), out _decimal_数值))
                {
                    _string_错误信息 += "积分格式不正确;";
                }

                if (_cells["期初应收额"].Value != null && _cells["期初应收额"].Value.ToString() != ""
                    && !decimal.TryParse(_cells["期初应收额"].Value.ToString(), out _decimal_数值))
                {
                    _string_错误信息 += "期初应收额格式不正确;";
                }

                if (_cells["期初预收额"].Value != null && _cells["期初预收额"].Value.ToString() != ""
                    && !decimal.TryParse(_cells["期初预收额"].Value.ToString(), out _decimal_数值))
                {
                    _string_错误信息 += "期初预收额格式不正确;";
                }

                if (_cells["默认业务员"].Value != null && _cells["默认业务员"].Value.ToString() != "")
                {
                    // Single quotes are doubled so the name stays a single literal inside the
                    // filter text.
                    o_Employee _o_业务员 = biz_Employee.Query_oByCond(
                        "姓名='" + _cells["默认业务员"].Value.ToString().Replace("'", "''") + "'");
                    // Each row that names a salesperson costs one query; a name with no matching
                    // employee fails the row.
                    if (_o_业务员 == null)
                    {
                        _string_错误信息 += "业务员不存在;";
                    }
                }

                if (_string_错误信息 != "")
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }
                    MessageBox.Show("数据有误：" + _string_错误信息 + "\r\n请修改后重新导入");
                    return false;
                }

                // A date cell that does not read as a date stops the check.
                try
                {
                    // Convert.ToString turns a null cell into an empty string, so null and empty
                    // dates are both skipped.
                    if (Convert.ToString(_cells["生日"].Value) != "")
                    {
                        Convert.ToDateTime(_cells["生日"].Value.ToString());
                    }
                    if (Convert.ToString(_cells["开户日期"].Value) != "")
                    {
                        Convert.ToDateTime(_cells["开户日期"].Value.ToString());
                    }
                }
                catch (Exception)
                {
                    if (_frm_进度条 != null)
                    {
                        _frm_进度条.Close();
                        _frm_进度条 = null;
                    }
                    MessageBox.Show("生日或开户日期不是日期,请修改后重新导入");
                    return false;
                }

                // Only rows that passed every check above reach this point; each distinct
                // non-empty type is kept once.
                string _string_类型 = Convert.ToString(_cells["顾客类型"].Value);
                if (_string_类型 != "" && !_list_顾客类型.Contains(_string_类型))
                {
                    _list_顾客类型.Add(_string_类型);
                }

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, countXML_Rows);
                }
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            //找出系统中还没有的顾客类型
            List<string> _list_新类型 = new List<string>();
            // If SelectAll returns null, no type counts as new and the checkbox stays hidden.
            DataSet ds = new db_CustomerType().SelectAll();
            if (ds != null)
            {
                foreach (string _string_item in _list_顾客类型)
                {
                    // Each type gets a fresh view over the stored types with an exact-match filter
                    // on 类型名称, quotes doubled as in the salesperson lookup.
                    DataView dv = new DataView(ds.Tables[0]);
                    dv.RowFilter = "类型名称='" + _string_item.Replace("'", "''") + "'";
                    if (dv.Count == 0)
                    {
                        _list_新类型.Add(_string_item);
                    }
                }
            }

            chk_自动添加顾客类型.Visible = _list_新类型.Count > 0;
            return true;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            #region 改写代码

            // A failed check leaves the selected tab and all buttons unchanged.
            if (!Check_ExcelFile())
            {
                return;
            }

            if (tabControl1.SelectedTabIndex < tabControl1.TabPages.Count - 1)
            {
                tabControl1.SelectedTabIndex++;
            }
            else
            {
                btn_下一步.Visible = false;
            }
            btn_上一步.Visible = true;

            // With two tabs, moving from index 0 to 1 lands on the last tab, so next is hidden and
            // the import button shown.
            if (tabControl1.SelectedTabIndex == tabControl1.TabPages.Count - 1)
            {
                btn_下一步.Visible = false;
                btn_导入数据.Visible = true;
            }
            else
            {
                btn_导入数据.Visible = false;
            }

            AutoSet_顾客分类();
            txt_合计.Visible = true;
            lb_合计.Visible = true;
            #endregion

        }
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex--;
            }
            else
            {
                btn_上一步.Visible = false;
            }

            #region 改写代码

            btn_下一步.Visible = true;
            if (tabControl1.SelectedTabIndex == 0)
            {
                btn_上一步.Visible = false;
            }

            // The import button and the total are only shown by the next-step handler, so any step
            // back hides them.
            btn_导入数据.Visible = false;
            txt_合计.Visible = false;
            lb_合计.Visible = false;

            // DataSource is cleared before Items.Clear because a bound combo box does not allow
            // its item list to be changed; with the path now empty, the next check stops at
            // File.Exists until a file is chosen again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
            #endregion

        }
    }
}
