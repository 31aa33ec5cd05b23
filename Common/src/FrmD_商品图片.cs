/*
 * Shows one product picture as the zoomed background of a borderless, semi-transparent window, or
 * a "no picture" label when none is found. A caller passes an ID to Show_图片, which stores it and
 * looks the picture up through biz_Picture under a fixed group. Dragging the inner panel moves the
 * window, dragging the corner panel resizes it, and two buttons step the opacity. Size, position
 * and opacity are read on Load and written on closing under the key group in _groupName, so that
 * field must be set before the form first loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Common
{
    public class FrmD_商品图片 : Form
    {
        public FrmD_商品图片()
        {
            InitializeComponent();

            // An empty ID makes Refresh_图片 show the label instead of querying.
            _Current商品ID = "";
            _groupName = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_关闭 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Size = new System.Windows.Forms.Panel();
            this.panel_Max = new System.Windows.Forms.Panel();
            this.btn_更透明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_不透明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_无图 = new System.Windows.Forms.Label();
            this.panel_Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_关闭
            // 
            this.btn_关闭.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关闭.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_关闭.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_关闭.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_关闭.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_关闭.Location = new System.Drawing.Point(350, 1);
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Size = new System.Drawing.Size(60, 20);
            this.btn_关闭.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_关闭.TabIndex = 8;
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Click += new System.EventHandler(this.btn_关闭_Click);
            // 
            // panel_Size
            // 
            this.panel_Size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Size.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel_Size.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel_Size.Location = new System.Drawing.Point(384, 250);
            this.panel_Size.Name = "panel_Size";
            this.panel_Size.Size = new System.Drawing.Size(26, 19);
            this.panel_Size.TabIndex = 9;
            this.panel_Size.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseDown);
            this.panel_Size.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseMove);
            this.panel_Size.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Size_MouseUp);
            // 
            // panel_Max
            // 
            this.panel_Max.BackColor = System.Drawing.Color.Transparent;
            this.panel_Max.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Max.Controls.Add(this.lb_无图);
            this.panel_Max.Controls.Add(this.btn_不透明);
            this.panel_Max.Controls.Add(this.btn_更透明);
            this.panel_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Max.Location = new System.Drawing.Point(0, 0);
            this.panel_Max.Name = "panel_Max";
            this.panel_Max.Size = new System.Drawing.Size(411, 270);
            this.panel_Max.TabIndex = 10;
            this.panel_Max.DoubleClick += new System.EventHandler(this.FrmD_商品图片_DoubleClick);
            this.panel_Max.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseDown);
            this.panel_Max.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseMove);
            this.panel_Max.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrmD_商品图片_MouseUp);
            // 
            // btn_更透明
            // 
            this.btn_更透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更透明.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_更透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_更透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_更透明.Location = new System.Drawing.Point(349, 249);
            this.btn_更透明.Name = "btn_更透明";
            this.btn_更透明.Size = new System.Drawing.Size(17, 20);
            this.btn_更透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_更透明.TabIndex = 9;
            this.btn_更透明.Text = "－";
            this.btn_更透明.Tooltip = "减少透明度";
            this.btn_更透明.Click += new System.EventHandler(this.btn_更透明_Click);
            // 
            // btn_不透明
            // 
            this.btn_不透明.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_不透明.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_不透明.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_不透明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_不透明.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_不透明.Location = new System.Drawing.Point(366, 249);
            this.btn_不透明.Name = "btn_不透明";
            this.btn_不透明.Size = new System.Drawing.Size(17, 20);
            this.btn_不透明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_不透明.TabIndex = 10;
            this.btn_不透明.Text = "＋";
            this.btn_不透明.Tooltip = "增加透明度";
            this.btn_不透明.Click += new System.EventHandler(this.btn_不透明_Click);
            // 
            // lb_无图
            // 
            this.lb_无图.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_无图.AutoSize = true;
            this.lb_无图.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_无图.Location = new System.Drawing.Point(147, 76);
            this.lb_无图.Name = "lb_无图";
            this.lb_无图.Size = new System.Drawing.Size(104, 16);
            this.lb_无图.TabIndex = 11;
            this.lb_无图.Text = "未指定产品图片！";
            // 
            // FrmD_商品图片
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.CancelButton = this.btn_关闭;
            this.ClientSize = new System.Drawing.Size(411, 270);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Size);
            this.Controls.Add(this.btn_关闭);
            this.Controls.Add(this.panel_Max);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_商品图片";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "产品图片";
            this.Load += new System.EventHandler(this.FrmD_商品图片_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_商品图片_FormClosing);
            this.panel_Max.ResumeLayout(false);
            this.panel_Max.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        DevComponents.DotNetBar.ButtonX btn_关闭;
        Panel panel_Size;
        Panel panel_Max;
        DevComponents.DotNetBar.ButtonX btn_不透明;
        DevComponents.DotNetBar.ButtonX btn_更透明;
        Label lb_无图;

        private string _Current商品ID;
        /// <summary>
        /// SaveSetting skips every write while this is empty.
        /// </summary>
        public string _groupName;

        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();
        }

        /// <summary>
        /// Bound to the panel that fills the form; a minimized window is left unchanged.
        /// </summary>
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        public void Show_图片(string str_商品ID)
        {
            _Current商品ID = str_商品ID;
            Refresh_图片();
        }

        void Refresh_图片()
        {
            // Clearing the image here keeps an earlier product's picture from staying on screen.
            if (_Current商品ID == "")
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
                return;
            }
            os_Picture o = Parameters.biz_Picture.Query_osByGroupAndName("商品图片", _Current商品ID);
            if (o == null)
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
                return;
            }
            // Only the first entry of the found record is shown.
            this.BackgroundImage = o.objs[0].数据;

            lb_无图.Visible = false;
        }


        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hiding does not raise FormClosing, so settings are saved only when the form is
            // actually closed.
            this.Visible = false;
        }
        #region 刷新和检查
        /// <summary>
        /// Stops at the first failed write and returns false, leaving the remaining values
        /// unwritten.
        /// </summary>
        private bool SaveSetting()
        {
            if (_groupName == "")
                return true;

            if (!CommonX.SaveReg(_groupName, "formHeight", "btn_关闭", this.Size.Height))
                return false;
            if (!CommonX.SaveReg(_groupName, "formWidth", "btn_关闭", this.Size.Width))
                return false;
            if (!CommonX.SaveReg(_groupName, "formLocationX", "btn_关闭", this.Location.X))
                return false;
            if (!CommonX.SaveReg(_groupName, "formLocationY", "btn_关闭", this.Location.Y))
                return false;
            // Opacity is stored as tenths, e.g. 0.8 becomes 8; the cast truncates any remainder.
            if (!CommonX.SaveReg(_groupName, "formOpacity", "btn_关闭", (int)(this.Opacity*10)))
                return false;

            return true;
        }

        private void ReadSetting()
        {
            this.Width = CommonX.LoadReg(_groupName, "formWidth", "btn_关闭", this.Size.Width);
            this.Height = CommonX.LoadReg(_groupName, "formHeight", "btn_关闭", this.Size.Height);
            this.Left = CommonX.LoadReg(_groupName, "formLocationX", "btn_关闭", this.Location.X);
            this.Top = CommonX.LoadReg(_groupName, "formLocationY", "btn_关闭", this.Location.Y);

            // Reverses the stored tenths, e.g. 8 becomes 0.8.
            int i = CommonX.LoadReg(_groupName, "formOpacity", "btn_关闭", (int)(Opacity*10));
            Opacity = ((double)i) / 10;
        }

        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }
        #endregion

        #region 拖动和改变大小
        /// <summary>
        /// Shared by the move and resize handlers, which each set their own meaning for
        /// mouseOffset.
        /// </summary>
        private bool IsMouseDown = false;
        private Point mouseOffset = new Point(0, 0);

        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.IsMouseDown = true;

            // Stored negated so MouseMove can add it to the screen cursor: pressing at (30,40)
            // with the cursor at (500,300) places the window at (470,260).
            this.mouseOffset = new Point(-e.X, -e.Y);
        }

        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = false;
        }

        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMouseDown)
            {
                Point mousePos = new Point();
                mousePos = Control.MousePosition;
                mousePos.Offset(this.mouseOffset.X, this.mouseOffset.Y);
                this.Location = mousePos;
            }
        }

        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike moving, any mouse button starts a resize.
            this.IsMouseDown = true;
            this.mouseOffset = new Point(e.X, e.Y);
        }
        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // The grip is anchored bottom-right and moves with the edge, so the cursor returns
                // to the press point: pressing at (10,5) and moving to (25,5) widens the form by
                // 15.
                this.Size = new Size(this.Size.Width + (e.X - this.mouseOffset.X), this.Size.Height + (e.Y - this.mouseOffset.Y));
            }
        }
        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = false;
        }

        #endregion

        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Steps down by 0.1 and stops once opacity is at or below 0.4.
            if (this.Opacity > 0.4)
                this.Opacity = this.Opacity - 0.1;
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            // Steps up by 0.1 while opacity is below 1.
            if (this.Opacity < 1)
                this.Opacity = this.Opacity + 0.1;

        }
    }
}
