/*
 * Shows a stored custom report as a chart in a Grid++ viewer and lets the user change date range,
 * chart type and value labels. Load builds the template path from the report's FileID, sets
 * mapType from the report type, and hooks gReport_Initialize to the report's Initialize event
 * before attaching the report to the viewer. gReport_Initialize reloads the template, applies
 * mapType and _IsShowValue, fills the stored SQL with the chosen dates, runs it and loads the
 * result into chart series, group labels and values. The buttons, checkbox and combo only update
 * mapType or _IsShowValue and call grid_view.Refresh.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    public partial class Frm_CustomPrint_曲线图 : FrmBaseFrame
    {
        public o_CustomReport _oCustomReport;
        public o_Operator _oOperator;

        private grproLib.GridppReport gReport;
        /// <summary>
        /// Chart type code read by the switch in gReport_Initialize: 1 bar, 2 line, 3 pie; starts
        /// as line.
        /// </summary>
        private int mapType = 2;
        private string _ReportFile = "";
        private bool _IsShowValue;
        /// <summary>
        /// Set at the end of Load; the resize and display-mode handlers return early until then,
        /// before gReport exists.
        /// </summary>
        private bool _IsInitOk;

        private System.ComponentModel.IContainer components;
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label2;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_显示方式;

        public Frm_CustomPrint_曲线图()
        {
            InitializeComponent();

            SetAll_双缓存();
        }

        /// <summary>
        /// 打开自定义图表：模板为 Frm_自定义报表管理 下载到本地的报表文件。
        /// </summary>
        private void Frm_CustomPrint_曲线图_Load(object sender, EventArgs e)
        {
            // For a FileID of 7 the template path is ReportPath + "\7.rep".
            _ReportFile = Frame.global_Set.ReportPath + @"\" + _oCustomReport.FileID + ".rep";
            this.Text = _oCustomReport.报表名称;
            lb_Caption.Text = _oCustomReport.报表名称;

            // The chart type follows the report's type; a table type keeps the line chart.
            if (_oCustomReport.报表类型 == MapTypes.柱状图.ToString() || _oCustomReport.报表类型 == MapTypes.饼状图.ToString() || _oCustomReport.报表类型 == MapTypes.曲线图.ToString())
            {
                // The enum member's numeric value becomes mapType and is matched against 1, 2 and
                // 3 by the switch.
                mapType = (int)Enum.Parse(typeof(MapTypes), _oCustomReport.报表类型);
            }

            gReport = new grproLib.GridppReportClass();
            // The handler is attached before the report reaches the viewer so the handler is
            // already in place when the viewer uses the report.
            gReport.Initialize += gReport_Initialize;
            grid_view.Report = gReport;

            _IsInitOk = true;
            grid_view.Refresh();
        }

        private void gReport_Initialize()
        {
            short rowCount = 0;
            short seriesCount = 0;
            short labelCount = 10;

            // The template is reloaded each time, so settings from an earlier pass start over from
            // the file.
            gReport.LoadFromFile(_ReportFile);
            try
            {
                // A missing title or control is ignored here.
                gReport.ControlByName("Chart1").AsChart.Title = _oCustomReport.报表名称;
            }
            catch
            {
            }

            var i = mapType;
            switch (i)
            {
                case 1:
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
                    break;
                case 2:
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctLineChart;
                    break;
                case 3:
                    gReport.ControlByName("Chart1").AsChart.ChartType = grproLib.GRChartType.grctPieChart;
                    break;
            }
            gReport.ControlByName("Chart1").AsChart.ValueFormat = "0.00";
            gReport.ControlByName("Chart1").AsChart.LegendValueVisible = true;

            var str = _oCustomReport.明细网格sql;
            // Placeholders are replaced as plain text with the date part only, in yyyy-MM-dd form.
            str = str.Replace("@BeginDate", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
            str = str.Replace("@EndDate", dtp_日期._EndDate.ToString("yyyy-MM-dd"));

            if (Frame.global_Set.isAccessDatabase)
            {
                // For Access databases every "isnull" in the SQL text becomes "iif(IsNull".
                str = str.Replace("isnull", "iif(IsNull");
            }

            var DS = base_db.dbFunction.GetDataSet(str, "", false);
            if (DS != null && DS.Tables != null)
            {
                rowCount = (short)DS.Tables[0].Rows.Count;
                // The first Columns.Count - 1 columns are series and the last column is not
                // plotted; with 4 columns, columns 0 to 2 become 3 series.
                seriesCount = (short)(DS.Tables[0].Columns.Count - 1);

                gReport.ControlByName("Chart1").AsChart.GroupCount = rowCount;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("Chart1").AsChart.ValueVisible = _IsShowValue;

                short p;
                for (p = 0; p < seriesCount; p++)
                {
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(p, DS.Tables[0].Columns[p].ColumnName.ToString());
                }

                // With one series or none the legend is hidden.
                if (!(seriesCount > 1))
                {
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;
                }

                short step;
                // step is rowCount / 10 rounded up, so at most 10 group labels: 25 rows give step
                // 3 and labels at rows 0, 3, …, 24; 20 rows give step 2; 7 rows give step 1.
                if (rowCount % labelCount > 0)
                {
                    step = (short)(rowCount / labelCount + 1);
                }
                else
                {
                    step = (short)(rowCount / labelCount);
                }

                short m;
                // With no rows step is 0, but the loop does not run because m < 0 fails.
                for (m = 0; m < rowCount; m += step)
                {
                    var label = "";
                    // Without a GroupName column every label is empty; rows between steps get no
                    // label.
                    if (DS.Tables[0].Columns.Contains("GroupName"))
                    {
                        label = Frame.DataType.string_from_obj(DS.Tables[0].Rows[m]["GroupName"]);
                    }
                    gReport.ControlByName("Chart1").AsChart.set_GroupLabel(m, label);
                }

                if (DS.Tables[0].Rows.Count > 0)
                {
                    short j;
                    short k;
                    for (j = 0; j < DS.Tables[0].Rows.Count; j++)
                    {
                        for (k = 0; k < seriesCount; k++)
                        {
                            var value = DS.Tables[0].Rows[j][k].ToString();
                            // An empty or DBNull cell plots as 0. Values are rounded to two
                            // decimals with Math.Round's default to-even rule, matching the
                            // "0.00" formats.
                            var w = Math.Round(Convert.ToDouble(value == "" ? "0" : value), 2);

                            // set_Value takes the series index first and the row (group) index
                            // second.
                            gReport.ControlByName("Chart1").AsChart.set_Value(k, j, w);
                        }
                    }
                }
            }

            gReport.ControlByName("Chart1").AsChart.YAxisTextFormat = "0.00";
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            grid_view.Refresh();
        }

        private void Frm_CustomPrint_曲线图_Resize(object sender, EventArgs e)
        {
            if (!_IsInitOk)
            {
                return;
            }
            try
            {
                grid_view.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the viewer below a 35-pixel strip at the form's full width.
        /// </summary>
        private void grid_View_Resize()
        {
            grid_view.Width = Width - 0;
            grid_view.Height = this.Height - 35;
            grid_view.Location = new System.Drawing.Point(0, 35);
        }

        private void cb_显示数据值_CheckedChanged(object sender, EventArgs e)
        {
            _IsShowValue = cb_显示数据值.Checked;
            grid_view.Refresh();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Without an operator nothing is printed.
            if (_oOperator == null)
            {
                return;
            }
            // Printing happens only when the user presses OK; cancel returns without printing.
            if (MessageBox.Show("由于下级版本限制,单层报表中不支持钉住列,因此直接打印，如果需要预览请使用高级Microsoft Sql Server 版本","",MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            gReport.Print(false);
        }


        /// <summary>
        /// Reruns the query through the query button's click, which refreshes the chart.
        /// </summary>
        private void mygoodstype_AfterSelect()
        {
            btn_查询.PerformClick();
        }

        private void btn_shop_afterclick()
        {
            btn_查询.PerformClick();
        }

        private void Frm_CustomPrint_曲线图_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void cb_显示方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsInitOk)
            {
                return;
            }
            // Each display text maps to a chart code and refreshes; any other text leaves mapType
            // unchanged.
            if (cb_显示方式.Text == "折线图")
            {
                mapType = 2;
                grid_view.Refresh();
            }
            if (cb_显示方式.Text == "直方图")
            {
                mapType = 1;
                grid_view.Refresh();
            }
            if (cb_显示方式.Text == "饼图")
            {
                mapType = 3;
                grid_view.Refresh();
            }
        }

        private void btn_shop_afterclick_1()
        {
            grid_view.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: date range, query and print buttons, value checkbox and chart-type
        /// combo sit above the anchored viewer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CustomPrint_曲线图));
            this.dtp_日期 = new DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.cb_显示方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1098, 40);
            this.lb_Caption.Text = "曲线图";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(1001, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Controls.Add(this.cb_显示方式);
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.cb_显示数据值);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(1098, 422);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(41, 11);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 25;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(367, 10);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(80, 24);
            this.btn_查询.TabIndex = 27;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "日期";
            // 
            // grid_view
            // 
            this.grid_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 40);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(1098, 382);
            this.grid_view.TabIndex = 28;
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(541, 13);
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
            this.btn_打印.Location = new System.Drawing.Point(453, 10);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(80, 24);
            this.btn_打印.TabIndex = 32;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // cb_显示方式
            // 
            this.cb_显示方式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_显示方式.DisplayMember = "Text";
            this.cb_显示方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_显示方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_显示方式.FormattingEnabled = true;
            this.cb_显示方式.ItemHeight = 17;
            this.cb_显示方式.Items.AddRange(new object[] {
            "折线图",
            "直方图",
            "饼图"});
            this.cb_显示方式.Location = new System.Drawing.Point(991, 11);
            this.cb_显示方式.Name = "cb_显示方式";
            this.cb_显示方式.Size = new System.Drawing.Size(95, 23);
            this.cb_显示方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_显示方式.TabIndex = 39;
            this.cb_显示方式.SelectedIndexChanged += new System.EventHandler(this.cb_显示方式_SelectedIndexChanged);
            // 
            // Frm_CustomPrint_曲线图
            // 
            this.ClientSize = new System.Drawing.Size(1098, 462);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_CustomPrint_曲线图";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CustomPrint_曲线图_FormClosed);
            this.Load += new System.EventHandler(this.Frm_CustomPrint_曲线图_Load);
            this.Resize += new System.EventHandler(this.Frm_CustomPrint_曲线图_Resize);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
