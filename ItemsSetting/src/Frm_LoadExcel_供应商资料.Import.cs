/*
 * Imports the suppliers listed in the import grid. A click first checks every row for names
 * already stored, names repeated between rows, and negative opening amounts. It then turns each
 * row into a supplier with Get_供应商 and saves them one by one through biz_Supplier. Get_文本 and
 * Get_金额 read cells by column name and fall back to an empty string or zero when the column is
 * absent. The shared field _frm_进度条 holds a progress form only for large grids and is closed and
 * cleared after the loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : FrmBaseFrame
    {
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            #region 确认数据

            // With neither source table loaded, the click does nothing and shows no message.
            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("没有可导入的数据！");
                return;
            }
            // Validation covers all rows before any save, so a failed check stores nothing; the
            // check shows its own message.
            if (!Check_名称重复())
            {
                return;
            }
            // The progress form exists only above 100 rows; while the field is null, the loop
            // skips the progress updates.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            // Each row is saved as it is read; the first refusal stops the import and is shown.
            string ss = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataRow dr = ((DataRowView)dgv_Main.Rows[i].DataBoundItem).Row;
                o_Supplier aa = Get_供应商(dr);
                if (_frm_进度条 != null)
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, i);
                int int_供应商ID = 0;
                // An empty string from the save means success; any other text is the reason, which
                // gets the 1-based row number and the name in front, e.g. a refusal on the third
                // row reads "第3行 name：reason".
                ss = biz_Supplier.保存供应商(aa, ref int_供应商ID);
                if (ss != "")
                {
                    ss = "第" + (i + 1).ToString() + "行 " + aa.名称 + "：" + ss;
                    // Rows before this one were already saved by earlier calls in this loop.
                    break;
                }
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            #endregion
            if (ss != "")
            {
                MessageBox.Show(ss);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            MessageBox.Show("导入成功！");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// The supplier of one sheet row (the columns of the import grid). The opening payable
        /// also seeds the payable and the opening debt, and the opening prepaid the prepaid
        /// balance; a blank 拼音码 is made from the name.
        /// </summary>
        internal static o_Supplier Get_供应商(DataRow dr)
        {
            o_Supplier aa = new o_Supplier();
            aa.名称 = Get_文本(dr, "名称");
            aa.供应商分类 = Get_文本(dr, "供应商分类");
            aa.联系人 = Get_文本(dr, "联系人");
            aa.联系电话 = Get_文本(dr, "联系电话");
            aa.联系电话2 = Get_文本(dr, "联系电话2");
            aa.地址 = Get_文本(dr, "地址");
            aa.账号 = Get_文本(dr, "账号");
            aa.税号 = Get_文本(dr, "税号");
            aa.供应商备注 = Get_文本(dr, "供应商备注");
            // Only a cell that reads "True", "1" or "是" marks the supplier as stopped; anything
            // else imports as active.
            string str_停用 = Get_文本(dr, "已停用");
            aa.已停用 = (str_停用 == "True" || str_停用 == "1" || str_停用 == "是") ? 1 : 0;
            aa.拼音码 = Get_文本(dr, "拼音码");
            if (aa.拼音码 == "")
                aa.拼音码 = My_数据转换.ShuRuMa(aa.名称);
            aa.期初应付额 = aa.期初欠款额 = aa.应付额 = Get_金额(dr, "期初应付额");
            aa.期初预付额 = aa.预付款 = Get_金额(dr, "期初预付额");
            // No purchase discount: 1 is the full price.
            aa.采购折扣 = 1;
            return aa;
        }

        private static string Get_文本(DataRow dr, string str_列名)
        {
            // A present cell is trimmed, so a cell holding only spaces reads as empty, which for
            // 拼音码 triggers the fallback built from the name.
            return dr.Table.Columns.Contains(str_列名) ? Convert.ToString(dr[str_列名]).Trim() : "";
        }

        private static decimal Get_金额(DataRow dr, string str_列名)
        {
            // A missing column gives 0; converting the cell itself is left to
            // DataType.decimal_from_obj.
            return dr.Table.Columns.Contains(str_列名) ? DataType.decimal_from_obj(dr[str_列名]) : 0;
        }

        /// <summary>
        /// 检查供应商名称及期初金额，无误时返回true
        /// </summary>
        /// <returns></returns>
        private bool Check_名称重复()
        {
            string str_名称重复 = "", str_已存在 = "", str_应付 = "", str_预付 = "";
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataRow dr = ((DataRowView)dgv_Main.Rows[i].DataBoundItem).Row;
                // Unlike Get_文本, this indexes the columns directly, so 名称, 期初预付额 and 期初应付额 must
                // exist in the bound table.
                string str_名称 = dr["名称"].ToString().Trim();
                // Single quotes are doubled so the name stays inside the quoted literal of the
                // lookup condition.
                o_Supplier add_供应商 = biz_Supplier.Query_oByCond(" 名称='" + str_名称.Replace("'", "''") + "'");
                if (add_供应商 != null)
                {
                    str_已存在 = str_已存在 + "\r" + (i + 1).ToString() + " " + str_名称 + "   ";
                }
                decimal dec_预付 = DataType.decimal_from_obj(dr["期初预付额"]);
                decimal dec_应付 = DataType.decimal_from_obj(dr["期初应付额"]);
                if (dec_应付 < 0)
                {
                    str_应付 = str_应付 + "\r" + (i + 1).ToString() + " " + str_名称 + "   ";
                }
                if (dec_预付 < 0)
                {
                    str_预付 = str_预付 + "\r" + (i + 1).ToString() + " " + str_名称 + "   ";
                }
                // Each pair is compared once, a later row against an earlier one, skipping blank
                // later names; three rows with one name report the pairs 1-2, 1-3 and 2-3.
                for (int k = i + 1; k < dgv_Main.Rows.Count; k++)
                {
                    DataRow dr_k = ((DataRowView)dgv_Main.Rows[k].DataBoundItem).Row;
                    if (dr_k["名称"].ToString().Trim() == "")
                        continue;
                    if (str_名称 == dr_k["名称"].ToString())
                    {
                        str_名称重复 = str_名称重复 + "\r第" + (i + 1).ToString() + "行与第" + (k + 1).ToString() + "行名称相同";
                    }
                }
            }
            // The four lists are joined into one message so every problem is shown at once; any
            // non-empty list makes the check return false.
            string str_基本信息 = "";
            if (str_已存在 != "")
                str_基本信息 = "以下供应商已存在：" + str_已存在;
            if (str_名称重复 != "")
                str_基本信息 = str_基本信息 + "\r\r以下行名称重复：" + str_名称重复;
            if (str_应付 != "")
                str_基本信息 = str_基本信息 + "\r\r以下行期初应付不能小于0：" + str_应付;
            if (str_预付 != "")
                str_基本信息 = str_基本信息 + "\r\r以下行期初预付不能小于0：" + str_预付;
            if (str_基本信息 == "")
            {
                return true;
            }
            MessageBox.Show(str_基本信息, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
    }
}
