/*
 * Static setters, getters and event-subscription helpers that each take an untyped object, cast it
 * to a concrete WinForms, DotNetBar or Frame type, and touch exactly one member: they assign a
 * property, add a handler, return a color, or finish a layout or init batch. Because every
 * parameter is object, type errors only show up at run time: a wrong type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException on the member
 * access. String and font arguments cast from null stay null and are assigned as such. None of the
 * helpers keeps state between calls, so any call order is accepted by this code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// When true, the grid shows a blank new row at the bottom for entering records; turning it
        /// off removes that row from the row count as well as from view.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The style argument must already be a DataGridViewCellStyle instance; this helper only
        /// mutates it and does not attach it to any grid.
        /// </summary>
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// Both arguments are object, so passing a Font-typed value is enforced only at run time by
        /// the cast.
        /// </summary>
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        /// <summary>
        /// SystemColors values follow the user's current Windows color theme, unlike the fixed
        /// Color.Black returned further down.
        /// </summary>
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
        /// Assigns the whole style object, so later changes to that same instance through the
        /// SetCellStyle helpers still affect the headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// AddRange appends the array in order, so the columns' display order follows their
        /// position in the array. The array must be DataGridViewColumn[] exactly, or an array whose
        /// runtime element type derives from it.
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
        /// Same reference semantics as the header style: the grid keeps the passed instance as its
        /// default style for all cells.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Needs the DotNetBar DataGridViewX subclass, not a plain DataGridView, because the
        /// property exists only there.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        internal static void SetRowHeadersVisible(object grid, bool value)
        {
            ((DataGridView)grid).RowHeadersVisible = value;
        }

        /// <summary>
        /// DataGridView rejects widths outside its allowed range with an exception, so the int
        /// passed here is not clamped.
        /// </summary>
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's template row. Changing it, for example with SetRowHeight, affects
        /// rows the grid creates afterwards, not rows that already exist.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Works on any DataGridViewRow, including the template returned by GetRowTemplate.
        /// </summary>
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Each call adds one more subscription. Calling it twice with the same handler makes the
        /// handler run twice per click, and a null handler adds nothing.
        /// </summary>
        internal static void AddCellClick(object grid, object handler)
        {
            ((DataGridView)grid).CellClick += (DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellMouseDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// Same cast-and-subscribe pattern as the cell handlers, but for clicks on header cells,
        /// which DataGridView reports with a row index of -1.
        /// </summary>
        internal static void AddColumnHeaderMouseClick(object grid, object handler)
        {
            ((DataGridView)grid).ColumnHeaderMouseClick += (DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// The name given here binds the column to the member of that name on the grid's data
        /// source. With an empty name the column is left unbound.
        /// </summary>
        internal static void SetDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// DataGridViewBand is the common base of rows and columns, so this and the other SetBand
        /// helpers accept either one.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Format strings such as "N2" or a date pattern apply only when the cell value is
        /// formattable. A null format leaves values shown with their default ToString.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// Unlike the other column helpers, this casts to DataGridViewTextBoxColumn, so a button or
        /// other column type fails here.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static Color GetGradientActiveCaptionColor()
        {
            return SystemColors.GradientActiveCaption;
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        internal static void SetButtonColumnText(object column, object value)
        {
            ((DataGridViewButtonColumn)column).Text = (string)value;
        }

        /// <summary>
        /// When true, every button cell shows the column's Text set by SetButtonColumnText instead
        /// of its own cell value.
        /// </summary>
        internal static void SetUseColumnTextForButtonValue(object column, bool value)
        {
            ((DataGridViewButtonColumn)column).UseColumnTextForButtonValue = value;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        /// <summary>
        /// ColorTable and the Style set below are DotNetBar properties, so these targets must be
        /// ButtonX or PopupItemControl instances, not plain WinForms buttons.
        /// </summary>
        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the control's live ElementStyle, which SetElementStyleClass and the border
        /// setters can then modify in place.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// Writes the underscore-prefixed members of Common.DateInterval directly, without going
        /// through any property setter.
        /// </summary>
        internal static void SetCurrentDate(object interval, DateTime value)
        {
            ((Common.DateInterval)interval)._CurrentDate = value;
        }

        internal static void SetIsHorizontal(object interval, bool value)
        {
            ((Common.DateInterval)interval)._IsHorizontal = value;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// In WinForms, a zero width or height in MaximumSize means that dimension has no upper
        /// limit.
        /// </summary>
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCanvasColor(object panel, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = value;
        }

        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Returns the TextBoxX border style object, which the SetBorderBottom helpers edit. For
        /// example, setting a bottom border type, color and a width of 1 gives an underline-only
        /// look.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((TextBoxX)textBox).Border;
        }

        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object textBox, Color value)
        {
            ((Frame.TextBoxLine)textBox).LineColor = value;
        }

        /// <summary>
        /// Casting to TextBoxBase lets this work with any WinForms text box type derived from it,
        /// such as TextBox or RichTextBox, and their subclasses.
        /// </summary>
        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// Links a Frame toolbar button to the grid it acts on. The Excel caption, header text, end
        /// text and hidden-column string below are further settings of that same button.
        /// </summary>
        internal static void SetToolButtonGrid(object toolButton, object grid)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        internal static void SetExcelCaption(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).ExcelCaption = (string)value;
        }

        internal static void SetIsToExcelAndPrint(object toolButton, bool value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).menuLocation = value;
        }

        internal static void SetNoShowColumns(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)value;
        }

        internal static void SetTheEndText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheEndText = (string)value;
        }

        internal static void SetTheHeaderText(object toolButton, object value)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).TheHeaderText = (string)value;
        }

        /// <summary>
        /// AttachedControl is the panel the DotNetBar tab shows when selected. The cast to Control
        /// accepts any control.
        /// </summary>
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        internal static void SetTabItemName(object tabItem, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)value;
        }

        internal static void SetTabItemText(object tabItem, object value)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)value;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void AddCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// With a CancelButton set, pressing Esc on the form clicks that button. The argument must
        /// implement IButtonControl.
        /// </summary>
        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Load fires once, before the form is first shown, so handlers added after that point do
        /// not run for the current instance.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout closes a matching SuspendLayout. With performLayout true, pending layout
        /// runs at once; with false, it waits for the next layout request.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit closes a BeginInit batch on components such as DataGridView, letting them apply
        /// the properties set during initialization together.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl type rather than Control, so only that tab control
        /// type is accepted.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The body matches ResumeControlLayout. Both cast to Control, so either one accepts a form
        /// or any other control.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Delegate type nested in this form class, taking only a sender and no event-args
        /// parameter.
        /// </summary>
        public delegate void BoiledEventHandler(object sender);
    } 
}
