/*
 * A dialog where the user enters a report SQL statement, which is test-run against the database
 * before being returned through the public string field. A caller may preset that field, and Load
 * copies it into the text box. On OK, blank input returns an empty string. Otherwise the
 * placeholders are substituted in a test copy and the query is executed; only if that succeeds is
 * the text stored and OK returned. The three template buttons overwrite the box with sample column
 * layouts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public class FrmD_录入SQL : FrmBaseDialog
    {
        /// <summary>
        /// Both input and output: set it before showing to prefill the box, and read it after an OK
        /// result.
        /// </summary>
        public string _str_SQL;
        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_SQL;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_表格语句;
        private DevComponents.DotNetBar.ButtonX btn_饼形图语句;
        private DevComponents.DotNetBar.ButtonX btn_柱状图语句;

        public FrmD_录入SQL()
        {
            InitializeComponent();
            _str_SQL = "";
        }

        private void FrmD_录入SQL_Load(object sender, EventArgs e)
        {
            if (_str_SQL != "")
                txt_SQL.Text = _str_SQL;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string la_sql = ("" + (txt_SQL.Text)).Trim();
            if (la_sql == "")
            {
                _str_SQL = "";
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            try
            {
                // Placeholders are replaced only in this test copy, so the saved statement keeps
                // them. The two year-month tags become a six-digit year-month string.
                la_sql = la_sql.Replace("#年月#", System.DateTime.Now.ToString("yyyyMM"));
                la_sql = la_sql.Replace("#月份#", System.DateTime.Now.ToString("yyyyMM"));
                la_sql = la_sql.Replace("#年份#", "''");
                la_sql = la_sql.Replace("#日期#", "");
                // For non-Access databases, spaces become line breaks for the test run only.
                if (!global_Set.isAccessDatabase)
                    la_sql = la_sql.Replace(" ", "\r\n");
                // Any exception here shows its message and keeps the dialog open with nothing
                // stored.
                Frame.Database.base_db.dbFunction.GetDataSet_throw(la_sql);
            }
            catch (Exception ex)
            {
                MessageBox.Show("您编写的报表SQL语句不正确，请根据提示修改：\r\n" + ex.Message);
                return;
            }
            // The stored text is the raw box content, not the substituted copy. Outside Access,
            // its line breaks are flattened to spaces.
            if (global_Set.isAccessDatabase)
                _str_SQL = txt_SQL.Text;
            else
                _str_SQL = txt_SQL.Text.Replace("\r\n", " ");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {//不做修改的返回
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_表格语句_Click(object sender, EventArgs e)
        {
            txt_SQL.Text = " select '' as 王五,'' as 赵六 ";
        }

        private void btn_柱状图语句_Click(object sender, EventArgs e)
        { 
            txt_SQL.Text = " select '' as 名称,0.0 as 柱1,0.0 as 柱2 ";
        }

        private void btn_饼形图语句_Click(object sender, EventArgs e)
        {
            txt_SQL.Text = " select '' as 名称,0.0 as 数值 ";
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
            this.txt_SQL = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_表格语句 = new DevComponents.DotNetBar.ButtonX();
            this.btn_柱状图语句 = new DevComponents.DotNetBar.ButtonX();
            this.btn_饼形图语句 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Cancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Cancel.Location = new System.Drawing.Point(114, 8);
            this.btn_Cancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Cancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Cancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Ok
            // 
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Ok.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Ok.Location = new System.Drawing.Point(8, 8);
            this.btn_Ok.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Ok.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 417);
            this.panel_Bottom.Size = new System.Drawing.Size(928, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(703, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(225, 44);
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(928, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(826, 0);
            this.panel_Close.Size = new System.Drawing.Size(102, 40);
            this.panel_Close.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导航.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_导航.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_导航.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_导航.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_导航.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_导航.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.Size = new System.Drawing.Size(94, 26);
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(928, 40);
            this.lb_Caption.Text = "录入报表SQL语句";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_饼形图语句);
            this.panel_Main.Controls.Add(this.btn_柱状图语句);
            this.panel_Main.Controls.Add(this.btn_表格语句);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_SQL);
            this.panel_Main.Size = new System.Drawing.Size(928, 461);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_表格语句, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_柱状图语句, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_饼形图语句, 0);
            // 
            // txt_SQL
            // 
            this.txt_SQL.allowDown = true;
            this.txt_SQL.allowEnter = true;
            this.txt_SQL.AllowNegative = true;
            this.txt_SQL.allowUp = true;
            this.txt_SQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SQL.Border.Class = "TextBoxBorder";
            this.txt_SQL.DecimalPlaces = 2;
            this.txt_SQL.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_SQL.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_SQL.Location = new System.Drawing.Point(4, 47);
            this.txt_SQL.Multiline = true;
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_SQL.Size = new System.Drawing.Size(917, 364);
            this.txt_SQL.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(497, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "请录入报表的SQL语句：";
            // 
            // btn_表格语句
            // 
            this.btn_表格语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_表格语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_表格语句.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_表格语句.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_表格语句.Location = new System.Drawing.Point(668, 12);
            this.btn_表格语句.Name = "btn_表格语句";
            this.btn_表格语句.Size = new System.Drawing.Size(80, 29);
            this.btn_表格语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_表格语句.TabIndex = 26;
            this.btn_表格语句.Text = "表格语句";
            this.btn_表格语句.Click += new System.EventHandler(this.btn_表格语句_Click);
            // 
            // btn_柱状图语句
            // 
            this.btn_柱状图语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_柱状图语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_柱状图语句.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_柱状图语句.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_柱状图语句.Location = new System.Drawing.Point(754, 13);
            this.btn_柱状图语句.Name = "btn_柱状图语句";
            this.btn_柱状图语句.Size = new System.Drawing.Size(80, 29);
            this.btn_柱状图语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_柱状图语句.TabIndex = 26;
            this.btn_柱状图语句.Text = "柱状图语句";
            this.btn_柱状图语句.Click += new System.EventHandler(this.btn_柱状图语句_Click);
            // 
            // btn_饼形图语句
            // 
            this.btn_饼形图语句.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_饼形图语句.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_饼形图语句.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_饼形图语句.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_饼形图语句.Location = new System.Drawing.Point(840, 12);
            this.btn_饼形图语句.Name = "btn_饼形图语句";
            this.btn_饼形图语句.Size = new System.Drawing.Size(80, 29);
            this.btn_饼形图语句.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_饼形图语句.TabIndex = 26;
            this.btn_饼形图语句.Text = "饼形图语句";
            this.btn_饼形图语句.Click += new System.EventHandler(this.btn_饼形图语句_Click);
            // 
            // FrmD_录入SQL
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(928, 501);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_录入SQL";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_录入SQL_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
