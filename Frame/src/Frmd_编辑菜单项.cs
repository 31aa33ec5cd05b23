/*
 * A dialog that lists menu item names read from NativeConfig for a given key and lets the user
 * add, rename or delete them through the native configuration. The caller must set key,
 * moudle_type and moudle_formTitle before showing the form. The list is loaded by key, while every
 * change is addressed by moudle_type and moudle_formTitle. On load, and after each successful
 * change, the grid is rebuilt from the configuration rather than edited in place.
 */
namespace Frame
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Frmd_编辑菜单项 : FrmBaseFrame
    {
        /// <summary>
        /// Selects which items reFreshData loads; starts empty, so an unset key still queries the
        /// configuration.
        /// </summary>
        public string key = "";
        /// <summary>
        /// Null until the caller assigns it, and the == "" guards in the add and rename handlers do
        /// not catch null.
        /// </summary>
        public string moudle_type;
        public string moudle_formTitle;
        private IContainer components;
        private DataGridViewX dgv_Main;
        private ButtonX btn_删除;
        private ButtonX btn_修改;
        private ButtonX btn_新增;
        private DataGridViewTextBoxColumn 菜单名称;

        /// <summary>
        /// Needs a selected row and an OK on the confirmation; the name in the 菜单名称 cell is what
        /// delMoudle receives.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show("确认删除这个标签菜单吗？", "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            string text = this.dgv_Main.CurrentRow.Cells["菜单名称"].Value.ToString();
            if (!NativeConfig.getInstance().delMoudle(this.moudle_type, this.moudle_formTitle, text))
            {
                MessageBox.Show("删除失败！");
                return;
            }
            this.reFreshData();
            MessageBox.Show("删除成功！");
        }

        /// <summary>
        /// Checks isHaveMenu before createMoudle, so a name already present is rejected with a
        /// message instead of being created again.
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            if (this.moudle_formTitle == "" || this.moudle_type == "")
            {
                return;
            }
            FrmD_菜单项Input item = new FrmD_菜单项Input();
            item.TopMost = true;
            item.CaptionText = "菜单名称不能为空！";
            if (item.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string returnText = item.returnText;
            if (NativeConfig.getInstance().isHaveMenu(returnText, this.moudle_formTitle, this.moudle_type))
            {
                MessageBox.Show("已经存在该菜单！");
                return;
            }
            if (!NativeConfig.getInstance().createMoudle(this.moudle_type, this.moudle_formTitle, returnText))
            {
                MessageBox.Show("新增失败！");
                return;
            }
            this.reFreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            if (this.moudle_formTitle == "" || this.moudle_type == "")
            {
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            FrmD_菜单项Input item = new FrmD_菜单项Input();
            item.TopMost = true;
            item.returnText = this.dgv_Main.CurrentRow.Cells["菜单名称"].Value.ToString();
            item.CaptionText = "修改标签项";
            // The old name is captured before the dialog edits returnText, because
            // updateMoudleTitlte needs both the old and new names.
            string moudleTitle = item.returnText;
            if (item.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string returnText = item.returnText;
            // An unchanged name returns here, skipping both the duplicate check and the update.
            if (moudleTitle == returnText)
            {
                return;
            }
            if (NativeConfig.getInstance().isHaveMenu(returnText, this.moudle_formTitle, this.moudle_type))
            {
                MessageBox.Show("已经存在该菜单！");
                return;
            }
            if (!NativeConfig.getInstance().updateMoudleTitlte(this.moudle_type, this.moudle_formTitle, moudleTitle, returnText))
            {
                MessageBox.Show("失败");
                return;
            }
            this.reFreshData();
            MessageBox.Show("修改成功！");
        }

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Frmd_编辑菜单项_Load(object sender, EventArgs e)
        {
            this.reFreshData();
            // Centers on the primary screen using the outer Width; e.g. a 1920-pixel-wide screen
            // and a 600-pixel-wide form give x = (1920 - 600) / 2 = 660.
            base.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - base.Height) / 2);
        }

        public Frmd_编辑菜单项()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a read-only, single-select grid with one fill column, plus three right-anchored
        /// buttons wired to their handlers, inside suspended layout.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.dgv_Main = new DataGridViewX();
            this.btn_删除 = new ButtonX();
            this.btn_修改 = new ButtonX();
            this.btn_新增 = new ButtonX();
            this.菜单名称 = new DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((ISupportInitialize) this.dgv_Main).BeginInit();
            base.SuspendLayout();
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.lb_Caption.Text = "配置标签菜单";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right);
            this.dgv_Main.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = style;
            this.dgv_Main.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.菜单名称 });
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = style2;
            this.dgv_Main.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgv_Main.Location = new Point(4, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 0x19;
            this.dgv_Main.RowTemplate.Height = 0x17;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new Size(0x1b1, 0x107);
            this.dgv_Main.TabIndex = 2;
            this.btn_删除.AccessibleRole = AccessibleRole.PushButton;
            this.btn_删除.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_删除.Location = new Point(0x1bb, 0x40);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new Size(100, 0x17);
            this.btn_删除.TabIndex = 0x20;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            this.btn_修改.AccessibleRole = AccessibleRole.PushButton;
            this.btn_修改.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_修改.Location = new Point(0x1bb, 0x23);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new Size(100, 0x17);
            this.btn_修改.TabIndex = 0x1f;
            this.btn_修改.Text = "修改标签项";
            this.btn_修改.Click += new EventHandler(this.btn_修改_Click);
            this.btn_新增.AccessibleRole = AccessibleRole.PushButton;
            this.btn_新增.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_新增.Location = new Point(0x1bb, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new Size(100, 0x17);
            this.btn_新增.TabIndex = 30;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new EventHandler(this.btn_新增_Click);
            this.菜单名称.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.菜单名称.DefaultCellStyle = style3;
            this.菜单名称.HeaderText = "菜单名称";
            this.菜单名称.Name = "菜单名称";
            this.菜单名称.ReadOnly = true;
            this.菜单名称.Resizable = DataGridViewTriState.True;
            base.ClientSize = new Size(0x222, 0x141);
            base.Location = new Point(0, 0);
            base.Name = "Frmd_编辑菜单项";
            this.Text = "配置标签菜单";
            base.Load += new EventHandler(this.Frmd_编辑菜单项_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Close.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((ISupportInitialize) this.dgv_Main).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clears first so repeated calls never stack duplicate rows; a null list leaves the grid
        /// empty, and each string becomes one row.
        /// </summary>
        private void reFreshData()
        {
            this.dgv_Main.Rows.Clear();
            List<string> enumerator = NativeConfig.getInstance().getMenutItems(this.key);
            if (enumerator == null)
            {
                return;
            }
            foreach (string str in enumerator)
            {
                int index = this.dgv_Main.Rows.Add();
                this.dgv_Main.Rows[index].Cells["菜单名称"].Value = str;
            }
        }
    }
}
