/*
 * A query screen that lists per-item stock change over a date range in a read-only grid. On load
 * it fills the goods tree, sets the range to start at midnight of yesterday and end now, prepares
 * the query control's columns, then loads the grid. RefreshDgv builds a WHERE string from the
 * dates, the selected tree category and the query control's conditions. It passes that string and
 * the control's HAVING string to SelectStockChangeByCond and binds the first returned table.
 * Picking a tree node or firing the query control's event reruns the same refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Query
{
    public class FrmQ_变动库存查询 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private Common.DateInterval dtp_日期1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_变动库存查询;
        private DevComponents.DotNetBar.TabItem tp_明细;
        private DevComponents.DotNetBar.TabItem tp_票;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Common.GoodsTree Tree_Goods;
        private Common.MagicQuery Query_变动库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;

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
            this.dtp_日期1 = new Common.DateInterval();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv_变动库存查询 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tp_明细 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tp_票 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_票合计 = new Frame.TextBoxLine(this.components);
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.Query_变动库存 = new Common.MagicQuery();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_变动库存查询)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(835, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(745, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(835, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.Query_变动库存);
            this.panel_Main.Controls.Add(this.Tree_Goods);
            this.panel_Main.Controls.Add(this.dgvToolButton2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_票合计);
            this.panel_Main.Controls.Add(this.dgv_变动库存查询);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(835, 452);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_日期1
            // 
            this.dtp_日期1._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期1._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期1._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期1._IsHorizontal = true;
            this.dtp_日期1.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期1.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(39, 6);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "";
            // 
            // dgv_变动库存查询
            // 
            this.dgv_变动库存查询.AllowUserToAddRows = false;
            this.dgv_变动库存查询.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_变动库存查询.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_变动库存查询.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_变动库存查询.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_变动库存查询.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_变动库存查询.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.品名,
            this.规格,
            this.单位,
            this.销售量,
            this.库存量,
            this.品牌,
            this.条码});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_变动库存查询.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_变动库存查询.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_变动库存查询.Location = new System.Drawing.Point(204, 33);
            this.dgv_变动库存查询.MultiSelect = false;
            this.dgv_变动库存查询.Name = "dgv_变动库存查询";
            this.dgv_变动库存查询.ReadOnly = true;
            this.dgv_变动库存查询.RowHeadersWidth = 25;
            this.dgv_变动库存查询.RowTemplate.Height = 23;
            this.dgv_变动库存查询.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_变动库存查询.ShowCellToolTips = false;
            this.dgv_变动库存查询.Size = new System.Drawing.Size(631, 390);
            this.dgv_变动库存查询.TabIndex = 0;
            // 
            // tp_明细
            // 
            this.tp_明细.Name = "tp_明细";
            this.tp_明细.Text = "";
            // 
            // tp_票
            // 
            this.tp_票.Name = "tp_票";
            this.tp_票.Text = "";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton2.dgv_Using = this.dgv_变动库存查询;
            this.dgvToolButton2.ExcelCaption = null;
            this.dgvToolButton2.isToExcelAndPrint = true;
            this.dgvToolButton2.Location = new System.Drawing.Point(754, 424);
            this.dgvToolButton2.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.NoShowColumns = "";
            this.dgvToolButton2.Size = new System.Drawing.Size(75, 23);
            this.dgvToolButton2.TabIndex = 50;
            this.dgvToolButton2.Text = "";
            this.dgvToolButton2.TheEndText = "";
            this.dgvToolButton2.TheHeaderText = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 430);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 49;
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_票合计
            // 
            this.txt_票合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_票合计.BackColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.txt_票合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票合计.Border.BorderBottomColor = System.Drawing.Color.Black;
            this.txt_票合计.Border.BorderBottomWidth = 1;
            this.txt_票合计.Border.Class = "";
            this.txt_票合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_票合计.Location = new System.Drawing.Point(39, 429);
            this.txt_票合计.Name = "txt_票合计";
            this.txt_票合计.ReadOnly = true;
            this.txt_票合计.Size = new System.Drawing.Size(709, 17);
            this.txt_票合计.TabIndex = 48;
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Tree_Goods.HideSelection = false;
            this.Tree_Goods.ItemHeight = 20;
            this.Tree_Goods.Location = new System.Drawing.Point(6, 33);
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.Size = new System.Drawing.Size(192, 389);
            this.Tree_Goods.TabIndex = 66;
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            // 
            // Query_变动库存
            // 
            this.Query_变动库存.BackColor = System.Drawing.Color.Transparent;
            this.Query_变动库存.dgv_Using = this.dgv_变动库存查询;
            this.Query_变动库存.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Query_变动库存.is横向 = true;
            this.Query_变动库存.Location = new System.Drawing.Point(365, 6);
            this.Query_变动库存.Name = "Query_变动库存";
            this.Query_变动库存.Size = new System.Drawing.Size(220, 24);
            this.Query_变动库存.TabIndex = 67;
            this.Query_变动库存.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_变动库存_MagicQuery查询事件);
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            dataGridViewCellStyle4.Format = "";
            dataGridViewCellStyle4.NullValue = null;
            this.商品ID.DefaultCellStyle = dataGridViewCellStyle4;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.ToolTipText = "";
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
            this.品名.Width = 165;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.规格.DefaultCellStyle = dataGridViewCellStyle6;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.Width = 70;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.单位.DefaultCellStyle = dataGridViewCellStyle7;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.Width = 42;
            // 
            // 销售量
            // 
            this.销售量.DataPropertyName = "销售量";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "";
            this.销售量.DefaultCellStyle = dataGridViewCellStyle8;
            this.销售量.HeaderText = "销售量";
            this.销售量.Name = "销售量";
            this.销售量.ReadOnly = true;
            this.销售量.ToolTipText = "";
            this.销售量.Width = 75;
            // 
            // 库存量
            // 
            this.库存量.DataPropertyName = "库存量";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "";
            this.库存量.DefaultCellStyle = dataGridViewCellStyle9;
            this.库存量.HeaderText = "库存量";
            this.库存量.Name = "库存量";
            this.库存量.ReadOnly = true;
            this.库存量.ToolTipText = "";
            this.库存量.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            // 
            // FrmQ_变动库存查询
            // 
            this.ClientSize = new System.Drawing.Size(835, 492);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.Name = "FrmQ_变动库存查询";
            this.Load += new System.EventHandler(this.FrmQ_变动库存查询_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_变动库存查询)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmQ_变动库存查询()
        {
            InitializeComponent();
        }

        private void FrmQ_变动库存查询_Load(object sender, EventArgs e)
        {
            myInit();
        }

        private void myInit()
        {
            Tree_Goods.Refresh_Tree();
            // Turning off auto-generation keeps only the designer columns, which bind to result
            // fields through DataPropertyName.
            dgv_变动库存查询.AutoGenerateColumns = false;
            // The date string drops the time, so the range starts at 0:00 of the previous day
            // whatever time the form opens.
            dtp_日期1._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + " 0:0:0");
            dtp_日期1._EndDate = DateTime.Now;
            Query_变动库存.refresh_Dgv所有列();
            RefreshDgv();
        }

        private string getSelectCond()
        {
            string where = "";

            Parameters.o_GoodsType goodsType;
            // A root node (level 0) or a node without a tag leaves goodsType null, so no category
            // filter is added.
            if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                goodsType = (Parameters.o_GoodsType)Tree_Goods.SelectedNode.Tag;
            }
            else
            {
                goodsType = null;
            }
            // Only the yyyy-MM-dd part of each bound is written, so the time of day set on
            // _EndDate has no effect on the filter.
            string[] condStr = new string[5];
            condStr[0] = " (销售日期 between '";
            condStr[1] = dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            condStr[2] =  "'  and '";
            condStr[3] = dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            condStr[4] = "') ";

            where += string.Concat(condStr);

            if (goodsType != null)
            {
                where += "  and 分类编号=" + goodsType.分类编号 + "";
            }

            where += Query_变动库存.getWhere();

            return where;
        }

        private void RefreshDgv()
        {
            Parameters.db_Piao_Out MyDB_Piao_Out = new Parameters.db_Piao_Out();

            DataSet ds = MyDB_Piao_Out.SelectStockChangeByCond(getSelectCond(), "" + Query_变动库存.getHaving());
            // A null DataSet clears both the grid and the footer text instead of keeping stale
            // rows.
            if (ds != null)
            {
                this.dgv_变动库存查询.DataSource = ds.Tables[0];
                // Totals are summed from the grid after binding, so they cover exactly the bound
                // rows and are shown with two decimals.
                this.txt_票合计.Text = "共" + this.dgv_变动库存查询.RowCount + "行 ,销售数量" + CommFun.GetSumFrom_Dgv(this.dgv_变动库存查询, "销售量", "").ToString("0.00") + " 库存数量" + CommFun.GetSumFrom_Dgv(this.dgv_变动库存查询, "库存量", "").ToString("0.00") + " ";
            }
            else
            {
                this.dgv_变动库存查询.DataSource = null;
                this.txt_票合计.Text = "";
            }
            // The export button's header and end text are set even when no data came back, reusing
            // the date range and the footer.
            this.dgvToolButton2.TheHeaderText = "时间" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "--" + dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton2.TheEndText = this.txt_票合计.Text;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshDgv();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv();
        }

        private void Query_变动库存_MagicQuery查询事件()
        {
            RefreshDgv();
        }
    }
}
