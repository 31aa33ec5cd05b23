/*
 * A floating, semi-transparent window that displays one purchase or sales bill and its detail
 * rows. Callers pass the data through Show_票账信息, which stores it and refills the labels, text
 * boxes and grid. Window size and opacity are read back from CommonX registry values under
 * _groupName when the form loads, and are written there on FormClosing. The left mouse button on
 * the form or the caption label drags the window, and dragging panel_Size resizes it. The drag and
 * resize handlers share IsMouseDown and mouseOffset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame
    {
        /// <summary>
        /// Stays null until Show_票账信息 is called; Refresh_票账信息 dereferences it without a check.
        /// </summary>
        private o_票账信息 _票账信息 = null;

        /// <summary>
        /// Set this before the form first loads, because ReadSetting uses it in Load. When it is
        /// empty, SaveSetting writes nothing.
        /// </summary>
        public string _groupName = "";

        private System.ComponentModel.IContainer components;

        public FrmD_浮窗显示票账信息()
            : base()
        {
            InitializeComponent();
        }

        private void FrmD_浮窗显示票账信息_Load(object sender, EventArgs e)
        {
            ReadSetting();
            Set_Grid_ODD_EVEN(dgv_Main, false);
        }

        /// <summary>
        /// Keeps the reference, so it can be called again on a hidden instance to show a different
        /// bill.
        /// </summary>
        public void Show_票账信息(o_票账信息 o票账信息)
        {
            _票账信息 = o票账信息;
            Refresh_票账信息();
        }

        private void Refresh_票账信息()
        {
            // This method only hides columns and never makes one visible. Kinds other than
            // purchase and sales leave the labels and columns as they were.
            if (_票账信息._票账类型 == enum_浮窗显示票账类型.采购)
            {
                lb_客户或供应商.Text = "供应商:";
                lb_采购员或业务员.Text = "采购员:";

                lb_交货日期.Visible = txt_交货日期.Visible = true;
                lb_仓库信息.Visible = true;

                // Each named column must already exist in the grid, or Columns[name] yields null
                // and setting Visible throws. Columns are hidden before DataSource is assigned at
                // the end of the method.
                dgv_Main.Columns["票ID"].Visible = false;
                dgv_Main.Columns["帐ID"].Visible = false;
                dgv_Main.Columns["商品ID"].Visible = false;
                dgv_Main.Columns["商家编码"].Visible = false;
                dgv_Main.Columns["售价"].Visible = false;
                dgv_Main.Columns["出库数量"].Visible = false;
                dgv_Main.Columns["未完成数量"].Visible = false;
                dgv_Main.Columns["库存数量"].Visible = false;
            }
            else if (_票账信息._票账类型 == enum_浮窗显示票账类型.销售 ||
                _票账信息._票账类型 == enum_浮窗显示票账类型.销售出库)
            {
                lb_客户或供应商.Text = "客户:";
                lb_采购员或业务员.Text = "业务员:";

                lb_交货日期.Visible = txt_交货日期.Visible = true;
                lb_仓库信息.Visible = false;

                dgv_Main.Columns["票ID"].Visible = false;
                dgv_Main.Columns["帐ID"].Visible = false;
                dgv_Main.Columns["商品ID"].Visible = false;
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["入库数量"].Visible = false;
                dgv_Main.Columns["未入库数量"].Visible = false;
            }

            // The window title, caption and heading all show the enum member's name.
            this.Text = _票账信息._票账类型.ToString();
            lb_Caption.Text = _票账信息._票账类型.ToString();            
            lb_标题.Text = _票账信息._票账类型.ToString();
            txt_票号.Text = _票账信息._票号;
            txt_票ID.Text = _票账信息._票ID;
            txt_日期.Text = _票账信息._日期;
            txt_客户或供应商.Text = _票账信息._客户或供应商;
            txt_单据号.Text = _票账信息._单据号;
            txt_采购员或业务员.Text = _票账信息._采购员或业务员;
            txt_交货日期.Text = _票账信息._交货日期;
            // The label text is set for every kind, even for sales, where the label was just
            // hidden.
            lb_仓库信息.Text = "(仓库:" + (string.IsNullOrEmpty(_票账信息._仓库信息) ? "薪无" : _票账信息._仓库信息);
            txt_备注信息.Text = _票账信息._备注信息;
            txt_合计品种.Text = _票账信息._合计品种;
            txt_合计数量.Text = _票账信息._合计数量;
            txt_合计金额.Text = _票账信息._合计金额;
            dgv_Main.DataSource = _票账信息._账明细数据;
           
            return;
        }

        private void FrmD_浮窗显示票账信息_DoubleClick(object sender, EventArgs e)
        {
            // A minimized window matches neither branch and is left unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Only hides the window, so FormClosing and SaveSetting do not run here. The instance
            // can be reused with Show_票账信息.
            this.Visible = false;
        }

        private bool SaveSetting()
        {
            if (this._groupName == "")
            {
                return true;
            }

            // Writes stop at the first failed value and return false; the FormClosing caller
            // ignores the result.
            if (!CommonX.SaveReg(this._groupName, "Size", "Height", this.Height))
            {
                return false;
            }
            if (!CommonX.SaveReg(this._groupName, "Size", "Width", this.Width))
            {
                return false;
            }
            if (!CommonX.SaveReg(this._groupName, "Location", "X", this.Location.X))
            {
                return false;
            }
            if (!CommonX.SaveReg(this._groupName, "Location", "Y", this.Location.Y))              
            {
                return false;
            }
            // Opacity is scaled to tenths and truncated to an int, e.g. 0.5 is stored as 5.
            if (!CommonX.SaveReg(this._groupName, "Form", "Opacity", (int)(this.Opacity * 10)))
            {
                return false;
            }
            
            return true;
        }

        private void ReadSetting()
        {
            // Location is saved by SaveSetting but is not read back here, so only size and opacity
            // are restored.
            this.Width = CommonX.LoadReg(this._groupName, "Size", "Width", this.Width);
            this.Height = CommonX.LoadReg(this._groupName, "Size", "Height", this.Height);
            // Opacity is stored as whole tenths (see SaveSetting).
            this.Opacity = CommonX.LoadReg(this._groupName, "Form", "Opacity", (int)(this.Opacity * 10)) / 10.0;
        }

        /// <summary>
        /// 隔行变色：true 时偶数行用浅灰色，false 时所有行同色。
        /// </summary>
        private static void Set_Grid_ODD_EVEN(DataGridView dgv, bool isOddEven)
        {
            dgv.AlternatingRowsDefaultCellStyle.BackColor = isOddEven ? Color.FromArgb(224, 224, 224) : dgv.DefaultCellStyle.BackColor;
        }

        private void FrmD_浮窗显示票账信息_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();
        }

        /// <summary>
        /// The meaning depends on which handler set it. For a drag it is the negated click point;
        /// for a resize it is the click point inside panel_Size.
        /// </summary>
        Point mouseOffset;//鼠标移动位置变量  

        /// <summary>
        /// Shared by the form, caption and resize-panel handlers; any MouseUp clears it.
        /// </summary>
        bool IsMouseDown = false;//标识是否开启鼠标移动  

        private void FrmD_浮窗显示票账信息_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, but the offset is recorded for any button.
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            mouseOffset = new Point(-e.X, -e.Y);
        }

        private void FrmD_浮窗显示票账信息_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void FrmD_浮窗显示票账信息_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos;

            if (IsMouseDown)
            {
                // The form is placed so the grabbed point stays under the cursor. Example: grab at
                // (30,10) with the cursor at screen (500,300) and the Location becomes (470,290).
                mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        private void lb_Caption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            // e.X and e.Y are relative to the label, not to the form.
            mouseOffset = new Point(-e.X, -e.Y);
        }

        private void lb_Caption_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        private void lb_Caption_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos;

            if (IsMouseDown)
            {
                mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike the drag handlers, any mouse button starts a resize here.
            IsMouseDown = true;
            mouseOffset = new Point(e.X, e.Y);
        }

        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // Grows or shrinks by how far the cursor moved from the press point inside the
                // panel. Example: pressed at (5,5) and now at (15,8) gives Width +10 and Height
                // +3.
                this.Size = (new Size(this.Width + (e.X - mouseOffset.X), this.Height + (e.Y - mouseOffset.Y)));
            }
        }

        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }


        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Steps down by 0.1 only while above 0.4, so repeated clicks stop at about 0.4 and the
            // window never becomes fully transparent.
            if (this.Opacity > 0.4)
            {
                this.Opacity = this.Opacity - 0.1;
            }
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            // Steps up by 0.1 while below 1, up to fully opaque.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }
    }
}
