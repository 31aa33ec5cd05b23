/*
 * Static one-line adapters that take a control, grid, style, tab or column typed as object, cast
 * it to the concrete WinForms, DotNetBar or in-project type, and then assign a value, attach a
 * handler or return a member. Getters such as GetGridColumns, GetGridRowTemplate,
 * GetBackgroundStyle and GetBandDefaultCellStyle return nested objects as object, and callers pass
 * these into the matching setters (AddColumnRange, SetRowHeight, SetElementStyleClass,
 * SetCellStyle...) to reach settings two levels deep. The class keeps no state between calls, so
 * each setter changes only the object passed to it. If the runtime type is wrong, the cast throws
 * InvalidCastException. A null target passes the cast and then throws NullReferenceException at
 * the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_进销存统计 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Assigns the allowDown member of a Frame.TextNumBox. Any other runtime type fails at the
        /// cast. The same cast-then-assign pattern holds for the three sibling setters below.
        /// </summary>
        internal static void SetTextNumBoxAllowDown(object control, bool value)
        {
            ((Frame.TextNumBox)control).allowDown = value;
        }

        internal static void SetTextNumBoxAllowEnter(object control, bool value)
        {
            ((Frame.TextNumBox)control).allowEnter = value;
        }

        /// <summary>
        /// Unlike the three sibling setters, which assign lower-case members, this one goes through
        /// the AllowNegative member.
        /// </summary>
        internal static void SetTextNumBoxAllowNegative(object control, bool value)
        {
            ((Frame.TextNumBox)control).AllowNegative = value;
        }

        internal static void SetTextNumBoxAllowUp(object control, bool value)
        {
            ((Frame.TextNumBox)control).allowUp = value;
        }

        /// <summary>
        /// Returns the Border member as object, so callers must cast it back before they can change
        /// its settings.
        /// </summary>
        internal static object GetTextBoxBorder(object control)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)control).Border;
        }

        /// <summary>
        /// Expects a DevComponents ElementStyle, such as the object GetBackgroundStyle returns. A
        /// non-string value throws at the string cast, and a null value passes the cast unchanged.
        /// </summary>
        internal static void SetElementStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        internal static void SetTextNumBoxDecimalPlaces(object control, int value)
        {
            ((Frame.TextNumBox)control).DecimalPlaces = value;
        }

        internal static void SetTextNumBoxCharInputControl(object control, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)control).Input_字符输入控制 = value;
        }

        internal static void SetTextNumBoxInputType(object control, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)control).InputType = value;
        }

        /// <summary>
        /// Each call adds one more subscription with +=, so registering the same handler twice
        /// makes it run twice per key press. The handler must be a KeyEventHandler delegate, or the
        /// cast throws.
        /// </summary>
        internal static void AddKeyDownHandler(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// When this is true, MaximumSize and MinimumSize (set through SetMaximumSize and
        /// SetMinimumSize) become the bounds that the automatic size is kept within.
        /// </summary>
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Returns the BackgroundStyle of a BaseItemControl as object, ready to be passed to
        /// SetElementStyleClass or the SetStyleBorderBottom setters.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// A fixed colour that does not follow the Windows theme, unlike the SystemColors getters
        /// below.
        /// </summary>
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetForeColor(object control, Color value)
        {
            ((Control)control).ForeColor = value;
        }

        /// <summary>
        /// Targets Common.MyComboBox, so a plain ComboBox fails here even though SetComboDrawMode
        /// and SetComboDropDownStyle accept one.
        /// </summary>
        internal static void SetComboAddSpace(object control, bool value)
        {
            ((Common.MyComboBox)control).Add_Space = value;
        }

        internal static void SetComboAllowDown(object control, bool value)
        {
            ((Common.MyComboBox)control).allowDown = value;
        }

        internal static void SetComboAllowEnter(object control, bool value)
        {
            ((Common.MyComboBox)control).allowEnter = value;
        }

        internal static void SetComboAllowUp(object control, bool value)
        {
            ((Common.MyComboBox)control).allowUp = value;
        }

        internal static void SetComboContentType(object control, Common.EnumContentType value)
        {
            ((Common.MyComboBox)control).ContentType = value;
        }

        /// <summary>
        /// Owner-draw modes make the combo raise DrawItem instead of painting its own items, and
        /// ItemHeight (SetComboItemHeight) only shapes item height in those modes.
        /// </summary>
        internal static void SetComboDrawMode(object control, DrawMode value)
        {
            ((ComboBox)control).DrawMode = value;
        }

        /// <summary>
        /// DropDownList limits the combo to picking listed items, while DropDown also allows typed
        /// text.
        /// </summary>
        internal static void SetComboDropDownStyle(object control, ComboBoxStyle value)
        {
            ((ComboBox)control).DropDownStyle = value;
        }

        /// <summary>
        /// Takes ListControl, the shared base of ComboBox and ListBox, so it works on either kind.
        /// </summary>
        internal static void SetFormattingEnabled(object control, bool value)
        {
            ((ListControl)control).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object control, int value)
        {
            ((ComboBox)control).ItemHeight = value;
        }

        /// <summary>
        /// Writes the option member of a MyComboBox. A null value passes the string cast and is
        /// stored as null.
        /// </summary>
        internal static void SetComboOption(object control, object value)
        {
            ((Common.MyComboBox)control).option = (string)value;
        }

        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException when the distance leaves too little room for
        /// Panel2's minimum size plus the splitter width. Because the width is part of that range
        /// check, the order in which this and SetSplitterWidth run can decide whether the call
        /// succeeds.
        /// </summary>
        internal static void SetSplitterDistance(object container, int value)
        {
            ((SplitContainer)container).SplitterDistance = value;
        }

        internal static void SetSplitterWidth(object container, int value)
        {
            ((SplitContainer)container).SplitterWidth = value;
        }

        /// <summary>
        /// Casts to Splitter, the standalone splitter control, not to SplitContainer, so it cannot
        /// be applied to the containers handled by the two setters above.
        /// </summary>
        internal static void SetSplitterTabStop(object splitter, bool value)
        {
            ((Splitter)splitter).TabStop = value;
        }

        /// <summary>
        /// Applies to a whole Control. Grid rows and columns use SetBandVisible instead.
        /// </summary>
        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// With this false, the grid shows no blank new-row line at the bottom, so Rows.Count
        /// equals the number of data rows.
        /// </summary>
        internal static void SetGridAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetGridAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The alternating style applies to odd-indexed rows (1, 3, 5 ...) and overrides only the
        /// properties it sets. With five rows, rows 1 and 3 take its BackColor and rows 0, 2 and 4
        /// keep DefaultCellStyle.
        /// </summary>
        internal static void SetGridAlternatingRowsStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// SystemColors values are read from the current Windows theme, so the resulting colour can
        /// differ between machines. The same holds for every SystemColors getter here.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// A non-Font object throws InvalidCastException. A null font passes the cast.
        /// </summary>
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Header cells take this style only where visual styles do not override it, so back
        /// colours set here may not show under themed headers.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// With AutoSize the header height is recalculated from content, and a height set through
        /// SetGridColumnHeadersHeight is replaced. That setter only sticks in the EnableResizing or
        /// DisableResizing modes.
        /// </summary>
        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the DataGridViewColumnCollection as object, for use with AddColumnRange.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The range must be a DataGridViewColumn[], since a List or other collection fails the
        /// cast. Adding a column that already belongs to a grid makes the collection throw.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Holds the base cell style of the grid. Column, row and alternating-row styles are
        /// layered over it.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// A grid-wide ReadOnly of true makes every cell read-only whatever SetBandReadOnly says
        /// for single columns.
        /// </summary>
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetGridRowHeadersVisible(object grid, bool value)
        {
            ((DataGridView)grid).RowHeadersVisible = value;
        }

        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the RowTemplate as object. Changes made through it, such as SetRowHeight, affect
        /// only rows created after the change, not rows already in the grid.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// DataGridViewRow rejects heights below its MinimumHeight with
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Like the other Add helpers, each call subscribes once more, so repeated setup doubles
        /// the handler calls.
        /// </summary>
        internal static void AddCurrentCellChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).CurrentCellChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Binds the column to the data source member with this name. The column stays empty if no
        /// member of the bound source matches.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// Takes DataGridViewBand, the common base of DataGridViewRow and DataGridViewColumn, so
        /// one helper serves both.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        internal static void SetColumnAutoSizeMode(object column, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)column).AutoSizeMode = value;
        }

        /// <summary>
        /// Only used when the column's AutoSizeMode is Fill: the spare width is shared in
        /// proportion to the weights. For example, weights 100 and 50 split it two to one. WinForms
        /// rejects weights of zero or below.
        /// </summary>
        internal static void SetColumnFillWeight(object column, float value)
        {
            ((DataGridViewColumn)column).FillWeight = value;
        }

        /// <summary>
        /// Takes ButtonBase, so Button, CheckBox and RadioButton all qualify.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void AddRadioCheckedChangedHandler(object radio, object handler)
        {
            ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Changing Checked raises CheckedChanged. If AddRadioCheckedChangedHandler ran first, its
        /// handler fires during this call. With AutoCheck on, checking one radio also unchecks its
        /// siblings in the same container.
        /// </summary>
        internal static void SetRadioChecked(object radio, bool value)
        {
            ((RadioButton)radio).Checked = value;
        }

        internal static void SetRadioTabStop(object radio, bool value)
        {
            ((RadioButton)radio).TabStop = value;
        }

        /// <summary>
        /// With this false, the selected node stays highlighted after the tree loses focus.
        /// </summary>
        internal static void SetTreeHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        /// <summary>
        /// The handler must be a TreeViewEventHandler. Selecting a node in code also raises
        /// AfterSelect.
        /// </summary>
        internal static void AddTreeAfterSelectHandler(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        /// <summary>
        /// Only stays in effect when the header height size mode is not AutoSize (see
        /// SetGridColumnHeadersHeightSizeMode).
        /// </summary>
        internal static void SetGridColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// Returns the band's DefaultCellStyle as object, so a single row or column can be styled
        /// with the SetCellStyle setters.
        /// </summary>
        internal static object GetBandDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        /// <summary>
        /// This and the next two setters each assign one part of the bottom border (type, colour,
        /// width) on the same ElementStyle. A visible line needs a border type set, and width and
        /// colour only shape it.
        /// </summary>
        internal static void SetStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetStyleBorderBottomColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetStyleBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// Casts to Frame.TextBoxLine, so it fails on a TextNumBox or other text box.
        /// </summary>
        internal static void SetLineColor(object control, Color value)
        {
            ((Frame.TextBoxLine)control).LineColor = value;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// Stores the grid in the dgv_Using member of the tool button. The grid must be a
        /// DataGridView, or the cast throws.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
        }

        /// <summary>
        /// The value passes through a string cast, so only a string or null is accepted.
        /// </summary>
        internal static void SetToolButtonNoShowColumns(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)value;
        }

        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        internal static void SetToolButtonEndText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Click on Control. Like the other Add helpers it stacks subscriptions when called
        /// repeatedly.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// This and the next three setters assign the underscore-prefixed members of
        /// Common.DateInterval directly, one member each.
        /// </summary>
        internal static void SetDateIntervalBeginDate(object control, DateTime value)
        {
            ((Common.DateInterval)control)._BeginDate = value;
        }

        internal static void SetDateIntervalCurrentDate(object control, DateTime value)
        {
            ((Common.DateInterval)control)._CurrentDate = value;
        }

        internal static void SetDateIntervalEndDate(object control, DateTime value)
        {
            ((Common.DateInterval)control)._EndDate = value;
        }

        internal static void SetDateIntervalHorizontal(object control, bool value)
        {
            ((Common.DateInterval)control)._IsHorizontal = value;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// Size.Empty (0, 0) means no maximum, and a zero in one dimension leaves that dimension
        /// unbounded.
        /// </summary>
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        /// <summary>
        /// The control must derive from Control, or the cast throws. A null control passes the
        /// cast.
        /// </summary>
        internal static void SetTabAttachedControl(object tab, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabName(object tab, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Name = (string)value;
        }

        internal static void SetTabText(object tab, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Text = (string)value;
        }

        /// <summary>
        /// Same cast-then-assign pattern as the other setters, applied to a DotNetBar PanelEx.
        /// </summary>
        internal static void SetPanelCanvasColor(object panel, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Casts to AxHost, the WinForms wrapper for hosted ActiveX controls, and sets Enabled
        /// through that wrapper.
        /// </summary>
        internal static void SetAxHostEnabled(object host, bool value)
        {
            ((AxHost)host).Enabled = value;
        }
    }
}
