/*
 * Shows a Grid++ report whose template is loaded from the local report path by the custom report's
 * FileID, fills it from the two SQL texts held in _oCustomReport, and offers filtering, printing
 * and template design. Callers must set _oCustomReport before the form loads, and may queue column
 * and control visibility, static texts and column titles through the set_ methods. Those queued
 * settings are only stored in dictionaries and are applied in gReport_Initialize. On each fetch,
 * ReportFetchRecord substitutes dates and filter text into both SQL texts, runs them, pushes the
 * detail rows into the engine and copies the first parameter row into matching report parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


namespace Common
{
    public partial class Frm_CustomPrint : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.PanelEx panel_报表容器;
        private System.Windows.Forms.Label label9;
        private MagicQuery_Report magicQuery1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.ButtonX btn_设计报表;
        private DevComponents.DotNetBar.ButtonX btn_打印;

        /// <summary>
        /// Must be set before Load, which reads FileID and 报表名称 from it; ReportFetchRecord reads
        /// both SQL texts from it.
        /// </summary>
        public Parameters.o_CustomReport _oCustomReport = null;
        /// <summary>
        /// While this is null, the print button does nothing.
        /// </summary>
        public Parameters.o_Operator _oOperator = null;
        /// <summary>
        /// Copied to the viewer's ShowToolbar only in Load, so set it before the form is shown.
        /// </summary>
        public bool Is_显示工具条 = true;
        public bool _IsShowButton = true;
        /// <summary>
        /// One engine instance is shared by the viewer, the query control and any parent report
        /// that embeds it through set_子报表.
        /// </summary>
        grproLib.GridppReport _GridppReport = new grproLib.GridppReportClass();
        string _ReportFile ="";//报表模块文件
        string _TagName = "";//品种类型
        DataTable _ParametersData = null;//报表表头字段或参数
        /// <summary>
        /// ReportFetchRecord calls fill_From_SQL on every fetch, so a table given earlier is
        /// replaced then.
        /// </summary>
        DataTable _ReportDetailGridData = null;//报表明细网格数据表。与sql二选一

        /// <summary>
        /// Settings keyed by report column or control name; they take effect only when
        /// gReport_Initialize runs.
        /// </summary>
        System.Collections.Generic.Dictionary<string, bool> _MastControlList = new System.Collections.Generic.Dictionary<string, bool>();
        System.Collections.Generic.Dictionary<string, bool> _MastColumnList =new System.Collections.Generic.Dictionary<string, bool>();
        System.Collections.Generic.Dictionary<string, string> _ColumnTexts = new System.Collections.Generic.Dictionary<string, string>();//设置列显示文字
        System.Collections.Generic.Dictionary<string, string> _StaticFieldTables = new System.Collections.Generic.Dictionary<string, string>();//设置控件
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CustomPrint));
            this.panel_报表容器 = new DevComponents.DotNetBar.PanelEx();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_设计报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.magicQuery1 = new MagicQuery_Report();
            this.dtp_日期 = new DateInterval();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_报表容器.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1184, 40);
            this.lb_Caption.Text = "客户产值_自定义报表通用界面";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(1087, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1184, 40);
            // 
            // 
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.btn_设计报表);
            this.panel_Main.Controls.Add(this.magicQuery1);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.panel_报表容器);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Size = new System.Drawing.Size(1184, 475);
            // 
            // 
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_报表容器
            // 
            this.panel_报表容器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_报表容器.CanvasColor = System.Drawing.Color.Transparent;
            this.panel_报表容器.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_报表容器.Controls.Add(this.grid_view);
            this.panel_报表容器.Location = new System.Drawing.Point(0, 44);
            this.panel_报表容器.Name = "panel_报表容器";
            this.panel_报表容器.Size = new System.Drawing.Size(1184, 431);
            // 
            // 
            // 
            this.panel_报表容器.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_报表容器.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_报表容器.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_报表容器.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_报表容器.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_报表容器.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_报表容器.Style.GradientAngle = 90;
            this.panel_报表容器.TabIndex = 43;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(47, 14);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 45;
            // 
            // magicQuery1
            // 
            this.magicQuery1.BackColor = System.Drawing.Color.Transparent;
            this.magicQuery1.DisplayViewer_Using = null;
            this.magicQuery1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.magicQuery1.GridppReport_Using = null;
            this.magicQuery1.is横向 = true;
            this.magicQuery1.Location = new System.Drawing.Point(373, 14);
            this.magicQuery1.Name = "magicQuery1";
            this.magicQuery1.NoShowColumns = "";
            this.magicQuery1.Size = new System.Drawing.Size(177, 24);
            this.magicQuery1.TabIndex = 46;
            this.magicQuery1.MagicQuery查询事件 += new MagicQuery_Report.NewCondQueryHanlder(this.magicQuery1_MagicQuery查询事件);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(6, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 40;
            this.label9.Text = "日期:";
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(1184, 431);
            this.grid_view.TabIndex = 36;
            // 
            // btn_设计报表
            // 
            this.btn_设计报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设计报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设计报表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设计报表.Location = new System.Drawing.Point(1078, 19);
            this.btn_设计报表.Name = "btn_设计报表";
            this.btn_设计报表.Size = new System.Drawing.Size(94, 22);
            this.btn_设计报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设计报表.TabIndex = 47;
            this.btn_设计报表.Text = "设计报表";
            this.btn_设计报表.Click += new System.EventHandler(this.btn_设计报表_Click);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印.Location = new System.Drawing.Point(978, 19);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(94, 22);
            this.btn_打印.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打印.TabIndex = 47;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // Frm_CustomPrint
            // 
            this.ClientSize = new System.Drawing.Size(1184, 515);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_CustomPrint";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_CustomPrint_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_报表容器.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);

        }
        public void fill_From_DataTable(DataTable dataTable)
        {
            _ReportDetailGridData = dataTable;
        }
        /// <summary>
        /// 从SQL语句表里获得数据
        /// </summary>
        /// <param name="SQL"></param>
        public DataSet fill_From_SQL(string SQL)
        {
            // A null DataSet clears the stored detail table, so the fetch skips filling rows
            // rather than reusing older data.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            if (ds == null)
            {
                _ReportDetailGridData = null;
                return null;
            }
            // Only the first result table is used.
            _ReportDetailGridData = ds.Tables[0];
			return ds;
        }
        public void FillParameters_From_DataTable(DataTable dataTable)
        {
            // A null table leaves the previous parameters in place.
            if (dataTable == null)
            {
                return;
            }
            _ParametersData = dataTable;
        }
        public void FillParameters_From_SQL(string SQL)
		{
			DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
			// A null result keeps the previous parameters, unlike fill_From_SQL, which clears its
			// table.
			if (ds == null)
			{
				return;
			}
			_ParametersData=ds.Tables[0];
		}
		/// <summary>
		/// 要隐藏的列名称
		/// </summary>
		/// <param name="str_列名称"></param>
		/// <param name="is_是否显示"></param>
		public void set_隐藏或显示列(string str_列名称, bool is_是否显示)
		{
			// Dictionary.Add throws ArgumentException when the same name is registered twice; the
			// other set_ methods behave the same way.
			_MastColumnList.Add(str_列名称, is_是否显示);
		}
		/// <summary>
		/// 在报表头上增加控件，是否显示
		/// </summary>
		/// <param name="str_控件名称"></param>
		/// <param name="is_是否显示"></param>
		public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
		{
			_MastControlList.Add(str_控件名称, is_是否显示);
		}
		/// <summary>
		/// 对程序生成的控件赋值
		/// </summary>
		/// <param name="str_控件名称"></param>
		/// <param name="str_控件值"></param>
		public void set_控件赋值(string str_控件名称, string str_控件值)
		{
			_StaticFieldTables.Add(str_控件名称, str_控件值);
		}
		/// <summary>
		/// 修改列头名称
		/// </summary>
		/// <param name="str_列名称"></param>
		/// <param name="str_列标题"></param>
		public void set_列标题(string str_列名称, string str_列标题)
		{
			_ColumnTexts.Add(str_列名称, str_列标题);
		}
		/// <summary>
		/// 插入子报表
		/// </summary>
		/// <param name="frm_SubReport"></param>
		/// <param name="str_子报表名称"></param>
		public bool set_子报表(Common.Frm_CustomPrint frm_SubReport, string str_子报表名称)
		{
			try
			{
				// Points the named subreport control at the other form's engine; any exception
				// here is reported as false.
				_GridppReport.ControlByName(str_子报表名称).AsSubReport.Report = frm_SubReport._GridppReport;
            }
            catch (Exception) { return false; }
			return true;
		}
		/// <summary>
		/// 报表引擎
		/// </summary>
		public grproLib.GridppReport GridppReport
		{
			get { return _GridppReport; }
			set { _GridppReport = value; }
		}

		public Frm_CustomPrint()
		{
			InitializeComponent();
        }

        /// <summary>
        /// 打开自定义报表：模板为 Frm_自定义报表管理 下载到本地的报表文件。
        /// </summary>
        private void Frm_CustomPrint_Load(object sender, EventArgs e)
        {
            // For a ReportPath of R and a FileID of 12, the template file is R\12.rep.
            _ReportFile = Frame.global_Set.ReportPath + @"\" + _oCustomReport.FileID + ".rep";
            _TagName = _oCustomReport.报表名称;
            this.Text = _TagName;
            lb_Caption.Text = _TagName;

            _GridppReport.LoadFromFile(_ReportFile);
            // The handlers are attached after the template is loaded; they run when the engine
            // initializes and fetches records.
            _GridppReport.Initialize += gReport_Initialize;
            _GridppReport.FetchRecord += ReportFetchRecord;

            // Gives the query control the same engine and viewer, so its filter text applies to
            // this report.
            magicQuery1.GridppReport_Using = _GridppReport;
            magicQuery1.DisplayViewer_Using = grid_view;

            grid_view.Report = _GridppReport;
            grid_view.ShowToolbar = Is_显示工具条;
            grid_view.Refresh();
            magicQuery1.refresh_Dgv所有列();
        }
        /// <summary>
        /// 报表格式化，显示/隐藏列，列标题，报表表头，条件框赋值
        /// </summary>
        private void gReport_Initialize()
        {
            #region 设置表品牌列
            // One try covers all three lookups, so an exception in the first one skips the other
            // two, while the blocks below still run.
            try
            {
                grproLib.IGRControl ctrl = _GridppReport.ControlByName("品牌");
                if (ctrl != null)
                {
                    // The caption becomes the print company name followed by the report name, e.g.
                    // "X公司" and "月报" give "X公司月报".
                    ctrl.AsStaticBox.Text = Frame.global_Set.printCompanyName + _TagName;
                }
                ctrl = _GridppReport.ControlByName("");
                if (ctrl != null)
                {
                    ctrl.AsStaticBox.Text = "";
                }
                ctrl = _GridppReport.ControlByName("");
                if (ctrl != null)
                {
                    ctrl.AsStaticBox.Text = _TagName;
                }
            }
            catch
            {
            }
            #endregion
            if (_MastColumnList != null)
            {
                if (_MastColumnList.Count > 0)
                {
                   foreach (System.Collections.Generic.KeyValuePair<string, bool> item in _MastColumnList)
            {
                // Each entry has its own try, so a name not found in the template is skipped and
                // the loop continues.
                try { _GridppReport.ColumnByName(item.Key).Visible = item.Value; }
                        catch { }
            }
            }
            }
            if (_MastControlList != null)
            {

            if (_MastControlList.Count > 0)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, bool> item in _MastControlList)
                {
                    try { _GridppReport.ControlByName(item.Key).Visible = item.Value; }
                    catch { }
                }
            }
            }
            if (_StaticFieldTables != null)
            {
                if (_StaticFieldTables.Count > 0)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, string> item in _StaticFieldTables)
                {
                    try { _GridppReport.ControlByName(item.Key).AsStaticBox.Text = item.Value; }
                    catch { }
                }
            }
            }
            //字段赋值
            if (_ColumnTexts != null )
            {
                if (_ColumnTexts.Count > 0)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, string> item in _ColumnTexts)
                {
                    try { _GridppReport.ColumnByName(item.Key).TitleCell.Text = item.Value; }
                    catch { }
                }
            }
            }
            // Clears the detail grid's own connection and SQL, so its rows come only from
            // ReportFetchRecord.
            if (_GridppReport.DetailGrid != null)
            {
                _GridppReport.DetailGrid.Recordset.ConnectionString = "";
                _GridppReport.DetailGrid.Recordset.QuerySQL = "";
            }
        }

        /// <summary>
        /// 报表读取结果初始化
        /// </summary>
		private void ReportFetchRecord()
        {
        	// The filter text from the query control is inserted into both the detail SQL and the
        	// parameter SQL.
        	string query_cond = magicQuery1.getWhere();//过滤条件
            string query_having = magicQuery1.getHaving();//显示查询条件
            string str_OCXRefreshSQL = "";

            //查询sql
            str_OCXRefreshSQL = _oCustomReport.明细网格sql;
            // Dates are formatted as yyyy-MM-dd, e.g. 1 May 2010 becomes 2010-05-01.
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhBeginDate", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhEndDate", dtp_日期._EndDate.ToString("yyyy-MM-dd"));

            //替换查询条件
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhWhere", query_cond);
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhHaving", query_having == "" ? "" : query_having);
            #region 判断是否是SqlServer库
            // @_strhPlaceholder is removed only for non-Access databases; for Access it stays in
            // the SQL text.
            if (!Frame.global_Set.isAccessDatabase)
            {
                str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhPlaceholder", "");
            }
            #endregion
            // Runs on every fetch and replaces whatever detail table was set earlier.
            fill_From_SQL(str_OCXRefreshSQL);

            //替换报表参数
            str_OCXRefreshSQL = _oCustomReport.参数sql;
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhBeginDate", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhEndDate", dtp_日期._EndDate.ToString("yyyy-MM-dd"));
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhWhere", query_cond);
            str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhHaving", query_having == "" ? "" : query_having);
            if (!Frame.global_Set.isAccessDatabase)
            {
                str_OCXRefreshSQL = str_OCXRefreshSQL.Replace("@_strhPlaceholder", "");
            }
            // An empty parameter SQL is skipped, so parameters set earlier through FillParameters_
            // calls stay in effect.
            if (str_OCXRefreshSQL != "")
            {
                FillParameters_From_SQL(str_OCXRefreshSQL);
            }

            // Rows are pushed only when at least one exists; an empty result leaves the grid with
            // no records.
            if (_ReportDetailGridData != null && _ReportDetailGridData.Rows.Count > 0)
            {
                Utility.FillRecordToReport(_GridppReport, _ReportDetailGridData);
            }
            // Runs even when no detail rows were filled, so header parameters still get their
            // values.
            Set_报表参数值(_ParametersData);
        }
        /// <summary>
        /// 按Esc关闭窗口
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc closes the form with DialogResult.Cancel.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 设置报表参数值
        /// </summary>
		private void Set_报表参数值(DataTable datatable)
		{
			// Clears the engine's own query and connection before the parameters are set.
			_GridppReport.QuerySQL = "";
			_GridppReport.ConnectionString = "";
			//通过datatable里面的列名，找出报表参数parameter对应的id，再赋值。
			if (datatable == null) return;
			try
			{
				// Each column name is matched to a report parameter and only row 0 is read, e.g. a
				// column 客户 holding "A" sets parameter 客户 to "A". Columns whose IndexByName
				// returns -1 are skipped. An empty table throws at Rows[0], and the catch ends the
				// loop silently.
				for (int int_columnid = 0; int_columnid < datatable.Columns.Count; int_columnid++)
				{
                    if (_GridppReport.Parameters.IndexByName(datatable.Columns[int_columnid].ToString()) != -1)
                    {
                        _GridppReport.ParameterByName(datatable.Columns[int_columnid].ToString()).Value = datatable.Rows[0][int_columnid].ToString();
					}
				}
			}
			catch { }
		}
		/// <summary>
		/// 刷新报表显示
		/// </summary>
		private void magicQuery1_MagicQuery查询事件()
		{
			// Raised by the query control's query event; refreshes the viewer that shows the
			// shared engine.
			this.grid_view.Refresh();

		}
		private void btn_设计报表_Click(object sender, System.EventArgs e)
		{
            FrmI_EditReport ff = new FrmI_EditReport();
            ff.Text = this._TagName;
            // The designer dialog opens only when the template file exists locally.
            if (!System.IO.File.Exists(_ReportFile)) return;
            ff._reportPath = _ReportFile;
            ff.ShowDialog();
		}
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (_oOperator == null) return;
            // Printing goes ahead only when the user answers OK.
            if (MessageBox.Show("即将打印，是否运行预览？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            _GridppReport.Print(false);
        }
		private void btn_shop_afterclick()
		{
			grid_view.Refresh();
		}
    }
}
