/*
 * Lists point-redemption settings in a read-only grid and lets the user add, edit or delete them.
 * On load and after each successful change, RefreshData reloads every record and binds its objs
 * array to dgv_Main, or clears the grid when nothing comes back. Adding and editing (by button or
 * double-click) both open FrmD_InputJiFen with an operation-type string, and editing also preloads
 * the record found by the selected row's hidden 设置ID. Deleting asks for confirmation, then passes
 * the numeric ID to the delete call, whose returned text is either empty or a message to show.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

using Frame;
using Parameters;
using Common;
using RightManage;
using System.Collections.Generic;


namespace Stock
{
    /// <summary>
	/// 现金抵现设置
	/// </summary>
	public class Frm_SetCashACheck : Frame.FrmBaseFrame
	{
        #region ====组件及变量定义==========================================================

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        /// <summary>
        /// Hidden key column: both Modification and the delete handler read the selected row's
        /// value from this column by name, so renaming it breaks both.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 设置ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 兑现商品;
        /// <summary>
        /// Formatted with N0 and right-aligned, so the points show as whole numbers with group
        /// separators.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 消耗积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 一级分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 二级分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private DevComponents.DotNetBar.ButtonX btn_修改;

        #endregion


        #region ====释放资源===============================================================

        /// <summary>
        /// 释放所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion


        #region ====窗体设计器生成的代码===================================================

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.设置ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.兑现商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.消耗积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.一级分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.二级分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(514, 0);
            this.panel_Close.Size = new System.Drawing.Size(128, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(14, 8);
            this.btn_Close.Size = new System.Drawing.Size(100, 25);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "现金抵现设置";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.设置ID,
            this.兑现商品ID,
            this.兑现商品,
            this.消耗积分,
            this.品名,
            this.品牌,
            this.规格,
            this.单位,
            this.一级分类,
            this.二级分类,
            this.折扣分类,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(500, 265);
            this.dgv_Main.TabIndex = 9;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // btn_删除
            // 
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(528, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 81;
            this.btn_删除.Text = "删 除";
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_新增.Location = new System.Drawing.Point(528, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增.TabIndex = 81;
            this.btn_新增.Text = "新 增";
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // 设置ID
            // 
            this.设置ID.DataPropertyName = "设置ID";
            this.设置ID.HeaderText = "设置ID";
            this.设置ID.Name = "设置ID";
            this.设置ID.ReadOnly = true;
            this.设置ID.Visible = false;
            // 
            // 兑现商品ID
            // 
            this.兑现商品ID.DataPropertyName = "兑现商品ID";
            this.兑现商品ID.HeaderText = "兑现商品ID";
            this.兑现商品ID.Name = "兑现商品ID";
            this.兑现商品ID.ReadOnly = true;
            this.兑现商品ID.Visible = false;
            // 
            // 兑现商品
            // 
            this.兑现商品.DataPropertyName = "兑现商品";
            this.兑现商品.HeaderText = "兑现商品";
            this.兑现商品.Name = "兑现商品";
            this.兑现商品.ReadOnly = true;
            this.兑现商品.Width = 200;
            // 
            // 消耗积分
            // 
            this.消耗积分.DataPropertyName = "消耗积分";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.消耗积分.DefaultCellStyle = dataGridViewCellStyle3;
            this.消耗积分.HeaderText = "消耗积分";
            this.消耗积分.Name = "消耗积分";
            this.消耗积分.ReadOnly = true;
            this.消耗积分.Width = 70;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.Visible = false;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            this.品牌.Width = 55;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Visible = false;
            this.规格.Width = 55;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Visible = false;
            this.单位.Width = 55;
            // 
            // 一级分类
            // 
            this.一级分类.DataPropertyName = "一级分类";
            this.一级分类.HeaderText = "一级分类";
            this.一级分类.Name = "一级分类";
            this.一级分类.ReadOnly = true;
            this.一级分类.Visible = false;
            this.一级分类.Width = 70;
            // 
            // 二级分类
            // 
            this.二级分类.DataPropertyName = "二级分类";
            this.二级分类.HeaderText = "二级分类";
            this.二级分类.Name = "二级分类";
            this.二级分类.ReadOnly = true;
            this.二级分类.Visible = false;
            this.二级分类.Width = 70;
            // 
            // 折扣分类
            // 
            this.折扣分类.DataPropertyName = "折扣分类";
            this.折扣分类.HeaderText = "折扣分类";
            this.折扣分类.Name = "折扣分类";
            this.折扣分类.ReadOnly = true;
            this.折扣分类.Visible = false;
            this.折扣分类.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // btn_修改
            // 
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(528, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改.TabIndex = 81;
            this.btn_修改.Text = "修 改";
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // Frm_SetCashACheck
            // 
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Name = "Frm_SetCashACheck";
            this.Text = "现金抵现设置";
            this.Load += new System.EventHandler(this.Frm_SetCashACheck_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region ====构造方法==============================================================

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Frm_SetCashACheck()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #endregion 


        #region ====按钮事件===============================================================

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_SetCashACheck_Load(object sender, EventArgs e)
        {
            // Must be turned off before RefreshData binds the first time; otherwise the grid would
            // add extra columns for the bound objects' properties beside the designer columns,
            // which bind by DataPropertyName.
            dgv_Main.AutoGenerateColumns = false;//是否要自动生成列
            RefreshData();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Common.FrmD_InputJiFen frm = new Common.FrmD_InputJiFen();
            frm._strOperatorType = "新增";
            // Only Cancel skips the reload; any other dialog result re-queries the list so the new
            // record appears.
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            //初始化数据
            RefreshData();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Modification()
        {
            // An empty grid or no selection means there is nothing to edit. MultiSelect is off, so
            // SelectedRows[0] is the single selected row.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }

            string id = dgv_Main.SelectedRows[0].Cells["设置ID"].Value.ToString();

            Common.FrmD_InputJiFen frm = new Common.FrmD_InputJiFen();
            frm._strOperatorType = "修改";
            // The record is fetched again by ID rather than rebuilt from the grid cells, so the
            // dialog gets the full stored object, including fields in hidden columns.
            frm._oSetJiFen = Parameters.biz_SetJiFen.Query_oByID(id);
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            //初始化数据
            RefreshData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // Same guards as Modification: with no rows or no selected row there is no ID to
            // delete.
            if (dgv_Main.RowCount <= 0)
            {
                return;
            }

            if (dgv_Main.SelectedRows.Count <= 0)
            {
                return;
            }

            //提示是否删除
            if (MessageBox.Show("是否删除该记录？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The key cell's text is converted to an int through the Frame helpers, because the
            // delete call takes a numeric ID while the edit lookup takes a string.
            int id = Frame.DataType.strToInt(Frame.DataType.string_from_obj(dgv_Main.SelectedRows[0].Cells["设置ID"].Value.ToString()));

            // An empty return string means success. Any other text is shown to the user and the
            // grid is left unrefreshed.
            string str = Parameters.biz_SetJiFen.删除积分兑现商品(id);
            if (str != "")
            {
                MessageBox.Show(str);
                return;
            }
            //刷新数据
            RefreshData();
        }

        #endregion


        #region ====私有方法===============================================================

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            // The whole list is reloaded on each call. A null result, a null array or an empty
            // array all clear the grid by setting DataSource to null.
            Parameters.os_SetJiFen oSetJiFen = Parameters.biz_SetJiFen.QueryAll();
            if (oSetJiFen == null || oSetJiFen.objs == null || oSetJiFen.objs.Length <= 0)
            {
                dgv_Main.DataSource = null;
            }
            else
            {
                dgv_Main.DataSource = oSetJiFen.objs;
            }
        }


        #endregion

        /// <summary>
        /// A double-click takes the same path as the Modify button, with the same row and selection
        /// guards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }

    }
}
