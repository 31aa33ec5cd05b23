/*
 * Gives the Frm_OutLib_Edit form static one-line helpers. Each helper takes its target, and most
 * values, as object, casts them to a concrete WinForms or DotNetBar type, and either sets one
 * property or attaches one event handler. Getter helpers return colors or sub-objects such as the
 * column collection, row template, item collections, background style or a resource object, and
 * those results can be passed back into the setter and Add helpers. No helper checks its
 * arguments. A target or value of the wrong type throws InvalidCastException at the cast, and a
 * null target throws NullReferenceException when its member is used. The helpers keep no fields or
 * other state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DotNetBar = DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Casting to Control lets any WinForms control, including DotNetBar buttons, be passed; a
        /// non-control target throws InvalidCastException before any property changes.
        /// </summary>
        internal static void SetAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        /// <summary>
        /// Target must be a DotNetBar ButtonX or a subclass; the value is already an eButtonColor
        /// enum, so only the target is cast.
        /// </summary>
        internal static void SetButtonColorTable(object target, DotNetBar.eButtonColor value)
        {
            ((DotNetBar.ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// The value is cast to Font, so a null value passes the cast and is assigned as null,
        /// while any non-Font object throws.
        /// </summary>
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        /// <summary>
        /// Target must derive from DotNetBar PopupItemControl; the style enum arrives typed, so
        /// only the target cast can fail.
        /// </summary>
        internal static void SetPopupItemStyle(object target, DotNetBar.eDotNetBarStyle value)
        {
            ((DotNetBar.PopupItemControl)target).Style = value;
        }

        internal static void SetButtonTextAlignment(object target, DotNetBar.eButtonTextAlignment value)
        {
            ((DotNetBar.ButtonX)target).TextAlignment = value;
        }

        /// <summary>
        /// The string cast lets null through unchanged, but a non-string object such as a number
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetButtonTooltip(object target, object value)
        {
            ((DotNetBar.ButtonX)target).Tooltip = (string)value;
        }

        internal static void SetControlVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }

        /// <summary>
        /// Each call adds one more subscription, so calling it twice with the same handler makes
        /// that handler run twice per click; the handler must already be an EventHandler delegate.
        /// </summary>
        internal static void AddControlClick(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Links a dgvToolButton to the DataGridView it works on through dgv_Using; the value must
        /// be a DataGridView or null.
        /// </summary>
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object target, bool value)
        {
            ((Frame.MyControls.dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)target).menuLocation = value;
        }

        /// <summary>
        /// NoShowColumns takes a string whose format is up to dgvToolButton; this helper passes it
        /// on unchanged.
        /// </summary>
        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonEndText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((Frame.MyControls.dgvToolButton)target).TheHeaderText = (string)value;
        }

        internal static void SetControlAllowDrop(object target, bool value)
        {
            ((Control)target).AllowDrop = value;
        }

        internal static void SetGridAllowUserToOrderColumns(object target, bool value)
        {
            ((DataGridView)target).AllowUserToOrderColumns = value;
        }

        internal static void SetGridBackgroundColor(object target, Color value)
        {
            ((DataGridView)target).BackgroundColor = value;
        }

        internal static void SetGridClipboardCopyMode(object target, DataGridViewClipboardCopyMode value)
        {
            ((DataGridView)target).ClipboardCopyMode = value;
        }

        /// <summary>
        /// Cell style helpers act on a DataGridViewCellStyle object rather than a control, so one
        /// style can be filled in and then handed to a grid by SetGridDefaultCellStyle or the
        /// header style setters.
        /// </summary>
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (Font)value;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows color scheme, so the color returned can
        /// differ between machines, unlike Color.WhiteSmoke.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).ForeColor = value;
        }

        internal static Color GetGrayTextColor()
        {
            return SystemColors.GrayText;
        }

        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewCellStyle; null passes the cast and is handed to the
        /// grid as is.
        /// </summary>
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColumnHeadersHeight(object target, int value)
        {
            ((DataGridView)target).ColumnHeadersHeight = value;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's column collection as object; pass the result to AddColumnRange to add
        /// columns to that grid.
        /// </summary>
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] or other derived-column array pass
        /// the cast to DataGridViewColumn[]; a List or other non-array throws.
        /// </summary>
        internal static void AddColumnRange(object target, object columns)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])columns);
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// EditMode decides what starts cell editing, such as a keystroke, F2 or entering the cell;
        /// the value arrives already typed.
        /// </summary>
        internal static void SetGridEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        internal static void SetControlImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetGridRowHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's row template; setting its height with SetRowHeight changes the height
        /// of rows the grid creates afterwards.
        /// </summary>
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// Target must be a DataGridViewRow, such as the result of GetGridRowTemplate; a column or
        /// grid target throws.
        /// </summary>
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// Grid event helpers cast the handler to the exact delegate type of the event; a
        /// DataGridViewCellEventHandler passed where a mouse or validating handler is expected
        /// throws InvalidCastException, even if the signatures look alike.
        /// </summary>
        internal static void AddGridCellEndEdit(object target, object handler)
        {
            ((DataGridView)target).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridCellEnter(object target, object handler)
        {
            ((DataGridView)target).CellEnter += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridCellLeave(object target, object handler)
        {
            ((DataGridView)target).CellLeave += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// CellMouseDown and CellMouseUp need DataGridViewCellMouseEventHandler, not the plain cell
        /// handler used by CellEnter and CellLeave.
        /// </summary>
        internal static void AddGridCellMouseDown(object target, object handler)
        {
            ((DataGridView)target).CellMouseDown += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddGridCellMouseUp(object target, object handler)
        {
            ((DataGridView)target).CellMouseUp += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddGridCellValidated(object target, object handler)
        {
            ((DataGridView)target).CellValidated += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// The validating handler receives cancellable event args, so it can set Cancel to keep the
        /// user in the cell; it needs its own delegate type.
        /// </summary>
        internal static void AddGridCellValidating(object target, object handler)
        {
            ((DataGridView)target).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        internal static void AddGridCellValueChanged(object target, object handler)
        {
            ((DataGridView)target).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddGridColumnWidthChanged(object target, object handler)
        {
            ((DataGridView)target).ColumnWidthChanged += (DataGridViewColumnEventHandler)handler;
        }

        internal static void AddGridCurrentCellChanged(object target, object handler)
        {
            ((DataGridView)target).CurrentCellChanged += (EventHandler)handler;
        }

        /// <summary>
        /// A DataError handler lets the grid report conversion or formatting failures to the form
        /// instead of showing the grid's default error dialog.
        /// </summary>
        internal static void AddGridDataError(object target, object handler)
        {
            ((DataGridView)target).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        internal static void AddGridEditingControlShowing(object target, object handler)
        {
            ((DataGridView)target).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        internal static void AddGridRowsAdded(object target, object handler)
        {
            ((DataGridView)target).RowsAdded += (DataGridViewRowsAddedEventHandler)handler;
        }

        internal static void AddGridScroll(object target, object handler)
        {
            ((DataGridView)target).Scroll += (ScrollEventHandler)handler;
        }

        /// <summary>
        /// DataPropertyName names the data source field the column shows when the grid is bound;
        /// the string passes through unchecked.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        /// <summary>
        /// Target must be a text box column specifically; MaxInputLength caps how many characters a
        /// user can type into its cells.
        /// </summary>
        internal static void SetTextBoxColumnMaxInputLength(object target, int value)
        {
            ((DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        internal static void SetTextBoxColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// DataGridViewBand is the shared base of rows and columns, so these Band helpers work on
        /// either a column or a row.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetColumnMinimumWidth(object target, int value)
        {
            ((DataGridViewColumn)target).MinimumWidth = value;
        }

        /// <summary>
        /// AutoSizeMode Fill shares leftover width among fill columns in proportion to FillWeight,
        /// set by the next helper; e.g. weights 100 and 50 give a 2:1 split.
        /// </summary>
        internal static void SetColumnAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }

        internal static void SetColumnFillWeight(object target, float value)
        {
            ((DataGridViewColumn)target).FillWeight = value;
        }

        /// <summary>
        /// Format is a .NET format string applied when the cell value is displayed, e.g. N2 turns
        /// 1234.5 into 1,234.50 in an English culture.
        /// </summary>
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// Text only shows on the buttons when UseColumnTextForButtonValue is true, which
        /// SetButtonColumnUseColumnText sets.
        /// </summary>
        internal static void SetButtonColumnText(object target, object value)
        {
            ((DataGridViewButtonColumn)target).Text = (string)value;
        }

        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        internal static void SetButtonColumnUseColumnText(object target, bool value)
        {
            ((DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }

        /// <summary>
        /// Returns the strip's item collection, ready to pass to AddToolStripItemRange.
        /// </summary>
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }

        /// <summary>
        /// Target must be a ToolStripItemCollection, as returned by GetToolStripItems or
        /// GetDropDownItems; items must be a ToolStripItem array, where array covariance also
        /// accepts a ToolStripMenuItem[].
        /// </summary>
        internal static void AddToolStripItemRange(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        /// <summary>
        /// The Opening handler gets CancelEventArgs, so setting Cancel keeps the drop-down closed.
        /// </summary>
        internal static void AddDropDownOpening(object target, object handler)
        {
            ((ToolStripDropDown)target).Opening += (CancelEventHandler)handler;
        }

        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }

        internal static void AddToolStripItemClick(object target, object handler)
        {
            ((ToolStripItem)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns a menu item's sub-item collection, which has the same type as a ToolStrip's
        /// Items and so also feeds AddToolStripItemRange.
        /// </summary>
        internal static object GetDropDownItems(object target)
        {
            return ((ToolStripDropDownItem)target).DropDownItems;
        }

        /// <summary>
        /// Returns the DotNetBar control's background ElementStyle; the SetElement helpers below
        /// then set its bottom border and class.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object target)
        {
            return ((DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        internal static void SetElementBorderBottom(object target, DotNetBar.eStyleBorderType value)
        {
            ((DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        internal static void SetElementBorderBottomColor(object target, Color value)
        {
            ((DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetElementBorderBottomWidth(object target, int value)
        {
            ((DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetElementClass(object target, object value)
        {
            ((DotNetBar.ElementStyle)target).Class = (string)value;
        }

        /// <summary>
        /// Target must be a Frame.MyControls.LableLine; its LineColor takes a typed Color, such as
        /// GetBlueColor's result.
        /// </summary>
        internal static void SetLableLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void AddControlMouseEnter(object target, object handler)
        {
            ((Control)target).MouseEnter += (EventHandler)handler;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, so a
        /// mistyped name yields null rather than an exception.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// The value is cast to Image, so a null from GetResourceObject clears the background
        /// instead of failing; a non-image resource throws.
        /// </summary>
        internal static void SetControlBackgroundImage(object target, object value)
        {
            ((Control)target).BackgroundImage = (Image)value;
        }

        internal static void SetControlBackgroundImageLayout(object target, ImageLayout value)
        {
            ((Control)target).BackgroundImageLayout = value;
        }

        /// <summary>
        /// Enter fires when the control gains focus, unlike MouseEnter, which fires when the
        /// pointer moves over it.
        /// </summary>
        internal static void AddControlEnter(object target, object handler)
        {
            ((Control)target).Enter += (EventHandler)handler;
        }

        internal static void AddControlMouseLeave(object target, object handler)
        {
            ((Control)target).MouseLeave += (EventHandler)handler;
        }

        /// <summary>
        /// Target must be a Common.MyComboBox; Add_Space takes the bool as given.
        /// </summary>
        internal static void SetComboBoxAddSpace(object target, bool value)
        {
            ((Common.MyComboBox)target).Add_Space = value;
        }
    }
}
