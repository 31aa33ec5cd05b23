/*
 * Shows a dialog with a prompt line above a read-only grid bound to a DataTable, optionally as a
 * question with a cancel button. Callers set the public fields before the form loads. The Load
 * handler passes them to Refresh_提示, which sets the cancel button's visibility, binds the grid and
 * styles each column by its value type. The layout is built in InitializeComponent on controls
 * inherited from FrmBaseDialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    /// <summary>
    /// 整单提示信息
    /// </summary>
    public class FrmD_整单提示 : FrmBaseDialog
    {
        /// <summary>
        /// These are read only once, when the form loads, so later changes are not shown.
        /// </summary>
        public DataTable _dt;
        public string _str_提示 = "";
        public bool _is_询问 = true;

        private IContainer components;
        private Label lb_提示;
        private Splitter splitter1;
        private DataGridViewX dgv_Main;

        public FrmD_整单提示()
        {
            InitializeComponent();
        }

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            Refresh_提示();
        }

        private void Refresh_提示()
        {
            // When no question is asked, the OK button is the only one left to close the dialog.
            if (_is_询问)
                btn_Cancel.Visible = true;
            else
                btn_Cancel.Visible = false;

            dgv_Main.DataSource = _dt;
            lb_提示.Text = _str_提示;

            // A single column is stretched to the grid width. Otherwise the designer's
            // DisplayedCells sizing stays.
            if (dgv_Main.Columns.Count == 1)
                dgv_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                // A new style is made for each column, so columns that are neither numeric nor
                // string get an empty style and use the grid defaults.
                DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                if (dgv_Main.Columns[i].ValueType == typeof(decimal) || dgv_Main.Columns[i].ValueType == typeof(double))
                {
                    dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Adds thousands separators and two decimals, e.g. 1234.5 shows as "1,234.50".
                    dataGridViewCellStyle.Format = "#,##0.00;-#,##0.00;;";
                }
                if (dgv_Main.Columns[i].ValueType == typeof(string))
                    dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv_Main.Columns[i].DefaultCellStyle = dataGridViewCellStyle;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.lb_提示 = new Label();
            this.splitter1 = new Splitter();
            this.dgv_Main = new DataGridViewX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = AnchorStyles.None;
            this.btn_Cancel.Location = new Point(436, 6);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = AnchorStyles.None;
            this.btn_Ok.Location = new Point(318, 6);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 242);
            this.panel_Bottom.Size = new Size(544, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Dock = DockStyle.Fill;
            this.panel_BottomBtn.Location = new Point(0, 0);
            this.panel_BottomBtn.Size = new Size(544, 44);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(544, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(454, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(544, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.splitter1);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Size = new Size(544, 286);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.splitter1, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // lb_提示
            // 
            this.lb_提示.Dock = DockStyle.Top;
            this.lb_提示.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.Location = new Point(0, 0);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new Size(544, 37);
            this.lb_提示.TabIndex = 11;
            this.lb_提示.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // splitter1
            // 
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 37);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(544, 3);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv_Main.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new Point(0, 40);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(240, 240, 240);
            this.dgv_Main.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(544, 202);
            this.dgv_Main.TabIndex = 13;
            // 
            // FrmD_整单提示
            // 
            this.AcceptButton = null;
            this.ClientSize = new Size(544, 326);
            this.Font = new Font("微软雅黑", 10.5F);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "FrmD_整单提示";
            this.Text = "";
            this.Load += new EventHandler(this.FrmD_整单提示_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
