/*
 * Static setters for the designer-built layout of Frm_智能采购计划. Each one takes its target as object,
 * casts it to the needed WinForms or DotNetBar type, and then sets one property, attaches one
 * event handler or runs one layout call. The helpers keep no state and need no call order among
 * themselves, so the caller's sequence decides the result; for example, a handler attached after
 * Load or Shown has fired misses that event. A target of the wrong type fails with
 * InvalidCastException at the cast, and a null target fails with NullReferenceException when its
 * member is touched.
 */
namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps every helper as its own call frame, so the JIT never folds the property
        /// set into the caller, and a failing cast shows the helper's name in the stack trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        /// <summary>
        /// The tooltip is cast, not converted: null passes through as no tooltip, and any
        /// non-string object throws InvalidCastException rather than being turned into text with
        /// ToString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object button, object tooltip)
        {
            ((ButtonX)button).Tooltip = (string)tooltip;
        }

        /// <summary>
        /// The handler must already be an EventHandler, because delegate types never convert even
        /// when their signatures match. Each call adds another subscription, so attaching the same
        /// handler twice runs it twice per text change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Stores the column name in dgv_Using's partner field as given, with no check that such a
        /// column exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllColumnName(object checkAll, object columnName)
        {
            ((Check_All)checkAll).dgv_ColumnName = (string)columnName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAllGrid(object checkAll, object grid)
        {
            ((Check_All)checkAll).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// When true, the Delete key removes the selected rows from the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToDeleteRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = allow;
        }

        /// <summary>
        /// The height only holds while ColumnHeadersHeightSizeMode is not AutoSize. Values below 4
        /// or above 32768 throw ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight(object grid, int height)
        {
            ((DataGridView)grid).ColumnHeadersHeight = height;
        }

        /// <summary>
        /// The mode decides when a cell enters edit. For example, EditOnEnter opens the editor as
        /// soon as the cell gets focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object grid, DataGridViewEditMode editMode)
        {
            ((DataGridView)grid).EditMode = editMode;
        }

        /// <summary>
        /// Header clicks also raise CellMouseUp, with RowIndex -1, so handlers must test the index
        /// before reading a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseUpHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// CellValidated fires only after a cell has lost focus and passed validation, so the
        /// handler sees the committed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidatedHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridSelectionChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        /// <summary>
        /// With Fill, the column shares the width left over after the other columns are sized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode mode)
        {
            ((DataGridViewColumn)column).AutoSizeMode = mode;
        }

        /// <summary>
        /// FalseValue is the cell value the column treats as unchecked. It must match the bound
        /// data's type: an integer column needs 0, not false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnFalseValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).FalseValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnTrueValue(object column, object value)
        {
            ((DataGridViewCheckBoxColumn)column).TrueValue = value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns. NotSet falls back to the grid's
        /// AllowUserToResizeColumns or AllowUserToResizeRows setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState resizable)
        {
            ((DataGridViewBand)band).Resizable = resizable;
        }

        /// <summary>
        /// NotSortable stops header clicks from reordering rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode sortMode)
        {
            ((DataGridViewColumn)column).SortMode = sortMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object column, object text)
        {
            ((DataGridViewButtonColumn)column).Text = (string)text;
        }

        /// <summary>
        /// When true, every button cell shows the column's Text and ignores its own cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnUseColumnText(object column, bool useColumnText)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = useColumnText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxLineColor(object textBox, Color color)
        {
            ((TextBoxLine)textBox).LineColor = color;
        }

        /// <summary>
        /// The cast to TextBoxBase accepts a TextBox, a RichTextBox or any other TextBoxBase
        /// subclass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            // Color.Transparent has alpha 0. Assigning it to a control's BackColor throws
            // ArgumentException unless that control supports a transparent background.
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// This helper and the dgvToolButton setters after it each write one field of the tool
        /// button. Strings are cast, so null passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonExcelCaption(object toolButton, object caption)
        {
            ((dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonToExcelAndPrint(object toolButton, bool value)
        {
            ((dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((dgvToolButton)toolButton).menuLocation = direction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonNoShowColumns(object toolButton, object columns)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonEndText(object toolButton, object text)
        {
            ((dgvToolButton)toolButton).TheEndText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolButtonHeaderText(object toolButton, object text)
        {
            ((dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelShowFocusRectangle(object panel, bool show)
        {
            ((PanelEx)panel).ShowFocusRectangle = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleMarginLeft(object style, int margin)
        {
            ((ItemStyle)style).MarginLeft = margin;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleWordWrap(object style, bool wordWrap)
        {
            ((ItemStyle)style).WordWrap = wordWrap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceString(object resourceManager, object name)
        {
            // ResourceManager.GetString returns null when the name is not found and throws
            // ArgumentNullException for a null name. The result comes back as object, so callers
            // must cast it.
            return ((ResourceManager)resourceManager).GetString((string)name);
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the form's outer size ends up larger
        /// than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load fires once, before the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed, which is later than Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Passing true runs any layout queued during suspension straight away. Passing false
        /// leaves it for the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// While layout is still suspended, the request is deferred until ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// EndInit closes a BeginInit on the same component. A component that does not implement
        /// ISupportInitialize throws InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout and accepts any Control, not only a Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
