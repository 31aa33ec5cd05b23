/*
 * Handles the main form's keyboard shortcuts, opens panels by simulating a click on the panel
 * button whose text matches a name, and gives the page buttons a hover effect. Two
 * BackgroundWorkers fetch data from WebService_API: DoWork runs the call and stores the results in
 * form fields (str_标题, str_网址, dt_宣传日期, _RentInfo), and RunWorkerCompleted reads those same fields
 * to show a promotion window or append the service end date to the status label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Frame;

using ItemsSetting;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        #region｛ 事件模块 ｝

        /// <summary>
        /// 主窗体摁键事件
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            #region ＊ F2 屏幕锁定

            // Each F2 press creates and shows another lock window without blocking this form.
            if (e.KeyCode == Keys.F2)
            {
                var Frm_屏幕锁定1 = new Frm_屏幕锁定();

                Frm_屏幕锁定1.Show();
            }

            #endregion

            #region ＊ 面板的开启

            else if (e.KeyCode == Keys.F12)
            {
                // Shift+F12 opens the test window only while the online-service button is visible.
                // Every other F12 press, with or without Shift, clicks the calculator button.
                if (e.Shift && FrmButtons.btn_在线客服.Visible)
                {
                    var Frm1 = new Frm_TestAction();
                    Frm1.Show();
                }

                else
                {
                    FrmButtons.btn_计算器.PerformClick();
                }
            }

            #endregion

            #region ＊ SQL执行标记切换

            else if (e.KeyCode == Keys.X)
            {
                // The flag only moves forward: Ctrl+Alt+X takes it from 0 to 1, and Ctrl+Alt+H
                // then takes it from 1 to 2. Pressing H first does nothing, and no key here sets
                // it back.
                if (e.Control && e.Alt && global_Set.int_SQL执行标记 == 0)
                {
                    global_Set.int_SQL执行标记 = 1;
                }
            }

            else if (e.KeyCode == Keys.H)
            {
                if (e.Control && e.Alt && global_Set.int_SQL执行标记 == 1)
                {
                    global_Set.int_SQL执行标记 = 2;
                }
            }

            #endregion
        }

        /// <summary>
        /// 打开指定面板
        /// </summary>
        public void open指定窗口(string strName)
        {
            var bl = false;

            // Only direct children of panel_Main are searched. The exact-type check skips
            // subclasses of MyButton, and the first button whose text matches exactly wins.
            foreach (Control o in FrmButtons.panel_Main.Controls)
            {
                if (o.GetType() == typeof(MyButton) && ((MyButton)o).Text == strName)
                {
                    // Passes a fake single left click so the shared button handler runs as if the
                    // user had clicked.
                    btnTmp_Click(o, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1));

                    bl = true;

                    break;
                }
            }

            // An empty name still goes through the search above, but it returns here without
            // showing the not-found message.
            if (strName == "")
            {
                return;
            }

            if (!bl)
            {
                MessageBox.Show("未找到面板[" + strName + "]");
            }
        }


        /// <summary>
        /// 切换页面按扭触发
        /// </summary>
        private void btn_四个按钮_Click(object sender, EventArgs e)
        {
            ButtonX btn = null;

            btn = (ButtonX)sender;

            // The Tag holds the panel name, so a button without a Tag does nothing.
            if (btn.Tag == null)
            {
                return;
            }

            open指定窗口(btn.Tag.ToString());
        }

        private void btn_四个按钮_MouseEnter(object sender, EventArgs e)
        {
            var b = (ButtonX)sender;

            // Lightens whatever colour the button has when the mouse enters.
            b.BackColor = ControlPaint.Light(b.BackColor);
        }

        private void btn_四个按钮_MouseLeave(object sender, EventArgs e)
        {
            var b = (ButtonX)sender;

            // Restores the buttons' own colour (the designer's), not the colour the button had
            // before the mouse entered.
            b.BackColor = Color.Transparent;
        }

        private void backgroundWorker_宣传_DoWork(object sender, DoWorkEventArgs e)
        {
            var str1 = string.Empty;
            var str2 = string.Empty;

            // The call fills both strings and the date field through ref parameters on the worker
            // thread.
            WebService_API.getXuanChuan(ref str1, ref str2, ref dt_宣传日期);

            str_标题 = str1;
            str_网址 = str2;
        }

        private void backgroundWorker_宣传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A promotion is shown only when both the title and the address are non-empty.
            if (str_标题 != null && str_网址 != null && str_标题 != "" && str_网址 != "")
            {
                var Frm1 = new Frm_宣传();

                Frm1.str_标题 = str_标题;
                Frm1.str_网址 = str_网址;
                Frm1.dt = dt_宣传日期;

                // Places the window near this form's bottom-right corner. For example, a form 1024
                // wide and a window 300 wide give x = 714.
                var int_x = this.Width - Frm1.Width - 10;
                var int_y = this.Height - Frm1.Height - 41;

                Frm1.Location = new Point(int_x, int_y);
                Frm1.Show();
            }
        }

        /// <summary>
        /// 有偿服务信息
        /// </summary>
        private void backgroundWorker_云服务_DoWork(object sender, DoWorkEventArgs e)
        {
            // Service info is fetched only for this IP mode. In any other mode _RentInfo keeps its
            // old value.
            if (global_Set.str_IP获取方式 == Frame.Type_IP获取方式.当前账号.ToString())
            {
                _RentInfo = WebService_API.NewSea_GetServiceInfo(global_Set.str_新海账号);
            }
        }

        private void backgroundWorker_云服务_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var str = string.Empty;

            if (_RentInfo == null)
            {
                return;
            }

            str = "服务到日期" + _RentInfo.dt_计算截止时间.ToString("yyyy-MM-dd");

            // Appends to the label's existing text rather than replacing it.
            labelItem_提示信息.Text = string.Concat(labelItem_提示信息.Text, str);

            var tmp_Time_当前时间 = DateTime.Now;

            // The nested checks mean the text turns red only after the end date has passed. Dates
            // within the final month pass the outer check but change nothing.
            if (tmp_Time_当前时间.Date > _RentInfo.dt_计算截止时间.AddMonths(-1))
            {
                var tmp_Time_先前时间 = DateTime.Now;

                if (tmp_Time_先前时间.Date > _RentInfo.dt_计算截止时间.Date)
                {
                    labelItem_提示信息.ForeColor = Color.Red;
                }
            }
        }

        #endregion
    }
}
