using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// 自动关闭的提示窗口
    /// </summary>
    internal static class WinFormInit_Alert_Ex
    {
        internal static class AppAlert
        {
            /// <summary>
            /// Shows the text in a small window at the lower right of the screen, without taking the
            /// focus; it closes itself after two seconds.
            /// </summary>
            internal static void Show_TimeClose(string caption, string text)
            {
                Form frm = new Form();
                frm.Text = caption;
                frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                frm.ShowInTaskbar = false;
                frm.TopMost = true;
                frm.StartPosition = FormStartPosition.Manual;
                frm.ClientSize = new Size(240, 60);
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                frm.Location = new Point(area.Right - frm.Width, area.Bottom - frm.Height);
                Label lb = new Label();
                lb.Dock = DockStyle.Fill;
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Text = text;
                frm.Controls.Add(lb);
                Timer timer = new Timer();
                timer.Interval = 2000;
                timer.Tick += delegate { timer.Dispose(); frm.Close(); };
                timer.Start();
                frm.Show();
            }
        }
    }
}
