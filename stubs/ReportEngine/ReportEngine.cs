// Stand-in for the COM report engine (grproLib) and its designer (grdesLib), written from this tree's
// calls; the ActiveX viewer and designer controls (AxgrproLib, AxgrdesLib) are in ReportControls.cs.
// It renders nothing. A template is not read: LoadFromFile keeps the path and the file's bytes (which
// SaveToFile writes back unchanged), and every control, column, field and parameter that the code
// names is there, made on first use, and holds what the code sets. Generating a report raises
// Initialize, then empties the records and raises FetchRecord for the code's handlers to feed them
// (Append, field values, Post). Preview and Print show the records, the charts' values, the
// parameters and the static boxes' texts in plain grids.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace grproLib
{
    public interface IGridppReport
    {
        IGRControl ControlByName(string name);
    }

    public interface IGRControl
    {
        string Name { get; }
        bool Visible { get; set; }
        double Height { get; set; }
        double Width { get; set; }
        IGRStaticBox AsStaticBox { get; }
        IGRSubReport AsSubReport { get; }
        GRChart AsChart { get; }
    }

    public interface IGRStaticBox
    {
        string Text { get; set; }
    }

    public interface IGRSubReport
    {
        GridppReport Report { get; set; }
    }

    public interface IGRColumn
    {
        string Name { get; }
        bool Visible { get; set; }
        object Tag { get; set; }
        IGRColumnTitleCell TitleCell { get; }
    }

    public interface IGRColumnTitleCell
    {
        string Text { get; set; }
    }

    public interface IGRField
    {
        string Name { get; }
        object Value { get; set; }
        object Tag { get; set; }
        GRFieldType FieldType { get; }
    }

    public interface IGRReportHeader
    {
        double Height { get; set; }
    }

    public enum GRFieldType
    {
        grftString = 1,
        grftInteger = 2,
        grftFloat = 3,
        grftDateTime = 6,
        // MagicCond_Report's names for the same types.
        grfString = grftString,
        grfInteger = grftInteger,
        grfFloat = grftFloat,
        grfDateTime = grftDateTime,
    }

    public enum GRChartType
    {
        grctBarChart = 1,
        grctPieChart = 2,
        grctLineChart = 3,
        grctStepBarChart = 4,
        grctCurveLineChart = 5,
    }

    public enum GRMouseButton
    {
        grmbLeft = 1,
        grmbRight = 2,
    }

    /// <summary>The report object.</summary>
    public class GridppReport : IGridppReport
    {
        /// <summary>Raised first when the report is generated.</summary>
        public event Action Initialize;

        /// <summary>Raised after Initialize, with the records emptied, for the handler to feed them.</summary>
        public event Action FetchRecord;

        private readonly Dictionary<string, GRControl> _controls = new Dictionary<string, GRControl>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<int, GRReportHeader> _headers = new Dictionary<int, GRReportHeader>();
        private byte[] _template = new byte[0];

        public GridppReport()
        {
            Clear();
        }

        /// <summary>The template path last given to LoadFromFile.</summary>
        internal string TemplatePath { get; private set; }

        internal IEnumerable<GRControl> Controls => _controls.Values;

        public GRDetailGrid DetailGrid { get; private set; }

        public GRParameters Parameters { get; private set; }

        public GRPrinter Printer { get; } = new GRPrinter();

        /// <summary>
        /// The real engine runs QuerySQL against ConnectionString to fill the records when the
        /// report is generated. This stub only keeps both strings, here and on the recordset, and
        /// Generate never reads them, so records come only from FetchRecord handlers.
        /// </summary>
        public string QuerySQL { get; set; }

        public string ConnectionString { get; set; }

        public IGRReportHeader this[int index]
        {
            get
            {
                if (!_headers.TryGetValue(index, out GRReportHeader header))
                    _headers[index] = header = new GRReportHeader();
                return header;
            }
        }

        /// <summary>Starts a new report from the template at the path; false when there is no such file.</summary>
        public bool LoadFromFile(string path)
        {
            Clear();
            TemplatePath = path ?? "";
            if (!File.Exists(TemplatePath))
                return false;
            _template = File.ReadAllBytes(TemplatePath);
            return true;
        }

        /// <summary>Writes the template that was loaded (the stand-in edits none).</summary>
        public bool SaveToFile(string path)
        {
            File.WriteAllBytes(path, _template);
            return true;
        }

        public void Clear()
        {
            _controls.Clear();
            _headers.Clear();
            _template = new byte[0];
            TemplatePath = "";
            DetailGrid = new GRDetailGrid();
            Parameters = new GRParameters();
            QuerySQL = "";
            ConnectionString = "";
        }

        public IGRControl ControlByName(string name)
        {
            if (!_controls.TryGetValue(name, out GRControl control))
                _controls[name] = control = new GRControl(name);
            return control;
        }

        public IGRColumn ColumnByName(string name) => DetailGrid.Columns.ByName(name);

        public IGRField FieldByName(string name)
        {
            DetailGrid.Columns.ByName(name);
            return DetailGrid.Recordset.ByName(name);
        }

        public GRParameter ParameterByName(string name) => Parameters.ByName(name);

        /// <summary>Generates the report and shows what would be printed.</summary>
        public void Print(bool showPrintDialog)
        {
            // showPrintDialog is ignored here, while the real Print shows the print dialog first
            // when it is true.
            Generate();
            AxgrproLib.ReportPages.ShowWindow(this, "Print: " + Printer.PrinterName);
        }

        internal void Generate()
        {
            Initialize?.Invoke();
            DetailGrid.Recordset.Empty();
            FetchRecord?.Invoke();
            foreach (GRControl control in _controls.Values.ToList())
            {
                if (control.Report != null && control.Report != this)
                    control.Report.Generate();
            }
        }
    }

    public class GridppReportClass : GridppReport
    {
    }

    internal static class NamedItems
    {
        /// <summary>The item of that name (in any case), added when there is none.</summary>
        internal static T GetOrAdd<T>(this List<T> list, string name, Func<T, string> nameOf, Func<T> make) where T : class
        {
            T item = list.FirstOrDefault(i => string.Equals(nameOf(i), name, StringComparison.OrdinalIgnoreCase));
            if (item == null)
                list.Add(item = make());
            return item;
        }
    }

    internal class GRControl : IGRControl, IGRStaticBox, IGRSubReport
    {
        private GRChart _chart;

        public GRControl(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public bool Visible { get; set; } = true;
        public double Height { get; set; }
        public double Width { get; set; }
        public string Text { get; set; }
        public GridppReport Report { get; set; }
        public IGRStaticBox AsStaticBox => this;
        public IGRSubReport AsSubReport => this;
        public GRChart AsChart => _chart ?? (_chart = new GRChart());
        internal bool HasChart => _chart != null;
    }

    internal class GRReportHeader : IGRReportHeader
    {
        public double Height { get; set; }
    }

    public class GRChart
    {
        private readonly Dictionary<int, string> _groupLabels = new Dictionary<int, string>();
        private readonly Dictionary<int, string> _seriesLabels = new Dictionary<int, string>();
        private readonly Dictionary<Tuple<int, int>, double> _values = new Dictionary<Tuple<int, int>, double>();

        public string Title { get; set; }
        public string XAxisLabel { get; set; }
        public string YAxisLabel { get; set; }
        public string XAxisTextFormat { get; set; }
        public string YAxisTextFormat { get; set; }
        public string ValueFormat { get; set; }
        public GRChartType ChartType { get; set; }
        public bool LegendVisible { get; set; }
        public bool LegendValueVisible { get; set; }
        public bool ValueVisible { get; set; }
        public double BarWidthPercent { get; set; }
        public int GroupCount { get; set; }
        public int SeriesCount { get; set; }

        /// <summary>The label of a group (a point on the X axis).</summary>
        public string this[int groupIndex]
        {
            get { return _groupLabels.TryGetValue(groupIndex, out string label) ? label : ""; }
            set { _groupLabels[groupIndex] = value; }
        }

        public void set_GroupLabel(int groupIndex, string label) => this[groupIndex] = label;

        public void set_SeriesLabel(int seriesIndex, string label) => _seriesLabels[seriesIndex] = label;

        public void set_Value(int seriesIndex, int groupIndex, double value) => _values[Tuple.Create(seriesIndex, groupIndex)] = value;

        /// <summary>One row per group, one column per series.</summary>
        internal DataTable ToTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add(XAxisLabel ?? "");
            for (int s = 0; s < SeriesCount; s++)
                table.Columns.Add(s + ": " + (_seriesLabels.TryGetValue(s, out string label) ? label : ""), typeof(double));
            for (int g = 0; g < GroupCount; g++)
            {
                DataRow row = table.NewRow();
                row[0] = this[g];
                for (int s = 0; s < SeriesCount; s++)
                    row[s + 1] = _values.TryGetValue(Tuple.Create(s, g), out double value) ? value : 0d;
                table.Rows.Add(row);
            }
            return table;
        }
    }

    public class GRDetailGrid
    {
        public GRRecordset Recordset { get; } = new GRRecordset();
        public GRColumns Columns { get; } = new GRColumns();
    }

    public class GRColumns
    {
        private readonly List<GRColumn> _list = new List<GRColumn>();

        public int Count => _list.Count;

        /// <summary>From 1 to Count.</summary>
        public IGRColumn this[int index] => _list[index - 1];

        internal IGRColumn ByName(string name) => _list.GetOrAdd(name, c => c.Name, () => new GRColumn(name));
    }

    internal class GRColumn : IGRColumn, IGRColumnTitleCell
    {
        public GRColumn(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public IGRColumnTitleCell TitleCell => this;
        public string Text { get; set; } = "";
    }

    public class GRRecordset
    {
        private readonly List<GRField> _fields = new List<GRField>();

        public string ConnectionString { get; set; } = "";
        public string QuerySQL { get; set; } = "";

        /// <summary>The records posted since the report was last generated.</summary>
        internal DataTable Records { get; } = new DataTable("Records");

        /// <summary>Begins a new record: every field is empty until set.</summary>
        public void Append()
        {
            foreach (GRField field in _fields)
                field.Value = null;
        }

        /// <summary>Adds the fields' values as a record.</summary>
        public void Post()
        {
            DataRow row = Records.NewRow();
            foreach (GRField field in _fields)
            {
                if (field.Value == null)
                    continue;
                if (!Records.Columns.Contains(field.Name))
                    Records.Columns.Add(field.Name, typeof(object));
                row[field.Name] = field.Value;
            }
            Records.Rows.Add(row);
        }

        /// <summary>Makes a posted record the current one, as the viewer does for the row selected in it.</summary>
        internal void MoveTo(int recordIndex)
        {
            if (recordIndex < 0 || recordIndex >= Records.Rows.Count)
                return;
            foreach (GRField field in _fields)
                field.Value = Records.Columns.Contains(field.Name) ? Records.Rows[recordIndex][field.Name] : null;
        }

        internal void Empty() => Records.Rows.Clear();

        internal IGRField ByName(string name) => _fields.GetOrAdd(name, f => f.Name, () => new GRField(name));
    }

    internal class GRField : IGRField
    {
        private object _value;

        public GRField(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public object Tag { get; set; }
        public GRFieldType FieldType { get; private set; } = GRFieldType.grftString;

        public object Value
        {
            get { return _value; }
            set
            {
                _value = value is DBNull ? null : value;
                if (_value == null)
                    return;
                // The type follows the first kind of value given.
                switch (Type.GetTypeCode(_value.GetType()))
                {
                    case TypeCode.Byte: case TypeCode.Int16: case TypeCode.Int32: case TypeCode.Int64:
                        FieldType = GRFieldType.grftInteger;
                        break;
                    case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                        FieldType = GRFieldType.grftFloat;
                        break;
                    case TypeCode.DateTime:
                        FieldType = GRFieldType.grftDateTime;
                        break;
                    default:
                        FieldType = GRFieldType.grftString;
                        break;
                }
            }
        }
    }

    public class GRParameters
    {
        private readonly List<GRParameter> _list = new List<GRParameter>();

        internal IEnumerable<GRParameter> All => _list;

        /// <summary>The parameter's index, from 1; a name not yet used is added.</summary>
        public int IndexByName(string name) => _list.IndexOf(ByName(name)) + 1;

        internal GRParameter ByName(string name) => _list.GetOrAdd(name, p => p.Name, () => new GRParameter { Name = name });
    }

    public class GRParameter
    {
        public string Name { get; internal set; }
        public object Value { get; set; }
    }

    public class GRPrinter
    {
        public string PrinterName { get; set; } = "";
    }
}

namespace grdesLib
{
    public enum GRDesignerAction
    {
        grdaUndo, grdaRedo, grdaCut, grdaCopy, grdaPaste, grdaDelete, grdaSelectAll,
        grdaAutoSize, grdaFieldWizard, grdaColumnWizard, grdaPageSetting, grdaDatabaseWizard,
        grdaColumnHeaderLayout, grdaFieldCollection, grdaGroupCollection, grdaColumnCollection,
        grdaParameterCollection, grdaInsertPH, grdaInsertPF, grdaInsertRH, grdaInsertRF,
        grdaInsertDetailGrid, grdaInsertGroup, grdaInsertColumn, grdaInsertField, grdaInsertParameter,
        grdaAlignLeft, grdaAlignCenter, grdaAlignRight, grdaAlignTop, grdaAlignMiddle, grdaAlignBottom,
        grdaAlignToGrid, grdaSameWidth, grdaSameHeight, grdaSameSize, grdaSizeToGrid,
        grdaHorzSpaceEqually, grdaHorzSpaceIncrease, grdaHorzSpaceDecrease, grdaHorzSpaceRemove,
        grdaVertSpaceEqually, grdaVertSpaceIncrease, grdaVertSpaceDecrease, grdaVertSpaceRemove,
        grdaBringToFront, grdaSendToBack,
    }

    public enum GRDesignerNewObject
    {
        grdoStaticBox, grdoMemoBox, grdoFieldBox, grdoSummaryBox, grdoSystemBox, grdoRichText,
        grdoShape, grdoLine, grdoPicture, grdoSubReport, grdoChart,
    }

    public enum GRDesignerWindowLayout
    {
        grdlLayoutLeft, grdlLayoutRight,
    }
}
