/*
 * Shows the business categories (经营分类) for one side, income or expense, chosen by two radio
 * buttons. RefreshData queries the view v_经营分类 for that side and binds the first returned table to
 * the grid. Add and Modification read the selected row's hidden ID and load the record through
 * Parameters.biz_Finance_JingYing. They then open a Common.FrmD_InputJingYing dialog, passing the
 * record, an operation-type string and the current side. A successful add, edit or delete reloads
 * the list, and arrow keys switch sides or move focus to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using DevComponents.DotNetBar;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 经营分类 列表
    /// </summary>
    public class Frm_JingYing : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Read-only, single-row, full-row-select grid, so SelectedRows[0] is the one chosen
        /// category whenever a selection exists.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;

        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;

        private System.Windows.Forms.RadioButton radioButton_支出;
        private System.Windows.Forms.RadioButton radioButton_收入;

        /// <summary>
        /// Hidden column that supplies the ID for every lookup and delete; it must stay in the grid
        /// even though users never see it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收入或支出;

        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否统计为费用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        
        /// <summary>
        /// Object name inserted into the "not found" and delete-confirmation messages.
        /// </summary>
        string _strObjectName = "经营分类";

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.radioButton_支出 = new System.Windows.Forms.RadioButton();
            this.radioButton_收入 = new System.Windows.Forms.RadioButton();
            this.经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否统计为费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(756, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(627, 0);
            this.panel_Close.Size = new System.Drawing.Size(129, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(121, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(756, 40);
            this.lb_Caption.Text = "经营分类";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.radioButton_支出);
            this.panel_Main.Controls.Add(this.radioButton_收入);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(756, 381);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 1;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.经营分类ID,
            this.收入或支出,
            this.名称,
            this.序号,
            this.是否统计为费用,
            this.已停用,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 36);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(624, 332);
            this.dgv_Main.TabIndex = 4;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(642, 95);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 4;
            this.btn_删除.Text = "删除(&D)";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(642, 66);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 4;
            this.btn_修改.Text = "修改(&M)";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(642, 37);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 4;
            this.btn_新增.Text = "新增(&A)";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // radioButton_支出
            // 
            this.radioButton_支出.AutoSize = true;
            this.radioButton_支出.Location = new System.Drawing.Point(66, 12);
            this.radioButton_支出.Name = "radioButton_支出";
            this.radioButton_支出.Size = new System.Drawing.Size(53, 18);
            this.radioButton_支出.TabIndex = 1;
            this.radioButton_支出.Text = "支出";
            this.radioButton_支出.UseVisualStyleBackColor = true;
            this.radioButton_支出.CheckedChanged += new System.EventHandler(this.radioButton_支出_CheckedChanged);
            // 
            // radioButton_收入
            // 
            this.radioButton_收入.AutoSize = true;
            this.radioButton_收入.Checked = true;
            this.radioButton_收入.Location = new System.Drawing.Point(12, 12);
            this.radioButton_收入.Name = "radioButton_收入";
            this.radioButton_收入.Size = new System.Drawing.Size(53, 18);
            this.radioButton_收入.TabIndex = 0;
            this.radioButton_收入.TabStop = true;
            this.radioButton_收入.Text = "收入";
            this.radioButton_收入.UseVisualStyleBackColor = true;
            this.radioButton_收入.CheckedChanged += new System.EventHandler(this.radioButton_收入_CheckedChanged);
            // 
            // 经营分类ID
            // 
            this.经营分类ID.DataPropertyName = "经营分类ID";
            this.经营分类ID.HeaderText = "经营分类ID";
            this.经营分类ID.Name = "经营分类ID";
            this.经营分类ID.ReadOnly = true;
            this.经营分类ID.Visible = false;
            // 
            // 收入或支出
            // 
            this.收入或支出.DataPropertyName = "收入或支出";
            this.收入或支出.HeaderText = "收入或支出";
            this.收入或支出.Name = "收入或支出";
            this.收入或支出.ReadOnly = true;
            this.收入或支出.Width = 85;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 160;
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Width = 50;
            // 
            // 是否统计为费用
            // 
            this.是否统计为费用.DataPropertyName = "是否统计为费用";
            this.是否统计为费用.HeaderText = "是否统计为费用";
            this.是否统计为费用.Name = "是否统计为费用";
            this.是否统计为费用.ReadOnly = true;
            this.是否统计为费用.Width = 120;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Width = 60;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.备注.Width = 150;
            // 
            // Frm_JingYing
            // 
            this.ClientSize = new System.Drawing.Size(756, 421);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_JingYing";
            this.Text = "经营分类";
            this.Load += new System.EventHandler(this.Frm_JingYing_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_JingYing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Locks the form to one side by disabling the other radio button and checking the
        /// requested one, which also reloads the list. Any string other than the two side names
        /// leaves both buttons enabled.
        /// </summary>
        public void set_OnlyShow(string str_收入或支出)
        {
            if (str_收入或支出.Trim() == "收入")
            {
                radioButton_支出.Enabled = false;
                radioButton_收入.Checked = true;
            }
            else if (str_收入或支出 == "支出")
            {
                radioButton_收入.Enabled = false;
                radioButton_支出.Checked = true;
            }
        }

        
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Frm_JingYing_Load(object sender, EventArgs e)
        {
            // Without this the grid would append a column for every field in the view; with it,
            // only the designer columns, bound by DataPropertyName, are shown.
            dgv_Main.AutoGenerateColumns = false;

            // Sets the side column header to match the checked button before the first display;
            // CheckedChanged also loads the data itself.
            CheckedChanged();

            RefreshData((radioButton_收入.Checked) ? "收入" : "支出");
            dgv_Main.Select();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData((radioButton_收入.Checked) ? "收入" : "支出");
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
            dgv_Main.Select();
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            // Stays null for a plain add; for a copy-add it holds the selected record, which is
            // handed to the dialog.
            Parameters.o_Finance_JingYing o_JingYing = null;

            if (IsCopyNew)
            {
                // With no rows or no selection, the copy-add silently does nothing.
                if (dgv_Main.RowCount < 1)
                    return;

                if (dgv_Main.SelectedRows.Count < 1)
                    return;

                string strID = dgv_Main.SelectedRows[0].Cells["经营分类ID"].Value.ToString();
                
                o_JingYing = Parameters.biz_Finance_JingYing.Query_oByID(strID);
                if (o_JingYing == null)
                {
                    MessageBox.Show("未找到所选" + _strObjectName + "记录！");
                    return;
                }                
            }

            Common.FrmD_InputJingYing frm2 = new Common.FrmD_InputJingYing();
            frm2._oJingYing = o_JingYing;
            // The dialog is told its mode through these fixed strings, "复制新增" for a copy-add and
            // "新增" for a plain add.
            frm2._strOperatorType = IsCopyNew ? "复制新增" : "新增";
            
            frm2._ShouRuZhiChu = (radioButton_收入.Checked) ? "收入" : "支出";

            // Only a Cancel result skips the reload; any other dialog result refreshes the list
            // for the current side.
            if (frm2.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RefreshData((radioButton_收入.Checked) ? "收入" : "支出");
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
            dgv_Main.Select();
        }

        private void Modification()
        {
            // Same guards as the copy-add path: an empty grid or no selected row ends the edit
            // without a message.
            if (dgv_Main.RowCount < 1)
                return;

            if (dgv_Main.SelectedRows.Count < 1)
                return;

            // The ID is read from the hidden column by name, so renaming that column breaks edit,
            // copy-add and delete.
            string strID = dgv_Main.SelectedRows[0].Cells["经营分类ID"].Value.ToString();

            Parameters.o_Finance_JingYing o_JingYing = Parameters.biz_Finance_JingYing.Query_oByID(strID);
            if (o_JingYing == null)
            {
                MessageBox.Show("未找到所选" + _strObjectName + "记录！");
                return;
            }


            Common.FrmD_InputJingYing frm = new Common.FrmD_InputJingYing();
            frm._oJingYing = o_JingYing;
            frm._strOperatorType = "修改";
            frm._ShouRuZhiChu = (radioButton_收入.Checked) ? "收入" : "支出";

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData((radioButton_收入.Checked) ? "收入" : "支出");
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            dgv_Main.Select();

            if (dgv_Main.RowCount < 1)
                return;

            if (dgv_Main.SelectedRows.Count < 1)
                return;

            // The confirmation names the category from the 名称 cell; choosing Cancel aborts before
            // anything is deleted.
            if (MessageBox.Show("确定删除" + _strObjectName + dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString() + " 吗？", "提示",
                                            System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            string strID = dgv_Main.SelectedRows[0].Cells["经营分类ID"].Value.ToString();

            // The string ID is converted to an int with the Frame.DataType helpers. A non-empty
            // return is shown as a message, and the list is then not reloaded.
            string msgText = Parameters.biz_Finance_JingYing.删除经营分类(Frame.DataType.strToInt(Frame.DataType.string_from_obj(strID)));

            if (msgText != "")
            {
                MessageBox.Show(msgText);
                return;
            }

            RefreshData((radioButton_收入.Checked) ? "收入" : "支出");
        }
        
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string cond)
        {
            string strSql;

            // An empty condition lists every category ordered by ID. Otherwise single quotes are
            // doubled and the view is filtered by side, e.g. "收入" gives WHERE (收入或支出='收入') ORDER
            // BY 序号,名称,经营分类ID.
            if (cond == "")
            {
                strSql = "SELECT * FROM v_经营分类 ORDER BY 经营分类ID";
            }
            else
            {
                strSql = "SELECT * FROM v_经营分类 WHERE (收入或支出='" + (cond ?? "").Replace("'", "''") + "') ORDER BY 序号,名称,经营分类ID";
            }

            Parameters.db_Finance_JingYing db_JingYing = new Parameters.db_Finance_JingYing();
            DataSet ds = db_JingYing.SelectByConds(strSql);

            // A missing DataSet clears the grid instead of leaving stale rows.
            if (ds == null || ds.Tables[0] == null)
            {
                dgv_Main.DataSource = null;
                return;
            }

            dgv_Main.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// 双击行--修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell opens the same edit path as the modify button.
            Modification();
        }


        /// <summary>
        /// 设置 DataGridView 的 列显示值
        /// </summary>
        private void radioButton_收入_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged();
        }

        /// <summary>
        /// 设置 DataGridView 的 列显示值
        /// </summary>
        private void CheckedChanged()
        {
            // Switching sides unchecks one button and checks the other, so both handlers fire and
            // this method runs twice per switch, each run setting the header and reloading.
            if (radioButton_收入.Checked)
            {
                dgv_Main.Columns["收入或支出"].HeaderText = "收入";
            }
            if (radioButton_支出.Checked)
            {
                dgv_Main.Columns["收入或支出"].HeaderText = "支出";
            }

            RefreshData((radioButton_收入.Checked) ? "收入" : "支出");
        }

        /// <summary>
        /// 设置 DataGridView 的 列显示值
        /// </summary>
        private void radioButton_支出_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged();
        }

        /// <summary>
        /// 方向键：左右切换收入/支出，上下选中列表
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left selects income and Right selects expense, each triggering a reload through
            // CheckedChanged; Up and Down focus the grid. Returning false lets every key continue
            // to normal processing as well.
            if (keyData == Keys.Left)
            {
                radioButton_收入.Checked = true;
            }
            else if (keyData == Keys.Right)
            {
                radioButton_支出.Checked = true;
            }
            else if (keyData == Keys.Down || keyData == Keys.Up)
            {
                dgv_Main.Select();
            }
            return false;
        }
    }
}
