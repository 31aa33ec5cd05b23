/*
 * Acts as a floating toolbar that edits the button layout of a Frm_AllButtons form it is given.
 * Loading it switches that form into edit mode and hides its flow chart picture, and closing it
 * reverses both and clears all highlights. No selection list is kept here: every tool scans
 * panel_Main and acts on buttons by their BackColor. The align, spacing and move tools change
 * positions only on screen. Only Save sends positions, taken relative to the form's start point,
 * to Parameters.biz_Right.Modify_Location.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace MainSpace
{
    public partial class Frm_ButtonsTool : Office2007Form
    {
        /// <summary>
        /// The form being edited. Every handler reads or writes its panel_Main, pic_流程图 or
        /// isEditMode, so it must be set before Load runs.
        /// </summary>
        Frm_AllButtons FrmAllButtons = null;
        /// <summary>
        /// 未被选中的button control的颜色
        /// </summary>
        private Color normalColor = Color.Transparent;
        /// <summary>
        /// 选中的button control的颜色
        /// </summary>
        private Color ActiveColor = Color.FromArgb(194, 217, 247);
        /// <summary>
        /// The owning form must be passed in. A null argument makes Load throw on its first line.
        /// </summary>
        public Frm_ButtonsTool(Frm_AllButtons FrmButtons)
        {
            InitializeComponent();
            FrmAllButtons = FrmButtons;
        }

        private void Frm_ButtonsTool_Load(object sender, EventArgs e)
        {
            // Turns on edit mode and hides the flow chart. Setting Checked to false keeps the
            // checkbox in step with the hidden picture.
            FrmAllButtons.isEditMode = true;
            chk_显示流程图.Checked = false;
            FrmAllButtons.pic_流程图.Visible = false;
            // Places the toolbar at the same fixed position each time it loads.
            this.Top = 35;
            this.Left = 270;
        }
        private void Frm_ButtonsTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmAllButtons.isEditMode = false;
            FrmAllButtons.pic_流程图.Visible = true;
            // Restores the borderless picture, the same state the checkbox gives when unchecked.
            FrmAllButtons.pic_流程图.BorderStyle = BorderStyle.None;
            // Clears the selection colour from every function button, including hidden ones, so that no
            // button stays highlighted once edit mode ends.
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                // The exact type test skips subclasses of MyButton as well as other controls.
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                ctrl.BackColor = normalColor;
            }
        }
        /// <summary>
        /// 所有选中的button control向左对齐
        /// </summary>
        private void btn_SameLeft_Click(object sender, EventArgs e)
        {
            SameLeftRight("left");
        }
        /// <summary>
        /// Passing "right" makes x the largest Left among selected buttons, and any other string
        /// makes it the smallest. Both cases then give every selected button that Left. For
        /// example, lefts 40, 120 and 80 become 40 with "left" and 120 with "right". Only left
        /// edges are matched, so buttons of different widths keep different right edges.
        /// </summary>
        private void SameLeftRight(string LeftOrRight)
        {
            // 9999 and 0 are starting values that the first selected button replaces. With nothing
            // selected, the second loop assigns nothing, so the start value is never used.
            int x = 9999;
            if (LeftOrRight == "right")
            {
                x = 0;
            }
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                if (LeftOrRight == "right")
                {
                    if (ctrl.Left <= x)
                    {
                        continue;
                    }
                    else
                    {
                        x = ctrl.Left;
                    }
                }
                else
                {
                    if (ctrl.Left >= x)
                    {
                        continue;
                    }
                    else
                    {
                        x = ctrl.Left;
                    }
                }
 
            }

            // This second pass needs the full scan to have finished, because x is only final once
            // every selected button has been seen.
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                ctrl.Left = x;
            }
        }
        /// <summary>
        /// 所有选中的button control向顶部对齐
        /// </summary>
        private void btn_SameTop_Click(object sender, EventArgs e)
        {
            // A button counts as selected only when it is a visible function button whose BackColor
            // equals ActiveColor. Changing the selection colour elsewhere changes what every tool
            // here acts on.
            int y = 9999;
            // Finds the smallest Top among selected buttons, which is the topmost, and the second
            // loop moves them all to it.
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                if (ctrl.Top >= y)
                {
                    continue;
                }
                y = ctrl.Top;
            }

            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                ctrl.Top = y;
            }
        }
        /// <summary>
        /// 所有选中的button control间距相同
        /// </summary>
        private void btn_SameSpace_Click(object sender, EventArgs e)
        {
            // Here x holds the largest Top and y the smallest, so both the bottommost and topmost
            // selected buttons are found in one pass.
            int x = 0;
            int y = 9999;
            // Fixed capacity of 99 entries. A 100th selected button raises
            // IndexOutOfRangeException at the store below.
            Control[] ctrls = new Control[99];
            int i = 0;
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                if (ctrl.Top < y)
                {
                    y = ctrl.Top;
                }
                if (ctrl.Top > x)
                {
                    x = ctrl.Top;
                }
                ctrls[i] = ctrl;
                i++;
            }
            // With zero or one selected button there is no gap to share out.
            if (i < 2)
            {
                return;
            }
            // A simple exchange sort orders the buttons by Top, ascending. After it, ctrls[0] is
            // the topmost and ctrls[i-1] the bottommost.
            for (int j = 0;j<i-1;j++)
            {
                for (int k = j + 1; k <i; k++)
                {
                    if (ctrls[j].Top > ctrls[k].Top)
                    {
                        Control temp = ctrls[j];
                        ctrls[j] = ctrls[k];
                        ctrls[k] = temp;
                    }
                }
            }
            // Integer division truncates the spacing. For Tops 10, 25 and 71: s = 61 / 2 = 30, the
            // middle button moves to 40, and the last gap becomes 31.
            int s = (x - y) / (i - 1);
            // Only the inner buttons move, from index 1 to i-2, so the top and bottom ones fix the
            // span.
            for (int j = 1; j < i-1; j++)
            {
                ctrls[j].Top = y + s * j;
            } 
        }
        /// <summary>
        /// 保存按钮页面
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Positions are saved relative to the start point given by the owning form, not as raw
            // panel coordinates.
            int X = FrmAllButtons.GetStartX();
            int Y = FrmAllButtons.GetStartY();
            string ctrlName = "";
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (!ctrl.Visible)
                {
                    continue;
                }
                // The key passed on is the part of the control name after its last underscore. A
                // name with no underscore gives LastIndexOf -1, so the whole name is used.
                ctrlName = (ctrl.Name as string).Substring((ctrl.Name as string).LastIndexOf("_") + 1);
                // Unlike the other tools, this saves every visible function button, selected or
                // not.
                if (Parameters.biz_Right.Modify_Location(ctrlName, ctrl.Left - X, ctrl.Top - Y))
                {
                    continue;
                }
                // Stops at the first failure. Buttons scanned before it have already been passed
                // to Modify_Location, and later ones are not tried.
                MessageBox.Show("保存[" + ctrl.Text + "]位置失败");
                return;
            }
            MessageBox.Show("保存成功");
        }
        /// <summary>
        /// 所有选中的button control向右对齐
        /// </summary>
        private void btn_SameRight_Click(object sender, EventArgs e)
        {
            SameLeftRight("right");
        }
        /// <summary>
        /// 上移
        /// </summary>
        private void btn_上移_Click(object sender, EventArgs e)
        {
            // The move distance comes from the text box through DataType.strToInt. Lowering Top
            // moves a button up, and a negative distance moves it down instead.
            int displayLength = DataType.strToInt(txt_移动距离.Text);
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                ctrl.Top = ctrl.Top - displayLength;
            }
        }
        /// <summary>
        /// 下移
        /// </summary>
        private void btn_下移_Click(object sender, EventArgs e)
        {
            // Raising Top by the distance moves each selected button down.
            int displayLength = DataType.strToInt(txt_移动距离.Text);
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                ctrl.Top = ctrl.Top + displayLength;
            }
        }
        /// <summary>
        /// 左移
        /// </summary>
        private void btn_左移_Click(object sender, EventArgs e)
        {
            // Lowering Left moves each selected button left by the distance.
            int displayLength = DataType.strToInt(txt_移动距离.Text);
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                
                ctrl.Left = ctrl.Left - displayLength;
            }
        }
        /// <summary>
        /// 右移
        /// </summary>
        private void btn_右移_Click(object sender, EventArgs e)
        {
            // Raising Left moves each selected button right by the distance.
            int displayLength = DataType.strToInt(txt_移动距离.Text);
            foreach (Control ctrl in FrmAllButtons.panel_Main.Controls)
            {
                if (!ctrl.Visible)
                {
                    continue;
                }
                if (ctrl.GetType() != typeof(Frame.MyButton))
                {
                    continue;
                }
                if (ctrl.BackColor != ActiveColor)
                {
                    continue;
                }
                ctrl.Left = ctrl.Left + displayLength;
            }
        }
        /// <summary>
        /// 显示流程图
        /// </summary>
        private void chk_显示流程图_CheckedChanged(object sender, EventArgs e)
        {
            // While checked, the flow chart is shown with a single-line border. Unchecking hides
            // it and removes the border again.
            FrmAllButtons.pic_流程图.Visible = chk_显示流程图.Checked;
            FrmAllButtons.pic_流程图.BorderStyle = chk_显示流程图.Checked ? BorderStyle.FixedSingle : BorderStyle.None;
        }
    }
}
