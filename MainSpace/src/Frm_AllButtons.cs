/*
 * Form that lists navigation labels in panel_Nav and, when one is selected, shows only the
 * matching Frame.MyButton controls in panel_Main together with a flow image or the panel_期初建账
 * panel. Selection runs through btn_ItemSet_Click, either from a click, from firstBtnClick, or
 * from Change_导航主按钮 stepping _OrderNumber through the panel's controls, and lbCur holds the
 * highlighted label that the hover handlers leave alone. When isEditMode is set, buttons can be
 * dragged and marked by right click, and a left drag on panel_Main marks every visible button
 * whose top-left corner falls inside the dragged rectangle, sharing old_x and old_y as the press
 * point.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using Common;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        public Frm_AllButtons()
        {
            lst_QQ = new List<string>();
            InitializeComponent();
        }

        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {
            // The background worker starts first; btn_在线客服 is then hidden only when the configured
            // version is 电信版.
            bw_Main.RunWorkerAsync();
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.电信版)
            {
                btn_在线客服.Visible = false;
            }
        }

        /// <summary>
        /// 默认执行第一个按钮的方法
        /// </summary>
        public void firstBtnClick()
        {
            // Only the first control of panel_Nav is tried, and only if it is a visible LabelX.
            if (panel_Nav.Controls.Count < 1) return;
            Control ctrl = panel_Nav.Controls[0];
            if (!ctrl.Visible) return;
            if (ctrl.GetType() == typeof(DevComponents.DotNetBar.LabelX))
            {
                btn_ItemSet_Click(ctrl, EventArgs.Empty);
            }
        }
        /// <summary>
        /// 导航切换
        /// </summary>
        /// <param name="NextOrUp"></param>
        public void Change_导航主按钮(bool NextOrUp)
        {
            Control ctrl;
            // With fewer than two entries there is nothing to step to.
            if (panel_Nav.Controls.Count < 2) return;
            if (NextOrUp)
            {
                // Example: with 4 controls and _OrderNumber at 3, stepping forward returns without
                // changing the index.
                if (_OrderNumber + 1 >= panel_Nav.Controls.Count) return;
                _OrderNumber++;
                ctrl = panel_Nav.Controls[_OrderNumber];
            }
            else//Down
            {
                if (_OrderNumber - 1 < 0) return;
                _OrderNumber--;
                ctrl = panel_Nav.Controls[_OrderNumber];
            }
            // The index has already moved here, so a hidden or non-LabelX entry is skipped without
            // selection but the next call continues from it.
            if (!ctrl.Visible) return;
            if (ctrl.GetType() != typeof(DevComponents.DotNetBar.LabelX)) return;
            btn_ItemSet_Click(ctrl, EventArgs.Empty);
        }


        public void btn_ItemSet_Click(object sender, EventArgs e)
        {
            // The sender must be a LabelX whose Tag holds a string; that tag drives both the panel
            // choice and the button filter below.
            LabelX lb = (LabelX)sender;
            string str = (string)lb.Tag;

            if (str == "ItemInfo")
            {
                panel_期初建账.Visible = true;
                pic_流程图.Visible = false;
            }
            else
            {
                panel_期初建账.Visible = false;
                pic_流程图.Visible = true;
            }

            foreach (Control ctrl in panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                    continue;
                // Visibility follows the name: with tag "Sale", a button named "btn_Sale_Add" is
                // shown and one without "Sale_" in its name is hidden.
                ctrl.Visible = ctrl.Name.Contains(str + "_");
            }

            // The flow image is looked up by the label's Name, not its Tag.
            pic_流程图.BackgroundImage = Common.CommonBiz.GetImageResource(lb.Name);
            // The last control brought to front ends on top, so panel_期初建账 sits above pic_流程图,
            // which sits above pic_Lines.
            pic_Lines.BringToFront();
            pic_流程图.BringToFront();
            panel_期初建账.BringToFront();

            //改变导航条颜色.
            if (this.lbCur != null)
            {
                // The previous selection is reset to the plain style before the new one is
                // highlighted.
                lbCur.BackgroundStyle.BorderWidth = 0;
                lbCur.BackgroundStyle.BackColor = Color.Transparent;
                lbCur.BackgroundStyle.BackColor2 = Color.Transparent;
                lbCur.Font = new Font("微软雅黑", 12);
                lbCur.ForeColor = Color.White;
            }

            lb.BackgroundStyle.BackColor = Color.FromArgb(197, 255, 255, 255);
            lb.BackgroundStyle.BackColor2 = Color.FromArgb(81, 255, 255, 255);
            lb.ForeColor = Color.FromArgb(74, 93, 143);
            lb.Font = new Font("微软雅黑", 12, FontStyle.Bold, GraphicsUnit.Point, 134);
            // Storing the label here makes the hover handlers skip it from now on.
            lbCur = lb;
        }

        public void btn_Nav_MouseEnter(object sender, EventArgs e)
        {
            LabelX lb = (LabelX)sender;
            // The selected label keeps its highlight instead of taking the hover style.
            if (lbCur != null && lbCur == lb) return;
            lb.BackgroundStyle.BorderColor = Color.FromArgb(168, 255, 255, 255);
            lb.BackgroundStyle.BorderWidth = 1;
            lb.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lb.BackgroundStyle.BackColor = Color.Transparent;
            lb.BackgroundStyle.BackColor2 = Color.Transparent;
            lb.Font = new Font("微软雅黑", 12);
            lb.ForeColor = Color.Black;
        }
        /// <summary>
        /// 鼠标离开导航按钮执行的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_Nav_MouseLeave(object sender, EventArgs e)
        {
            LabelX lb = (LabelX)sender;
            if (lbCur != null && lbCur == lb) return;
            // Only border, font and text colour are restored; the background stays transparent as
            // set on enter.
            lb.BackgroundStyle.BorderWidth = 0;
            lb.Font = new Font("微软雅黑", 12);
            lb.ForeColor = Color.White;
        }

        public void button_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The move adds the pointer offset from the point stored in button_MouseDown; pressing
            // at (10,5) and moving to (14,9) shifts the button 4 right and 4 down.
            if (!isEditMode) return;
            if (e.Button == MouseButtons.Left)
            {
                ((Frame.MyButton)sender).Top = ((Frame.MyButton)sender).Top + (e.Y - old_y);
                ((Frame.MyButton)sender).Left = ((Frame.MyButton)sender).Left + (e.X - old_x);
            }
        }
        public void button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!isEditMode) return;
            old_x = e.X;
            old_y = e.Y;
            // A right click toggles the button between marked and transparent.
            if (e.Button == MouseButtons.Right)
            {
                if (((Frame.MyButton)sender).BackColor == Color.Transparent)
                {
                    ((Frame.MyButton)sender).BackColor = Color.FromArgb(194, 217, 247);
                }
                else
                {
                    ((Frame.MyButton)sender).BackColor = Color.Transparent;
                }
            }
        }

        private void panel_Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            if (e.Button == MouseButtons.Left)
            {
                // The press point, in panel coordinates, is stored as the rectangle start, and
                // pic_Lines begins there with zero size.
                old_x = e.X;
                old_y = e.Y;
                pic_Lines.Left = old_x;
                pic_Lines.Top = old_y;
                pic_Lines.Width = 0;
                pic_Lines.Height = 0;
                pic_Lines.Visible = true;
            }
        }

        private void panel_Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            // Releasing the right button clears the mark on every visible button.
            if (e.Button == MouseButtons.Right)
            {
                foreach (Control c in panel_Main.Controls)
                {
                    if (c.GetType() == typeof(Frame.MyButton) && c.Visible)
                    {
                        ((Frame.MyButton)c).BackColor = Color.Transparent;
                    }
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                foreach (Control ctrl in panel_Main.Controls)
                {
                    if (ctrl.GetType() != typeof(Frame.MyButton))
                        continue;
                    // The top-left corner must lie strictly inside the box; pressing at (100,50)
                    // and releasing at (300,200) marks a button at Left 120, Top 60 and clears one
                    // at Left 310; dragging up or left marks nothing.
                    if (((Frame.MyButton)ctrl).Left > old_x
                        && ((Frame.MyButton)ctrl).Top > old_y
                        && ((Frame.MyButton)ctrl).Left < e.X
                        && ((Frame.MyButton)ctrl).Top < e.Y
                        && ((Frame.MyButton)ctrl).Visible)
                    {
                        ((Frame.MyButton)ctrl).BackColor = Color.FromArgb(194, 217, 247);
                    }
                    else
                    {
                        ((Frame.MyButton)ctrl).BackColor = Color.Transparent;
                    }
                }
            }
            // The rectangle is hidden and the press point reset after every release in edit mode.
            pic_Lines.Visible = false;
            old_x = 0; old_y = 0;
        }
    }
}
