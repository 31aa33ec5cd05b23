/*
 * Loads the dynamic-IP account and password settings into two parallel lists and lets the user
 * add, change or remove entries through the list box and three buttons, then writes the lists back
 * to global_Set when the dialog is confirmed. In rented-server mode the constructor and On确定 read
 * and write the comma-prefixed list form. Otherwise they read and write a single plain account and
 * password. Each button click ends by rebinding the list box, so it shows the lists as they now
 * stand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// The dynamic-IP accounts, each edited with FrmD_编辑账号. One account, or in rented-server mode
    /// a list, kept as ",a,b" (entry 0 of the comma list stays empty).
    /// </summary>
    public class FrmEdit_新海账号服务 : FrmD_基础对话框
    {
        private ListBox lst_账号;
        /// <summary>
        /// _账号 and _密码 are kept index-aligned: every add, edit and delete touches both at the same
        /// position, and the list box index is used as the index into both.
        /// </summary>
        private List<string> _账号 = new List<string>();
        private List<string> _密码 = new List<string>();

        public FrmEdit_新海账号服务()
        {
            this.Text = "动态IP账号";
            lst_账号 = AddRow("账号：", new ListBox(), 120);
            FlowLayoutPanel panel = AddRow("", new FlowLayoutPanel(), 30);
            foreach (string s in new string[] { "添加", "修改", "删除" })
            {
                Button btn = new Button { Text = s, Size = new Size(70, 24) };
                btn.Click += btn_Click;
                panel.Controls.Add(btn);
            }
            if (global_Set.is_租用服务器模式)
            {
                string[] a = global_Set.str_新海账号.Split(',');
                string[] p = global_Set.str_新海密码.Split(',');
                // Starts at 1 because splitting ",a,b" gives "", "a", "b". It stops at the shorter
                // array, so ",a,b" with ",x" loads only the pair (a, x).
                for (int i = 1; i < a.Length && i < p.Length; i++)
                {
                    _账号.Add(a[i]);
                    _密码.Add(p[i]);
                }
            }
            else if (global_Set.str_新海账号 != "")
            {
                _账号.Add(global_Set.str_新海账号);
                _密码.Add(global_Set.str_新海密码);
            }
            // The list box is bound to an array copy, not to the list itself, so it has to be
            // rebound after every change to show it.
            lst_账号.DataSource = _账号.ToArray();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            string cmd = ((Button)sender).Text;
            int i = lst_账号.SelectedIndex;
            // Edit and delete need a selected row; SelectedIndex is -1 when nothing is selected,
            // and add works without one.
            if (cmd != "添加" && i < 0)
            {
                return;
            }
            if (cmd == "删除")
            {
                _账号.RemoveAt(i);
                _密码.RemoveAt(i);
                lst_账号.DataSource = _账号.ToArray();
                return;
            }
            // Outside rented-server mode the setting holds only one account, so a second add is
            // refused.
            if (cmd == "添加" && !global_Set.is_租用服务器模式 && _账号.Count > 0)
            {
                MessageBox.Show("只能设置一个账号！");
                return;
            }
            using (FrmD_编辑账号 frm = new FrmD_编辑账号())
            {
                if (cmd == "修改")
                {
                    frm.txt_新海账号.Text = _账号[i];
                    frm.txt_新海密码.Text = _密码[i];
                }
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (cmd == "修改")
                {
                    _账号[i] = frm.txt_新海账号.Text.Trim();
                    _密码[i] = frm.txt_新海密码.Text.Trim();
                }
                else
                {
                    _账号.Add(frm.txt_新海账号.Text.Trim());
                    _密码.Add(frm.txt_新海密码.Text.Trim());
                }
            }
            lst_账号.DataSource = _账号.ToArray();
        }

        protected override void On确定()
        {
            if (global_Set.is_租用服务器模式)
            {
                global_Set.str_新海账号 = "";
                global_Set.str_新海密码 = "";
                for (int i = 0; i < _账号.Count; i++)
                {
                    // Each entry gets a leading comma, so [a, b] becomes ",a,b", which the
                    // constructor's loop from index 1 reads back; an empty list leaves "". A comma
                    // inside an account or password would split into two entries on the next load.
                    global_Set.str_新海账号 += "," + _账号[i];
                    global_Set.str_新海密码 += "," + _密码[i];
                }
            }
            else
            {
                // Only the first entry is kept in single-account mode.
                global_Set.str_新海账号 = _账号.Count > 0 ? _账号[0] : "";
                global_Set.str_新海密码 = _密码.Count > 0 ? _密码[0] : "";
            }
            Save_确定();
        }
    }
}
