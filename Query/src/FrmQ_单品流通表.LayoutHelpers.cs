/*
 * Configures a Windows Forms screen through static helpers. Each helper takes its target as an
 * untyped object, casts it to a concrete WinForms or DevComponents type, and then sets one
 * property, adds one event handler or returns one value. The getters return system colors, or
 * style objects that the setters then change in place. The last four helpers resume layout and
 * finish initialization, so a caller building the form uses them after all property setters have
 * run. A target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException when the member is accessed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System.Data.SqlClient;
using RightManage;
using Parameters;

namespace Query
{
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Reads SystemColors.Control at call time, so the color follows the current Windows theme
        /// rather than a fixed RGB value.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        /// <summary>
        /// Casts to DevComponents PanelEx, so a plain Panel passed here throws InvalidCastException
        /// instead of being ignored.
        /// </summary>
        internal static void SetPanelCanvasColor(object control, Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)control).CanvasColor = value;
        }

        internal static void SetPanelColorSchemeStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)control).ColorSchemeStyle = value;
        }

        internal static void SetControlDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// A null value passes the string cast and is assigned as the name; a non-string value
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// The style argument must be a DevComponents ItemStyle object, typically one read from a
        /// control, so the change applies to that control's live style.
        /// </summary>
        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        internal static void SetControlTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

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
        /// The value must already be a DataGridViewCellStyle, usually one filled in through the
        /// SetCellStyle helpers before it is assigned here.
        /// </summary>
        internal static void SetGridAlternatingRowsDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// Takes the font as object and casts it, so a null value leaves the cell style with no
        /// font of its own.
        /// </summary>
        internal static void SetCellStyleFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        /// <summary>
        /// Like the other system color getters, this reads the current system palette at each call.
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
        /// Header styling only takes effect for the header cells when the grid's visual styles
        /// allow it; the style object is assigned, not copied field by field here.
        /// </summary>
        internal static void SetGridColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// The value must be a DataGridViewColumn array; columns are appended in array order, which
        /// sets their left-to-right display order after any columns already present.
        /// </summary>
        internal static void AddColumnRange(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Width is in pixels; the grid throws ArgumentOutOfRangeException for values outside its
        /// allowed range.
        /// </summary>
        internal static void SetGridRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the grid's row template object itself, so SetRowHeight on the result changes the
        /// height of rows the grid creates after that.
        /// </summary>
        internal static object GetGridRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Used on the template from GetGridRowTemplate; rows that already exist keep their current
        /// height.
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
        /// The handler is cast to EventHandler; a null handler adds nothing, and calling this twice
        /// with the same handler makes it run twice per event.
        /// </summary>
        internal static void AddGridSelectionChanged(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// Casts to DataGridViewBand, so the same helper styles either a column or a row.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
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
        /// Works on any band; a read-only column still lets the user select cells but not edit
        /// them.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// NullValue is what the cell displays for null or DBNull data, so a value such as an empty
        /// string hides blank database fields.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// Needs a text box column specifically; other column types throw InvalidCastException.
        /// </summary>
        internal static void SetTextBoxColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)column).SortMode = value;
        }

        internal static void SetControlAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        internal static void SetControlAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }

        /// <summary>
        /// Binds the tool button to the grid it acts on; the button's other settings below
        /// configure that grid's export and print output.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        /// <summary>
        /// Sets the direction the button's drop-down menu opens relative to the button.
        /// </summary>
        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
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
        /// Returns the control's background style object by reference, so SetElementStyleClass
        /// applied to it changes the control's look directly.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// Accepts any ButtonBase, so buttons, check boxes and radio buttons all work here.
        /// </summary>
        internal static void SetButtonUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Subscribes rather than replaces, so handlers added earlier stay attached and all of them
        /// run on each click.
        /// </summary>
        internal static void AddControlClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetControlAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Returns the text box's border style object by reference for later setters to change.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        internal static void SetTextBoxFocusHighlightEnabled(object textBox, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        internal static void SetTextBoxWatermarkText(object textBox, object value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).WatermarkText = (string)value;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler; a plain EventHandler fails the cast.
        /// </summary>
        internal static void AddControlKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Unlike the getters above, this returns a fixed color that does not depend on the system
        /// theme.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void AddCheckBoxCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// These combo helpers cast to Common.MyComboBox, so a standard ComboBox throws
        /// InvalidCastException here, while SetComboDrawMode and SetComboDropDownStyle accept any
        /// ComboBox.
        /// </summary>
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((Common.MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetComboContentType(object comboBox, Common.EnumContentType value)
        {
            ((Common.MyComboBox)comboBox).ContentType = value;
        }

        internal static void SetComboDrawMode(object comboBox, DrawMode value)
        {
            ((ComboBox)comboBox).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object comboBox, ComboBoxStyle value)
        {
            ((ComboBox)comboBox).DropDownStyle = value;
        }

        /// <summary>
        /// Casts to ListControl, so it works on combo boxes and list boxes alike.
        /// </summary>
        internal static void SetListFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// ItemHeight is in pixels; values outside the range the combo box accepts throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetComboItemHeight(object comboBox, int value)
        {
            ((ComboBox)comboBox).ItemHeight = value;
        }

        internal static void SetComboOption(object comboBox, object value)
        {
            ((Common.MyComboBox)comboBox).option = (string)value;
        }

        internal static void AddComboSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetControlAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }

        internal static void SetGridAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        internal static void SetGridShowCellToolTips(object grid, bool value)
        {
            ((DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// Raised after the user or code sorts the grid, so the handler sees the rows already in
        /// their new order.
        /// </summary>
        internal static void AddGridSorted(object grid, object handler)
        {
            ((DataGridView)grid).Sorted += (EventHandler)handler;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// Changes only the bottom border of an element style; the color and width setters below
        /// style the same edge.
        /// </summary>
        internal static void SetElementStyleBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetElementStyleBorderBottomColor(object style, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetElementStyleBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// Casts to Frame.TextBoxLine, while SetTextBoxReadOnly accepts any TextBoxBase.
        /// </summary>
        internal static void SetTextBoxLineColor(object textBox, Color value)
        {
            ((Frame.TextBoxLine)textBox).LineColor = value;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetLableLineColor(object label, Color value)
        {
            ((Frame.MyControls.LableLine)label).LineColor = value;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than
        /// this size.
        /// </summary>
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetControlFont(object control, object value)
        {
            ((Control)control).Font = (Font)value;
        }

        /// <summary>
        /// Despite the form in its name, it casts to Control and sets the same property as
        /// SetControlName, so any control is accepted.
        /// </summary>
        internal static void SetFormName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// The handler runs once, before the form is first shown, after construction and layout
        /// setup have finished.
        /// </summary>
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Only has an effect after a matching SuspendLayout call; passing true runs any layout
        /// that was postponed while suspended.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends batch initialization for components such as grids that implement
        /// ISupportInitialize; calling it without a prior BeginInit depends on the component.
        /// </summary>
        internal static void EndControlInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forces an immediate layout pass, usually called after a ResumeLayout(false) so child
        /// controls are placed once.
        /// </summary>
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same operation as ResumeControlLayout, applied to the form itself last so its children
        /// are laid out before it.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
