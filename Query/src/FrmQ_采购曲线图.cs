/*
 * Shows purchase figures as a Grid++ chart for a chosen date range and goods category, with the
 * query and the chart settings taken from the form's combo boxes. Each filter or option change
 * calls ShowReport, which refreshes the viewer; the report's Initialize handler then sets the
 * chart's title, axes and type, runs the SQL built by getQueryStr and AddCond, and loads the
 * series labels, group labels and values. The handlers share three flags: _IsInitOk keeps them
 * idle until InitWindowShow has finished, while _Show_万元 and _IsShowValue decide the units and
 * whether values are shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using Frame.Database;
using grproLib;

namespace Query
{
    public class FrmQ_采购曲线图 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Created in InitWindowShow; the Initialize handler configures it and the print button
        /// prints it.
        /// </summary>
        private GridppReport gReport;
        
        public FrmQ_采购曲线图()
        {
            InitializeComponent();
            this.SetAll_双缓存();
        }

        private void FrmQ_采购曲线图_Load(object sender, EventArgs e)
        {
            this.InitWindowShow();
        }

        /// <summary>
        /// Loads the goods tree, sets this year as the range and the first choice of each box, and
        /// makes the chart report; the template is loaded by the first drawing, before _IsInitOk is
        /// set.
        /// </summary>
        private void InitWindowShow()
        {
            tree_Menu.Refresh_Tree();
            dtp_日期1._BeginDate = new DateTime(DateTime.Now.Year, 1, 1);
            dtp_日期1._EndDate = DateTime.Now;
            // Setting these indexes fires the change handlers, but _IsInitOk is still false, so
            // they return without drawing and the chart is drawn once, by ShowReport below.
            cb_统计类型.SelectedIndex = 0;
            cb_金额显示.SelectedIndex = 0;
            cb_图形状.SelectedIndex = 0;
            cb_显示金额及数量.SelectedIndex = 0;

            gReport = new GridppReportClass();
            // Hooked before the report is given to the viewer, so the first drawing already runs
            // the handler.
            gReport.Initialize += gReport_Initialize;
            grid_view.Report = gReport;
            ShowReport();
            _IsInitOk = true;
        }

        private void ShowReport()
        {
            this.grid_view.Refresh();
        }

        /// <summary>
        /// Rebuilds the whole chart from the current choices; the template file is only loaded
        /// while _IsInitOk is false, and later runs reuse it.
        /// </summary>
        private void gReport_Initialize()
        {
            short 行数 = 0;
            short 系列数 = 0;
            // Target number of X axis labels, used to space the group labels.
            short 标签数 = 10;

            if( !_IsInitOk )
                gReport.LoadFromFile( Frame.global_Set.ReportPath + "采购_采购曲线图.grf" );

            gReport.ControlByName("Chart1").AsChart.Title = "采购曲线图";

            // Both branches other than 物料走势(按周) give the same label.
            if( cb_统计类型.Text == "物料走势(按周)" )
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "物料名称";
            else if( cb_统计类型.Text == "采购统计" )
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "日期";
            else
                gReport.ControlByName("Chart1").AsChart.XAxisLabel = "日期";

            if( cb_显示金额及数量.Text == "显示金额及数量" )
            {
                cb_金额显示.Visible = true;
                // The unit box is shown only in amount mode, and the Y label follows _Show_万元.
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = _Show_万元 ? "万元" : "价格";
            }
            else if( cb_显示金额及数量.Text == "显示数量" )
            {
                cb_金额显示.Visible = false;
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "数量";
            }

            string s = cb_图形状.Text;
            if( s != null )
            {
                // 曲线图 draws lines and 数量 draws bars at 20 percent width; any other text leaves the
                // template's chart type.
                if( s == "曲线图" )
                    gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctLineChart;
                else if( s == "数量" )
                {
                    gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctBarChart;
                    gReport.ControlByName("Chart1").AsChart.BarWidthPercent = 20;
                }
                else if( s == "金额占比" )
                    gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctPieChart;
            }

            DataSet ds = null;
            // ds can be null, so each use below checks it first.
            ds = base_db.dbFunction.GetDataSet( getQueryStr(), "", false );

            if( ds != null && ds.Tables != null )
            {
                // Each row is one group, and every column but the last is a series; the last
                // column holds the text for the group label. Columns A, B, 日期 give 系列数 = 2, series
                // labels A and B, and labels read from column 2.
                行数 = (short)ds.Tables[0].Rows.Count;
                系列数 = (short)( ds.Tables[0].Columns.Count - 1 );

                gReport.ControlByName("Chart1").AsChart.GroupCount = 行数;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = 系列数;
                gReport.ControlByName("Chart1").AsChart.ValueVisible = _IsShowValue;

                for( short i = 0; i < 系列数; i ++ )
                {
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel( i, ds.Tables[0].Columns[i].ColumnName.ToString() );
                }

                // One series needs no legend.
                if( 系列数 <= 1 )
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;

                // The interval is the row count divided by 10, rounded up: 25 rows give 2,
                // remainder 5, so 3, and labels go on rows 0, 3, … 24. With no rows the interval
                // is 0, but the loop below then does not run.
                int n = 行数 / 标签数;
                if( 行数 % 标签数 > 0 )
                    n = 行数 / 标签数 + 1;
                short 间隔 = (short)n;

                for( short x = 0; x < 行数; x += 间隔 )
                {
                    string sLabel = "";

                    if( cb_统计类型.Text == "采购统计" )
                    {
                        DateTime dt = Convert.ToDateTime( ds.Tables[0].Rows[x][系列数] );
                        // The month label keeps a trailing dash, as in the query dates.
                        sLabel = dt.ToString("yyyy-MM-");
                    }

                    if( cb_统计类型.Text == "物料走势(按周)" )
                    {
                        sLabel = ds.Tables[0].Rows[x][系列数].ToString();
                        // A value of at least six characters becomes its first four, a dash and
                        // the next two: "123456" becomes "1234-56".
                        if( sLabel.Length >= 6 )
                            sLabel = sLabel.Substring(0, 4) + "-" + sLabel.Substring(4, 2);
                    }

                    if( sLabel.Trim().Length > 10 )
                        sLabel = sLabel.Substring(0, 10);

                    // Only every 间隔-th group gets a label; the others stay blank.
                    gReport.ControlByName("Chart1").AsChart[x] = sLabel;
                }
            }

            int 除数 = 1;
            if( _Show_万元 )
                除数 = 10000;

            // Series j of group i receives the cell value; an empty cell counts as 0.
            if( ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0 )
            {
                for( short i = 0; i < ds.Tables[0].Rows.Count; i ++ )
                {
                    for( short j = 0; j < 系列数; j ++ )
                    {
                        string k_S = ds.Tables[0].Rows[i][j].ToString();
                        // First written rounded to a whole number; in 万元 mode it is overwritten
                        // with the value divided by 10000 and rounded to 2 places, so 123456
                        // becomes 12.35.
                        gReport.ControlByName("Chart1").AsChart.set_Value( j, i, Math.Round( Convert.ToDouble((k_S=="")?"0":k_S), 0 ) );

                        if( _Show_万元 )
                            gReport.ControlByName("Chart1").AsChart.set_Value( j, i, Math.Round( Convert.ToDouble((k_S=="")?"0":k_S) / 除数, 2 ) );
                    }
                }
            }

            gReport.ControlByName("Chart1").AsChart.YAxisTextFormat = "###,";
        }

        /// <summary>
        /// Picks the view from the statistic type and the display mode; 物料走势(按周) uses the same view
        /// in both modes. If neither type matches, the result is empty.
        /// </summary>
        private string getQueryStr()
        {
            string sQuery = "";

            if( cb_统计类型.Text == "采购统计" )
            {
                if( cb_显示金额及数量.Text == "显示金额及数量" )
                    sQuery = "SELECT * FROM View_R_采购曲线图  WHERE 日期>='@BeginDate01' and 日期<DATEADD(month,1,'@EndDate01') @Cond";
                else if( cb_显示金额及数量.Text == "显示数量" )
                    sQuery = "SELECT * FROM View_R_采购曲线图_数量  WHERE 日期>='@BeginDate01' and 日期<DATEADD(month,1,'@EndDate01') @Cond";
            }
            else if( cb_统计类型.Text == "物料走势(按周)" )
            {
                if( cb_显示金额及数量.Text == "显示金额及数量" )
                    sQuery = "select * from View_R_采购曲线图_数量_RQ  where 日期>='@BeginDate01' and 日期<DATEADD(month,1,'@EndDate01') @Cond";
                else if( cb_显示金额及数量.Text == "显示数量" )
                    sQuery = "select * from View_R_采购曲线图_数量_RQ  where 日期>='@BeginDate01' and 日期<DATEADD(month,1,'@EndDate01') @Cond";
            }

            // Only "@BeginDate" is replaced, so the "01" after it remains and the value becomes
            // the first day of that month. The end bound is one month after the first day of the
            // end month, so the whole end month is included.
            sQuery = sQuery.Replace( "@BeginDate", dtp_日期1._BeginDate.ToString("yyyy-MM-") );
            sQuery = sQuery.Replace( "@EndDate", dtp_日期1._EndDate.ToString("yyyy-MM-") );
            sQuery = sQuery.Replace( "@Cond", AddCond() );

            return sQuery;
        }

        /// <summary>
        /// A category node below the root adds a prefix match on 分类编号 with quotes doubled; no
        /// selection, the root, or a node with no Tag adds nothing. The purchase-receipt filter is
        /// appended in every case.
        /// </summary>
        private string AddCond()
        {
            string sCond = "";

            if( tree_Menu.SelectedNode != null )
            {
                if( tree_Menu.SelectedNode.Level > 0 )
                {
                    if( tree_Menu.SelectedNode.Tag != null )
                    {
                        Parameters.o_GoodsType gt = (Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag;
                        sCond = " and 分类编号 like '" + (gt.分类编号 ?? "").Replace("'", "''") + "%'";
                    }
                    else
                        sCond = "";
                }
                else
                {
                    sCond = "";
                }
            }

            sCond += Parameters.Biz_Common.get_采购入库过滤条件();

            return sCond;
        }
		
        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void cb_显示数据值_CheckedChanged(object sender, EventArgs e)
        {
            // Stored for the Initialize handler, which passes it to ValueVisible.
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if( MessageBox.Show("确定打印?","",MessageBoxButtons.OKCancel) == DialogResult.OK )
                gReport.Print(false);
        }

        private void cb_统计类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( _IsInitOk )
            {
                // Index 0 (采购统计) shows yuan. The other statistic type switches to 万元 unless quantity mode is on.
                if( cb_统计类型.SelectedIndex == 0 )
                {
                    _Show_万元 = false;
                    // Changing the unit box here can also run its own handler, which sets _Show_万元
                    // from the new index and redraws before this method's redraw.
                    cb_金额显示.Text = "元";
                }
                else if( cb_显示金额及数量.Text != "显示数量" )
                {
                    _Show_万元 = true;
                    cb_金额显示.Text = "万元";
                }

                ShowReport();
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( _IsInitOk )
            {
                // Index 0 is 元; any other index switches values to 万元.
                _Show_万元 = (cb_金额显示.SelectedIndex == 0 )? false:true;
                ShowReport();
            }
        }

        private void tree_Menu_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Redraws with the category filter from AddCond.
            if( _IsInitOk )
                ShowReport();
        }

        /// <summary>
        /// Read by the Initialize handler as the chart's ValueVisible.
        /// </summary>
        private bool _IsShowValue;
        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if( _IsInitOk )
                ShowReport();
        }
		
        /// <summary>
        /// False until InitWindowShow finishes; it keeps the handlers from drawing during setup and
        /// makes the Initialize handler load the template file on its first run.
        /// </summary>
        private bool _IsInitOk;
        private void cb_显示金额及数量_SelectedValueChanged(object sender, EventArgs e)
        {
            if( _IsInitOk )
            {
                // Quantity mode forces 元, so the values are not divided by 10000.
                if( cb_显示金额及数量.Text == "显示数量" )
                {
                    _Show_万元 = false;
                    cb_金额显示.SelectedIndex = 0;
                }

                ShowReport();
            }
        }
		
        /// <summary>
        /// When true, amounts are shown divided by 10000 and the Y label reads 万元.
        /// </summary>
        private bool _Show_万元;

        private System.ComponentModel.IContainer components;
        private DateInterval dtp_日期1;
        private ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private ButtonX btn_打印;
        private ComboBoxEx cb_统计类型;
        private ComboBoxEx cb_金额显示;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GoodsTree tree_Menu;
        private ComboBoxEx cb_图形状;
        private ComboBoxEx cb_显示金额及数量;

        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The combo box items set here are the exact strings the handlers compare with Text, so
        /// renaming an item changes which branch runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_采购曲线图));
            this.dtp_日期1 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_统计类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_金额显示 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tree_Menu = new Common.GoodsTree(this.components);
            this.cb_图形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_显示金额及数量 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1001, 40);
            this.lb_Caption.Text = "采购曲线图";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(904, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1001, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_显示金额及数量);
            this.panel_Main.Controls.Add(this.cb_图形状);
            this.panel_Main.Controls.Add(this.splitContainer1);
            this.panel_Main.Controls.Add(this.cb_金额显示);
            this.panel_Main.Controls.Add(this.cb_统计类型);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1001, 422);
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
            this.dtp_日期1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期1.Location = new System.Drawing.Point(47, 8);
            this.dtp_日期1.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期1.Name = "dtp_日期1";
            this.dtp_日期1.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期1.TabIndex = 25;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(376, 7);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 27;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "日期";
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(835, 385);
            this.grid_view.TabIndex = 28;
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(530, 10);
            this.cb_显示数据值.Name = "cb_显示数据值";
            this.cb_显示数据值.Size = new System.Drawing.Size(82, 18);
            this.cb_显示数据值.TabIndex = 29;
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.UseVisualStyleBackColor = true;
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Location = new System.Drawing.Point(460, 7);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.btn_打印.TabIndex = 32;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_统计类型
            // 
            this.cb_统计类型.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_统计类型.DisplayMember = "Text";
            this.cb_统计类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_统计类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_统计类型.FormattingEnabled = true;
            this.cb_统计类型.ItemHeight = 17;
            this.cb_统计类型.Items.AddRange(new object[] {
            "采购统计",
            "物料走势(按周)"});
            this.cb_统计类型.Location = new System.Drawing.Point(826, 8);
            this.cb_统计类型.Name = "cb_统计类型";
            this.cb_统计类型.Size = new System.Drawing.Size(84, 23);
            this.cb_统计类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_统计类型.TabIndex = 37;
            this.cb_统计类型.SelectedIndexChanged += new System.EventHandler(this.cb_统计类型_SelectedIndexChanged);
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_金额显示.DisplayMember = "Text";
            this.cb_金额显示.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.FormattingEnabled = true;
            this.cb_金额显示.ItemHeight = 17;
            this.cb_金额显示.Items.AddRange(new object[] {
            "元",
            "万元"});
            this.cb_金额显示.Location = new System.Drawing.Point(916, 8);
            this.cb_金额显示.Name = "cb_金额显示";
            this.cb_金额显示.Size = new System.Drawing.Size(82, 23);
            this.cb_金额显示.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_金额显示.TabIndex = 38;
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 37);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tree_Menu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grid_view);
            this.splitContainer1.Size = new System.Drawing.Size(1001, 385);
            this.splitContainer1.SplitterDistance = 162;
            this.splitContainer1.TabIndex = 40;
            // 
            // tree_Menu
            // 
            this.tree_Menu.AutoChangeState = false;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Menu.HideSelection = false;
            this.tree_Menu.ItemHeight = 20;
            this.tree_Menu.Location = new System.Drawing.Point(0, 0);
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Size = new System.Drawing.Size(162, 385);
            this.tree_Menu.TabIndex = 0;
            this.tree_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterSelect);
            // 
            // cb_图形状
            // 
            this.cb_图形状.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_图形状.DisplayMember = "Text";
            this.cb_图形状.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_图形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_图形状.FormattingEnabled = true;
            this.cb_图形状.ItemHeight = 17;
            this.cb_图形状.Items.AddRange(new object[] {
            "曲线图",
            "数量"});
            this.cb_图形状.Location = new System.Drawing.Point(734, 8);
            this.cb_图形状.Name = "cb_图形状";
            this.cb_图形状.Size = new System.Drawing.Size(86, 23);
            this.cb_图形状.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_图形状.TabIndex = 68;
            this.cb_图形状.SelectedValueChanged += new System.EventHandler(this.cb_图形状_SelectedValueChanged);
            // 
            // cb_显示金额及数量
            // 
            this.cb_显示金额及数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示金额及数量.DisplayMember = "Text";
            this.cb_显示金额及数量.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_显示金额及数量.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_显示金额及数量.FormattingEnabled = true;
            this.cb_显示金额及数量.ItemHeight = 17;
            this.cb_显示金额及数量.Items.AddRange(new object[] {
            "显示金额及数量",
            "显示数量"});
            this.cb_显示金额及数量.Location = new System.Drawing.Point(608, 7);
            this.cb_显示金额及数量.Name = "cb_显示金额及数量";
            this.cb_显示金额及数量.Size = new System.Drawing.Size(120, 23);
            this.cb_显示金额及数量.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_显示金额及数量.TabIndex = 69;
            this.cb_显示金额及数量.SelectedValueChanged += new System.EventHandler(this.cb_显示金额及数量_SelectedValueChanged);
            // 
            // FrmQ_采购曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1001, 462);
            this.Name = "FrmQ_采购曲线图";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmQ_采购曲线图_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
