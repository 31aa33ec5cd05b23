/*
 * A WinForms form for keeping small item records grouped by category. The left grid holds a fixed
 * list of category names, and the right grid shows the items that biz_doc_small_items.QueryByClass
 * returns for the selected one. Add, Edit (button or double-click) and Delete act on the selected
 * item: add and edit open FrmD_InputSmallDoc, and all three reload the item grid afterwards. Each
 * item selection queries that item by ID and shows or hides Edit and Delete from its 备注 text. The
 * Left and Right arrow keys move focus between the two grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using Parameters;

namespace ItemsSetting
{
    public class Frm_SmallDocsSet : Frame.FrmBaseFrame
    {
        private Label label1;
        private System.ComponentModel.IContainer components;
        private ButtonX btn_Delete;
        private ButtonX btn_Edit;
        private ButtonX btn_AddNew;
        private Panel panel1;
        private Panel panel3;
        private Label lb_dgDetail;
        private DataGridViewX dgv_Main;
        private DataGridViewX dg_Types;
        /// <summary>
        /// The only column of dg_Types. Its Name "类别" is the key that every Cells["类别"] lookup in
        /// this form uses on the category grid.
        /// </summary>
        private DataGridViewTextBoxColumn 类别;
        
        public Frm_SmallDocsSet()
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
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_dgDetail = new System.Windows.Forms.Label();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dg_Types = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Types)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(607, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(9, 9);
            this.btn_Close.Size = new System.Drawing.Size(94, 29);
            this.btn_Close.TabIndex = 0;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel3);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(720, 413);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(720, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(720, 40);
            this.lb_Caption.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dg_Types);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(215, 413);
            this.panel1.TabIndex = 4;
            // 
            // lb_dgDetail
            // 
            this.lb_dgDetail.AutoSize = true;
            this.lb_dgDetail.Location = new System.Drawing.Point(9, 46);
            this.lb_dgDetail.Name = "lb_dgDetail";
            this.lb_dgDetail.Size = new System.Drawing.Size(63, 14);
            this.lb_dgDetail.TabIndex = 6;
            this.lb_dgDetail.Text = "小件列表：";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(9, 64);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(487, 315);
            this.dgv_Main.StandardTab = true;
            this.dgv_Main.TabIndex = 2;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // dg_Types
            // 
            this.dg_Types.AllowUserToAddRows = false;
            this.dg_Types.AllowUserToDeleteRows = false;
            this.dg_Types.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_Types.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_Types.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.类别});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_Types.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_Types.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dg_Types.HighlightSelectedColumnHeaders = false;
            this.dg_Types.Location = new System.Drawing.Point(4, 64);
            this.dg_Types.MultiSelect = false;
            this.dg_Types.Name = "dg_Types";
            this.dg_Types.ReadOnly = true;
            this.dg_Types.RowHeadersWidth = 25;
            this.dg_Types.RowTemplate.Height = 23;
            this.dg_Types.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_Types.Size = new System.Drawing.Size(205, 315);
            this.dg_Types.StandardTab = true;
            this.dg_Types.TabIndex = 2;
            // 
            // 类别
            // 
            this.类别.DataPropertyName = "类别";
            this.类别.HeaderText = "";
            this.类别.Name = "类别";
            this.类别.ReadOnly = true;
            this.类别.Width = 160;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_Delete);
            this.panel3.Controls.Add(this.btn_Edit);
            this.panel3.Controls.Add(this.dgv_Main);
            this.panel3.Controls.Add(this.lb_dgDetail);
            this.panel3.Controls.Add(this.btn_AddNew);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(215, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(505, 413);
            this.panel3.TabIndex = 5;
            // 
            // btn_AddNew
            // 
            this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_AddNew.Location = new System.Drawing.Point(207, 383);
            this.btn_AddNew.Name = "btn_AddNew";
            this.btn_AddNew.Size = new System.Drawing.Size(93, 28);
            this.btn_AddNew.TabIndex = 3;
            this.btn_AddNew.Text = "添加(&N)";
            this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Edit.Location = new System.Drawing.Point(306, 383);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(93, 27);
            this.btn_Edit.TabIndex = 4;
            this.btn_Edit.Text = "编辑(&E)";
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Delete.Location = new System.Drawing.Point(405, 383);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(93, 28);
            this.btn_Delete.TabIndex = 5;
            this.btn_Delete.Text = "删除(&D)";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(9, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "小件类别：";
            // 
            // Frm_SmallDocsSet
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(720, 453);
            this.Name = "Frm_SmallDocsSet";
            this.Load += new System.EventHandler(this.Frm_SmallDocsSet_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Types)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #region 自定义方法

        private void Frm_SmallDocsSet_Load(object sender, EventArgs e)
        {
            // Turning this off keeps the designer column, and the rows are added by hand below
            // instead of being bound.
            dg_Types.AutoGenerateColumns = false;
            // Each pair adds a row and fills it through Rows.Count - 1, which is the row just
            // added because AllowUserToAddRows is false and no placeholder row sits at the end.
            // "全部" is passed to QueryByClass as text like any other category.
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "全部";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "手机及配件";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "电脑/网络配件";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "数码周边";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "汽车用品";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "家用电器";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "酒品";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "日用百货";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "服饰及箱包";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "户外/运动用品";
            dg_Types.Rows.Add();
            dg_Types.Rows[dg_Types.Rows.Count - 1].Cells["类别"].Value = "其他";

            // The handler is attached only after the rows exist, so filling the grid does not fire
            // it. That is why ShowNowTypeItems is called explicitly once here.
            dg_Types.SelectionChanged += new System.EventHandler(this.dg_Types_SelectionChanged);
            ShowNowTypeItems();
            // Focus starts on the category grid.
            dg_Types.Select();
        }

        /// <summary>
        /// 设置编辑状态
        /// </summary>
        /// <param name="isInEdit"></param>
        private void SetButtonEdit(bool isInEdit)
        {
            btn_AddNew.Enabled = !isInEdit;
            btn_Edit.Enabled = !isInEdit;
            btn_Delete.Enabled = !isInEdit;
            dg_Types.Enabled = !isInEdit;
            dgv_Main.Enabled = !isInEdit;
        }

        //新建
        private void btn_AddNew_Click(object sender, EventArgs e)
        {
            int CurrentIndex;

            // Without a category row there is no category to give the new item.
            if (dg_Types.Rows.Count<1)
            {
                return ;
            }

            // Remembers the selected item row, or 0 if none, so the position can be restored after
            // the reload.
            CurrentIndex = CurrentItemRowIndex();

            FrmD_InputSmallDoc f = new FrmD_InputSmallDoc();
            // The selected category text goes both to the dialog and to the seed item. "新增小资料" is
            // the operator string used for adding, and "Edit" is the one used for editing.
            f._strSmallDocType = dg_Types.Rows[dg_Types.CurrentRow.Index].Cells["类别"].Value.ToString();
            f._strOperatorType = "新增小资料";
            // The dialog's add mode starts from a seed item of the chosen category.
            f._oItem = new o_doc_small_items();
            f._oItem.类别 = f._strSmallDocType;
            // Only Cancel skips the reload. Any other dialog result reloads the grid.
            if (f.ShowDialog()== DialogResult.Cancel)
            {
                return;
            }

            ShowNowTypeItems();
            // For example, if row 2 was selected and the reload returns 5 rows, the current cell
            // returns to row 2. If it returns only 2 rows, the last row is chosen instead.
            CurrentItemRowIndex(CurrentIndex);
            dgv_Main.Select();
        }

        //编辑
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            Modification();
            dgv_Main.Select();
        }
        private void Modification()
        {
            int CurrentIndex;
            Parameters.o_doc_small_items oClassItem;
            string strType;
            if (dg_Types.Rows.Count < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count <= 0)
            {
                return;
            }

            CurrentIndex = CurrentItemRowIndex();
            strType = dg_Types.Rows[dg_Types.CurrentRow.Index].Cells["类别"].Value.ToString();
            oClassItem = new o_doc_small_items();
            // The item is rebuilt from the grid cells, not reloaded. MainID and 序号 both come from
            // the 序号 cell: MainID through a direct cast, which needs a boxed int, and 序号 through
            // strToInt on its text.
            oClassItem.MainID = (int)(dgv_Main.SelectedRows[0].Cells["序号"].Value);
            oClassItem.类别 = strType;
            oClassItem.名称 = dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString();
            oClassItem.序号 = Frame.DataType.strToInt(dgv_Main.SelectedRows[0].Cells["序号"].Value.ToString());
            oClassItem.备注 = dgv_Main.SelectedRows[0].Cells["备注"].Value.ToString();
            if (dgv_Main.SelectedRows.Count <= 0)
            {
                return;
            }

            FrmD_InputSmallDoc f = new FrmD_InputSmallDoc();
            f._strOperatorType = "Edit";
            f._strSmallDocType = strType;
            f._oItem = oClassItem;

            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Reloads the category and restores the earlier row index, the same way adding does.
            ShowNowTypeItems();
            CurrentItemRowIndex(CurrentIndex);
        }

        /// <summary>
        /// 获取当前对象的行号
        /// </summary>
        /// <returns></returns>
        private int CurrentItemRowIndex()
        {
            // Returning 0 when nothing is selected makes a later restore target the first row.
            if (dgv_Main.Rows.Count < 1 || dgv_Main.SelectedRows.Count < 1)
            { 
                return 0;
            }

           return dgv_Main.SelectedRows[0].Index;
        }

        /// <summary>
        /// 设置当前对象位置
        /// </summary>
        /// <param name="CurrentIndex"></param>
        private void CurrentItemRowIndex(int CurrentIndex)
        {
            // Does nothing when the reload left the grid empty or with no selection, for example
            // after DataSource was set to null.
            if (dgv_Main.Rows.Count<1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Clamps an index past the end to the last row: with 5 rows, index 7 goes to row 4.
            // The following check is then false, because the row count has not changed.
            if (dgv_Main.Rows.Count <= CurrentIndex)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["名称"];
            }

            if (dgv_Main.Rows.Count > CurrentIndex)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[CurrentIndex].Cells["名称"];
            }
        }

        //删除
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // Focus is moved to the item grid before the checks and the prompt.
            dgv_Main.Select();
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // Only Cancel aborts. Closing the box or pressing Esc also returns Cancel.
            result = MessageBox.Show("是否删除？", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result.Equals(DialogResult.Cancel))
            {
                return;
            }

            // The ID sent for deletion is the text of the 序号 cell. On failure a message is shown
            // and the grid is left as it was.
            if (!this.Delete())
            {
                MessageBox.Show("删除失败！");
                return;
            }

            // No row position is restored after a delete.
            ShowNowTypeItems();
        }

        protected bool Delete()
        {
            // The caller has already confirmed that a selected row exists.
            return biz_doc_small_items.Delete(dgv_Main.SelectedRows[0].Cells["序号"].Value.ToString());
        }

        /// <summary>
        /// 显示当前类别的各项对象
        /// </summary>
        private void ShowNowTypeItems()
        {
            string strSmallDocType;
            os_doc_small_items oSClassItems;

            // With no current category row, the item grid keeps whatever it showed before.
            if (dg_Types.CurrentRow==null)
            {
                return;
            }

            strSmallDocType = dg_Types.CurrentRow.Cells["类别"].Value.ToString();
            // Replaces the designer text with the category name followed by a full-width colon.
            lb_dgDetail.Text = strSmallDocType + "：";

            // A null result and an invalid result both clear the grid, so items from the previous
            // category do not stay on screen.
            oSClassItems = (os_doc_small_items)biz_doc_small_items.QueryByClass( strSmallDocType);
            if (oSClassItems == null)
            {
                dgv_Main.DataSource = null;
                return;
            }
            if (!oSClassItems.isValid)
            {
                dgv_Main.DataSource = null;
                return;
            }

            dgv_Main.DataSource = oSClassItems.objs;
            // These columns are generated from the bound objects, so the objects must expose
            // properties named 序号 and 类别.
            dgv_Main.Columns["序号"].Visible = false;
            dgv_Main.Columns["类别"].Visible = false;
        }

        //选择对象后设置编辑按钮
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonVisibleState();
        }
        private void SetButtonVisibleState()
        {
            bool IsEnable;
            string strType;
            o_doc_small_items oSmallDocs;
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            // The 序号 text serves as the ID, and every selection change queries storage with it.
            strType = dgv_Main.SelectedRows[0].Cells["序号"].Value.ToString();
            oSmallDocs = (o_doc_small_items)biz_doc_small_items.Query_oByID(strType);
            if (oSmallDocs==null)
            {
                // When the query finds nothing, the buttons keep their previous visibility.
                return;
            }
            // Only a 备注 that reads exactly "False" after trimming hides the buttons. Any other
            // text, including an empty one, shows them.
            if (oSmallDocs.备注.Trim() == "False")
            {
                IsEnable = false;
            }
            else
            {
                IsEnable = true;
            }

            // Visibility is changed here, not Enabled, so the buttons disappear rather than grey
            // out.
            btn_Edit.Visible   = IsEnable;
            btn_Delete.Visible = IsEnable;
        }

        //双击编辑
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Modification works from the selected row, not from e.RowIndex, so a double-click on
            // a header also edits the current selection.
            Modification();
        }

        //切换类别
        private void dg_Types_SelectionChanged(object sender, EventArgs e)
        {
            ShowNowTypeItems();
        }

        //响应左右方向键
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left focuses the categories and Right focuses the items. False is returned in every
            // case, so the key still goes on to normal processing, and base.ProcessCmdKey is not
            // called.
            if (keyData == Keys.Left)
            {
                dg_Types.Select();
                return false;
            }
            else if (keyData == Keys.Right)   
            {
                dgv_Main.Select();
                return false;
            }
            return false;
        }

        #endregion
    }
}
