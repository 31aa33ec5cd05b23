/*
 * Static one-step helpers that configure a form's controls, grids, cell styles and background
 * worker. Each helper takes its target as object, casts it to one concrete type, and then does one
 * of three things: assigns one property, adds to one collection or event, or finishes layout or
 * initialization. Reference-typed values also arrive as object and are cast the same way, so a
 * wrong type fails with InvalidCastException inside the helper. GetRowTemplate, GetTextBoxBorder
 * and GetComboBoxItems return sub-objects untyped so they can be handed to the matching setters or
 * adders. The parameter-free getters only return a Color, and no state is kept between calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Query
{
    /// <summary>
    /// 商品进销情况报表
    /// </summary>
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining, used on every helper here, keeps each one a separate call, so a failed cast
        /// shows this helper's frame in the stack trace. The value must be a string or null; any
        /// other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object target, object value)
        {
            ((dgvToolButton)target).ExcelCaption = (string)value;
        }

        /// <summary>
        /// The target must be a dgvToolButton or a subclass, otherwise the cast throws before
        /// anything is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(object target, bool value)
        {
            ((dgvToolButton)target).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)target).menuLocation = value;
        }

        /// <summary>
        /// Name is declared on Control, so this works for any control including the form itself; a
        /// null value passes the cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Only the cast to string happens here; any reading of the string's contents is left to
        /// dgvToolButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object target, object value)
        {
            ((dgvToolButton)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// TabIndex must be zero or greater, or Control throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// Follows the same string cast rule as SetExcelCaption, as does SetTheHeaderText below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(object target, object value)
        {
            ((dgvToolButton)target).TheEndText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(object target, object value)
        {
            ((dgvToolButton)target).TheHeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDrop(object target, bool value)
        {
            ((Control)target).AllowDrop = value;
        }

        /// <summary>
        /// With AllowUserToAddRows true the grid shows an extra blank new row at the bottom, which
        /// also counts in Rows.Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Only governs the user deleting rows with the Delete key; code can still remove rows
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// Only stops the user dragging row borders; heights set in code, such as the row template
        /// height, still apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// DataGridViewCellStyle is a plain style object, not a control, so the cell style setters
        /// only change that object. It shows once assigned through
        /// SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle or SetBandDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGradientActiveCaptionColor()
        {
            // SystemColors values are system colors, so the display follows the current Windows
            // colour scheme rather than a fixed RGB value.
            return SystemColors.GradientActiveCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The value must be a Font or null; a null Font leaves the style unset, so it inherits the
        /// font from its parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            // Highlight and HighlightText, from the next getter, are the system selection colours.
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// While visual styles are on and EnableHeadersVisualStyles is true, the header BackColor
        /// from this style is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// The height must lie between 4 and 32768, or DataGridView throws
        /// ArgumentOutOfRangeException. With the AutoSize height mode the grid recomputes it and
        /// overrides this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((DataGridView)target).ColumnHeadersHeight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Columns are added in array order, which becomes their initial display order. A null
        /// array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// WrapMode True wraps cell text onto several lines when the row is tall enough; NotSet
        /// inherits from the parent style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// The grid's DefaultCellStyle is the base that column, row and cell styles inherit from
        /// for every property they leave unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// With MultiSelect false, at most one cell, row or column is selected at a time, depending
        /// on SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// Grid-level ReadOnly true makes every cell read-only, whatever SetBandReadOnly set on
        /// single columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// RowHeadersWidth must be between 4 and 32768, and it shows nothing while
        /// RowHeadersVisible is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            // Rows added after the template's height is changed are created from this template;
            // rows already present keep their own height.
            return ((DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// Height cannot go below the row's MinimumHeight, 3 by default. For example 22 is
        /// accepted, while 2 throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// DataGridViewBand covers both rows and columns. True or False overrides the grid's
        /// user-resize setting, and NotSet inherits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// ColumnHeaderSelect and FullColumnSelect throw InvalidOperationException while any column
        /// still has SortMode Automatic. FullRowSelect has no such conflict.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// DataPropertyName names the data source member the column reads, so it only matters once
        /// the grid is bound to a DataSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// The column Name is the key for lookups such as Columns[name]. It is independent of
        /// DataPropertyName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Marks one column or row read-only. A grid-level ReadOnly of true still applies on top of
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        /// <summary>
        /// Format is a .NET format string applied to IFormattable cell values. For example, N2
        /// shows 1234.5 as 1,234.50 under en-US, while non-IFormattable values ignore it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// A band style overrides the grid default only for the properties it actually sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Width cannot be less than the column's MinimumWidth, 5 by default. With AutoSizeMode
        /// Fill the grid recalculates the width from FillWeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// NotSortable stops header clicks from sorting the column. It also avoids the Automatic
        /// sort conflict described at SetSelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// A hidden band stays in its Columns or Rows collection, so bound data and name lookups
        /// still reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// NullValue is what a cell displays for null or DBNull. It is typed object, so no cast is
        /// applied and any value type is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            // Color.Transparent works as a BackColor only on controls that support transparent
            // back colours, such as Label. On other controls SetControlBackColor throws
            // ArgumentException.
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target)
        {
            // The border object is returned untyped so it can be handed to the SetBorder helpers,
            // which cast it to ElementStyle; any other object throws there.
            return ((TextBoxX)target).Border;
        }

        /// <summary>
        /// BorderBottom, BorderBottomColor and BorderBottomWidth together describe a single bottom
        /// edge line on the same ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object target, eStyleBorderType value)
        {
            ((ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object target, Color value)
        {
            ((ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object target, int value)
        {
            ((ElementStyle)target).BorderBottomWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderClass(object target, object value)
        {
            ((ElementStyle)target).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// TextBoxBase is the common base of TextBox and RichTextBox, so this works for both.
        /// Read-only text can still be selected and copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// DropDownList limits the combo box to its Items with no free typing, while DropDown
        /// allows typed text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object target)
        {
            // Returned untyped so AddComboBoxItems can cast it to ComboBox.ObjectCollection and
            // fill it.
            return ((ComboBox)target).Items;
        }

        /// <summary>
        /// Items are added in array order. A null array or a null element throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboBoxItems(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }

        /// <summary>
        /// Font is an ambient property, so child controls that have not set their own font follow
        /// this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetAzureColor()
        {
            return Color.Azure;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        /// <summary>
        /// Subscribes with +=, so calling this twice with the same handler makes it run twice per
        /// click; a null handler adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object value)
        {
            ((Control)target).Click += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object target, DateTime value)
        {
            ((DateInterval)target)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object target, bool value)
        {
            ((DateInterval)target)._IsHorizontal = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        /// <summary>
        /// A MaximumSize of 0,0 means no limit. When the new MinimumSize is larger than
        /// MaximumSize, WinForms raises MaximumSize to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value)
        {
            ((TextBoxX)target).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// ImeMode sets the Input Method Editor state the control asks for when it gets focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWatermarkText(object target, object value)
        {
            ((TextBoxX)target).WatermarkText = (string)value;
        }

        /// <summary>
        /// Users can drag headers to reorder columns; this changes DisplayIndex but not the
        /// column's index in the Columns collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object target, bool value)
        {
            ((DataGridView)target).AllowUserToOrderColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersVisible(object target, bool value)
        {
            ((DataGridView)target).RowHeadersVisible = value;
        }

        /// <summary>
        /// CurrentCellChanged is also raised when data binding or code moves the current cell, not
        /// only when the user clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCurrentCellChangedHandler(object target, object value)
        {
            ((DataGridView)target).CurrentCellChanged += (EventHandler)value;
        }

        /// <summary>
        /// Fill mode shares the grid's remaining width among all Fill columns in proportion to
        /// their FillWeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// FillWeight must be above 0, and the sum over all columns may not exceed 65535. For
        /// example, weights 100 and 50 give two Fill columns 2/3 and 1/3 of the free width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFillWeight(object target, float value)
        {
            ((DataGridViewColumn)target).FillWeight = value;
        }

        /// <summary>
        /// When true under visual styles, the themed background is drawn and BackColor is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The order of calls matters here. If this handler is attached before SetChecked(true),
        /// the handler runs at once during that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object target, object value)
        {
            ((RadioButton)target).CheckedChanged += (EventHandler)value;
        }

        /// <summary>
        /// With AutoCheck on, checking a RadioButton unchecks the others in the same container.
        /// CheckedChanged is raised on each button whose state changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object target, bool value)
        {
            ((RadioButton)target).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadioButtonTabStop(object target, bool value)
        {
            ((RadioButton)target).TabStop = value;
        }

        /// <summary>
        /// HideSelection false keeps the selected node highlighted after the TreeView loses focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(object target, bool value)
        {
            ((TreeView)target).HideSelection = value;
        }

        /// <summary>
        /// ItemHeight applies to every node in the tree, and values below 1 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value)
        {
            ((TreeView)target).ItemHeight = value;
        }

        /// <summary>
        /// AfterSelect is raised after the selection has changed, whether by the user or by code
        /// setting SelectedNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAfterSelectHandler(object target, object value)
        {
            ((TreeView)target).AfterSelect += (TreeViewEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object target, bool value)
        {
            ((Splitter)target).TabStop = value;
        }

        /// <summary>
        /// ReportProgress throws InvalidOperationException unless this is true, so it has to be set
        /// before the work calls ReportProgress.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWorkerReportsProgress(object target, bool value)
        {
            ((BackgroundWorker)target).WorkerReportsProgress = value;
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch controls directly.
        /// ProgressChanged and RunWorkerCompleted are raised on the context that called
        /// RunWorkerAsync, which is the UI thread when started from the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoWorkHandler(object target, object value)
        {
            ((BackgroundWorker)target).DoWork += (DoWorkEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressChangedHandler(object target, object value)
        {
            ((BackgroundWorker)target).ProgressChanged += (ProgressChangedEventHandler)value;
        }

        /// <summary>
        /// An exception thrown in DoWork arrives here in e.Error, and reading e.Result in that case
        /// rethrows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRunWorkerCompletedHandler(object target, object value)
        {
            ((BackgroundWorker)target).RunWorkerCompleted += (RunWorkerCompletedEventHandler)value;
        }

        /// <summary>
        /// ClientSize excludes borders and title bar. For example, an 800 by 600 client area yields
        /// a larger outer Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load runs before the form is first displayed, while Shown, wired by the next helper,
        /// runs once after the form first becomes visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object target, object value)
        {
            ((Form)target).Shown += (EventHandler)value;
        }

        /// <summary>
        /// ResumeLayout(false) lifts the layout suspension without laying out at once. A later
        /// PerformControlLayout call applies the pending layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// EndInit closes an ISupportInitialize batch, and components such as DataGridView then
        /// apply the property values set during that batch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Same call as ResumeControlLayout. Passing true lays out immediately, while false leaves
        /// it to a later PerformLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
