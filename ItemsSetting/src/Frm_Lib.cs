/*
 * Shows the 仓库 records in a read-only grid and lets the user add, edit or delete them through
 * Parameters.biz_Lib and the Common.FrmD_InputLib dialog. On load and after every successful
 * change, RefreshData rebuilds the grid rows by hand from biz_Lib.QueryAll. Edit, delete and
 * copy-add all take the record key from the hidden 仓库ID cell of the single selected row. The
 * column key is built from _strObjectName, so that field and the column names must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public class Frm_Lib : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        /// <summary>
        /// Hidden column that holds the record key; every edit and delete looks the record up by
        /// this cell's value, so removing it breaks those paths.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewImageColumn 仓库图片;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Joined with "ID" to form the key of the ID column and also used in user messages, so it
        /// must match the column Name set in InitializeComponent.
        /// </summary>
        private string _strObjectName;

        #region 初始化窗体类
        /// <summary>
        /// 初始化窗体类
        /// </summary>
        public Frm_Lib()
        {
            // Set before InitializeComponent; "仓库" + "ID" gives "仓库ID", the Name of the hidden key
            // column.
            _strObjectName = "仓库";
            InitializeComponent();
        }

        #endregion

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库图片 = new System.Windows.Forms.DataGridViewImageColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(519, 0);
            this.panel_Close.Size = new System.Drawing.Size(123, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(115, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "仓库设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(526, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(526, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(526, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.仓库ID,
            this.仓库图片,
            this.仓库名称,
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
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 50;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(500, 265);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库图片
            // 
            this.仓库图片.HeaderText = "仓库图片";
            this.仓库图片.Name = "仓库图片";
            this.仓库图片.ReadOnly = true;
            this.仓库图片.Width = 70;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.Width = 200;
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
            this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // Frm_Lib
            // 
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Lib";
            this.Text = "仓库设置";
            this.Load += new System.EventHandler(this.Frm_Lib_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 窗体加载事件

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">对象实例</param>
        /// <param name="e">事件</param>
        private void Frm_Lib_Load(object sender, EventArgs e)
        {
            // Turned off before the first fill, because RefreshData adds rows and sets cells by
            // column Name instead of binding a data source.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();
        }

        #endregion

        #region 查询按钮点击事件
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender">对象实例</param>
        /// <param name="e">事件</param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion

        #region 新增按钮点击事件
        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        /// <param name="sender">对象实例</param>
        /// <param name="e">事件</param>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            // Passing false skips the selection lookup, so the dialog gets a null record and
            // starts empty.
            Add(false);
        }
        #endregion

        #region 新增方法
        /// <summary>
        /// 新增方法
        /// </summary>
        /// <param name="IsCopyNew"></param>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Lib o = null;
            // In copy mode the selected row's record is loaded and handed to the dialog, which
            // still runs with the "New" operator type.
            if (IsCopyNew)
            {
                if (dgv_Main.Rows.Count < 1)
                {
                    return;
                }

                if (dgv_Main.SelectedRows.Count < 1)
                {
                    return;
                }

                // MultiSelect is false, so SelectedRows[0] is the only selected row.
                string strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                o = Parameters.biz_Lib.Query_oByID(strID);

                if (o == null)
                {
                    MessageBox.Show("所选" + _strObjectName + "的相关数据不存在，请刷新后重试");
                    return;
                }
            }

            Common.FrmD_InputLib frm = new Common.FrmD_InputLib();
            frm._oLib = o;
            frm._strOperatorType = "New";
            // The grid is reloaded only when the dialog closes with a result other than Cancel.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            RefreshData();
        }
        #endregion
  
        #region 修改按钮点击事件
        /// <summary>
        /// 修改按钮点击事件
        /// </summary>
        /// <param name="sender">对象实例</param>
        /// <param name="e">事件</param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void Modification()
        {
            // With no rows or no selection the method returns without any message.
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string ID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            // The record is fetched again by its key rather than read from the grid; a null result
            // means the row is stale, and the user is told to refresh.
            Parameters.o_Lib o = Parameters.biz_Lib.Query_oByID(ID);

            if (o == null)
            {
                MessageBox.Show("所选" + _strObjectName + "的相关数据不存在，请刷新后重试");
            }
            else
            {
                Common.FrmD_InputLib frm = new Common.FrmD_InputLib();
                frm._oLib = o;
                // The same dialog class serves both add and edit, and this string selects edit
                // mode.
                frm._strOperatorType = "修改";

                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                RefreshData();
            }
        }
        #endregion

        #region 删除按钮点击事件
        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender">对象实例</param>
        /// <param name="e">事件</param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string ID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();

            // A non-empty return string blocks the delete and is shown to the user as the reason;
            // an empty string lets it continue. The key is converted to an int here but passed to
            // Delete as the raw string.
            string str = Parameters.biz_Lib.is_删除仓库(Frame.DataType.strToInt(ID));
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }

            // The user must confirm with OK; Cancel leaves the record untouched.
            if (MessageBox.Show("确认要删除指定的" + _strObjectName + dgv_Main.SelectedRows[0].Cells["仓库名称"].Value.ToString() + ")", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // A false return from Delete shows a failure message and keeps the grid as it is.
            if (!Parameters.biz_Lib.Delete(ID))
            {
                MessageBox.Show("删除失败");
                return;
            }
            RefreshData();

        }
        #endregion

        #region 刷新界面
        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshData()
        {
            Parameters.os_Lib os = (Parameters.os_Lib)Parameters.biz_Lib.QueryAll();
            // A null result, a null objs array and an empty array all end the same way, with the
            // grid cleared and no rows shown.
            if (os == null)
            {
                dgv_Main.Rows.Clear();
                return;
            }
            if (os.objs == null)
            {
                dgv_Main.Rows.Clear();
                return;
            }
            if (os.objs.Length <= 0)
            {
                dgv_Main.Rows.Clear();
                return;
            }

            int cols;
            Parameters.o_Lib o;
            // Cleared before adding, so repeated refreshes replace the rows instead of appending
            // to them.
            dgv_Main.Rows.Clear();
            foreach (Parameters.o_Lib oTem in os.objs)
            {
                // Rows.Add returns the index of the new row, and the cells of that row are filled
                // by column Name.
                cols = dgv_Main.Rows.Add();
                o = oTem;
                dgv_Main.Rows[cols].Cells["仓库ID"].Value = o.仓库ID;
                // The image column has no DataPropertyName, so its picture comes from
                // CommonBiz.GetImageResource with the record's 图片编号.
                dgv_Main.Rows[cols].Cells["仓库图片"].Value = CommonBiz.GetImageResource(o.图片编号);

                dgv_Main.Rows[cols].Cells["仓库名称"].Value = o.仓库名称;
                // Only the value 1 shows as "已停用"; 0 and any other value show as "未停用".
                dgv_Main.Rows[cols].Cells["已停用"].Value = o.已停用 == 1 ? "已停用" : "未停用";
                dgv_Main.Rows[cols].Cells["备注"].Value = o.备注;
            }

            return;
        }

        #endregion

        #region dgv_Main双击
        /// <summary>
        /// dgv_Main双击
        /// </summary>
        /// <param name="sender">对象实例</param>
        /// <param name="e">事件</param>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid uses FullRowSelect, so a double-click on any cell selects that row before
            // Modification reads the selection.
            Modification();
        }
        #endregion
    }
}
