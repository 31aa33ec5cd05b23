/*
 * Handles the program-log view of the test form: deleting log files from the log folder, stepping
 * through or pattern-filtering the displayed text, and narrowing the in-memory Sql_Log entries by
 * the window name embedded in each entry or by a field-equals-value condition. The category list
 * is built by Init_cb_窗口名称 in a fixed order, and the selection handler relies on that order, with
 * index 0 being the "all" item. Matching entries are appended as plain text to txt_显示日志.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using Frame;
namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        private void btn_删除程序日志_Click(object sender, EventArgs e)
        {
            if (lst_显示程序日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要删除的日志");
                return;
            }
            string sql_file;
            // The default button is No, so pressing Enter cancels the delete.
            if (MessageBox.Show("确认是否要删除，操作后无法恢复！", "提醒！", MessageBoxButtons.YesNo, MessageBoxIcon.Information
                , MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            { return; }
            string filename = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
            // The path is built by plain concatenation, so save_log_Path must already end with a
            // directory separator; if the file is not found, nothing is deleted and the list is
            // left as it is.
            sql_file = global_Set.save_log_Path + filename;
            if (File.Exists(sql_file))
            {
                txt_显示日志.Clear();
                File.Delete(sql_file);
                lst_显示程序日志列表.Items.RemoveAt(lst_显示程序日志列表.SelectedIndex);
            }
        }

        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {//点击读取程序日
            show_程序日志();
        }

        private void btn_搜索_Click(object sender, EventArgs e)
        {//循环搜索文件
            if (cb_通配符搜索.Checked)
            {
                if (txt_定位条件.Text.Equals("")) 
                {
                    MessageBox.Show("错误：没有");
                    return;
                }
                try
                {
                    filter(txt_显示日志.Text, txt_定位条件.Text);
                }
                catch (Exception r)
                {
                    MessageBox.Show(r.Message);
                }
            }
            else
            {
                if (txt_显示日志.Text.Equals(""))
                {
                    return;
                }

                // Focus keeps the selection visible after each step. Each click searches from the
                // end of the current selection, so repeated clicks walk through successive
                // matches.
                txt_显示日志.Focus();
                if (txt_显示日志.SelectionStart + txt_显示日志.SelectionLength > txt_显示日志.Text.Length)
                {
                    MessageBox.Show("查找完毕！");
                    return;
                }
                int pos = txt_显示日志.Find(txt_定位条件.Text, txt_显示日志.SelectionStart + txt_显示日志.SelectionLength, RichTextBoxFinds.None);
                if (pos == -1)
                {
                    MessageBox.Show("查找完毕！");
                    return;
                }
                txt_显示日志.SelectionStart = pos; //选中目标
            }
        }

        private string filterPartten(string partten)
        {
            // Backslashes are escaped first so that the backslashes added by the later
            // replacements are not doubled. Both * and ? become \d, one digit, so "A*(1)" becomes
            // "A\d\(1\)".
            partten = partten.Replace(@"\", @"\\");
            partten = partten.Replace(@"*", @"\d");
            partten = partten.Replace(@"?", @"\d");
            partten = partten.Replace(@"(", @"\(");
            partten = partten.Replace(@")", @"\)");
            partten = partten.Replace(@"[", @"\[");
            partten = partten.Replace(@"]", @"\]");
            partten = partten.Replace(@"+", @"\+");
            return partten;
        }
        

        private void cb_分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Sql_Log.Count < 1) return;
            txt_显示日志.Clear();
            // Index 0 is the "all" item added first by Init_cb_窗口名称.
            if (cb_分类.SelectedIndex == 0)
            {
                Show_只列库存变化();
                return;
            }
            string 窗口名称;
            for (int _t = 0; _t < Sql_Log.Count; _t++)
            {
                窗口名称 = Get_窗口名称(Sql_Log[_t].ToString());
                // Entries with an empty window name are shown only under the "unclassified" item.
                if (cb_分类.Text.Contains("未分类") && 窗口名称.Equals(""))
                {
                    txt_显示日志.AppendText(Sql_Log[_t].ToString());
                    continue;
                }
                // The match is a substring test against the item text, so an entry named "客户管理"
                // matches the item "客户管理[3]".
                if (cb_分类.Text.Trim().Contains(窗口名称) && 窗口名称 != "")
                {
                    txt_显示日志.AppendText(Sql_Log[_t].ToString());
                }
            }
        }

        private void Init_cb_窗口名称()//分显示
        {
            // Each counter belongs to one of the known window names. Entries whose name is not in
            // this list are counted in no item, but they are still included in the total shown on
            // the "all" item.
            int num1 = 0, num111 = 0, num2 = 0, num3 = 0, nu4 = 0, num5 = 0, num6 = 0, num7 = 0, _t;
            cb_分类.Items.Clear();
            cb_分类.Text = "";
            for (_t = 0; _t < Sql_Log.Count; _t++)
            {
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("查存货"))
                {
                    num1++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("客户管理"))
                {
                    num111++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("存货管理"))
                {
                    num2++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("客户辅助信息"))
                {
                    num3++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("只列库存变化"))
                {
                    nu4++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("客户调出单"))
                {
                    num5++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals("其他单据"))
                {
                    num6++;
                    continue;
                }
                if (Get_窗口名称(Sql_Log[_t].ToString()).Equals(""))
                {
                    num7++;
                    continue;
                }
            }
            // The order of these items must stay as it is, because the selection handler treats
            // index 0 as "all".
            cb_分类.Items.Add("全部[" + Sql_Log.Count + "]");
            cb_分类.Items.Add("查存货[" + num1 + "]");
            cb_分类.Items.Add("客户管理[" + num111 + "]");
            cb_分类.Items.Add("存货管理[" + num2 + "]");
            cb_分类.Items.Add("客户辅助信息[" + num3 + "]");
            cb_分类.Items.Add("只列库存变化[" + nu4 + "]");
            cb_分类.Items.Add("客户调出单[" + num5 + "]");
            cb_分类.Items.Add("其他单据[" + num6 + "]");
            cb_分类.Items.Add("未分类[" + num7 + "]");
        }

        private string Get_窗口名称(string log)
        {
            string r;
            Int64 p, l;
            // This expects a "-----2" marker followed later by another "-----". The name is the
            // text after the '2'; for "-----2AB-----", p is 0, l is 8 and the result is "AB". For
            // "-----2-----", the result is empty.
            p = log.IndexOf("-----2");
            l = log.IndexOf("-----", (int)p + 5);
            r = log.Substring((int)p + 6, (int)l - (int)p - 6);
            return r;
        }

        private void btn_读全部_Click(object sender, EventArgs e)
        {//显示全部日志
            show_日志(chk_写解密日志.Checked);
            lb_分类.Visible = cb_分类.Visible = false;
        }
      
        private void btn_只列库存变化_Click(object sender, EventArgs e)
        {//只列显示有库存变化的日志
            Show_只列库存变化();
            // The categories are counted from Sql_Log after the stock-change listing has been
            // produced.
            Init_cb_窗口名称();
            lb_分类.Visible = cb_分类.Visible = true;
        }
        

        private void btn_OK_Click(object sender, EventArgs e)
        {//物料搜索条件
            if (cb_条件.Text.Equals(""))
            {
                MessageBox.Show("请输入搜索条件");
                return;
            }
            if (Sql_Log.Count < 1)
            {
                return;
            }
            txt_显示日志.Clear();
            for (int _t = 0; _t < Sql_Log.Count; _t++)
            {
                // The match is a literal substring in the form "field = value". For example, with
                // field "code" and value "A01", an entry must contain "code = A01".
                if (Sql_Log[_t].ToString().Contains(cb_条件.Text + " = " + txt_条件值.Text))
                {
                    txt_显示日志.AppendText(Sql_Log[_t].ToString());
                }
            }
        }
    }
}
