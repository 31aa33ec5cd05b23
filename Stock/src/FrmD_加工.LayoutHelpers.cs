/*
 * Thin static accessors for the partial dialog class. Each one takes its target as object, casts
 * it to a WinForms, DevComponents DotNetBar or project control type, and then reads one member,
 * sets one member, adds to a collection or subscribes one event handler. Because every argument
 * arrives as object, types are checked only at run time: a wrong type raises InvalidCastException,
 * and a null target raises NullReferenceException at the member access. The getters return nested
 * styles and collections that can serve as targets of the setters, so a style can be built up one
 * property at a time. No state is kept between calls. NoInlining keeps each helper a separate call
 * that the JIT never folds into its caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DotNetBar = DevComponents.DotNetBar;

using Common;
using Frame;
using RightManage;

namespace Stock
{
    public partial class FrmD_加工 : FrmBaseDialog
    {
        /// <summary>
        /// Starts the ISupportInitialize batch on a control such as a grid. By that interface's
        /// contract, the object defers work until a matching EndInit, so configuration calls should
        /// fall between the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }


        /// <summary>
        /// Sets the result that a DotNetBar button hands to its owning form when clicked. For a
        /// modal dialog, a value other than None closes the form with that result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object target, DialogResult value)
        {
            ((DotNetBar.ButtonX)target).DialogResult = value;
        }

        /// <summary>
        /// Subscribes the handler with +=. Calling this twice with the same delegate subscribes it
        /// twice, so it runs twice per click. A handler that is not an EventHandler fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Location is in the parent's client coordinates. It is overridden by layout when the
        /// control is docked or placed in a TableLayoutPanel cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }

        /// <summary>
        /// Returns the panel's Style object itself, so later setters applied to it change the
        /// panel's look.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target)
        {
            // Returned as object; callers cast it back through the ItemStyle helpers below.
            return ((DotNetBar.PanelEx)target).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object target, StringAlignment value)
        {
            ((DotNetBar.ItemStyle)target).Alignment = value;
        }

        /// <summary>
        /// Returns the first gradient colour holder. SetColorExColor or SetColorExSchemePart then
        /// fills it in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object target)
        {
            return ((DotNetBar.ItemStyle)target).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object target, Color value)
        {
            ((DotNetBar.ColorEx)target).Color = value;
        }

        /// <summary>
        /// Returns the second gradient colour holder. Together with BackColor1 and GradientAngle,
        /// it defines the panel's background gradient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object target)
        {
            return ((DotNetBar.ItemStyle)target).BackColor2;
        }

        /// <summary>
        /// Builds an opaque colour with alpha 255. Each component must be 0 to 255, or
        /// Color.FromArgb throws ArgumentException; for example, (255, 0, 0) is pure red and 256
        /// for red would throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object target)
        {
            return ((DotNetBar.ItemStyle)target).BorderColor;
        }

        /// <summary>
        /// Binds the colour to a part of the DotNetBar colour scheme rather than a fixed Color
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(object target, DotNetBar.eColorSchemePart value)
        {
            ((DotNetBar.ColorEx)target).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object target)
        {
            return ((DotNetBar.ItemStyle)target).ForeColor;
        }

        /// <summary>
        /// The gradient angle is in degrees and sets the direction from BackColor1 to BackColor2;
        /// for example, 90 gives a vertical gradient.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object target, int value)
        {
            ((DotNetBar.ItemStyle)target).GradientAngle = value;
        }

        /// <summary>
        /// Returns the live child collection. AddToControlCollection and SetControlChildIndex act
        /// on it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlControls(object target)
        {
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToControlCollection(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        /// <summary>
        /// Moves a child in the z-order, where index 0 is the front. Docked siblings are laid out
        /// from the back of the order forward, so changing this index changes which docked control
        /// takes space first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlChildIndex(object collection, object control, int index)
        {
            ((Control.ControlCollection)collection).SetChildIndex((Control)control, index);
        }

        /// <summary>
        /// Anchor and Dock exclude each other in WinForms; setting one resets the other, so the
        /// later call wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object target, AnchorStyles value)
        {
            ((Control)target).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCausesValidation(object target, bool value)
        {
            ((Control)target).CausesValidation = value;
        }

        /// <summary>
        /// Sets the column count before column styles are added. Styles beyond the count are kept
        /// but unused.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableColumnCount(object target, int value)
        {
            ((TableLayoutPanel)target).ColumnCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumnStyles(object target)
        {
            return ((TableLayoutPanel)target).ColumnStyles;
        }

        /// <summary>
        /// Returns the index at which the style was inserted. The first style added gets 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object collection, object style)
        {
            return ((TableLayoutColumnStyleCollection)collection).Add((ColumnStyle)style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object target)
        {
            return ((TableLayoutPanel)target).Controls;
        }

        /// <summary>
        /// Places the control in the given cell. A column or row of -1 lets the panel choose the
        /// next free cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToTableCell(object collection, object control, int column, int row)
        {
            ((TableLayoutControlCollection)collection).Add((Control)control, column, row);
        }

        /// <summary>
        /// The value must be a string or null, otherwise the cast throws. The name is the key used
        /// by Controls.Find and by designer lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableRowCount(object target, int value)
        {
            ((TableLayoutPanel)target).RowCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRowStyles(object target)
        {
            return ((TableLayoutPanel)target).RowStyles;
        }

        /// <summary>
        /// Returns the new style's index, as AddColumnStyle does for columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object collection, object style)
        {
            return ((TableLayoutRowStyleCollection)collection).Add((RowStyle)style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// Fill takes whatever space earlier-docked siblings leave, which depends on the child
        /// order set above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object target, DockStyle value)
        {
            ((Control)target).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToAddRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// This and the following cell-style setters work on one DataGridViewCellStyle object. That
        /// object is then assigned as a grid's header, grid or band default style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        /// <summary>
        /// SystemColors values follow the current Windows theme, so they are read at call time
        /// rather than stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSystemControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The value must be a Font or null. A null font lets the cell fall back to the inherited
        /// style's font.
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
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        /// <summary>
        /// True wraps long text onto several lines within the cell height. NotSet inherits the wrap
        /// mode from the enclosing style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// Header styles apply only when the grid does not use visual styles for headers. With
        /// visual styles on, theme drawing can override the colours set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Adds the columns in array order, so their index and initial display order follow the
        /// array. A column already owned by a grid makes AddRange throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object collection, object columns)
        {
            ((DataGridViewColumnCollection)collection).AddRange((DataGridViewColumn[])columns);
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Decides what starts cell editing, such as a keystroke, F2 or a program call. It works
        /// together with the CellEndEdit and CellValidating handlers subscribed further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        /// <summary>
        /// With MultiSelect false, a new selection replaces the old one. SelectionMode then decides
        /// whether a selection covers cells, rows or columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// DataGridView rejects widths below its minimum of 4 pixels with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// The row template is copied for each new row, so its height affects rows created after it
        /// is set, not rows already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// Accepts any DataGridViewRow; here it is fed the row template from GetGridRowTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// FullColumnSelect or ColumnHeaderSelect throws InvalidOperationException while any column
        /// has SortMode Automatic. Set column sort modes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellEndEditHandler(object target, object handler)
        {
            ((DataGridView)target).CellEndEdit += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// A handler that sets e.Cancel keeps the cell in edit mode. CellEndEdit is then not raised
        /// for that attempt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValidatingHandler(object target, object handler)
        {
            ((DataGridView)target).CellValidating += (DataGridViewCellValidatingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// DataPropertyName names the data source field the column binds to. Cells show nothing for
        /// a name the source lacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the base of both rows and columns, so this and SetBandReadOnly
        /// accept either.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// Only text-box columns are accepted here. NotSortable keeps header clicks from sorting,
        /// which also satisfies the FullColumnSelect rule above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// The format applies when a cell value is IFormattable. For example, "N2" shows 1234.5 as
        /// 1,234.50 in a culture using comma grouping and a dot decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemControlBackgroundStyle(object target)
        {
            return ((DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// The bottom border shows only with a border type other than None, a non-empty colour and
        /// a width above 0. Type, colour and width are set by the three setters here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottom(object target, DotNetBar.eStyleBorderType value)
        {
            ((DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomColor(object target, Color value)
        {
            ((DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleBorderBottomWidth(object target, int value)
        {
            ((DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        /// <summary>
        /// Assigning a class name makes the element take its look from a named style in the
        /// DotNetBar style manager.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementStyleClass(object target, object value)
        {
            ((DotNetBar.ElementStyle)target).Class = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLableLineColor(object target, Color value)
        {
            ((Frame.MyControls.LableLine)target).LineColor = value;
        }

        /// <summary>
        /// With AutoSize true on a Label, the size tracks the text and font, so an explicit size is
        /// overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAccessibleRole(object target, AccessibleRole value)
        {
            ((Control)target).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object target, DotNetBar.eDotNetBarStyle value)
        {
            ((DotNetBar.PopupItemControl)target).Style = value;
        }

        /// <summary>
        /// Control.BackColor rejects Transparent with ArgumentException unless the control supports
        /// transparent back colours. Only controls that allow it can take this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object target, Color value)
        {
            ((Control)target).BackColor = value;
        }

        /// <summary>
        /// CellValueChanged fires after a committed change. Together with EditingControlShowing,
        /// which exposes the live editor control, it follows edits from start to commit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(object target, object handler)
        {
            ((DataGridView)target).CellValueChanged += (DataGridViewCellEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditingControlShowingHandler(object target, object handler)
        {
            ((DataGridView)target).EditingControlShowing += (DataGridViewEditingControlShowingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        /// <summary>
        /// These TextNumBox setters assign the named members directly; their effects live in
        /// TextNumBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowDown(object target, bool value)
        {
            ((TextNumBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowEnter(object target, bool value)
        {
            ((TextNumBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowNegative(object target, bool value)
        {
            ((TextNumBox)target).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxAllowUp(object target, bool value)
        {
            ((TextNumBox)target).allowUp = value;
        }

        /// <summary>
        /// Returns the DotNetBar text box's Border style object for further style setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxXBorder(object target)
        {
            return ((DotNetBar.Controls.TextBoxX)target).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxDecimalPlaces(object target, int value)
        {
            ((TextNumBox)target).DecimalPlaces = value;
        }

        /// <summary>
        /// Takes the enum nested in TextNumBox, so only values of that type compile here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxCharInputControl(object target, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)target).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumBoxInputType(object target, TextNumBox.enumInputType value)
        {
            ((TextNumBox)target).InputType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlRightToLeft(object target, RightToLeft value)
        {
            ((Control)target).RightToLeft = value;
        }

        /// <summary>
        /// Red and Blue are fixed named colours that do not follow the Windows theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object target, Color value)
        {
            ((Control)target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// Handlers add up like Click's: each call adds one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(object target, object handler)
        {
            ((Control)target).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// The value must be a MyComboBox or null, otherwise the cast throws. The assignment links
        /// the button to that combo box through its Set_绑定MyComboBox property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocBoundComboBox(object target, object value)
        {
            ((btn_SmallDoc)target).Set_绑定MyComboBox = (MyComboBox)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSmallDocClass(object target, Small_Class value)
        {
            ((btn_SmallDoc)target).Set_资料分类 = value;
        }

        /// <summary>
        /// These MyComboBox setters assign the named members directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }
    }

}
