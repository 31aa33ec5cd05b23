/*
 * Shows a grproLib report in a dialog that previews it, prints it or opens it for design. Callers
 * build the dialog with a template name, supply detail rows and a one-row parameter table, and
 * register column, control and caption overrides before showing it. These are only stored in
 * fields and are applied when the report raises its Initialize and FetchRecord events. On Load the
 * viewer is bound and the buttons are set up by print type, and a direct-print type prints and
 * closes at once. For tags in a fixed list, a button fetches report styles from a web service on a
 * worker thread and reloads the viewer with the chosen template, saving that choice to local
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Frame.Service1.Web1;

namespace Common
{
    /// <summary>
    /// 单据窗口基类 
    /// </summary>
    public class Frm_PrintBase : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 是否显示工具条
        /// </summary>
        public bool Is_显示工具条;
        /// <summary>
        /// Is_SetOKCancelButton
        /// </summary>
        public bool _IsShowButton = true;

        /// <summary>
        /// Selects which global setting holds the receipt format: sReportStyle when true,
        /// SellReportFormat when false. Read on Load and written back after a format switch.
        /// </summary>
        public bool IsPOSPrint = false;

        /// <summary>
        /// Becomes true only after btn_Ok_Click has actually sent the report to print, so callers
        /// can tell printing from a bare OK.
        /// </summary>
        public bool _IsPrint = false;

        #region 定义变量

        private grproLib.GridppReport _GridppReport;


        private string _ReportFilePath;

        /// <summary>
        /// 报表名称
        /// </summary>
        private string _ReportName;

        /// <summary>
        /// 报表关键字
        /// </summary>
        private string _TagName;

        /// <summary>
        /// Controls the Load button setup and whether OK prints; the constructor with arguments
        /// overwrites this default.
        /// </summary>
        private printType _printType = printType.prType_预览_不打印;

        /// <summary>
        /// Only row 0 is read, and its columns are matched by name to report parameters in
        /// Set_报表参数值.
        /// </summary>
        private DataTable _ParametersData;

        /// <summary>
        /// Detail rows handed to the report during FetchRecord; either assigned directly or loaded
        /// from SQL.
        /// </summary>
        private DataTable _ReportDetailGridData;

        /// <summary>
        /// Cached on Load from the current operator's rights and checked again before the designer
        /// opens.
        /// </summary>
        private bool _IsHave_设计报表权;

        /// <summary>
        /// The combo-box entry selected after a web download; it must match an item added in
        /// InitializeComponent.
        /// </summary>
        private string _str_网络下载报表;

        #region 报表隐藏或显示列和顶部说明

        /// <summary>
        /// Keyed by report control name; Add throws on a duplicate key, so each name may be
        /// registered only once per dialog.
        /// </summary>
        private Dictionary<string, bool> _MastControlList;

        /// <summary>
        /// Keyed by report column name, mapped to visibility; applied when the report initializes.
        /// </summary>
        private Dictionary<string, bool> _MastColumnList;

        /// <summary>
        /// Column name mapped to new title-cell text.
        /// </summary>
        private Dictionary<string, string> _ColumnTexts;

        /// <summary>
        /// Report static-box name mapped to the text it should show.
        /// </summary>
        private Dictionary<string, string> _StaticFieldTables;

        #endregion

        private Service1 _service;

        /// <summary>
        /// Set by the download-permission check and reused by the format combo and the download
        /// thread.
        /// </summary>
        private enum_FunType _type;

        /// <summary>
        /// Comma-joined template names; the permission check does a substring test against this
        /// whole text.
        /// </summary>
        private string _list_reports;

        #endregion

        #region 定义属性、方法及事件

        public void fill_From_DataTable(DataTable dataTable)
        {
            // Stores the reference only; rows are pushed into the report later, when it fetches
            // records.
            _ReportDetailGridData = dataTable;
        }

        public void fill_From_SQL(string SQL)
        {

            DataSet dsTemp = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            // A null result leaves any previously assigned rows in place.
            if (dsTemp == null)
                return;

            _ReportDetailGridData = dsTemp.Tables[0];
        }

        public void FillParameters_From_SQL(string SQL)
        {
            DataSet dsTemp = Frame.Database.base_db.dbFunction.GetDataSet(SQL);
            if (dsTemp == null)
                return;

            // Used at Initialize time, so this must run before the report is generated.
            _ParametersData = dsTemp.Tables[0];
        }

        public void set_隐藏或显示列(string str_列名称, bool is_是否显示)
        {
            _MastColumnList.Add(str_列名称, is_是否显示);
        }

        public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
        {
            _MastControlList.Add(str_控件名称, is_是否显示);
        }

        public void set_控件赋值(string str_控件名称, string str_控件值)
        {
            _StaticFieldTables.Add(str_控件名称, str_控件值);
        }

        public void set_列标题(string str_列名称, string str_列标题)
        {
            _ColumnTexts.Add(str_列名称, str_列标题);
        }

        public bool set_子报表(Frm_PrintBase frm_SubReport, string str_子报表名称)
        {
            try
            {
                // Attaches the other dialog's report to the named subreport control; any exception
                // from the lookup or the assignment yields false instead of propagating.
                GridppReport.ControlByName(str_子报表名称).AsSubReport.Report = frm_SubReport._GridppReport;
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Exposes the report object so callers can adjust it before display; it is the same
        /// instance the viewer shows.
        /// </summary>
        public grproLib.GridppReport GridppReport
        {
            get { return _GridppReport; }
        }


        /// <summary>
        /// The report is created and its events are wired before the dictionaries exist, but the
        /// events only fire later, during generation.
        /// </summary>
        public Frm_PrintBase()
        {
            _GridppReport = new grproLib.GridppReportClass();

            // The report asks for its captions and its detail rows while it is generated.
            _GridppReport.Initialize += gReport_Initialize;
            _GridppReport.FetchRecord += ReportFetchRecord;

            _StaticFieldTables = new Dictionary<string, string>();

            _MastColumnList = new Dictionary<string, bool>();

            _MastControlList = new Dictionary<string, bool>();

            // The directory is joined to the file name by plain concatenation, so ReportPath needs
            // its trailing separator.
            _ReportFilePath = Frame.global_Set.ReportPath == null ? "" : Frame.global_Set.ReportPath;

            _ReportName = "";

            _TagName = "";

            _ColumnTexts = new Dictionary<string, string>();

            _service = new Service1();

            // Full-width comma and duplicate names do not matter, because the list is only
            // searched by substring.
            _list_reports = "通用销售_彩清肖条码表格_批量上传成品图片,通用销售单_彩清肖条码表格_按尺码中文排版_动速,通用销售单_彩清肖条码表格_按尺码中文排版,通用销售单_彩清肖条码表格_(2张左右列)_动速,通用销售单_彩清肖条码表格_(2张左右列)_动速,通用销售单_彩清肖条码表格_(2张左右列),通用销售单_彩清肖条码表格_带超大条码_动速,通用销售单_彩清肖条码表格_带超大条码,通用销售单_彩清肖条码表格,通用销售单_彩清肖条码表格_(收款至本单出库数量)_动速,通用销售单_彩清肖条码表格_(收款至本单出库数量),通用销售单_彩清肖条码表格_弹出页面_动速,通用销售单_彩清肖条码表格_弹出页面,通用销售单_彩清肖条码表格_入库方式_动速,通用销售单_彩清肖条码表格_入库方式,通用销售单_彩清肖条码表格_出库方式_动速,通用销售单_彩清肖条码表格_出库方式,通用销售单_彩清肖条码表格_马甲_动速,通用销售单_彩清肖条码表格_马甲,通用销售单_彩清肖条码表格_营业员,通用销售单_彩清肖条码表格_小条码_动速,通用销售单_彩清肖条码表格_小条码，通用销售_彩清肖条码表格_单张图片,通用销售_彩清肖条码表格_两张图片,通用销售_彩清肖条码表格_大图,通用销售_彩清肖条码表格_两张无图+基单图片_动速,通用销售_彩清肖条码表格_两张无图+基单图片,通用销售_彩清肖条码表格_两张有图_动速,通用销售_彩清肖条码表格_两张有图,通用销售_彩清肖条码表格_三张图片";

            _str_网络下载报表 = "网络下载报表";

            // Designer controls are built last, after all report state is ready.
            InitializeComponent();
        }


        /// <summary>
        /// 打印窗口
        /// </summary>
        /// <param name="reportName">报表模板：ReportPath 下的文件名（无扩展名时为 .grf），printType.File 时为文件路径</param>
        /// <param name="tagName">报表关键字（窗口标题）</param>
        /// <param name="type">打印方式</param>
        public Frm_PrintBase(string reportName, string tagName, printType type)
            : this()
        {
            // Null arguments become empty strings, so later comparisons and concatenations never
            // see null.
            _ReportName = reportName ?? "";
            _TagName = tagName ?? "";
            _printType = type;

            // For File the name is used as a full path: the directory is cleared so
            // _ReportFilePath + _ReportName is the name itself.
            if (type == printType.File)
            {
                _ReportFilePath = "";
            }
            else if (_ReportName != "" && Path.GetExtension(_ReportName) == "")
            {
                // Example: "销售单" becomes "销售单.grf"; "a.txt" keeps its own extension.
                _ReportName += ".grf";
            }

            // A missing template leaves the report empty; the design button then opens nothing.
            if (File.Exists(_ReportFilePath + _ReportName))
            {
                _GridppReport.LoadFromFile(_ReportFilePath + _ReportName);
            }
        }

        /// <summary>
        /// 打印窗口 开窗事件
        /// </summary>
        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            // The toolbar flag is taken from global settings here, which overrides any value a
            // caller set on the field.
            Is_显示工具条 = Frame.global_Set.IsHave_表格工具使用权;

            grid_view.Report = _GridppReport;

            grid_view.ShowToolbar = Is_显示工具条;

            grid_view.Refresh();

            this.Text = _TagName;

            this.Width = 900;

            this.Height = 480;

            // For the enum's zero value the buttons read as preview and close; the check below may
            // overwrite the OK text again.
            if (_printType == default(printType))
            {
                btn_Ok.Text = "打印预览";

                btn_Cancel.Text = "关闭";
            }

            // In preview-only mode OK just confirms: Enter triggers it, and btn_Ok_Click skips
            // printing for this type.
            if (this._printType == printType.prType_预览_不打印)
            {
                btn_Ok.Text = "确定";
                this.AcceptButton = btn_Ok;
                btn_Ok.DialogResult = DialogResult.OK;
            }

            if (_IsShowButton)
            {

                btn_Ok.Select();

                btn_Ok.Focus();
            }
            else
            {
                this.panel_Bottom.Visible = false;
            }

            // Direct print: Print clicks OK, which prints and closes the form, so the remaining
            // Load steps are skipped by returning.
            if (this._printType == printType.prType_直接打印)
            {
                this.Visible = false;

                Print();

                this.Close();

                return;
            }

            // Only this exact tag shows the format picker; its text is set while unfocused, so the
            // change handler does not reload the report.
            if (_TagName == "零售出库单(小收据打印机)")
            {
                lb_销售单.Visible = true;
                cb_销售表格格式.Visible = true;

                cb_销售表格格式.Text = IsPOSPrint ? Frame.global_Set.sReportStyle : Frame.global_Set.SellReportFormat;
            }

            if (_TagName.Trim() != "")
            {
                // This call also sets _type, which the download and format switching depend on.
                if (do_判断是否允许下载网络报表_并确定下载报表类型(_TagName))
                {
                    btn_网络下载报表样式.Visible = true;
                }
            }

            _IsHave_设计报表权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("报表设计器使用权", "使用权");

            btn_设计报表.Visible = _IsHave_设计报表权;
        }


        private void gReport_Initialize()
        {
            try
            {
                // A template lacking any of these three boxes stops the block at that point, and
                // the missing ones are skipped.
                _GridppReport.ControlByName("CompanyName").AsStaticBox.Text = Frame.global_Set.printCompanyName + _TagName;

                _GridppReport.ControlByName("销售表格格式").AsStaticBox.Text = "";

                _GridppReport.ControlByName("当前操作员").AsStaticBox.Text = _TagName;
            }
            catch
            { }

            // Each override entry is wrapped on its own, so a name the template lacks skips only
            // that entry.
            if (_MastColumnList != null)
            {
                if (_MastColumnList.Count > 0)
                {
                    foreach (KeyValuePair<string, bool> keyValue in _MastColumnList)
                    {
                        try
                        {
                            _GridppReport.ColumnByName(keyValue.Key).Visible = keyValue.Value;
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if (_MastControlList != null)
            {
                if (_MastControlList.Count > 0)
                {
                    foreach (KeyValuePair<string, bool> keyValue in _MastControlList)
                    {
                        try
                        {
                            _GridppReport.ControlByName(keyValue.Key).Visible = keyValue.Value;
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if (_StaticFieldTables != null)
            {
                if (_StaticFieldTables.Count > 0)
                {
                    foreach (KeyValuePair<string, string> keyValue in _StaticFieldTables)
                    {
                        try
                        {
                            _GridppReport.ControlByName(keyValue.Key).AsStaticBox.Text = keyValue.Value;
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if (_ColumnTexts != null)
            {
                if (_ColumnTexts.Count > 0)
                {
                    foreach (KeyValuePair<string, string> keyValue in _ColumnTexts)
                    {
                        try
                        {
                            _GridppReport.ColumnByName(keyValue.Key).TitleCell.Text = keyValue.Value;
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // Parameters are set after the overrides; this also clears the report's own query and
            // connection.
            Set_报表参数值(_ParametersData);

            // Blanking the detail recordset source leaves FetchRecord as the only supplier of
            // rows.
            if (_GridppReport.DetailGrid != null)
            {
                _GridppReport.DetailGrid.Recordset.ConnectionString = "";

                _GridppReport.DetailGrid.Recordset.QuerySQL = "";
            }
        }

        private void ReportFetchRecord()
        {
            if (_ReportDetailGridData != null)
            {
                if (_ReportDetailGridData.Rows.Count > 0)
                {
                    // An empty or missing table adds nothing, so the report runs with no detail
                    // rows.
                    Utility.FillRecordToReport(_GridppReport, _ReportDetailGridData);
                }
            }
        }

        #region 方法

        /// <summary>
        /// 按钮_确定_Click
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Templates may carry the target printer name in this static box; without it the
                // printer setting stays as it was.
                this.GridppReport.Printer.PrinterName 
                    = this.GridppReport.ControlByName("网络打印机(直接打印)").AsStaticBox.Text;
            }
            catch
            {
            }

            if (_printType != printType.prType_预览_不打印)
            {
                this.GridppReport.Print(false);
                this._IsPrint = true;
            }

            // Reached for every type, so OK always ends the dialog with DialogResult.OK.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }


        /// <summary>
        /// 打印
        /// </summary>
        private void Print()
        {
            // Printing goes through the OK handler so direct print and manual OK share one path.
            btn_Ok.PerformClick();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes with Cancel and reports the key as handled; every other key returns
            // false.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();

                return true;
            }
            return false;

        }

        private void btn_设计报表_Click(object sender, EventArgs e)
        {
            if (_IsHave_设计报表权)
            {
                FrmI_EditReport frm = new FrmI_EditReport();
                frm.Text = _TagName;
                // Uses the current template path, which a format switch may have changed; nothing
                // opens when the file is missing.
                string reportPath = _ReportFilePath + _ReportName;
                if (File.Exists(reportPath))
                {
                    frm._reportPath = reportPath;
                    frm.ShowDialog();
                }
            }
        }



        /// <summary>
        /// Clears the report's own SQL source first, so data comes from the caller even when the
        /// table is null.
        /// </summary>
        public void Set_报表参数值(DataTable datatable)
        {
            _GridppReport.QuerySQL = "";

            _GridppReport.ConnectionString = "";

            if (datatable == null)
                return;

            try
            {
                // Example: a column "单号" with value "A1" in row 0 sets parameter 单号 to "A1";
                // columns with no matching parameter are ignored. A table with no rows throws at
                // Rows[0] and the catch leaves the remaining parameters unset.
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    if (_GridppReport.Parameters.IndexByName(datatable.Columns[i].ToString()) != -1)
                        _GridppReport.ParameterByName(datatable.Columns[i].ToString()).Value = datatable.Rows[0][i].ToString();
                }
            }
            catch
            {
            }
        }

        #endregion

        #endregion


        /// <summary>
        /// _销售报表格式_SelectedIndexChanged
        /// </summary>
        private void cb_销售表格格式_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str_销售表格格式 = "";

            // Returns unless the user is driving the combo, so text set in code does not reload
            // the template.
            if (!cb_销售表格格式.Focused)
            {
                return;
            }

            str_销售表格格式 = cb_销售表格格式.SelectedItem.ToString();

            if (str_销售表格格式 != "")
            {
                refresh_刷新显示当前报表(_type, cb_销售表格格式.SelectedItem.ToString());
            }
        }
        /// <summary>
        /// 是否允许下载网络报表_并确定下载报表类型
        /// </summary>
        private bool do_判断是否允许下载网络报表_并确定下载报表类型(string tagName)
        {
            // Tags not in the list get no download button, and _type stays as it was.
            if (_list_reports.Contains(tagName) == false)
                return false;

            // Tags in the list that have no case of their own fall back to 销售零售.
            switch (tagName)
            {
                case "零售出库单":
                    _type = enum_FunType.销售零售;
                    break;
                case "现场分货":
                    _type = enum_FunType.现场分货;
                    break;
                case "零售出库单(小条码打印机)":
                    _type = enum_FunType.零售小条码;
                    break;
                case "小条码":
                    _type = enum_FunType.小条码;
                    break;
                case "零售出库单(小收据打印机)":
                    _type = enum_FunType.零售小收据;
                    break;
                case "发货通知单":
                    _type = enum_FunType.出货单;
                    break;
                default:
                    _type = enum_FunType.销售零售;
                    break;
            }

            return true;
        }

        private void btn_网络下载报表样式_Click(object sender, EventArgs e)
        {
            string msg = "正在下载网络报表样式，请稍候...";

            new Frame.FrmD_CommonDialog().ShowMsg(msg);

            // The web-service call runs off the UI thread; the button stays disabled until that
            // thread re-enables it.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(do_下载并选择报表));
            thread.Start();

            btn_网络下载报表样式.Enabled = false;
        }

        /// <summary>
        /// 下载网络报表并直接打开
        /// </summary>
        private void do_下载并选择报表()
        {
            string msg = "";

            try
            {
                #region 获取报表

                // A non-empty msg from the service means failure; it is shown and no selection
                // dialog opens.
                os_Reports reports = _service.Get_Reports(enum_SoftType.通用单据模版, _type, ref msg);

                if (msg != "")
                {
                    System.Windows.Forms.MessageBox.Show(msg);
                    return;
                }
                else
                {
                    //弹出选择窗口
                    this.Invoke(new MethodInvoker(delegate { do_弹出选择窗口(reports, _type); }));
                }

                #endregion
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Re-enables the button on the UI thread whatever the outcome, unless the form has
                // already been disposed.
                if (!this.IsDisposed)
                    this.Invoke(new MethodInvoker(delegate { btn_网络下载报表样式.Enabled = true; }));
            }
        }


        /// <summary>
        /// 弹出选择窗口
        /// </summary>
        private void do_弹出选择窗口(os_Reports osReports, enum_FunType type)
        {
            FrmD_选择网络报表样式 frmD_选择网络报表样式 = new FrmD_选择网络报表样式();

            frmD_选择网络报表样式._osReports = osReports;

            frmD_选择网络报表样式._type = type;

            if (frmD_选择网络报表样式.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Selects the download entry in code; the handler ignores it while unfocused, so
                // the refresh is called explicitly.
                this.cb_销售表格格式.Text = _str_网络下载报表;
                refresh_刷新显示当前报表(type, cb_销售表格格式.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// 刷新打印窗口
        /// </summary>
        private void refresh_刷新显示当前报表(enum_FunType type, string str_销售报表格式)
        {
            // The viewer is stopped and the report cleared before reloading; if the file is
            // missing they stay that way.
            grid_view.Stop();

            grid_view.Report.Clear();

            //刷新报表
            grproLib.GridppReport gr = _GridppReport;

            // The file name comes from the function type and the format text; it replaces
            // _ReportName even when the file then fails to load.
            _ReportName = Common.FrmD_选择网络报表样式.return_物理报表文件名(type, str_销售报表格式);

            if (!File.Exists(_ReportFilePath + _ReportName))
            {
                string str = "文件打开失败,文件为：" + _ReportName;
                System.Windows.Forms.MessageBox.Show(str);
                return;
            }

            gr.LoadFromFile(_ReportFilePath + _ReportName);

            grid_view.Start();

            grid_view.Refresh();

            //如果为POS机则读取 POS机报表
            if (!IsPOSPrint)
            {
                // Stores the choice under the POS or non-POS key, mirroring how Load picks the
                // initial text, then persists the settings.
                Frame.global_Set.SellReportFormat = this.cb_销售表格格式.Text;
            }
            else
            {
                Frame.global_Set.sReportStyle = this.cb_销售表格格式.Text;
            }

            Frame.global_Set.SaveAll_LocalSetting();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container before the base dialog disposes the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the viewer, design button, format combo, label and download button on the base
        /// dialog's panels and wires the click, selection and Load handlers. The combo's last item
        /// must equal the download entry text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PrintBase));
            this.grid_view = new AxgrproLib.AxGRPrintViewer();
            this.btn_设计报表 = new DevComponents.DotNetBar.ButtonX();
            this.cb_销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_销售单 = new System.Windows.Forms.Label();
            this.btn_网络下载报表样式 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_网络下载报表样式);
            this.panel_Bottom.Controls.Add(this.cb_销售表格格式);
            this.panel_Bottom.Controls.Add(this.lb_销售单);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 354);
            this.panel_Bottom.Size = new System.Drawing.Size(780, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_销售单, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.cb_销售表格格式, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_网络下载报表样式, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(539, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(780, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(690, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(780, 40);
            this.lb_Caption.Text = "";
            this.lb_Caption.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_设计报表);
            this.panel_Main.Controls.Add(this.grid_view);
            this.panel_Main.Size = new System.Drawing.Size(780, 398);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.grid_view, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_设计报表, 0);
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(780, 354);
            this.grid_view.TabIndex = 6;
            // 
            // btn_设计报表
            // 
            this.btn_设计报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设计报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设计报表.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_设计报表.Location = new System.Drawing.Point(675, 2);
            this.btn_设计报表.Name = "btn_设计报表";
            this.btn_设计报表.Size = new System.Drawing.Size(94, 22);
            this.btn_设计报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设计报表.TabIndex = 9;
            this.btn_设计报表.Text = "设计报表";
            this.btn_设计报表.Click += new System.EventHandler(this.btn_设计报表_Click);
            // 
            // cb_销售表格格式
            // 
            this.cb_销售表格格式.DisplayMember = "Text";
            this.cb_销售表格格式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_销售表格格式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_销售表格格式.FormattingEnabled = true;
            this.cb_销售表格格式.ItemHeight = 17;
            this.cb_销售表格格式.Items.AddRange(new object[] {
            "格式1",
            "格式2",
            "格式3",
            "格式4",
            "格式5",
            "网络下载报表"});
            this.cb_销售表格格式.Location = new System.Drawing.Point(250, 12);
            this.cb_销售表格格式.Name = "cb_销售表格格式";
            this.cb_销售表格格式.Size = new System.Drawing.Size(136, 23);
            this.cb_销售表格格式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_销售表格格式.TabIndex = 41;
            this.cb_销售表格格式.Visible = false;
            this.cb_销售表格格式.SelectedIndexChanged += new System.EventHandler(this.cb_销售表格格式_SelectedIndexChanged);
            // 
            // lb_销售单
            // 
            this.lb_销售单.AutoSize = true;
            this.lb_销售单.BackColor = System.Drawing.Color.Transparent;
            this.lb_销售单.Location = new System.Drawing.Point(180, 16);
            this.lb_销售单.Name = "lb_销售单";
            this.lb_销售单.Size = new System.Drawing.Size(63, 14);
            this.lb_销售单.TabIndex = 42;
            this.lb_销售单.Text = "销售单：";
            this.lb_销售单.Visible = false;
            // 
            // btn_网络下载报表样式
            // 
            this.btn_网络下载报表样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_网络下载报表样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_网络下载报表样式.Location = new System.Drawing.Point(12, 8);
            this.btn_网络下载报表样式.Name = "btn_网络下载报表样式";
            this.btn_网络下载报表样式.Size = new System.Drawing.Size(162, 30);
            this.btn_网络下载报表样式.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_网络下载报表样式.TabIndex = 9;
            this.btn_网络下载报表样式.Text = "网络下载报表样式";
            this.btn_网络下载报表样式.Visible = false;
            this.btn_网络下载报表样式.Click += new System.EventHandler(this.btn_网络下载报表样式_Click);
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(780, 438);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "Frm_PrintBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_PrintBase_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public so callers can reach the viewer; Load binds it to the report object.
        /// </summary>
        public AxgrproLib.AxGRPrintViewer grid_view;

        private DevComponents.DotNetBar.ButtonX btn_设计报表;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;

        private System.Windows.Forms.Label lb_销售单;

        private DevComponents.DotNetBar.ButtonX btn_网络下载报表样式;

    }

}
