/*
 * Turns a caller-filled list of entries into visible buttons and starts an external program when
 * one is clicked. Load copies each entry of list_qq into a hidden designer button, and the shared
 * click handler uses that button's Tag to pick the launch arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace MainSpace
{
    public partial class Frm_QQ客服: Frame.FrmBaseFrame
    {
       /// <summary>
       /// Fill before the form loads; entry i goes to btn_qq(i+1), so entries past the eighth are
       /// ignored.
       /// </summary>
       public List<string> list_qq = new List<string>();
        public Frm_QQ客服()
        {
            InitializeComponent();
        }

        private void Frm_QQ客服_Load(object sender, EventArgs e)
        {
            if (list_qq.Count > 0)
            {
                int xx = 0;
                foreach (var tag in list_qq)
                {
                    // Index 0 gives "btn_qq1"; the search is not recursive, so buttons must sit
                    // directly in panel_Main.
                    string qq = ((int)(xx+1)).ToString();
                    Control[] control = panel_Main.Controls.Find("btn_qq" + qq, false);
                    if (control.Length > 0 && control[0].GetType() == typeof(DevComponents.DotNetBar.ButtonX))
                    {
                        DevComponents.DotNetBar.ButtonX button = (DevComponents.DotNetBar.ButtonX)control[0];
                        button.Text = tag;
                        button.Visible = true;
                        button.Tag = tag;
                    }
                    xx++;
                }
            }
        }
        private void btn_qq_Click(object sender, EventArgs e)
        {
            string tag = ((DevComponents.DotNetBar.ButtonX)sender).Tag.ToString();
            try
            {
                // Unfilled buttons keep this designer Tag but stay hidden.
                if (tag.Equals("无"))
                {
                    System.Diagnostics.ProcessStartInfo processStartInfo = new ProcessStartInfo("QQ");
                    processStartInfo.Arguments = "http://b.qq.com/webc.htm";
                    processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    Process.Start(processStartInfo);
                    return;
                }
                // Tag "12345" gives arguments "/im 12345 /chat".
                Process.Start("QQ", "/im " + tag + " /chat");
            }
            catch (Exception)
            {
                
                // Any start failure, such as a missing executable, only shows this message.
                MessageBox.Show("无法打开CCtalk客户端！您现在使用的可能是CCtalk网页版");
            }
            
        }
    }
}
