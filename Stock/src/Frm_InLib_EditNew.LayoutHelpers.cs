/*
 * Lets form setup code configure a grid with its columns and cell styles, a context menu and its
 * items, and number, text and date inputs with their styles, through small static calls that take
 * the target, and often the value, as plain object. Each helper casts its target to one concrete
 * Windows Forms or DotNetBar type and then does one thing: sets one property, adds one event
 * handler, or returns one property or system color. A wrong target type therefore throws
 * InvalidCastException, and a null target throws NullReferenceException at the member access.
 * Getters return sub-objects such as a row template, an item collection, a border or background
 * style, a drop-down button or a month calendar, which the caller then passes as the target of a
 * later setter. NoInlining keeps every helper a separate call, and no state is kept between calls.
 */
using System.Collections.Generic;
namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Only the style target needs a cast; Color is a value type and arrives typed.
        /// SelectionForeColor paints the text of selected cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// True wraps long text onto several lines within the row's height. NotSet makes the style
        /// inherit its wrap mode from the style beneath it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).WrapMode = value;
        }
        /// <summary>
        /// The value must be a DataGridViewCellStyle or null. Under Windows visual styles, header
        /// cells ignore most of these colors unless the grid's EnableHeadersVisualStyles is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// While ColumnHeadersHeightSizeMode is AutoSize, the grid measures the header height
        /// itself, so this value and SetGridColumnHeadersHeightSizeMode must agree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }
        /// <summary>
        /// DisableResizing keeps the height fixed, EnableResizing lets the user drag it, and
        /// AutoSize fits it to the header content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// The value must be a DataGridViewColumn[] at runtime, or through array covariance an
        /// array of a derived column type such as DataGridViewTextBoxColumn[]; a List fails the
        /// cast. AddRange appends the columns in array order, which is also their initial display
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        /// <summary>
        /// The grid shows this menu on right-click. A null value passes the cast and leaves the
        /// control with no menu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlContextMenuStrip(object target, object value)
        {
            ((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }
        /// <summary>
        /// SystemColors values follow the user's current Windows color scheme rather than a fixed
        /// RGB, so anything painted with them changes with the theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }
        /// <summary>
        /// Follows the theme in the same way as GetControlTextColor; GrayText is the scheme's color
        /// for dimmed or disabled text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayTextColor()
        {
            return System.Drawing.SystemColors.GrayText;
        }
        /// <summary>
        /// This is the base layer of cell styling: cells fall back to it wherever the column, row
        /// or cell style leaves a property unset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// EditOnEnter opens the editor as soon as a cell becomes current. EditProgrammatically
        /// leaves editing to code that calls BeginEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object target, System.Windows.Forms.DataGridViewEditMode value)
        {
            ((System.Windows.Forms.DataGridView)target).EditMode = value;
        }
        /// <summary>
        /// Sets the color of the lines between cells; it shows only where the grid's border style
        /// draws those lines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)target).GridColor = value;
        }
        /// <summary>
        /// Controls the input method editor used for East Asian text entry; Disable lets keystrokes
        /// reach the grid directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object target, System.Windows.Forms.ImeMode value)
        {
            ((System.Windows.Forms.Control)target).ImeMode = value;
        }
        /// <summary>
        /// With false, Ctrl-click and Shift-click still select only one cell, row or column,
        /// depending on SelectionMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }
        /// <summary>
        /// Styles the header cell at the left of each row. The visual-styles caveat for column
        /// headers applies here too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// Width in pixels of the row header column. Values below 4 throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidth = value;
        }
        /// <summary>
        /// Returns the template row as object so it can go straight into SetRowHeight. Changes to
        /// the template shape rows the grid creates afterwards, not rows that already exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        /// <summary>
        /// The target is cast to DataGridViewRow, so both the template from GetGridRowTemplate and
        /// a real row are accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// FullRowSelect makes a click select the whole row. FullColumnSelect and
        /// ColumnHeaderSelect throw InvalidOperationException while any column still has SortMode
        /// Automatic, so column sort modes must be changed first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// When true, the grid shows a cell's ToolTipText, or the full text of a cell whose content
        /// is cut off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ShowCellToolTips = value;
        }
        /// <summary>
        /// Handlers are combined, not replaced: giving any Add helper the same delegate twice makes
        /// it run twice per event. CellEndEdit fires once edit mode stops for the current cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellEndEdit(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellEndEdit += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// CellEnter fires when a cell becomes current, whether by mouse, keyboard or code setting
        /// CurrentCell. The event arguments carry the cell's column and row indexes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellEnter(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellEnter += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// CellLeave fires while the old cell is still current, before CellValidating and
        /// CellValidated run for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellLeave(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellLeave += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Header clicks also raise the cell mouse events, with RowIndex or ColumnIndex set to -1.
        /// Handlers must check these indexes before using them to index Rows or Cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseDoubleClick(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseDoubleClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// e.Button tells which mouse button went down, so a right press can be told apart from a
        /// left one. Header presses carry a -1 index in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseDown(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseDown += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// Uses the same -1 header-index rule as the other cell mouse events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellMouseUp(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseUp += (System.Windows.Forms.DataGridViewCellMouseEventHandler)value;
        }
        /// <summary>
        /// CellValidated runs only when CellValidating finished without setting Cancel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidated(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidated += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// A handler can set e.Cancel to true to keep focus in the cell. e.FormattedValue holds the
        /// entered text before it is parsed into the cell value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellValidating(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellValidating += (System.Windows.Forms.DataGridViewCellValidatingEventHandler)value;
        }
        /// <summary>
        /// Fires when a new value is committed, which usually happens as the cell leaves edit mode,
        /// not on each keystroke; check-box cells behave the same unless the edit is committed
        /// earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridCellValueChanged(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)value;
        }
        /// <summary>
        /// Fires for width changes made by the user, by auto-sizing or by code, so it also runs
        /// after SetColumnWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridColumnWidthChanged(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnWidthChanged += (System.Windows.Forms.DataGridViewColumnEventHandler)value;
        }
        /// <summary>
        /// DataError is raised when a value cannot be parsed, formatted or committed. With no
        /// handler attached, the grid shows its own error dialog; attaching one replaces that
        /// dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridDataError(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).DataError += (System.Windows.Forms.DataGridViewDataErrorEventHandler)value;
        }
        /// <summary>
        /// Raised each time an editor is about to appear, with e.Control as the hosted control. The
        /// grid can reuse one editing control for later cells, so handlers attached to it here can
        /// pile up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridEditingControlShowing(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).EditingControlShowing += (System.Windows.Forms.DataGridViewEditingControlShowingEventHandler)value;
        }
        /// <summary>
        /// Covers both horizontal and vertical scrolling; e.ScrollOrientation tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridScroll(object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).Scroll += (System.Windows.Forms.ScrollEventHandler)value;
        }
        /// <summary>
        /// Binds the column to the data member of this name once the grid has a DataSource. A null
        /// or empty name leaves the column unbound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        /// <summary>
        /// The target is cast to DataGridViewBand, so one helper serves both columns and rows.
        /// Properties set in this style override the grid's DefaultCellStyle for that band only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// HeaderText is the caption the user sees. Name, set through SetColumnName, is the key
        /// used for lookup by string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        /// <summary>
        /// This is the key used by Columns["..."] lookups; a null value passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        /// <summary>
        /// True on a column or row blocks user edits in every cell of that band. Code can still
        /// change the values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        
        /// <summary>
        /// Only accepts DataGridViewTextBoxColumn targets. Automatic sorting on any column makes
        /// the column-selection modes of SetGridSelectionMode throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }
        /// <summary>
        /// Width in pixels. It holds only while the column's effective AutoSizeMode is None; under
        /// the other modes the grid recomputes the width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        /// <summary>
        /// Limits only what is typed into the cell's editor. Values assigned from code or from a
        /// data source are not shortened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnMaxInputLength(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }
        /// <summary>
        /// Sets the lower bound the user cannot drag the column below; auto-sizing and Fill respect
        /// it as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnMinimumWidth(object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).MinimumWidth = value;
        }
        /// <summary>
        /// Counts only under AutoSizeMode Fill. Fill columns share the leftover width in proportion
        /// to their weights: weights 100 and 50 over 300 spare pixels give 200 and 100 pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnFillWeight(object target, float value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).FillWeight = value;
        }
        /// <summary>
        /// Nothing draws the cell as plain text until it is edited. ComboBox always draws the box,
        /// and DropDownButton draws only the arrow button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboBoxColumnDisplayStyle(object target, System.Windows.Forms.DataGridViewComboBoxDisplayStyle value)
        {
            ((System.Windows.Forms.DataGridViewComboBoxColumn)target).DisplayStyle = value;
        }
        /// <summary>
        /// NotSet takes the grid's AllowUserToResizeColumns or AllowUserToResizeRows setting. True
        /// or False overrides that setting for this band.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }
        /// <summary>
        /// Sets a .NET format string applied when the value is displayed; for example, "N2" shows
        /// 1234.5 as 1,234.50 under an en-US culture. A null value passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        /// <summary>
        /// A hidden band stays in the Columns or Rows collection with its data; only its display
        /// goes away.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        /// <summary>
        /// Fill throws InvalidOperationException for a visible frozen column, and ColumnHeader
        /// throws while the column headers are hidden. NotSet inherits the grid's
        /// AutoSizeColumnsMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object target, System.Windows.Forms.DataGridViewAutoSizeColumnMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).AutoSizeMode = value;
        }
        /// <summary>
        /// This text appears on every button only after SetButtonColumnUseColumnText receives true.
        /// Otherwise each button shows its own cell value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).Text = (string)value;
        }
        /// <summary>
        /// Sets the tooltip for the column's header cell; a null value passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).ToolTipText = (string)value;
        }
        /// <summary>
        /// Works as the switch for SetButtonColumnText: without true here, the column text is not
        /// drawn on the buttons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColumnUseColumnText(object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }
        /// <summary>
        /// Returns the Items collection as object so it can be the target of AddToolStripItems. The
        /// cast accepts any ToolStrip, including a ContextMenuStrip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }
        /// <summary>
        /// The value must be a ToolStripItem[] or a covariant array of a derived item type. Items
        /// are appended in array order, which is the order they appear in the menu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }
        /// <summary>
        /// The target is cast to ToolStripDropDown, which ContextMenuStrip derives from. An Opening
        /// handler can set e.Cancel to true to keep the menu from showing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpening(object target, object value)
        {
            ((System.Windows.Forms.ToolStripDropDown)target).Opening += (System.ComponentModel.CancelEventHandler)value;
        }
        /// <summary>
        /// Name is the key for Items["..."] lookups; the visible caption comes from
        /// SetToolStripItemText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }
        /// <summary>
        /// While AutoSize is on, the item recomputes its size from its text and image, so a fixed
        /// size set here holds only when AutoSize is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }
        /// <summary>
        /// An ampersand before a letter marks that letter as the item's mnemonic, and "&amp;&amp;"
        /// shows a literal ampersand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }
        /// <summary>
        /// Click fires both for mouse clicks and for keyboard activation of the item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Click += (System.EventHandler)value;
        }
        /// <summary>
        /// Picks the DotNetBar rendering style for any PopupItemControl target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }
        /// <summary>
        /// The tooltip is a plain string on ButtonX; a null value passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonXTooltip(object target, object value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).Tooltip = (string)value;
        }
        /// <summary>
        /// Color.Transparent has an alpha of 0. Standard controls reject it as BackColor with
        /// ArgumentException unless they support transparent back colors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor()
        {
            return System.Drawing.Color.Transparent;
        }
        /// <summary>
        /// BackColor is ambient: child controls without their own BackColor show the parent's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)target).BackColor = value;
        }
        /// <summary>
        /// Looks the name up for the current UI culture and falls back to neutral resources. A
        /// missing name returns null rather than throwing, and a non-string name fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object target, object value)
        {
            return ((System.Resources.ResourceManager)target).GetObject((string)value);
        }
        /// <summary>
        /// The value must be an Image or null. A resource of another type from GetResourceObject
        /// throws InvalidCastException here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImage(object target, object value)
        {
            ((System.Windows.Forms.Control)target).BackgroundImage = (System.Drawing.Image)value;
        }
        /// <summary>
        /// Places the BackgroundImage: Tile repeats it, Stretch and Zoom scale it, and Center and
        /// None draw it once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImageLayout(object target, System.Windows.Forms.ImageLayout value)
        {
            ((System.Windows.Forms.Control)target).BackgroundImageLayout = value;
        }
        /// <summary>
        /// Enter fires when focus moves into the control from another control; it does not track
        /// activation of the window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlEnter(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Enter += (System.EventHandler)value;
        }
        /// <summary>
        /// Fires when the pointer leaves the control, including when it moves onto one of the
        /// control's children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlMouseLeave(object target, object value)
        {
            ((System.Windows.Forms.Control)target).MouseLeave += (System.EventHandler)value;
        }
        /// <summary>
        /// allowDown, like allowEnter and allowUp below, is assigned directly on Frame.TextNumBox;
        /// a plain TextBox target fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowDown = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowEnter = value;
        }
        /// <summary>
        /// AllowNegative is set on the same Frame.TextNumBox type, independently of the allow flags
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((Frame.TextNumBox)target).allowUp = value;
        }
        /// <summary>
        /// Returns the TextBoxX Border as object. It can serve as the target of the ElementStyle
        /// setters below, whose cast throws InvalidCastException if it is not an ElementStyle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxXBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }
        /// <summary>
        /// The int is assigned unchanged to DecimalPlaces; no rounding or range check happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((Frame.TextNumBox)target).DecimalPlaces = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxXFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;
        }
        /// <summary>
        /// Assigns Input_字符输入控制; its enum type enum_字符输入控制 is nested in Frame.TextNumBox, so values
        /// must be qualified with that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object target, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)target).Input_字符输入控制 = value;
        }
        /// <summary>
        /// InputType takes the nested enumInputType and is set separately from Input_字符输入控制.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object target, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)target).InputType = value;
        }
        /// <summary>
        /// The target is cast to TextBoxBase, so TextBox subclasses are accepted. MaxLength limits
        /// typing and pasting only; a negative value throws ArgumentOutOfRangeException, and Text
        /// set from code may be longer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxMaxLength(object target, int value)
        {
            ((System.Windows.Forms.TextBoxBase)target).MaxLength = value;
        }
        /// <summary>
        /// A hidden control keeps its text and value but cannot take focus or input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value)
        {
            ((System.Windows.Forms.Control)target).Visible = value;
        }
        /// <summary>
        /// TextChanged fires on every change, typed or assigned in code, so a handler that sets
        /// Text itself raises the event again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlTextChanged(object target, object value)
        {
            ((System.Windows.Forms.Control)target).TextChanged += (System.EventHandler)value;
        }
        /// <summary>
        /// Leave fires before Validating and Validated when focus moves away.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlLeave(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Leave += (System.EventHandler)value;
        }
        /// <summary>
        /// With true, the DateTimeInput can hold no date, so readers of its value must allow for
        /// the empty state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputAllowEmptyState(object target, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).AllowEmptyState = value;
        }
        /// <summary>
        /// Returns the BackgroundStyle as object, ready to be the target of the ElementStyle
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVisualControlBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.VisualControlBase)target).BackgroundStyle;
        }
        /// <summary>
        /// Sets a fixed color. The SchemePart setters instead take their colors from the active
        /// DotNetBar color scheme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor(object target, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor = value;
        }
        /// <summary>
        /// Returns the drop-down button's settings as object, the target that
        /// SetInputButtonShortcut expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateTimeInputButtonDropDown(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).ButtonDropDown;
        }
        /// <summary>
        /// Binds a keyboard shortcut to the button whose settings came from
        /// GetDateTimeInputButtonDropDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputButtonShortcut(object target, DevComponents.DotNetBar.eShortcut value)
        {
            ((DevComponents.Editors.InputButtonSettings)target).Shortcut = value;
        }
        /// <summary>
        /// Takes a date pattern such as "yyyy-MM-dd", which shows a four-digit year, a two-digit
        /// month and a two-digit day joined by hyphens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputCustomFormat(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).CustomFormat = (string)value;
        }
        /// <summary>
        /// Turns on the DotNetBar focus highlight for VisualControlBase targets; TextBoxX has its
        /// own setter above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisualControlFocusHighlightEnabled(object target, bool value)
        {
            ((DevComponents.Editors.VisualControlBase)target).FocusHighlightEnabled = value;
        }
        /// <summary>
        /// Font is ambient: child controls without their own Font take this one, so setting it on a
        /// container restyles its children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Font = (System.Drawing.Font)value;
        }
        /// <summary>
        /// Selects the DateTimeInput display layout from the eDateTimePickerFormat values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDateTimeInputFormat(object target, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).Format = value;
        }
        /// <summary>
        /// Returns the drop-down calendar as object, the target that
        /// SetMonthCalendarAnnuallyMarkedDates expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateTimeInputMonthCalendar(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)target).MonthCalendar;
        }
        /// <summary>
        /// The value must be an actual DateTime[]; a null array passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMonthCalendarAnnuallyMarkedDates(object target, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).AnnuallyMarkedDates = (System.DateTime[])value;
        }
        /// <summary>
        /// The target is cast to CalendarBase, and its BackgroundStyle is returned as object for
        /// the ElementStyle setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalendarBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)target).BackgroundStyle;
        }
        /// <summary>
        /// Returns the window background color from the current Windows scheme, like the other
        /// SystemColors getters here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }
        /// <summary>
        /// Returns the style of the calendar's command area as object for the ElementStyle setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMonthCalendarCommandsBackgroundStyle(object target)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)target).CommandsBackgroundStyle;
        }
        /// <summary>
        /// BackColor2SchemePart is the second gradient color, taken from the scheme. Together with
        /// BackColorSchemePart and the gradient angle, it forms a two-color background.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColor2SchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColor2SchemePart = value;
        }
        /// <summary>
        /// Gives the gradient direction in degrees between the two background colors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorGradientAngle = value;
        }
        /// <summary>
        /// A color bound to the scheme follows scheme changes, which a fixed BackColor from
        /// SetElementStyleBackColor does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBackColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BackColorSchemePart = value;
        }
        /// <summary>
        /// Changes only the top edge's border type; the other edges keep their own settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTop(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTop = value;
        }
        /// <summary>
        /// The top border color comes from the scheme and shows only when BorderTop draws a border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderTopColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderTopColorSchemePart = value;
        }
    }
}
