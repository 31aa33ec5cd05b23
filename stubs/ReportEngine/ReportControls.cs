// Stand-in for the report engine's ActiveX viewer controls (AxgrproLib) and designer control
// (AxgrdesLib), written from this tree's calls. They are plain Windows Forms controls, not AxHost
// wrappers: a viewer generates its report (see ReportEngine.cs) and shows the records, charts and
// values in plain grids; the designer holds its settings and hosts nothing.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using grproLib;

namespace AxgrproLib
{
    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object sender, _IGRDisplayViewerEvents_MouseUpEvent e);

    public class _IGRDisplayViewerEvents_MouseUpEvent
    {
        public GRMouseButton button;
        public int xPos;
        public int yPos;

        public _IGRDisplayViewerEvents_MouseUpEvent(GRMouseButton button, int xPos, int yPos)
        {
            this.button = button;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    public class AxGRDisplayViewer : UserControl, ISupportInitialize
    {
        private readonly ReportPages _pages = new ReportPages { Dock = DockStyle.Fill };

        public event _IGRDisplayViewerEvents_MouseUpEventHandler MouseUpEvent;

        public AxGRDisplayViewer()
        {
            Controls.Add(_pages);
            _pages.Records.MouseUp += (s, e) => MouseUpEvent?.Invoke(this, new _IGRDisplayViewerEvents_MouseUpEvent(
                e.Button == MouseButtons.Right ? GRMouseButton.grmbRight : GRMouseButton.grmbLeft,
                e.X + _pages.Records.Left, e.Y + _pages.Records.Top));
        }

        /// <summary>
        /// Stored and never read here, unlike an AxHost wrapper, where this property holds the
        /// persisted state that is loaded into the ActiveX control when the control is created.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public GridppReport Report { get; set; }

        public bool ShowToolbar { get; set; }

        public bool ResizeToFit { get; set; }

        /// <summary>The name of the column of the selected cell.</summary>
        public string SelColumnName => _pages.Records.CurrentCell?.OwningColumn.Name ?? "";

        /// <summary>Generates the report and shows it.</summary>
        public void Start()
        {
            if (Report == null)
                return;
            Report.Generate();
            _pages.Show(Report);
        }

        public void Stop() => _pages.Show(null);

        public new void Refresh()
        {
            Start();
            base.Refresh();
        }

        public void RefreshData() => Start();

        /// <summary>
        /// Both ISupportInitialize members are empty, so the BeginInit and EndInit calls in
        /// designer-generated code change nothing here, whereas AxHost uses EndInit to finish
        /// setting up the ActiveX control it wraps.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class AxGRPrintViewer : AxGRDisplayViewer
    {
    }

    /// <summary>The pages a generated report is shown on: its records, each chart, each sub-report, and its values.</summary>
    internal class ReportPages : TabControl
    {
        private GridppReport _report;

        public ReportPages()
        {
            Records = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Records.DataBindingComplete += (s, e) => HideColumns(Records, _report);
            Records.CellMouseDown += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    Records.CurrentCell = Records[e.ColumnIndex, e.RowIndex];
            };
            Records.CurrentCellChanged += (s, e) =>
            {
                if (_report != null && Records.CurrentCell != null)
                    _report.DetailGrid.Recordset.MoveTo(Records.CurrentCell.RowIndex);
            };
        }

        public DataGridView Records { get; }

        public void Show(GridppReport report)
        {
            _report = report;
            Records.DataSource = null;
            foreach (TabPage page in TabPages.Cast<TabPage>().ToList())
            {
                page.Controls.Remove(Records);
                page.Dispose();
            }
            if (report == null)
                return;

            TabPage records = new TabPage("Records");
            records.Controls.Add(Records);
            TabPages.Add(records);
            Records.DataSource = report.DetailGrid.Recordset.Records.Copy();

            DataTable values = new DataTable();
            values.Columns.Add("Name");
            values.Columns.Add("Value");
            foreach (GRParameter parameter in report.Parameters.All)
                values.Rows.Add(parameter.Name, parameter.Value);
            foreach (GRControl control in report.Controls)
            {
                if (control.Text != null && control.Visible)
                    values.Rows.Add(control.Name, control.Text);
                if (control.HasChart)
                    AddTable(control.Name + " " + control.AsChart.Title, control.AsChart.ToTable(), null);
                if (control.Report != null && control.Report != report)
                    AddTable(control.Name, control.Report.DetailGrid.Recordset.Records.Copy(), control.Report);
            }
            AddTable("Values", values, null);
        }

        private void AddTable(string title, DataTable table, GridppReport columnsOf)
        {
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            grid.DataBindingComplete += (s, e) => HideColumns(grid, columnsOf);
            TabPage page = new TabPage(title);
            page.Controls.Add(grid);
            TabPages.Add(page);
            grid.DataSource = table;
        }

        /// <summary>Hides the grid columns of the report's columns that the code made invisible.</summary>
        private static void HideColumns(DataGridView grid, GridppReport report)
        {
            if (report == null)
                return;
            for (int i = 1; i <= report.DetailGrid.Columns.Count; i++)
            {
                IGRColumn column = report.DetailGrid.Columns[i];
                if (grid.Columns.Contains(column.Name))
                    grid.Columns[column.Name].Visible = column.Visible;
            }
        }

        /// <summary>The plain window that Print shows.</summary>
        internal static void ShowWindow(GridppReport report, string title)
        {
            using (Form form = new Form { Text = title + " " + report.TemplatePath, Width = 800, Height = 500 })
            {
                ReportPages pages = new ReportPages { Dock = DockStyle.Fill };
                form.Controls.Add(pages);
                pages.Show(report);
                form.ShowDialog();
            }
        }
    }
}

namespace AxgrdesLib
{
    using grdesLib;

    public class AxGRDesigner : UserControl, ISupportInitialize
    {
        /// <summary>
        /// As on the viewer, this state is kept but never read, while an AxHost wrapper would load
        /// it into the ActiveX designer control.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public GridppReport Report { get; set; }
        public bool DefaultAction { get; set; }
        public bool ShowToolbar { get; set; }
        public bool ShowObjectTree { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool ShowExplorer { get; set; }
        public bool ShowInspector { get; set; }
        public bool PageView { get; set; }
        public bool ChineseInterface { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public GRDesignerWindowLayout WindowLayout { get; set; }

        /// <summary>Shows the report again after it changed; there is nothing to show.</summary>
        public void Reload()
        {
        }

        /// <summary>Hands the designer's pending edits to the report; there are none.</summary>
        public void Post()
        {
        }

        /// <summary>
        /// The action is ignored and nothing happens, whereas the report engine's designer carries
        /// out the action it is given.
        /// </summary>
        public void DoAction(GRDesignerAction action)
        {
        }

        public void InsertNewObject(GRDesignerNewObject newObject)
        {
        }

        public void PrepareInsertControl(short controlType)
        {
        }

        public void DoWndLayout(GRDesignerWindowLayout layout) => WindowLayout = layout;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
