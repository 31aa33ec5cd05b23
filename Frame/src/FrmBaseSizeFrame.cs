/*
 * A form built on FrmBaseFrame that recolours the inherited top and main panels and sets a fixed
 * 3D border with no minimize or maximize buttons. When it loads, it moves and resizes itself to
 * the rectangle held in global_Set.MainFormContent.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace Frame
{
    /// <summary>
    /// 窗体缩放类
    /// </summary>
    public class FrmBaseSizeFrame : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;

        #region API操作
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, bool bRevert);     //找到一个窗体的窗体菜单（就是左上角我们右击她时弹出的菜单）

        [DllImport("user32.dll")]
        private static extern bool DeleteMenu(IntPtr hMenu, uint uPosition, uint uFlags); //删除指定菜单

        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);
        #endregion

        #region 公开方法

        /// <summary>
        /// Disposeds by.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps Dispose from
            // failing before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmBaseSizeFrame()
        {
            // InitializeComponent runs after the base constructor, so the inherited panels it
            // styles already exist.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // FrmBaseSizeFrame
            // 
            this.ClientSize = new System.Drawing.Size(546, 321);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseSizeFrame";
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Load += new System.EventHandler(this.FrmBaseSizeFrame_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        void FrmBaseSizeFrame_Load(object sender, EventArgs e)
        {
            // The saved bounds replace the 546x321 designer size, so the form covers the same area
            // as global_Set.MainFormContent each time it is loaded.
            this.Left = global_Set.MainFormContent.X;
            this.Top = global_Set.MainFormContent.Y;
            this.Width = global_Set.MainFormContent.Width;
            this.Height = global_Set.MainFormContent.Height;
        }

        #endregion
    }
}
