/*
 * Shows the SQL statements recorded in SaveLog's parallel lists (listSql, listTime, listStack) in
 * a grid, newest first, and lets the user inspect, copy and optionally run them. refresh_Dgv
 * rebuilds the grid rows through addRow. find重复 then tags repeated statements with a shared group
 * number. SetDgvColor shades rows by second, and Set_时间 writes the group number into the visible
 * time text. This order matters because Set_时间 overwrites the hidden 时间 cell that SetDgvColor
 * reads as a DateTime. Selecting a cell loads that row's SQL and stack trace into the right-hand
 * text boxes. btn_Executesql starts hidden and only appears through a Ctrl plus right double-click
 * gesture on the top panel.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
 	/// <summary>
 	/// Top-most tool window whose caption is passed to the constructor; the 复制类名 button later
 	/// parses that caption, so callers control what gets copied.
 	/// </summary>
 	public class Frm_调试信息 : Form
	{
  		#region 变量
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is non-null
        /// and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Copy;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_Close;
        /// <summary>
        /// Left-hand grid holding one row per logged statement; cells are read and written by
        /// column Name, not by index, so renaming a column breaks addRow, find重复, SetDgvColor and
        /// Set_时间.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Time;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txt_Sql;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox txt_跟踪信息;
        private System.Windows.Forms.Button btn_刷新;
        private System.Windows.Forms.Button btn_刷重复;
        private System.Windows.Forms.Button btn_Executesql;
        private System.Windows.Forms.DataGridView dgv_QueryResult;
        private System.Windows.Forms.TabControl tab_执行结果;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Hidden column holding the statement's index into SaveLog's lists; find重复 uses its text
        /// as the duplicate group label.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 显示时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重复组;
        private System.Windows.Forms.DataGridViewTextBoxColumn 表名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn sql;
        private System.Windows.Forms.DataGridViewTextBoxColumn 跟踪;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btn_调试信息;
        private System.Windows.Forms.Button btn_复制类名;
        #endregion


        #region 继承方法
		/// <summary>
		/// Standard designer dispose pattern: the finally block guarantees the base Form cleanup
		/// runs even if disposing the component container throws.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
  		protected override void Dispose (bool disposing)
		{
			try
			{
				if (disposing && components != null) {
					components.Dispose();
				}
			}
  			finally
			{
			    base.Dispose(disposing);
			}
		}
        #endregion


        #region 窗口设计
        [System.Diagnostics.DebuggerStepThrough()]
  		private void InitializeComponent ()
		{
            // Shared style object, assigned only to the 重复组 column further down, so its cells
            // align top-left.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_复制类名 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Executesql = new System.Windows.Forms.Button();
            this.btn_刷重复 = new System.Windows.Forms.Button();
            this.btn_刷新 = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.dgv_Time = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重复组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sql = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.跟踪 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_调试信息 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_Sql = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tab_执行结果 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_跟踪信息 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_QueryResult = new System.Windows.Forms.DataGridView();
            // Layout and initialization are suspended on every container and grid here and resumed
            // in the same set at the end of the method, so docking is computed once after all
            // properties are set.
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_执行结果.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_复制类名);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Executesql);
            this.panel1.Controls.Add(this.btn_刷重复);
            this.panel1.Controls.Add(this.btn_刷新);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Controls.Add(this.lb_Caption);
            this.panel1.Controls.Add(this.btn_Copy);
            // panel1 is the toolbar strip; it is added to the form last, which makes WinForms dock
            // it first, so it claims the full top edge before panel2 and panel3 are placed.
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 31);
            this.panel1.TabIndex = 4;
            // Double-clicking the bare toolbar is the hidden gesture that can reveal the execute
            // button; see panel1_MouseDoubleClick.
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // lb_Caption
            // 
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Location = new System.Drawing.Point(183, 10);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(53, 12);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "调试信息";
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(681, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(77, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Copy
            // 
            this.btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Copy.Location = new System.Drawing.Point(600, 5);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 0;
            this.btn_Copy.Text = "复制(&C)";
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_Time);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 338);
            this.panel2.TabIndex = 8;
            // 
            // dgv_Time
            // 
            this.dgv_Time.AllowUserToAddRows = false;
            this.dgv_Time.AllowUserToDeleteRows = false;
            this.dgv_Time.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column order here decides the visible order; only 显示时间 and 表名称 are visible, and the
            // rest carry data that other methods read back.
            this.dgv_Time.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.时间,
            this.显示时间,
            this.重复组,
            this.表名称,
            this.sql,
            this.跟踪});
            this.dgv_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Time.Location = new System.Drawing.Point(0, 0);
            this.dgv_Time.MultiSelect = false;
            this.dgv_Time.Name = "dgv_Time";
            this.dgv_Time.ReadOnly = true;
            this.dgv_Time.RowHeadersVisible = false;
            this.dgv_Time.RowHeadersWidth = 4;
            this.dgv_Time.RowTemplate.Height = 23;
            // Single-cell selection with MultiSelect off means CurrentRow always identifies
            // exactly one logged statement for refresh_SQL_Text.
            this.dgv_Time.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Time.Size = new System.Drawing.Size(236, 306);
            this.dgv_Time.TabIndex = 6;
            // Every change of current cell, including the one the grid makes when rows are added,
            // reloads the SQL and trace text boxes.
            this.dgv_Time.CurrentCellChanged += new System.EventHandler(this.dgv_Time_CurrentCellChanged);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Visible = false;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            this.时间.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Holds the raw DateTime for SetDgvColor; Set_时间 later replaces it with a string for
            // rows that are not in a duplicate group.
            this.时间.Visible = false;
            this.时间.Width = 90;
            // 
            // 显示时间
            // 
            this.显示时间.DataPropertyName = "显示时间";
            this.显示时间.HeaderText = "时间";
            this.显示时间.Name = "显示时间";
            this.显示时间.ReadOnly = true;
            this.显示时间.Width = 115;
            // 
            // 重复组
            // 
            this.重复组.DataPropertyName = "重复组";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.重复组.DefaultCellStyle = dataGridViewCellStyle1;
            this.重复组.HeaderText = "时间";
            this.重复组.Name = "重复组";
            this.重复组.ReadOnly = true;
            this.重复组.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Stays null for rows without a duplicate, which Set_时间 relies on to decide whether to
            // append a group number.
            this.重复组.Visible = false;
            this.重复组.Width = 90;
            // 
            // 表名称
            // 
            this.表名称.DataPropertyName = "表名称";
            this.表名称.HeaderText = "表名称";
            this.表名称.Name = "表名称";
            this.表名称.ReadOnly = true;
            // 
            // sql
            // 
            this.sql.DataPropertyName = "sql";
            this.sql.HeaderText = "sql";
            this.sql.Name = "sql";
            this.sql.ReadOnly = true;
            this.sql.Visible = false;
            // 
            // 跟踪
            // 
            this.跟踪.DataPropertyName = "跟踪";
            this.跟踪.HeaderText = "跟踪";
            this.跟踪.Name = "跟踪";
            this.跟踪.ReadOnly = true;
            this.跟踪.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_Sql);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.tab_执行结果);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(236, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(534, 338);
            this.panel3.TabIndex = 9;
            // 
            // txt_Sql
            // 
            this.txt_Sql.AcceptsReturn = true;
            this.txt_Sql.AcceptsTab = true;
            this.txt_Sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sql.HideSelection = false;
            this.txt_Sql.Location = new System.Drawing.Point(0, 0);
            this.txt_Sql.Multiline = true;
            this.txt_Sql.Name = "txt_Sql";
            this.txt_Sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Sql.Size = new System.Drawing.Size(534, 194);
            this.txt_Sql.TabIndex = 8;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 194);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(534, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // tab_执行结果
            // 
            this.tab_执行结果.Controls.Add(this.tabPage1);
            this.tab_执行结果.Controls.Add(this.tabPage2);
            this.tab_执行结果.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab_执行结果.Location = new System.Drawing.Point(0, 204);
            this.tab_执行结果.Name = "tab_执行结果";
            // Index 0 is the trace tab and index 1 the result tab; btn_Executesql_Click switches
            // to index 1 for select statements.
            this.tab_执行结果.SelectedIndex = 0;
            this.tab_执行结果.Size = new System.Drawing.Size(534, 134);
            this.tab_执行结果.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_跟踪信息);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 108);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "跟踪信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_跟踪信息
            // 
            this.txt_跟踪信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_跟踪信息.Location = new System.Drawing.Point(3, 3);
            this.txt_跟踪信息.Multiline = true;
            this.txt_跟踪信息.Name = "txt_跟踪信息";
            this.txt_跟踪信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_跟踪信息.Size = new System.Drawing.Size(520, 102);
            this.txt_跟踪信息.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_QueryResult);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 108);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "执行结果";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_QueryResult
            // 
            this.dgv_QueryResult.AllowUserToAddRows = false;
            this.dgv_QueryResult.AllowUserToDeleteRows = false;
            this.dgv_QueryResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_QueryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_QueryResult.Location = new System.Drawing.Point(3, 3);
            this.dgv_QueryResult.Name = "dgv_QueryResult";
            this.dgv_QueryResult.ReadOnly = true;
            this.dgv_QueryResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgv_QueryResult.RowTemplate.Height = 23;
            this.dgv_QueryResult.Size = new System.Drawing.Size(520, 103);
            this.dgv_QueryResult.TabIndex = 9;
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(12, 5);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(75, 23);
            this.btn_刷新.TabIndex = 6;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.UseVisualStyleBackColor = true;
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_刷重复
            // 
            this.btn_刷重复.Location = new System.Drawing.Point(93, 5);
            this.btn_刷重复.Name = "btn_刷重复";
            this.btn_刷重复.Size = new System.Drawing.Size(75, 23);
            this.btn_刷重复.TabIndex = 7;
            this.btn_刷重复.Text = "刷重复";
            this.btn_刷重复.UseVisualStyleBackColor = true;
            this.btn_刷重复.Click += new System.EventHandler(this.btn_刷重复_Click);
            // 
            // btn_Executesql
            // 
            this.btn_Executesql.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Executesql.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Executesql.Location = new System.Drawing.Point(517, 5);
            this.btn_Executesql.Name = "btn_Executesql";
            this.btn_Executesql.Size = new System.Drawing.Size(77, 23);
            this.btn_Executesql.TabIndex = 8;
            this.btn_Executesql.Text = "执行(&E)";
            this.btn_Executesql.UseVisualStyleBackColor = true;
            this.btn_Executesql.Click += new System.EventHandler(this.btn_Executesql_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "执行sql语句快捷键";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_调试信息);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 306);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 32);
            this.panel4.TabIndex = 7;
            // 
            // btn_调试信息
            // 
            this.btn_调试信息.Location = new System.Drawing.Point(12, 5);
            this.btn_调试信息.Name = "btn_调试信息";
            this.btn_调试信息.Size = new System.Drawing.Size(84, 23);
            this.btn_调试信息.TabIndex = 8;
            this.btn_调试信息.Text = "调试信息";
            this.btn_调试信息.UseVisualStyleBackColor = true;
            this.btn_调试信息.Click += new System.EventHandler(this.btn_调试信息_Click);
            // 
            // btn_复制类名
            // 
            this.btn_复制类名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制类名.Location = new System.Drawing.Point(331, 5);
            this.btn_复制类名.Name = "btn_复制类名";
            this.btn_复制类名.Size = new System.Drawing.Size(75, 23);
            this.btn_复制类名.TabIndex = 12;
            this.btn_复制类名.Text = "复制类名";
            this.btn_复制类名.UseVisualStyleBackColor = true;
            this.btn_复制类名.Click += new System.EventHandler(this.btn_复制类名_Click);
            // 
            // Frm_调试信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 369);
            // panel3 (fill) is added first and panel1 (top) last, so docking resolves top, then
            // left, then fill, giving the toolbar, the grid column and the detail area.
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            // Kept above other windows and out of the taskbar so it can float beside the main
            // application while it runs.
            this.ShowInTaskbar = false;
            this.Text = "Frm_调试信息";
            this.TopMost = true;
            // Load fills the grid before the form appears, and Shown runs afterwards, so the
            // execute button is hidden after any designer or load-time setting.
            this.Load += new System.EventHandler(this.Frm_调试信息_Load);
            this.Shown += new System.EventHandler(this.Frm_调试信息_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tab_执行结果.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
  		
  		

        /// <summary>
        /// The caption becomes the window title and is the text btn_复制类名_Click later splits on its
        /// last "-".
        /// </summary>
        public Frm_调试信息(string caption)
        {
            InitializeComponent();
            this.Text = caption;
        }

        /// <summary>
        /// Order is required: rows must exist before grouping, grouping before Set_时间 appends group
        /// numbers, and SetDgvColor must read 时间 as DateTime before Set_时间 turns some of those
        /// cells into strings.
        /// </summary>
        private void Frm_调试信息_Load(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);
            SetDgvColor();
            Set_时间();
            refresh_SQL_Text();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
            // Copies the text box content as it currently stands, so any edits the user made are
            // included rather than the logged original.
            Clipboard.SetText(txt_Sql.Text);
        }
        #region Log
        /// <summary>
        /// Rebuilds the grid from SaveLog's parallel lists; the three lists are indexed together,
        /// so entry c in each describes the same statement.
        /// </summary>
        private void refresh_Dgv()
        {
            int ccc, c;
            ccc = SaveLog.listSql.Count;
            // With an empty log the method returns before clearing, leaving any rows already shown
            // in place.
            if (ccc < 1)
            {
                return;
            }
            dgv_Time.Rows.Clear();
            // Walks from the last entry to the first, so grid row 0 is the newest statement while
            // its 序号 keeps its original list index; for three logged statements the rows get 序号 2,
            // 1, 0.
            for (c = ccc-1; c >= 0; c--)
            {
                addRow(c, (DateTime)SaveLog.listTime[c], SaveLog.listSql[c].ToString(), SaveLog.listStack[c].ToString());
            }
        }
        /// <summary>
        /// Appends one row and derives its colour and table name from the leading keyword; the
        /// table name is taken from the lower-cased text, so it is shown in lower case.
        /// </summary>
        private void addRow(int i序号, DateTime dt时间, string sql, string stack)
        {
            int r, i, l;
            string s, sqlText;
            // Row count taken before Rows.Add is the index of the row about to be added.
            r = dgv_Time.Rows.Count;
            sqlText = sql;
            // Lower-casing lets the keyword and clause searches below ignore case; the untouched
            // text is kept in sqlText for display and execution.
            sql = sql.ToLower();
            s = "";
            // The first six characters of the trimmed text are the keyword probe; statements of
            // six characters or fewer get an empty probe and so no colour or table name.
            if (sql.Length > 6)
            {
                s = sql.Trim().Substring(0, 6);
            }
            dgv_Time.Rows.Add();
            dgv_Time.Rows[r].Cells["序号"].Value = i序号;
            dgv_Time.Rows[r].Cells["时间"].Value = dt时间;
            dgv_Time.Rows[r].Cells["显示时间"].Value = dt时间.ToString("HH:mm:ss.fff");

            // For "update t_a set x=1", the space after "update" is at 6 so l is 7, " set " is
            // found at 10, and the table name is the 3 characters "t_a".
            if (s.Contains("update"))
            {
                dgv_Time.Rows[r].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgv_Time.Rows[r].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                l = sql.IndexOf(" ", sql.IndexOf("update")) + 1;
                i = sql.IndexOf(" set ", 0);
                if (i >= l)
                {
                    dgv_Time.Rows[r].Cells["表名称"].Value = sql.Substring(l, i - l);
                }
            }
            // For "select * from t_b where id=1", l becomes 14 (one past the space after "from")
            // and "where" is at 18, so the name is "t_b " with its trailing space; without a where
            // clause i is -1 and no name is set.
            if (s.Contains("select"))
            {
                dgv_Time.Rows[r].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                dgv_Time.Rows[r].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                // When there is no "from", l is set past the end of the string so the i >= l test
                // below cannot pass.
                l = sql.IndexOf("from") < 0 ? sql.Length + 1 : sql.IndexOf(" ", sql.IndexOf("from")) + 1;
                i = sql.IndexOf("where");
                if (i >= l)
                {
                    dgv_Time.Rows[r].Cells["表名称"].Value = sql.Substring(l, i - l);
                }
            }
            // Assumes the statement starts exactly with "insert into "; for "insert into t_c (a)
            // values (1)" l is 12, the next space is at 15, and the name is "t_c".
            if (s.Contains("insert"))
            {
                dgv_Time.Rows[r].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                dgv_Time.Rows[r].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Green;
                l = "insert into ".Length;
                i = sql.IndexOf(" ", l);
                if (i >= l)
                {
                    dgv_Time.Rows[r].Cells["表名称"].Value = sql.Substring(l, i - l);
                }
            }
            
            // The original-case text is stored, so the text box and execution see the statement as
            // it was logged.
            dgv_Time.Rows[r].Cells["sql"].Value = sqlText;
            dgv_Time.Rows[r].Cells["跟踪"].Value = stack;
        }
        private void dgv_Time_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_SQL_Text();
        }
        /// <summary>
        /// Copies the current row's statement and stack trace into the two text boxes; it does
        /// nothing when there is no current row or either hidden value is null, leaving the
        /// previous text shown.
        /// </summary>
        private void refresh_SQL_Text()
        {
            if (dgv_Time.CurrentRow == null)
            {
                return;
            }
            if (dgv_Time.CurrentRow.Cells["sql"].Value == null)
            {
                return;
            }
            if (dgv_Time.CurrentRow.Cells["跟踪"].Value == null)
            {
                return;
            }
            txt_Sql.Text = dgv_Time.CurrentRow.Cells["sql"].Value.ToString();
            txt_跟踪信息.Text = dgv_Time.CurrentRow.Cells["跟踪"].Value.ToString();
        }

        /// <summary>
        /// Same steps as Load except the text boxes are not reloaded, so they keep showing whatever
        /// was selected before the rebuild.
        /// </summary>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);
            SetDgvColor();
            Set_时间();
        }

        /// <summary>
        /// Re-runs duplicate detection over the rows from the top down to the current row, letting
        /// the user widen or narrow the default window of 50.
        /// </summary>
        private void btn_刷重复_Click(object sender, EventArgs e)
        {
            int c, i;
            // CurrentRow index plus one turns the selected row into an exclusive stop index, so
            // the selected row itself is included.
            c = dgv_Time.CurrentRow.Index + 1;
            for (i = 0; i < dgv_Time.Rows.Count; i++)
            {
                // All group cells are reset to an empty string first, because find重复 skips rows
                // whose group is already non-empty; Set_时间 is not re-run, so the time column keeps
                // the suffixes written earlier.
                dgv_Time.Rows[i].Cells["重复组"].Value = "";
            }
            find重复(c);
        }

        /// <summary>
        /// Compares the SQL text of every pair of rows below stop_index and gives matching rows the
        /// 序号 of the first row in the pair as their group label; cost grows with the square of
        /// stop_index.
        /// </summary>
        private void find重复(int stop_index)
        {
            int i, j, all;
            all = dgv_Time.Rows.Count;
            // Caps the window at the row count so a default of 50 works with fewer rows.
            if (stop_index > all)
            {
                stop_index = all;
            }
            for (i = 0; i < stop_index; i++)
            {
                // Rows already labelled are skipped as a starting row, so each group is labelled
                // once by its top-most (newest) member.
                if (dgv_Time.Rows[i].Cells["重复组"].Value != null
                    && dgv_Time.Rows[i].Cells["重复组"].Value.ToString().Length > 0)
                {
                    continue;
                }
                for (j = 0; j < stop_index; j++)
                {
                    if (i == j)
                    {
                        continue;
                    }
                    if (dgv_Time.Rows[i].Cells["sql"].Value.ToString() ==
                                dgv_Time.Rows[j].Cells["sql"].Value.ToString())
                    {
                        // If rows 0, 2 and 4 hold the same text, the pass for i = 0 labels all
                        // three with row 0's 序号; later rows in the group are then skipped as
                        // starting rows.
                        dgv_Time.Rows[i].Cells["重复组"].Value = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                        dgv_Time.Rows[j].Cells["重复组"].Value = dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the text box content against the database: select statements fill the result grid,
        /// anything else is executed and confirmed with a message.
        /// </summary>
        private void btn_Executesql_Click(object sender, EventArgs e)
        {
            String sql;
            System.Data.DataSet myDataSet;
            if (txt_Sql.Text.Length < 1)
            {
                return;
            }
            sql = txt_Sql.Text.Trim();
            // A selection longer than one character replaces the whole text, so the user can run
            // one statement out of several in the box.
            if (txt_Sql.SelectedText.Length > 1)
            {
                sql = txt_Sql.SelectedText.Trim();
            }
            try
            {                
                // The test is on the lower-cased trimmed text, so "SELECT" and "select" both take
                // the query path.
                if (sql.ToLower().StartsWith("select"))
                {
                    // Switching to the result tab before querying keeps it in front even when the
                    // query fails and the catch below shows an error.
                    tab_执行结果.SelectedIndex = 1;
                    myDataSet = base_db.dbFunction.GetDataSet_NoSendMessage(sql);
                    if (myDataSet != null)
                    {
                        // Only the first table of the returned DataSet is shown; a null DataSet
                        // clears the grid.
                        dgv_QueryResult.DataSource = myDataSet.Tables[0];
                    }
                    else
                    {
                        dgv_QueryResult.DataSource = null;
                    }
                }
                else
                {
                    // Errors from the non-query call surface here and go to the catch, so the
                    // success message appears only after the call returns normally.
                    base_db.dbFunction.ExecuteSQL_throw(sql);
                    MessageBox.Show("执行成功");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Groups consecutive rows by time and alternates their background between White and Silver
        /// so each burst of statements stands out; it needs the 时间 cells to still hold DateTime
        /// values.
        /// </summary>
        private void SetDgvColor()
        {
            DateTime dt, dtm;
            int i;
            System.Drawing.Color color;
            if (dgv_Time.RowCount < 1)
            {
                return;
            }
            color = System.Drawing.Color.White;
            // The reference time starts at the top row, so row 0 always compares equal to itself
            // and keeps White.
            dt = (DateTime)dgv_Time.Rows[0].Cells["时间"].Value;
            for (i = 0; i <= dgv_Time.RowCount - 1; i++)
            {
                dtm = (DateTime)dgv_Time.Rows[i].Cells["时间"].Value;
                // The two conditions together mean the Second fields differ; only the Second field
                // is compared, so rows at 10:00:05 and 10:01:05 count as the same group when they
                // meet.
                if (dt.Second - dtm.Second >= 1 || dt.Second - dtm.Second < 0)
                {
                    if (color == System.Drawing.Color.White)
                    {
                        dgv_Time.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
                    }
                    else
                    {
                        dgv_Time.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    // A new group starts here: its first row becomes the reference and its colour
                    // becomes the one later rows inherit. For rows at :05, :05, :04, :04, :03 the
                    // colours are White, White, Silver, Silver, White.
                    dt = (DateTime)dgv_Time.Rows[i].Cells["时间"].Value;
                    color = dgv_Time.Rows[i].DefaultCellStyle.BackColor;
                }
                else
                {
                    dgv_Time.Rows[i].DefaultCellStyle.BackColor = color;
                }
            }
        }
 


        /// <summary>
        /// 设置time栏
        /// </summary>
        private void Set_时间()
        {
            // Appends the duplicate group number to the visible time text, so a grouped row reads
            // like "10:00:05.123 - 7"; rows with no group keep their visible text and only the
            // hidden 时间 cell changes.
            int i;
            DateTime dt;
            string str;
            for (i = 0; i <= dgv_Time.RowCount - 1; i++)
            {
                dt = (DateTime)dgv_Time.Rows[i].Cells["时间"].Value;
                str = dt.ToLongTimeString();
                // Only a null group counts as ungrouped; an empty string left by btn_刷重复 would
                // take this branch and append " - " with nothing after it.
                if (dgv_Time.Rows[i].Cells["重复组"].Value != null)
                {
                    dgv_Time.Rows[i].Cells["显示时间"].Value = dgv_Time.Rows[i].Cells["显示时间"].Value.ToString() + " - " + dgv_Time.Rows[i].Cells["重复组"].Value.ToString();
                    Console.WriteLine(dgv_Time.Rows[i].Cells["显示时间"].Value.ToString());
                }
                else
                {
                    // Replaces the hidden DateTime with its long-time string; after this
                    // SetDgvColor and this method cannot read the row again until refresh_Dgv
                    // rebuilds it.
                    dgv_Time.Rows[i].Cells["时间"].Value = str;
                }
            }
        }

        /// <summary>
        /// Opens a modal top-most dialog showing the message text held in SaveLog._debugMsg.
        /// </summary>
        private void btn_调试信息_Click(object sender, EventArgs e)
        {
            new FrmD_Dialog() {
                 str_msg = Frame.SaveLog._debugMsg,
                 TopMost = true
            }.ShowDialog();
        }

        private  void btn_复制类名_Click(object sender, EventArgs e)
        {
            // Takes the text after the last "-" in the window title; a title of "Main - Frm_X"
            // gives " Frm_X" with its leading space, and a title without "-" gives the whole title
            // because LastIndexOf returns -1.
            string s = this.Text.Substring(this.Text.LastIndexOf("-") + 1);
            Clipboard.SetDataObject(s);
            MessageBox.Show("复制类名成功: " + s + "\r\n快捷键：ctrl+alt+鼠标左键");
        }


        /// <summary>
        /// Set by ProcessCmdKey and read by panel1_MouseDoubleClick; it stays true only until the
        /// next command key is processed.
        /// </summary>
        public bool _is_ctrl;
        /// <summary>
        /// Watches every command key sent to the form to track whether the last one was the Ctrl
        /// key itself.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            _is_ctrl = false;
            Keys j = keyData;
            // LButton combined with ShiftKey equals Keys.ControlKey, so this matches a press of
            // the Ctrl key with the Control modifier set; any other key resets the flag to false.
            if (j == (Keys.LButton | Keys.ShiftKey | Keys.Control))
            {
                _is_ctrl = true;
            }
            // Returns false without calling the base method, so this form never reports a key as
            // handled here.
            return false;
        }

        /// <summary>
        /// Reveals the execute button only for a right-button double-click within the top-left 10
        /// by 10 pixels of the toolbar, and only while _is_ctrl is true.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.X < 10 && e.Y < 10)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    if ( _is_ctrl )
                    {
                        btn_Executesql.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the form is first displayed, hiding the execute button so it appears only
        /// after the hidden gesture.
        /// </summary>
        private void Frm_调试信息_Shown(object sender, EventArgs e)
        {
            btn_Executesql.Visible = false;
        }
    }
}
