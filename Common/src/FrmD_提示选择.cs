/*
 * A dialog built on FrmBaseDialog that shows a message, a detail text and a relabelable OK button.
 * Callers set the three public string fields before the form loads, and the Load handler copies
 * them into the controls, so changes made after loading are not shown.
 */
namespace Common
{
    using Frame;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 提示选择框
    /// </summary>
    public class FrmD_提示选择 : FrmBaseDialog
    {
#pragma warning disable 0108
        private IContainer components = null;
#pragma warning disable 0108
        private DevComponents.DotNetBar.LabelX lb_Msg;
        private DevComponents.DotNetBar.LabelX lb_详细信息;

        /// <summary>
        /// 提示信息
        /// </summary>
        public string _strInfo = "";
        /// <summary>  
        /// 详细信息
        /// </summary>
        public string _str详细信息 = "";
        /// <summary>
        /// 按钮文本
        /// </summary>
        public string _btnOk_text = "";

        /// <summary>
        /// 提示选择框
        /// </summary>
        public FrmD_提示选择()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_Msg = new DevComponents.DotNetBar.LabelX();
            this.lb_详细信息 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(431, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 10);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(528, 10);
            this.lb_Caption.Text = "提  示";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_详细信息);
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Main.Location = new System.Drawing.Point(0, 10);
            this.panel_Main.Size = new System.Drawing.Size(528, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_详细信息, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panel_Bottom.Size = new System.Drawing.Size(528, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(287, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(89, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(528, 10);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Msg
            // 
            // 
            // 
            // 
            this.lb_Msg.BackgroundStyle.Class = "";
            this.lb_Msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.Location = new System.Drawing.Point(31, 5);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(474, 58);
            this.lb_Msg.TabIndex = 8;
            this.lb_Msg.Text = "信息";
            this.lb_Msg.WordWrap = true;
            // 
            // lb_详细信息
            // 
            // 
            // 
            // 
            this.lb_详细信息.BackgroundStyle.Class = "";
            this.lb_详细信息.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_详细信息.Location = new System.Drawing.Point(31, 69);
            this.lb_详细信息.Name = "lb_详细信息";
            this.lb_详细信息.Size = new System.Drawing.Size(474, 55);
            this.lb_详细信息.TabIndex = 10;
            this.lb_详细信息.Text = "详细信息";
            this.lb_详细信息.WordWrap = true;
            // 
            // FrmD_提示选择
            // 
            this.ClientSize = new System.Drawing.Size(528, 184);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmD_提示选择";
            this.Text = "FrmD_提示";
            this.Load += new System.EventHandler(this.FrmD_提示选择_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The designer texts "信息" and "详细信息" are always replaced here, even when the fields are
        /// left empty.
        /// </summary>
        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = _strInfo;
            lb_详细信息.Text = _str详细信息;
            // An empty _btnOk_text keeps the designer caption "确定".
            if(_btnOk_text != "")
            {
                btn_Ok.Text = _btnOk_text;
            }
        }
    }
}
