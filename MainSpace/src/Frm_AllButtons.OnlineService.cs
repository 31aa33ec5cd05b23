/*
 * Fills the shared list lst_QQ with contact entries, either from a local XML file under the
 * application start path or from a web service call. isLoadOK records a successful load, and a
 * loaded list is never fetched again. Clicking btn_在线客服 starts bw_Main while the list is not
 * loaded; its DoWork runs InitQQLink, progress messages go to the debug log, and completion picks
 * the button image from isLoadOK. Once loaded, a click opens Frm_QQ客服 on the same list. The rest
 * handles hover styling, the registration and help dialogs, and a search box driven by Enter,
 * Escape and Space.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.CompilerServices;
using System.IO;
using DevComponents.DotNetBar;
using Frame;


namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitQQLink()
        {
            if (isLoadOK)
            {
                return;
            }

            {
                string strRoot;
                strRoot = global_Set.AppStartPath;

                string filePath;
                filePath = Path.Combine(strRoot, @"MSN\MSN.xml");
                // If the local file exists, the web service is never called. The method returns
                // even if the file yields no entries, in which case isLoadOK stays false.
                if (File.Exists(filePath))
                {
                    {
                        InitQQLink_代理商服务(filePath);
                    }
                    return;
                }
            }

            string str通讯录;
            str通讯录 = "";

            string version;
            version = "2.182";
            // The version part of the request depends on registration state and is concatenated
            // between the two fixed parts.
            if (!global_Set.isRegistered)
            {
                version = "10.355";
            }
            string s;
            // str通讯录 is passed by ref and used as an error output. Any non-empty value is treated
            // as failure below.
            s = Frame.WebService_API.MibeRix_GetQQs(string.Concat("10.365", version, "10.401"), ref str通讯录);

            if (str通讯录 != "")
            {
                // On failure nothing is added and isLoadOK stays false, so a later click tries
                // again.
                SaveLog.Write_App("10.445", true);
                return;
            }

            string[] str;
            // Split keeps empty pieces, so "a,,b" adds three entries with an empty middle one.
            str = s.Split(new char[] { ',' });

            for (int i = 0; i < str.Length; i++)
            {
                string cur;
                cur = str[i];
                lst_QQ.Add(cur);
            }

            isLoadOK = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitQQLink_代理商服务(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return;
            }

            XmlDocument doc;
            doc = new XmlDocument();
            // A null resolver stops the document load from fetching external resources such as
            // DTDs.
            doc.XmlResolver = null;
            doc.Load(filePath);

            XmlElement xe;
            xe = (XmlElement)doc.DocumentElement;

            List<string> a;
            // a refers to the same list object, so every Add lands in lst_QQ.
            a = lst_QQ;

            foreach (XmlNode xn in xe)
            {
                // Only direct children of the root with this name are read, and every match
                // appends its children's text. isLoadOK is set on any match, even one with no
                // children.
                if (xn.Name == "2.182")
                {
                    foreach (XmlNode n2 in xn)
                        a.Add(n2.InnerText);
                    isLoadOK = true;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_在线客服_LinkClicked(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is running, so a click during a load is
            // ignored.
            if (bw_Main.IsBusy)
            {
                return;
            }

            if (!isLoadOK)
            {
                try
                {
                    // The click only starts loading. The user must click again after completion to
                    // see the list.
                    bw_Main.RunWorkerAsync();
                    return;
                }
                catch (Exception ex)
                {
                    SaveLog.Add_DebugMsg(ex.ToString());
                }
            }

            if (lst_QQ.Count == 0)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Frm_QQ客服 Frm;

                Frm = new Frm_QQ客服();

                // The dialog gets the list reference itself, not a copy.
                Frm.list_qq = lst_QQ;

                Frm.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_Main_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bw_Main.ReportProgress(0, "1.191");

                InitQQLink();

                bw_Main.ReportProgress(100, "1.214");
            }
            catch
            {
                // Exceptions from the file, XML or network path are swallowed here, so completion
                // still runs and the image reflects isLoadOK.
                SaveLog.Write_App("1.236", true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_Main_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            object[] objArray;
            objArray = new object[4];
            objArray[0] = "1.260";
            objArray[1] = e.ProgressPercentage;
            objArray[2] = "1.286";
            // DoWork always passes a string as user state, so ToString has a value for these
            // reports.
            objArray[3] = e.UserState.ToString();

            SaveLog.Add_DebugMsg(string.Concat(objArray));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bw_Main_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // BackgroundWorker raises this event on the thread that started it, so the button
                // image is set on the form's thread.
                if (isLoadOK)
                {
                    btn_在线客服.Image = Common.CommonBiz.GetImageResource("在线客服");
                }
                else
                {
                    btn_在线客服.Image = Common.CommonBiz.GetImageResource("系统升级中");
                }
            }
            catch
            {
                SaveLog.Write_App("1.323", true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_在线客服_MouseEnter(object sender, EventArgs e)
        {
            ((ButtonX)sender).Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_在线客服_MouseLeave(object sender, EventArgs e)
        {
            ((ButtonX)sender).Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panel_Intr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.Clicks < 10)
                {
                    if (btn_在线客服.Focused)
                    {
                        ItemsSetting.Frm_TestAction frmTe;
                        frmTe = new ItemsSetting.Frm_TestAction();
                        frmTe.Close();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_注册_Click(object sender, EventArgs e)
        {
            FrmMain.FrmReg.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Help_Click(object sender, EventArgs e)
        {
            {
                Frm_透明窗口控件 frm;
                frm = new Frm_透明窗口控件();

                frm.ShowDialog();

                // After the modal window closes, the balloon is attached to btn_Help and stays
                // open until closed explicitly.
                balloon_Help.Parent = btn_Help;

                balloon_Help.AutoClose = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_TextChanged(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void show_商品速查()
        {
            // Trims the text and moves the caret to its end.
            txt_查询商品信息.Text = txt_查询商品信息.Text.Trim();
            txt_查询商品信息.SelectionStart = txt_查询商品信息.Text.Length;

            if (txt_查询商品信息.Text != "")
            {
                // Each Enter builds a new dialog and keeps it in the field, so Space can show it
                // again later. A new form is not yet visible, so ShowDialog runs.
                _FrmQ查询商品信息 = new FrmQ_查询商品信息();
                _FrmQ查询商品信息.txt_编码.Text = txt_查询商品信息.Text;

                if (!_FrmQ查询商品信息.Visible)
                {
                    _FrmQ查询商品信息.ShowDialog();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is not marked handled; after clearing or focusing, it still goes to base
            // processing.
            if (keyData == Keys.Escape)
            {
                if (txt_查询商品信息.Focused)
                {
                    txt_查询商品信息.Text = "";
                    txt_查询商品信息.SelectionStart = 999;
                }
                else
                {
                    txt_查询商品信息.Focus();
                }
            }
            // Space is reported as handled in every case, so it is not passed on to the focused
            // control.
            if (keyData == Keys.Space)
            {
                if (_FrmQ查询商品信息 != null)
                {
                    _FrmQ查询商品信息.Show();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour for the search box border; MouseLeave restores the darker one.
            this.txt_查询商品信息.Border.BackColor = Color.FromArgb(101, 147, 207);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_MouseLeave(object sender, EventArgs e)
        {
            this.txt_查询商品信息.Border.BackColor = Color.FromArgb(71, 104, 162);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_查询商品信息_KeyDown(object sender, KeyEventArgs e)
        {
            // Return runs the lookup; other keys pass through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                show_商品速查();
            }
        }
    }
}
