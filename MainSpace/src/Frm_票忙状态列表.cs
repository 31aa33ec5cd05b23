/*
 * Lists rows read through db_BusyState in a read-only grid and lets the user act on the selected
 * row. Load and the refresh button both call RefreshData, which rebinds the grid to the first
 * table of the DataSet that SelectAll returns. The clear button reads the 本机号 cell of the current
 * row, asks for confirmation, and runs a SQL statement built by appending that number. After that
 * statement succeeds, it reloads the grid.
 */
using Frame.Database;
using Parameters;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    public class Frm_票忙状态列表 : Frame.FrmBaseFrame
    {
        private IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DataGridViewTextBoxColumn 本机号;
        private DataGridViewTextBoxColumn 功能;
        private DataGridViewTextBoxColumn 票号;
        private string _strObjectName = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17194);
        private DevComponents.DotNetBar.ButtonX btn_清除忙状态;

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
            DataGridViewCellStyle style;
            DataGridViewCellStyle style2;
            DataGridViewCellStyle style3;
            style2 = new DataGridViewCellStyle();
            style3 = new DataGridViewCellStyle();
            style = new DataGridViewCellStyle();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.本机号 = new DataGridViewTextBoxColumn();
            this.功能 = new DataGridViewTextBoxColumn();
            this.票号 = new DataGridViewTextBoxColumn();
            this.btn_清除忙状态 = new DevComponents.DotNetBar.ButtonX();
            base.panel_Top.SuspendLayout();
            base.panel_Close.SuspendLayout();
            base.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgv_Main).BeginInit();
            base.SuspendLayout();
            base.panel_Top.Size = new Size(0x282, 40);
            base.panel_Top.Style.Alignment = StringAlignment.Center;
            base.panel_Top.Style.BackColor1.Color = Color.White;
            base.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            base.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.panel_Top.Style.GradientAngle = 90;
            base.panel_Close.Location = new Point(0x1fc, 0);
            base.panel_Close.Size = new Size(0x86, 40);
            base.btn_Close.DialogResult = DialogResult.Cancel;
            base.btn_Close.Size = new Size(0x7e, 0x1a);
            base.lb_Caption.Size = new Size(0x282, 40);
            base.lb_Caption.Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17048);
            base.panel_Main.Controls.Add(this.dgv_Main);
            base.panel_Main.Controls.Add(this.btn_清除忙状态);
            base.panel_Main.Controls.Add(this.btn_刷新);
            base.panel_Main.Size = new Size(0x282, 0x11b);
            base.panel_Main.Style.Alignment = StringAlignment.Center;
            base.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            base.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            base.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            base.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            base.panel_Main.Style.GradientAngle = 90;
            this.btn_刷新.AccessibleRole = AccessibleRole.PushButton;
            this.btn_刷新.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_刷新.Location = new Point(530, 6);
            this.btn_刷新.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17064);
            this.btn_刷新.Size = new Size(100, 0x17);
            this.btn_刷新.TabIndex = 0x1d;
            this.btn_刷新.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17080);
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(236), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = style2;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.本机号, this.功能, this.票号 });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(236), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = style3;
            this.dgv_Main.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgv_Main.Location = new Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17088);
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 0x19;
            this.dgv_Main.RowTemplate.Height = 0x13;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(0x1fc, 0x109);
            this.dgv_Main.TabIndex = 1;
            this.本机号.DataPropertyName = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17108);
            style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.本机号.DefaultCellStyle = style;
            this.本机号.HeaderText = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17108);
            this.本机号.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17108);
            this.本机号.ReadOnly = true;
            this.功能.DataPropertyName = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17118);
            this.功能.HeaderText = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17118);
            this.功能.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17118);
            this.功能.ReadOnly = true;
            this.功能.Width = 130;
            this.票号.DataPropertyName = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17126);
            this.票号.HeaderText = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17126);
            this.票号.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17126);
            this.票号.ReadOnly = true;
            this.票号.Width = 150;
            this.btn_清除忙状态.AccessibleRole = AccessibleRole.PushButton;
            this.btn_清除忙状态.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_清除忙状态.Location = new Point(530, 0x38);
            this.btn_清除忙状态.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17134);
            this.btn_清除忙状态.Size = new Size(100, 0x17);
            this.btn_清除忙状态.TabIndex = 0x1d;
            this.btn_清除忙状态.Text = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17156);
            this.btn_清除忙状态.Click += new System.EventHandler(this.btn_清除忙状态_Click);
            base.CancelButton = base.btn_Close;
            base.ClientSize = new Size(0x282, 0x143);
            base.Name = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17170);
            this.Text = "";
            base.Load += new System.EventHandler(this.Frm_票忙状态列表_Load);
            base.panel_Top.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgv_Main).EndInit();
            base.ResumeLayout(false);
        }

        public Frm_票忙状态列表()
        {
            this.InitializeComponent();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void btn_清除忙状态_Click(object sender, EventArgs e)
        {
            int result;
            if (dgv_Main.Rows.Count < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            // The cell is looked up by the same column name the designer gave 本机号, so renaming
            // that column breaks this lookup.
            result = Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells[global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17108)].Value);
            // Negative numbers are rejected here, before any prompt or SQL is issued.
            if (result < 0) return;
            try
            {
                // Button2 makes Cancel the default, so pressing Enter does not run the statement.
                if (MessageBox.Show(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17206) + result.ToString() + global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17244), global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17292), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;
                string strSql = global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17306) + result.ToString();
                if (!base_db.dbFunction.ExecuteSQL(strSql))
                {
                    MessageBox.Show(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17408) + result.ToString());
                }
                else
                {
                    MessageBox.Show(global::btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17436));
                    this.RefreshData();
                }
            }
            catch
            {
            }
            finally
            {
                // Resetting DialogResult to None keeps the form open after the click, whatever the
                // outcome.
                base.DialogResult = DialogResult.None;
            }
        }

        private void Frm_票忙状态列表_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the three designer columns appear, matched to table
            // fields by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;
            this.RefreshData();
            dgv_Main.Select();
        }

        private void RefreshData()
        {
            DataTableCollection tables;
            // The grid is unbound first, so if SelectAll returns null the grid is left empty.
            dgv_Main.DataSource = null;
            DataSet    db_s = new db_BusyState().SelectAll();
            if (db_s != null)
            {
                tables = db_s.Tables;
                dgv_Main.DataSource = tables[0];
            }
        }
    }
}
