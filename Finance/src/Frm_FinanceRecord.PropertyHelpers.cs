/*
 * Static one-line helpers for setting up and wiring form controls. Each one casts its untyped
 * target, and any reference-type value, to a concrete WinForms, DotNetBar or project type. It then
 * sets one property, attaches one event handler, adds a range of items, or returns a nested
 * object. The getters return sub-objects such as a grid's column collection, its row template, a
 * text box's border style or a control's child collection. That result is meant to be passed as
 * the target of another helper, for example GetGridColumns into AddGridColumns or GetControls into
 * SetChildIndex. No state is kept between calls, and a target of the wrong type throws
 * InvalidCastException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.Tree;
using DevComponents.Tree.Styles;
using Frame;
using Common;
using Frame.MyControls;
using RightManage;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Parameters;
using ItemsSetting;
namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// DataGridViewCellStyle is a class, so the passed style is changed in place, and every
        /// grid, band or cell holding that same instance sees the new alignment.
        /// </summary>
        internal static void SetCellStyleAlignment(object target, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)target).Alignment = value;
        }

        internal static void SetCellStyleBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).BackColor = value;
        }

        /// <summary>
        /// The font arrives as object and is cast. A null value passes the cast and clears the
        /// style's font so it is inherited from the enclosing style, while any object that is not a
        /// Font throws InvalidCastException.
        /// </summary>
        internal static void SetCellStyleFont(object target, object value)
        {
            ((DataGridViewCellStyle)target).Font = (System.Drawing.Font)value;
        }

        /// <summary>
        /// SystemColors values are known colors that resolve against the current Windows palette,
        /// so a style set from this follows the user's theme rather than a fixed ARGB value.
        /// </summary>
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Takes a Color directly, so the result of GetHighlightColor or any other color getter
        /// here can be passed straight in.
        /// </summary>
        internal static void SetCellStyleSelectionBackColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionBackColor = value;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        /// <summary>
        /// Replaces the header style reference as a whole. The grid applies its colors only when
        /// EnableHeadersVisualStyles is off, because otherwise visual styles draw the headers.
        /// </summary>
        internal static void SetGridColumnHeadersStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the DataGridViewColumnCollection typed as object, so it can be passed as the
        /// target of AddGridColumns.
        /// </summary>
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] or another derived-column array pass
        /// the cast, but an object[] throws even if every element is a column. Columns are appended
        /// in array order, so display order follows the array.
        /// </summary>
        internal static void AddGridColumns(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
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
        /// DefaultCellStyle is the lowest-priority grid style. Column, row, alternating-row and
        /// cell styles set through the other helpers override it property by property.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        internal static void SetGridRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns the row template for chaining into SetRowHeight. Changes to the template shape
        /// rows created afterwards and do not touch rows that already exist.
        /// </summary>
        internal static object GetGridRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        /// <summary>
        /// The cast is to DataGridViewRow, so this works both on the template from
        /// GetGridRowTemplate and on a live row.
        /// </summary>
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        internal static void SetGridShowCellToolTips(object target, bool value)
        {
            ((DataGridView)target).ShowCellToolTips = value;
        }

        /// <summary>
        /// The handler must really be an EventHandler. A delegate of any other type, even with a
        /// matching signature, fails the cast.
        /// </summary>
        internal static void AddVisibleChangedHandler(object target, object handler)
        {
            ((Control)target).VisibleChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The name must match a property or column of the bound data source for the column to show
        /// data. A null value passes the cast and leaves the column unbound.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// The format is applied when a cell value is displayed. For example, "N2" turns 1234.5
        /// into 1,234.50 under a culture that uses a comma group separator.
        /// </summary>
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// Casting to DataGridViewBand lets the same helper style either a column or a row.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// A band marked writable still stays read-only while the whole grid's ReadOnly is true,
        /// because the grid-level flag wins.
        /// </summary>
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// The value is stored unconverted and is what the grid displays when a cell holds null or
        /// DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// NotSet makes the band follow the grid's user-resize settings, while True or False
        /// overrides them for this band alone.
        /// </summary>
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        /// <summary>
        /// ButtonBase covers Button, CheckBox and RadioButton, so one helper serves all three.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        internal static void AddCheckBoxCheckedChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.CheckBox)target).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the DotNetBar background ElementStyle for chaining into style setters such as
        /// the border-bottom helpers.
        /// </summary>
        internal static object GetItemControlBackgroundStyle(object target)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)target).BackgroundStyle;
        }

        /// <summary>
        /// SplitContainer rejects a distance outside the range allowed by its panel minimum sizes
        /// and current width, so this can throw before the container has its final size.
        /// </summary>
        internal static void SetSplitterDistance(object target, int value)
        {
            ((SplitContainer)target).SplitterDistance = value;
        }

        internal static void SetTreeHideSelection(object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).HideSelection = value;
        }

        internal static void SetTreeHotTracking(object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).HotTracking = value;
        }

        /// <summary>
        /// The index points into the tree's ImageList. Until SetTreeImageList supplies a list, the
        /// index has no image to show.
        /// </summary>
        internal static void SetTreeImageIndex(object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).ImageIndex = value;
        }

        internal static void SetTreeImageList(object target, object value)
        {
            ((System.Windows.Forms.TreeView)target).ImageList = (System.Windows.Forms.ImageList)value;
        }

        internal static void SetTreeItemHeight(object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).ItemHeight = value;
        }

        internal static void SetTreeSelectedImageIndex(object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).SelectedImageIndex = value;
        }

        internal static void SetTreeShowNodeToolTips(object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).ShowNodeToolTips = value;
        }

        /// <summary>
        /// The handler is cast to TreeViewEventHandler, the type AfterSelect requires, so a plain
        /// EventHandler throws here.
        /// </summary>
        internal static void AddTreeAfterSelectHandler(object target, object handler)
        {
            ((System.Windows.Forms.TreeView)target).AfterSelect += (TreeViewEventHandler)handler;
        }

        internal static void SetImageListColorDepth(object target, ColorDepth value)
        {
            ((System.Windows.Forms.ImageList)target).ColorDepth = value;
        }

        internal static void SetImageListImageSize(object target, Size value)
        {
            ((System.Windows.Forms.ImageList)target).ImageSize = value;
        }

        internal static void SetImageListTransparentColor(object target, Color value)
        {
            ((System.Windows.Forms.ImageList)target).TransparentColor = value;
        }

        /// <summary>
        /// Only casts and assigns. The value must be a DataGridView or null, and what dgvToolButton
        /// does with it is up to that class.
        /// </summary>
        internal static void SetToolButtonGrid(object target, object value)
        {
            ((dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonIsToExcelAndPrint(object target, bool value)
        {
            ((dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)target).menuLocation = value;
        }

        internal static void SetToolButtonNoShowColumns(object target, object value)
        {
            ((dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonEndText(object target, object value)
        {
            ((dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((dgvToolButton)target).TheHeaderText = (string)value;
        }

        /// <summary>
        /// Returns the text box's Border ElementStyle as object, so it can be the target of
        /// SetStyleBorderBottom, SetStyleBorderBottomColor and SetStyleBorderBottomWidth.
        /// </summary>
        internal static object GetTextBoxBorder(object target)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        }

        internal static void SetStyleBorderBottom(object target, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottom = value;
        }

        internal static void SetStyleBorderBottomColor(object target, Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomColor = value;
        }

        internal static void SetStyleBorderBottomWidth(object target, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)target).BorderBottomWidth = value;
        }

        internal static void SetTextBoxLineColor(object target, Color value)
        {
            ((Frame.TextBoxLine)target).LineColor = value;
        }

        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// Writes the DateInterval member as is, with no check of the date passed in.
        /// </summary>
        internal static void SetDateIntervalCurrentDate(object target, DateTime value)
        {
            ((Common.DateInterval)target)._CurrentDate = value;
        }

        internal static void SetDateIntervalIsHorizontal(object target, bool value)
        {
            ((Common.DateInterval)target)._IsHorizontal = value;
        }

        /// <summary>
        /// A zero width or height in the size means no limit on that dimension.
        /// </summary>
        internal static void SetControlMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        internal static void SetControlMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        /// <summary>
        /// Links the tab to the panel control it shows when selected. The value must be a Control
        /// or null.
        /// </summary>
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        internal static void SetGridAlternatingRowsStyle(object target, object value)
        {
            ((DataGridView)target).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridRowHeadersStyle(object target, object value)
        {
            ((DataGridView)target).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetGridRowsStyle(object target, object value)
        {
            ((DataGridView)target).RowsDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        internal static void SetTabBackground(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground = value;
        }

        internal static void SetTabBackground2(object target, Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)target).TabBackground2 = value;
        }

        /// <summary>
        /// Returns the selected-tab background blend collection so that color stops can be added to
        /// it.
        /// </summary>
        internal static object GetTabItemSelectedBackgroundBlend(object target)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)target).TabItemSelectedBackgroundColorBlend;
        }

        /// <summary>
        /// DotNetBar's TabControl uses its own TabStrip.SelectedTabChangedEventHandler delegate
        /// type, so a generic EventHandler cannot be passed here.
        /// </summary>
        internal static void AddSelectedTabChangedHandler(object target, object handler)
        {
            ((DevComponents.DotNetBar.TabControl)target).SelectedTabChanged += (DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler)handler;
        }

        internal static void AddRadioButtonCheckedChangedHandler(object target, object handler)
        {
            ((System.Windows.Forms.RadioButton)target).CheckedChanged += (EventHandler)handler;
        }

        internal static void SetRadioButtonTabStop(object target, bool value)
        {
            ((System.Windows.Forms.RadioButton)target).TabStop = value;
        }

        /// <summary>
        /// GetString returns null when the name is not in the resource set, so callers get null
        /// instead of an exception for a missing key.
        /// </summary>
        internal static object GetResourceString(object target, object name)
        {
            return ((ResourceManager)target).GetString((string)name);
        }

        internal static void SetLabelWordWrap(object target, bool value)
        {
            ((DevComponents.DotNetBar.LabelX)target).WordWrap = value;
        }

        /// <summary>
        /// Items are appended in array order, and the cast needs an array whose runtime type is
        /// ToolStripItem[] or a derived item array.
        /// </summary>
        internal static void AddToolStripItems(object target, object value)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])value);
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the form's outer size grows by the
        /// frame thickness.
        /// </summary>
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        internal static void AddFormShownHandler(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        internal static void AddSizeChangedHandler(object target, object handler)
        {
            ((Control)target).SizeChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the child ControlCollection as object, so it can be the target of SetChildIndex.
        /// </summary>
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// Index 0 is the top of the z-order. For docked children, changing the index also changes
        /// which control claims its edge first during layout.
        /// </summary>
        internal static void SetChildIndex(object target, object child, int index)
        {
            ((Control.ControlCollection)target).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// Passing false resumes layout without an immediate pass, so PerformControlLayout or a
        /// later resize must trigger it.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Ends a batch initialization that BeginInit started. Controls implementing
        /// ISupportInitialize apply deferred settings at this point.
        /// </summary>
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Performs the same call as ResumeControlLayout, but the cast accepts only a DotNetBar
        /// TabControl, so any other control throws.
        /// </summary>
        internal static void ResumeTabControlLayout(object target, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Performs the same call as ResumeControlLayout and accepts any Control.
        /// </summary>
        internal static void ResumeLayoutOf(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
