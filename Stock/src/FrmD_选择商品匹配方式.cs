/*
 * Lets the user choose which field combination is used to match goods, and stores the choice
 * through CommonX under AppSetup/商品匹配方式. On load, the grid lists fixed combinations and ticks the
 * one equal to the stored string. OK joins every ticked row with "+" and saves it. On an empty
 * selection or a failed save, the dialog stays open.
 */
namespace Stock
{
    using Frame;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class FrmD_选择商品匹配方式 : FrmBaseDialog
    {
        private IContainer components;
        private DataGridViewEx dgv_main;
        private DataGridViewCheckBoxColumn 选择;
        private DataGridViewTextBoxColumn 匹配字段;
        /// <summary>
        /// This is read only on Load, so set it before the form is shown; when true, an eighth
        /// combination is listed.
        /// </summary>
        public bool is使用批号 = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.dgv_main = new DataGridViewEx();
            this.选择 = new DataGridViewCheckBoxColumn();
            this.匹配字段 = new DataGridViewTextBoxColumn();
            base.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            ((ISupportInitialize) this.dgv_main).BeginInit();
            base.SuspendLayout();
            base.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.panel_Bottom.Size = new Size(0x100, 0x2c);
            base.panel_BottomBtn.Location = new Point(15, 0);
            base.panel_Top.Size = new Size(0x100, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            base.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new Point(0xa6, 0);
            base.panel_Close.Visible = false;
            base.lb_Caption.Size = new Size(0x100, 40);
            base.lb_Caption.Text = "";
            base.panel_Main.Controls.Add(this.dgv_main);
            base.panel_Main.Size = new Size(0x100, 0x12f);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            base.panel_Main.Controls.SetChildIndex(this.dgv_main, 0);
            base.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_main.Columns.AddRange(new DataGridViewColumn[] { this.选择, this.匹配字段 });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv_main.DefaultCellStyle = style;
            this.dgv_main.Dock = DockStyle.Fill;
            this.dgv_main.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgv_main.Location = new Point(0, 0);
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.RowHeadersVisible = false;
            this.dgv_main.RowTemplate.Height = 0x17;
            this.dgv_main.Size = new Size(0x100, 0x12f);
            this.dgv_main.TabIndex = 6;
            this.选择.FalseValue = "";
            this.选择.HeaderText = "";
            this.选择.Name = "选择";
            this.选择.Resizable = DataGridViewTriState.True;
            this.选择.SortMode = DataGridViewColumnSortMode.Automatic;
            this.选择.TrueValue = "True";
            this.选择.Width = 70;
            this.匹配字段.HeaderText = "匹配字段";
            this.匹配字段.Name = "匹配字段";
            this.匹配字段.ReadOnly = true;
            this.匹配字段.Width = 150;
            base.ClientSize = new Size(0x100, 0x157);
            base.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "FrmD_选择商品匹配方式";
            this.Text = "选择商品匹配方式";
            this.Load += new EventHandler(this.FrmD_选择商品匹配方式_Load);
            base.panel_Bottom.ResumeLayout(false);
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            ((ISupportInitialize) this.dgv_main).EndInit();
            base.ResumeLayout(false);
        }

        public FrmD_选择商品匹配方式()
        {
            this.InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str = "";
            for (int i = 0; i < this.dgv_main.RowCount; i++)
            {
                // The checkbox column writes TrueValue "True" or FalseValue "", and Load seeds the
                // same values, so the cell is not null here.
                if (this.dgv_main.Rows[i].Cells["选择"].Value.ToString() == "True")
                {
                    // Several ticked rows are concatenated. Ticking "材料名称" and "材料名称+料件特征" yields
                    // "材料名称+材料名称+料件特征+", and the trailing "+" is then removed.
                    str = str + this.dgv_main.Rows[i].Cells["匹配字段"].Value.ToString() + "+";
                }
            }
            if (str == "")
            {
                MessageBox.Show("请选择一种商品匹配方式");
                // None cancels the close that the OK button would otherwise cause.
                base.DialogResult = DialogResult.None;
            }
            else if (Frame.CommonX.SaveReg("AppSetup", "商品匹配方式", "商品匹配方式", str.Substring(0, str.Length - 1)))
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("商品匹配配置保存失败");
                base.DialogResult = DialogResult.None;
            }
        }

        private void FrmD_选择商品匹配方式_Load(object sender, EventArgs e)
        {
            this.dgv_main.AutoGenerateColumns = false;
            // Falls back to "" when nothing is stored, so no row starts ticked.
            string str = Frame.CommonX.LoadReg("AppSetup", "商品匹配方式", "商品匹配方式", "");
            List<string> list = new List<string>();
            list.Add("材料名称+料件特征+采购批号");
            list.Add("材料名称+料件特征");
            list.Add("材料名称");
            list.Add("材料名称+料件特征+采购批号+收货批号+批次+保税地点+物料类别");
            list.Add("材料名称+料件特征+采购批号+收货批号+批次+保税地点+物料类别+材料特征");
            list.Add("材料名称+采购批号+收货批号+批次+物料类别");
            list.Add("材料名称+料件特征+采购批号+收货批号+批次");
            if (this.is使用批号)
            {
                list.Add("材料名称+料件特征+采购批号+收货批号+批次+保税地点");
            }
            // Row i lines up with list[i] because the grid starts empty and AllowUserToAddRows is
            // false.
            for (int i = 0; i < list.Count; i++)
            {
                this.dgv_main.Rows.Add();
                DataGridViewRow row = this.dgv_main.Rows[i];
                // This is an exact match, so a saved "材料名称+料件特征" does not tick the "材料名称" row.
                if (str == list[i])
                {
                    row.Cells["选择"].Value = "True";
                }
                else
                {
                    row.Cells["选择"].Value = "";
                }
                row.Cells["匹配字段"].Value = list[i];
            }
        }
    }
}
