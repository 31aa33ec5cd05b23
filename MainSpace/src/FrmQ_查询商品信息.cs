/*
 * A goods lookup window: the user types a code or keyword, matching goods fill the upper grid, and
 * the per-warehouse stock of the selected goods fills the lower grid. When the window is shown it
 * runs a query at once, and the text box or button runs it again. btn_查询_Click cleans the text,
 * then RefreshData builds a where clause with getCond and binds dgv_Goods. Each change of current
 * cell in dgv_Goods reloads dgv_NowLib. ProcessCmdKey turns Up/Down into Key_Up/Key_Down and Space
 * into show_进价. Closing only hides the form, so the same instance can be shown again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public class FrmQ_查询商品信息 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Goods;
        private DevComponents.DotNetBar.PanelEx panel_NowLib;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_NowLib;
        private System.Windows.Forms.Panel panel_History;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.Label lb_拼音码;
        public DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 总数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private DevComponents.DotNetBar.ButtonX btn_查询;

        /// <summary>
        /// Chooses which grid the arrow keys move in: "商品信息" for dgv_Goods, "当前库存" for dgv_NowLib;
        /// any other value makes Key_Up and Key_Down do nothing.
        /// </summary>
        private string _sNowDgv = "商品信息";    // 当前鼠标处默认为商品信息框
        /// <summary>
        /// Read once in Load; it controls whether lb_提示 is visible and whether Space may toggle the
        /// 进价 column.
        /// </summary>
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// Set by Key_Up/Key_Down to the grid they are moving in.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX NowDgv;

        public FrmQ_查询商品信息()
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Goods = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.总数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.特价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_NowLib = new DevComponents.DotNetBar.PanelEx();
            this.dgv_NowLib = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_History = new System.Windows.Forms.Panel();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgvToolButton_采购查询 = new Frame.MyControls.dgvToolButton(this.components);
            this.txt_编码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).BeginInit();
            this.panel_NowLib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(773, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(683, 0);
            this.panel_Close.Visible = false;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(773, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.cb_数量显示类型);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.txt_编码);
            this.panel_Main.Controls.Add(this.dgvToolButton_采购查询);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.dgv_Goods);
            this.panel_Main.Controls.Add(this.panel_NowLib);
            this.panel_Main.Size = new System.Drawing.Size(773, 320);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_Goods
            // 
            this.dgv_Goods.AllowUserToAddRows = false;
            this.dgv_Goods.AllowUserToDeleteRows = false;
            this.dgv_Goods.AllowUserToOrderColumns = true;
            this.dgv_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Goods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Goods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.品牌,
            this.单位,
            this.总数量,
            this.售价,
            this.商品折扣,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.普通限价,
            this.最低限价,
            this.特价,
            this.拼音码,
            this.条码,
            this.商家编码,
            this.分类,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Goods.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Goods.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Goods.HighlightSelectedColumnHeaders = false;
            this.dgv_Goods.Location = new System.Drawing.Point(3, 28);
            this.dgv_Goods.MultiSelect = false;
            this.dgv_Goods.Name = "dgv_Goods";
            this.dgv_Goods.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Goods.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Goods.RowHeadersWidth = 25;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dgv_Goods.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Goods.RowTemplate.Height = 23;
            this.dgv_Goods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Goods.Size = new System.Drawing.Size(765, 156);
            this.dgv_Goods.TabIndex = 1;
            this.dgv_Goods.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Goods_CellDoubleClick);
            this.dgv_Goods.CurrentCellChanged += new System.EventHandler(this.dgv_Goods_CurrentCellChanged);
            this.dgv_Goods.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Goods_RowPostPaint);
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品名.DefaultCellStyle = dataGridViewCellStyle5;
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 180;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.规格.DefaultCellStyle = dataGridViewCellStyle6;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 95;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.品牌.DefaultCellStyle = dataGridViewCellStyle7;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Width = 80;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle8;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 45;
            // 
            // 总数量
            // 
            this.总数量.DataPropertyName = "总数量";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.Format = "";
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Red;
            this.总数量.DefaultCellStyle = dataGridViewCellStyle9;
            this.总数量.HeaderText = "总数量";
            this.总数量.Name = "总数量";
            this.总数量.ReadOnly = true;
            this.总数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.总数量.Width = 60;
            // 
            // 售价
            // 
            this.售价.DataPropertyName = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "";
            this.售价.DefaultCellStyle = dataGridViewCellStyle10;
            this.售价.HeaderText = "售价";
            this.售价.Name = "售价";
            this.售价.ReadOnly = true;
            this.售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.售价.Width = 80;
            // 
            // 商品折扣
            // 
            this.商品折扣.DataPropertyName = "商品折扣";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "";
            this.商品折扣.DefaultCellStyle = dataGridViewCellStyle11;
            this.商品折扣.HeaderText = "商品折扣";
            this.商品折扣.Name = "商品折扣";
            this.商品折扣.ReadOnly = true;
            this.商品折扣.Width = 80;
            // 
            // 参考售价1
            // 
            this.参考售价1.DataPropertyName = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "";
            this.参考售价1.DefaultCellStyle = dataGridViewCellStyle12;
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            this.参考售价1.ReadOnly = true;
            this.参考售价1.Width = 80;
            // 
            // 参考售价2
            // 
            this.参考售价2.DataPropertyName = "";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "";
            this.参考售价2.DefaultCellStyle = dataGridViewCellStyle13;
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            this.参考售价2.ReadOnly = true;
            this.参考售价2.Width = 80;
            // 
            // 参考售价3
            // 
            this.参考售价3.DataPropertyName = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "";
            this.参考售价3.DefaultCellStyle = dataGridViewCellStyle14;
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            this.参考售价3.ReadOnly = true;
            this.参考售价3.Width = 80;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "";
            this.普通限价.DefaultCellStyle = dataGridViewCellStyle15;
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.ReadOnly = true;
            this.普通限价.Width = 80;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "";
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle16;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            this.最低限价.Width = 80;
            // 
            // 特价
            // 
            this.特价.DataPropertyName = "特价";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "";
            this.特价.DefaultCellStyle = dataGridViewCellStyle17;
            this.特价.HeaderText = "特价";
            this.特价.Name = "特价";
            this.特价.ReadOnly = true;
            this.特价.Width = 80;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle18;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 70;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle19;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.Visible = false;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.分类.DefaultCellStyle = dataGridViewCellStyle20;
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            this.分类.Visible = false;
            this.分类.Width = 70;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.备注.DefaultCellStyle = dataGridViewCellStyle21;
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            this.备注.Visible = false;
            this.备注.Width = 90;
            // 
            // panel_NowLib
            // 
            this.panel_NowLib.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_NowLib.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_NowLib.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_NowLib.Controls.Add(this.dgv_NowLib);
            this.panel_NowLib.Controls.Add(this.panel_History);
            this.panel_NowLib.Location = new System.Drawing.Point(154, 192);
            this.panel_NowLib.Name = "panel_NowLib";
            this.panel_NowLib.Size = new System.Drawing.Size(616, 126);
            this.panel_NowLib.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_NowLib.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_NowLib.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_NowLib.Style.BorderColor.Color = System.Drawing.Color.Blue;
            this.panel_NowLib.Style.BorderWidth = 2;
            this.panel_NowLib.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_NowLib.Style.GradientAngle = 90;
            this.panel_NowLib.TabIndex = 13;
            this.panel_NowLib.Text = "";
            // 
            // dgv_NowLib
            // 
            this.dgv_NowLib.AllowUserToAddRows = false;
            this.dgv_NowLib.AllowUserToDeleteRows = false;
            this.dgv_NowLib.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgv_NowLib.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_NowLib.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.仓库ID,
            this.仓库名称,
            this.进价,
            this.数量,
            this.批号,
            this.供应商,
            this.入库日期});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_NowLib.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgv_NowLib.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_NowLib.HighlightSelectedColumnHeaders = false;
            this.dgv_NowLib.Location = new System.Drawing.Point(3, 3);
            this.dgv_NowLib.MultiSelect = false;
            this.dgv_NowLib.Name = "dgv_NowLib";
            this.dgv_NowLib.ReadOnly = true;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_NowLib.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgv_NowLib.RowHeadersWidth = 25;
            this.dgv_NowLib.RowTemplate.Height = 23;
            this.dgv_NowLib.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NowLib.Size = new System.Drawing.Size(610, 120);
            this.dgv_NowLib.TabIndex = 9;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.仓库名称.Width = 80;
            // 
            // 进价
            // 
            this.进价.DataPropertyName = "进价";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "";
            this.进价.DefaultCellStyle = dataGridViewCellStyle25;
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            this.进价.ReadOnly = true;
            this.进价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.进价.Width = 70;
            // 
            // 数量
            // 
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle26.Format = "";
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Red;
            this.数量.DefaultCellStyle = dataGridViewCellStyle26;
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            this.数量.ReadOnly = true;
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 60;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.批号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.批号.Width = 135;
            // 
            // 供应商
            // 
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // 入库日期
            // 
            this.入库日期.DataPropertyName = "入库日期";
            dataGridViewCellStyle27.Format = "";
            this.入库日期.DefaultCellStyle = dataGridViewCellStyle27;
            this.入库日期.HeaderText = "入库日期";
            this.入库日期.Name = "入库日期";
            this.入库日期.ReadOnly = true;
            this.入库日期.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_History
            // 
            this.panel_History.Location = new System.Drawing.Point(18, 86);
            this.panel_History.Name = "panel_History";
            this.panel_History.Size = new System.Drawing.Size(438, 30);
            this.panel_History.TabIndex = 11;
            this.panel_History.Visible = false;
            // 
            // lb_提示
            // 
            this.lb_提示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_提示.AutoSize = true;
            this.lb_提示.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.Color.DarkGray;
            this.lb_提示.Location = new System.Drawing.Point(12, 195);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(119, 12);
            this.lb_提示.TabIndex = 14;
            this.lb_提示.Text = "";
            this.lb_提示.Visible = false;
            // 
            // dgvToolButton_采购查询
            // 
            this.dgvToolButton_采购查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_采购查询.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_采购查询.dgv_Using = this.dgv_Goods;
            this.dgvToolButton_采购查询.ExcelCaption = null;
            this.dgvToolButton_采购查询.isToExcelAndPrint = true;
            this.dgvToolButton_采购查询.Location = new System.Drawing.Point(734, 3);
            this.dgvToolButton_采购查询.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.BelowLeft;
            this.dgvToolButton_采购查询.Name = "dgvToolButton_采购查询";
            this.dgvToolButton_采购查询.NoShowColumns = "";
            this.dgvToolButton_采购查询.Size = new System.Drawing.Size(33, 24);
            this.dgvToolButton_采购查询.TabIndex = 50;
            this.dgvToolButton_采购查询.Text = "";
            this.dgvToolButton_采购查询.TheEndText = "";
            this.dgvToolButton_采购查询.TheHeaderText = "";
            // 
            // txt_编码
            // 
            this.txt_编码.Border.Class = "TextBoxBorder";
            this.txt_编码.FocusHighlightEnabled = true;
            this.txt_编码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_编码.Location = new System.Drawing.Point(163, 3);
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.Size = new System.Drawing.Size(114, 23);
            this.txt_编码.TabIndex = 51;
            this.txt_编码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_编码_KeyDown);
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(9, 7);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(154, 14);
            this.lb_拼音码.TabIndex = 52;
            this.lb_拼音码.Text = "";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Add_Space = false;
            this.cb_数量显示类型.allowDown = true;
            this.cb_数量显示类型.allowEnter = true;
            this.cb_数量显示类型.allowUp = true;
            this.cb_数量显示类型.ContentType = default(Common.EnumContentType);
            this.cb_数量显示类型.DisplayMember = "Text";
            this.cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.FormattingEnabled = true;
            this.cb_数量显示类型.ItemHeight = 17;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(283, 3);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.option = "";
            this.cb_数量显示类型.Size = new System.Drawing.Size(105, 23);
            this.cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量显示类型.TabIndex = 81;
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部仓库";
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(394, 2);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 91;
            this.btn_查询.Text = "";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // FrmQ_查询商品信息
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(773, 360);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.Name = "FrmQ_查询商品信息";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmQ_查询商品信息_FormClosing);
            this.Load += new System.EventHandler(this.FrmQ_查询商品信息_Load);
            this.Shown += new System.EventHandler(this.FrmQ_查询商品信息_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Goods)).EndInit();
            this.panel_NowLib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NowLib)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmQ_查询商品信息_Load(object sender, EventArgs e)
        {
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("", "");
            cb_数量显示类型.SelectedIndex = 0;
            lb_提示.Visible = _IsHave_进价利润查看权;
            // With auto-generation off, binding a DataTable fills only the designer columns whose
            // DataPropertyName matches, instead of adding a column for every table field.
            dgv_Goods.AutoGenerateColumns = false;
            dgv_NowLib.AutoGenerateColumns = false;
            // Purchase price starts hidden; show_进价 can reveal it only for operators with the
            // right.
            dgv_NowLib.Columns["进价"].Visible = false;

            dgvToolButton_采购查询.set_精简模式();
            Common.CommonFunction.Search_KeyWords(ref dgv_Goods, this.Font);

            #region 价格是否隐藏
            // Under the "会员价" scheme the discount column is removed, otherwise the three
            // reference-price columns are. Contains is checked first because removing a column by
            // a name that is not present throws.
            if (global_Set.is_售价方案 == "会员价")
            {
                if (this.dgv_Goods.Columns.Contains("商品折扣"))
                    this.dgv_Goods.Columns.Remove("商品折扣");
            }
            else
            {
                if (this.dgv_Goods.Columns.Contains("参考售价1"))
                    this.dgv_Goods.Columns.Remove("参考售价1");
                if (this.dgv_Goods.Columns.Contains("参考售价2"))
                    this.dgv_Goods.Columns.Remove("参考售价2");
                if (this.dgv_Goods.Columns.Contains("参考售价3"))
                    this.dgv_Goods.Columns.Remove("参考售价3");
            }
            #endregion
        }

        /// <summary>
        /// txt_编码 is public, so text put there before showing is searched right away; the caret is
        /// placed after that text.
        /// </summary>
        private void FrmQ_查询商品信息_Shown(object sender, EventArgs e)
        {
            txt_编码.Focus();
            txt_编码.SelectionStart = txt_编码.Text.Length;
            btn_查询.PerformClick();
        }
        #region 单据上下左右组合键
        /// <summary>
        /// 上
        /// </summary>
        public void Key_Up()
        {
            // Moves one row up. The target is the visible 品名 cell because a hidden cell such as
            // 商品ID cannot become the current cell, and with FullRowSelect the whole row is
            // selected. An empty grid or the first row leaves everything unchanged.
            if (_sNowDgv == "商品信息")
            {
                NowDgv = dgv_Goods;
                if (NowDgv.Rows.Count > 0)
                {
                    if (NowDgv.SelectedRows[0].Index > 0)
                        NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index - 1].Cells["品名"];
                    else
                        return;
                }
                else
                {
                    return;
                }
            }
            else if (_sNowDgv == "当前库存")
            {
                NowDgv = dgv_NowLib;
                if (NowDgv.Rows.Count > 0)
                {
                    if (NowDgv.SelectedRows[0].Index > 0)
                        NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index - 1].Cells["仓库名称"];
                    else
                        return;
                }
                else
                {
                    return;
                }
            }
        }
        /// <summary>
        /// 下
        /// </summary>
        public void Key_Down()
        {
            // Moves one row down. Example: with 5 rows and row 4 selected, 4 < 4 is false, so the
            // selection stays on the last row.
            if (_sNowDgv == "商品信息")
            {
                NowDgv = dgv_Goods;
                if (NowDgv.Rows.Count > 0)
                {
                    if (NowDgv.SelectedRows[0].Index < NowDgv.Rows.Count - 1)
                        NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index + 1].Cells["品名"];
                    else
                        return;
                }
                else
                {
                    return;
                }
            }
            else if (_sNowDgv == "当前库存")
            {
                // The stock grid uses 仓库名称 as its target cell for the same visible-column reason.
                NowDgv = dgv_NowLib;
                if (NowDgv.Rows.Count > 0)
                {
                    if (NowDgv.SelectedRows[0].Index < NowDgv.Rows.Count - 1)
                        NowDgv.CurrentCell = NowDgv.Rows[NowDgv.CurrentRow.Index + 1].Cells["仓库名称"];
                    else
                        return;
                }
                else
                {
                    return;
                }
            }
        }
        #endregion

        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The rights check is also made here, so a double-click by an operator without the
            // right opens nothing. Key_Enter repeats the check for callers that reach it directly.
            if (!biz_Right.os_NowOperatorRights.HaveRight("", ""))
                return;
            Key_Enter();
        }

        public void Key_Enter()
        {
            if (!biz_Right.os_NowOperatorRights.HaveRight("", ""))
                return;

            // Guards against an empty grid and against having no selected row before
            // SelectedRows[0] is read.
            if (dgv_Goods.RowCount < 1)
                return;
            if (dgv_Goods.SelectedRows.Count < 1)
                return;

            // The ID comes from the hidden 商品ID column, and the full record is loaded fresh rather
            // than taken from the grid row.
            string strID = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(strID);
            // When the lookup returns null, a message box is shown and no editor opens.
            if (oGoods == null)
            {
                MessageBox.Show("客户已存在！");
                return;
            }

            // Opens the goods editor modally in edit mode. The type name is filled only when the
            // type lookup finds a record, and both parent/child goods checkboxes are disabled.
            FrmD_InputGoods dialog = new FrmD_InputGoods();
            dialog._oGoods = oGoods;
            dialog._strOperatorType = "编辑";
            dialog._GoodsTypeNumber = oGoods.分类编号; //分类id号
            o_GoodsType _oGoodsType = biz_GoodsType.Query_oByCond(oGoods.分类编号);
            if (_oGoodsType != null)
            {
                dialog._GoodsTypeName = _oGoodsType.名称; //分类名
            }
            dialog.chk_设置上级商品.Enabled = dialog.chk_设置下级商品.Enabled = false;
            dialog.ShowDialog();
        }

        /// <summary>
        /// 获取条件
        /// </summary>
        /// <returns></returns>
        private string getCond()
        {
            // Returns an empty string when the text is empty or only whitespace, so no where
            // clause is added. Otherwise, for text ab it yields " where ((<code condition>) or 品名
            // Like '%ab%' or 品牌 Like '%ab%')". Single quotes in the key are doubled so they stay
            // inside the SQL literal.
            string cond = "", temp;

            if (txt_编码.Text.Trim() != "")
            {
                cond = cond + " where ((" + Common.CommonFunction.sBianMa_Cond(txt_编码.Text.Trim()) + ")";
                string sKey = txt_编码.Text.Trim().Replace("'", "''");
                string[] strData = new string[6];
                strData[0] = temp = cond;
                strData[1] = " or 品名 Like '%";
                strData[2] = sKey;
                strData[3] = "%' or 品牌 Like '%";
                strData[4] = sKey;
                strData[5] = "%')";
                cond = string.Concat(strData);
            }

            return cond;
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            string sCondition, whStr;
            System.Data.DataSet ds;
            if (cb_数量显示类型.SelectedItem == null)
            {
                whStr = "";
            }
            else
            {
                // "全部仓库" means no warehouse filter. Any other item passes its text with the
                // "当前仓库：" prefix stripped.
                whStr = cb_数量显示类型.SelectedItem.ToString() == "全部仓库" ? "" : cb_数量显示类型.SelectedItem.ToString().Replace("当前仓库：", "");
            }

            sCondition = getCond();

            db_NowLib db = new db_NowLib();
            // An empty search clears the goods grid and skips the database query. Clearing it also
            // sets CurrentRow to null, which empties the stock grid.
            if (txt_编码.Text.Trim() == "")
            {
                dgv_Goods.DataSource = null;
                return;
            }

            ds = db.Get_商品资料列表(sCondition, "", "", false, "", true, whStr);

            // A null dataset or a null first table clears the grid instead of keeping stale rows.
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    dgv_Goods.DataSource = ds.Tables[0];
                }
                else
                {
                    dgv_Goods.DataSource = null;
                    return;
                }
            }
            else
            {
                dgv_Goods.DataSource = null;
                return;
            }
        }
        /// <summary>
        /// 商品信息项改变
        /// </summary>
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the goods grid is cleared or empty; the stock grid is then
            // cleared too.
            if (dgv_Goods.CurrentRow == null)
            {
                dgv_NowLib.DataSource = null;
                return;
            }

            //当商品信息项改变时更新当前库存表
            System.Data.DataSet ds;
            db_NowLib _db = new db_NowLib();
            // The goods ID is appended unquoted to a condition that starts with " and", not "
            // where".
            string cond = " and 库存表.商品ID = " + dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString();
            ds = _db.Get_当前库存列表(cond, "", false, "");

            if (ds == null)
                dgv_NowLib.DataSource = null;
            else if (ds.Tables[0] != null)
                dgv_NowLib.DataSource = ds.Tables[0];
            else
                dgv_NowLib.DataSource = null;
        }

        private void dgv_Goods_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs on every row repaint, so it is called once for each row drawn. Load earlier
            // passed the grid and font to the same helper.
            Common.CommonFunction.Search_KeyWords(txt_编码.Text, true);
        }
        /// <summary>
        /// 关闭窗口时继续操作父窗口
        /// </summary>
        private void FrmQ_查询商品信息_FormClosing(object sender, FormClosingEventArgs e) 
        {
            // Cancelling the close and hiding the form keeps the instance and its loaded data
            // alive for the next time it is shown.
            this.Visible = false;
            e.Cancel = true;
        }

        /// <summary>
        /// 组合快捷键及与窗体交互
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Space, Down and Up return true, so they never reach the focused grid or text box; a
            // space typed in txt_编码 is therefore swallowed. Left/Right only move focus to the text
            // box and return false, so the key still goes on to normal handling.
            if (keyData == Keys.Space)
            {
                show_进价();
                return true;//必须要写，否则space也会触发dgv视图的值下一单元格的操作
            }
            else if (keyData == Keys.Down)
            {
                Key_Down();
                return true;
            }
            else if (keyData == Keys.Up)
            {
                Key_Up();
                return true;
            }
            else if ((keyData == Keys.Left || keyData == Keys.Right) && this.txt_编码.Focused == false)
            {
                txt_编码.Focus();
            }
            return false;
        }


        /// <summary>
        /// 价格快捷键显示进价（Space）
        /// </summary>
        public void show_进价()
        {
            // Without the right, Space does nothing visible, but it is still consumed.
            if (_IsHave_进价利润查看权)
                this.dgv_NowLib.Columns["进价"].Visible = !this.dgv_NowLib.Columns["进价"].Visible;
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same path as clicking the button.
            if (e.KeyCode == Keys.Enter)
                btn_查询.PerformClick();
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The cleaned text is written back, so the box shows exactly what is searched. Spaces
            // are removed after special-character filtering.
            txt_编码.Text = CommonBiz.To_过滤特殊字符(txt_编码.Text);
            txt_编码.Text = txt_编码.Text.Replace(" ", "");
            // Forces auto-generation off again in case it was turned on, so a rebind cannot add
            // extra columns.
            if (dgv_Goods.AutoGenerateColumns)
            {
                dgv_Goods.AutoGenerateColumns = false;
                dgv_NowLib.AutoGenerateColumns = false;
            }
            RefreshData();
        }
    }
}
