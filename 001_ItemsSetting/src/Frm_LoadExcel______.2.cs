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

            if (_ds == null && _dt_XmlDataTable == null)
                return;
            if (dgv_Main.Rows.Count < 1)
            {
                DialogBox.Alert("没有可导入的数据！");
                return;
            }
            if (!Check_名称重复())
            {
                return;
            }
            // The progress form exists only above 100 rows, so every later use checks it for null.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }
            List<o_Supplier> list_供应商 = new List<o_Supplier>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                DataRow dr = ((DataRowView)dgv_Main.Rows[i].DataBoundItem).Row;
                o_Supplier aa = new o_Supplier();
                aa.add_名称 = dr["名称"].ToString().Trim();
                aa.add_联系人 = dr["联系人"].ToString().Trim();
                aa.add_电话 = dr["电话"].ToString().Trim();
                aa.add_手机 = dr["手机"].ToString().Trim();
                aa.add_地址 = dr["地址"].ToString().Trim();
                aa.add_传真 = dr["传真"].ToString().Trim();
                aa.add_EMAIL_QQ = dr["EMAIL_QQ"].ToString().Trim();
                aa.add_开户行 = dr["开户行"].ToString().Trim();
                aa.add_Remarks = dr["备注"].ToString().Trim();
                // Only a cell that stringifies to exactly "True" marks the supplier as stopped;
                // anything else imports as active.
                aa.add_Status = dr["停用"].ToString() == "True" ? 1 : 0;
                if (dr["帮助码"] != null && dr["帮助码"].ToString() != "")
                    aa.add_HelpCode = dr["帮助码"].ToString();
                else if (dr["名称"] != null)
                    aa.add_HelpCode = PinYinLib.PinYin.GetPinYinFirst(dr["名称"].ToString().Trim());
                // The opening payable also seeds the current payable and the payable balance, and
                // the opening prepaid seeds the prepaid balance.
                aa.add_期初应付 = aa.add_当前应付 = aa.add_应付余额 = Convert.ToDecimal(dr["期初应付"]);
                aa.add_期初预付 = aa.add_预付余额 = Convert.ToDecimal(dr["期初预付"]);
                if (_frm_进度条 != null)
                    _frm_进度条.SetProgress(dgv_Main.Rows.Count, i);
                list_供应商.Add(aa);
            }
            // The progress form goes by ref so the loader can keep updating it; an empty string
            // means success, anything else is the message shown.
            string ss = ZiLiao.供应商.Load_供应商信息(list_供应商, ref _frm_进度条);
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                // Cleared after closing so a later run starts without a closed form.
                _frm_进度条 = null;
            }

            #endregion
            if (ss != "")
            {
                DialogBox.Alert(ss);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            DialogBox.Alert("导入成功！");
            this.DialogResult = DialogResult.OK;
            this.Close();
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
                string str_名称 = dr["名称"].ToString().Trim();
                // Single quotes are doubled so a name like O'Brien stays inside the quoted filter
                // value.
                o_Supplier add_供应商 = (o_Supplier)ZiLiao.供应商.Get_供应商信息(" 名称='" + str_名称.Replace("'", "''") + "'");
                if (add_供应商 != null)
                {
                    // Row numbers are 1-based, matching what the user sees in the grid.
                    str_已存在 = str_已存在 + "\r" + (i + 1).ToString() + " " + str_名称 + "   ";
                }
                decimal dec_预付 = Convert.ToDecimal(dr["期初预付"]);
                decimal dec_应付 = Convert.ToDecimal(dr["期初应付"]);
                if (dec_应付 < 0)
                {
                    str_应付 = str_应付 + "\r" + (i + 1).ToString() + " " + str_名称 + "   ";
                }
                if (dec_预付 < 0)
                {
                    str_预付 = str_预付 + "\r" + (i + 1).ToString() + " " + str_名称 + "   ";
                }
                // Each row is compared only with later rows, so every pair is reported once; three
                // identical names give pairs 1-2, 1-3 and 2-3.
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
            string str_基本信息 = "";
            if (str_已存在 != "")
                str_基本信息 = "以下供应商已存在：" + str_已存在;
            if (str_名称重复 != "")
                str_基本信息 = str_基本信息 + "\r\r以下行名称重复：" + str_名称重复;
            if (str_应付 != "")
                str_基本信息 = str_基本信息 + "\r\r以下行期初应付不能小于0：" + str_应付;
            if (str_预付 != "")
                str_基本信息 = str_基本信息 + "\r\r以下行期初预付不能小于0：" + str_预付;
            // Every problem is gathered into one message before returning, so the user sees all
            // rows at once.
            if (str_基本信息 == "")
            {
                return true;
            }
            MessageBox.Show(str_基本信息, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
    }
}
