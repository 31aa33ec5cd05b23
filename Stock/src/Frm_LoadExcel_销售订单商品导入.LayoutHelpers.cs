/*
 * Sets up the controls of a form for importing sales-order goods from Excel, one property at a
 * time, through static helpers in this partial class. Each helper takes its target as object,
 * casts it to one WinForms or DotNetBar type, and then sets one property, adds items, or returns a
 * value. A target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException when the property is set. The helpers share no state. The Get helpers
 * return colours and sub-objects, such as a style, a column collection or a row template, that a
 * caller passes on to the matching Set helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using RightManage;//权限
using Common;//环境变量
using System.Threading;//用于线程

namespace Stock
{
    /// <summary>
    /// 功能：导入excel 销售订单的商品信息
    /// 
    /// </summary>
    [采用模板(false,false,"订单商品导入模板.xls","")]
    public partial class Frm_LoadExcel_销售订单商品导入 : FrmBaseFrame
    {
        // The constructor is in Frm_LoadExcel_销售订单商品导入.cs.

        #region method

        internal static void SetDropDownStyle(object e, ComboBoxStyle o)
        {
            ((ComboBox)e).DropDownStyle = o;
        }

        /// <summary>
        /// FormattingEnabled is a ListControl member, so the cast accepts any list or combo box,
        /// not only ComboBox.
        /// </summary>
        internal static void SetFormattingEnabled(object e, bool o)
        {
            ((ListControl)e).FormattingEnabled = o;
        }

        /// <summary>
        /// The cast is to ComboBox, so a ListBox passed here throws even though it also has an
        /// ItemHeight.
        /// </summary>
        internal static void SetItemHeight(object e, int o)
        {
            ((ComboBox)e).ItemHeight = o;
        }

        /// <summary>
        /// This needs a DotNetBar ComboBoxEx, while SetDropDownStyle and SetItemHeight accept any
        /// plain ComboBox.
        /// </summary>
        internal static void SetComboBoxExStyle(object e, eDotNetBarStyle o)
        {
            ((ComboBoxEx)e).Style = o;
        }

        /// <summary>
        /// This works on any Control, because AutoSize is declared on Control.
        /// </summary>
        internal static void SetAutoSize(object e, bool o)
        {
            ((Control)e).AutoSize = o;
        }

        /// <summary>
        /// Pair this with SetBackColor or SetCanvasColor when a control should show what lies
        /// behind it.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// WinForms throws ArgumentException when Color.Transparent is set on a control that does
        /// not support a transparent back colour.
        /// </summary>
        internal static void SetBackColor(object e, Color o)
        {
            ((Control)e).BackColor = o;
        }

        /// <summary>
        /// This returns the DotNetBar text box's Border style as object. The border setters below
        /// cast it back to ElementStyle.
        /// </summary>
        internal static object GetTextBoxBorder(object e)
        {
            return ((TextBoxX)e).Border;
        }

        /// <summary>
        /// Used on an ElementStyle, for example the one from GetTextBoxBorder. Together with the
        /// colour and width setters below it describes only the bottom edge.
        /// </summary>
        internal static void SetBorderBottom(object e, eStyleBorderType o)
        {
            ((ElementStyle)e).BorderBottom = o;
        }

        internal static void SetBorderBottomColor(object e, Color o)
        {
            ((ElementStyle)e).BorderBottomColor = o;
        }

        /// <summary>
        /// The width is an int taken as given and is not checked here.
        /// </summary>
        internal static void SetBorderBottomWidth(object e, int o)
        {
            ((ElementStyle)e).BorderBottomWidth = o;
        }

        /// <summary>
        /// A non-string o throws InvalidCastException. A null o is assigned as null.
        /// </summary>
        internal static void SetStyleClass(object e, object o)
        {
            ((ElementStyle)e).Class = (string)o;
        }

        /// <summary>
        /// Only a DotNetBar TextBoxLine has LineColor.
        /// </summary>
        internal static void SetLineColor(object e, Color o)
        {
            ((TextBoxLine)e).LineColor = o;
        }

        /// <summary>
        /// ReadOnly is declared on TextBoxBase, so both TextBox and RichTextBox are accepted.
        /// </summary>
        internal static void SetTextBoxReadOnly(object e, bool o)
        {
            ((TextBoxBase)e).ReadOnly = o;
        }

        /// <summary>
        /// These TabControl setters use the full DevComponents name because System.Windows.Forms
        /// also defines a TabControl.
        /// </summary>
        internal static void SetCanReorderTabs(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = o;
        }

        internal static void SetFixedTabSize(object e, Size o)
        {
            ((DevComponents.DotNetBar.TabControl)e).FixedTabSize = o;
        }

        /// <summary>
        /// o must be a Font or null. Anything else throws when cast.
        /// </summary>
        internal static void SetSelectedTabFont(object e, object o)
        {
            ((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)o;
        }

        internal static void SetTabControlStyle(object e, eTabStripStyle o)
        {
            ((DevComponents.DotNetBar.TabControl)e).Style = o;
        }

        internal static void SetTabLayoutType(object e, eTabLayoutType o)
        {
            ((DevComponents.DotNetBar.TabControl)e).TabLayoutType = o;
        }

        /// <summary>
        /// e must be a DotNetBar TabsCollection and o a TabItem. The int that Add returns is passed
        /// back unchanged.
        /// </summary>
        internal static int AddTab(object e, object o)
        {
            return ((TabsCollection)e).Add((TabItem)o);
        }

        /// <summary>
        /// Dock is on Control, so this serves panels, grids and tab controls alike.
        /// </summary>
        internal static void SetDock(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }

        internal static void SetPadding(object e, Padding o)
        {
            ((Control)e).Padding = o;
        }

        /// <summary>
        /// ItemStyle is DotNetBar's style type. GetBackgroundStyle can supply one for these
        /// setters.
        /// </summary>
        internal static void SetItemStyleBorder(object e, eBorderType o)
        {
            ((ItemStyle)e).Border = o;
        }

        internal static void SetItemStyleBorderSide(object e, eBorderSide o)
        {
            ((ItemStyle)e).BorderSide = o;
        }

        /// <summary>
        /// This links a TabControlPanel to its TabItem. SetAttachedControl sets the link from the
        /// other side.
        /// </summary>
        internal static void SetPanelTabItem(object e, object o)
        {
            ((TabControlPanel)e).TabItem = (TabItem)o;
        }

        /// <summary>
        /// With false, the grid shows no blank new-row line at the bottom.
        /// </summary>
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToAddRows = o;
        }

        internal static void SetAllowUserToDeleteRows(object e, bool o)
        {
            ((DataGridView)e).AllowUserToDeleteRows = o;
        }

        /// <summary>
        /// DataGridViewCellStyle targets can be the header or default styles that are later
        /// assigned through SetColumnHeadersDefaultCellStyle, SetGridDefaultCellStyle or
        /// SetBandDefaultCellStyle.
        /// </summary>
        internal static void SetCellAlignment(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle)e).Alignment = o;
        }

        /// <summary>
        /// SystemColors values follow the current Windows colour scheme, so the result can differ
        /// between machines.
        /// </summary>
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).BackColor = o;
        }

        /// <summary>
        /// A null Font in a cell style means the cell takes the font from its parent style.
        /// </summary>
        internal static void SetCellFont(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (Font)o;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }

        /// <summary>
        /// Used with SetCellSelectionBackColor, and GetHighlightTextColor with
        /// SetCellSelectionForeColor, so selected cells use the system selection colours.
        /// </summary>
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object e, Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }

        /// <summary>
        /// The whole style object is assigned, so every setting made on it beforehand takes effect
        /// together.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }

        internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((DataGridView)e).ColumnHeadersHeightSizeMode = o;
        }

        /// <summary>
        /// This returns the grid's DataGridViewColumnCollection, which AddColumnRange expects as
        /// its e.
        /// </summary>
        internal static object GetGridColumns(object e)
        {
            return ((DataGridView)e).Columns;
        }

        /// <summary>
        /// Array covariance lets an array of a derived column type pass this cast. A List of
        /// columns would throw.
        /// </summary>
        internal static void AddColumnRange(object e, object o)
        {
            ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])o);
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
        /// DataGridViewTriState.NotSet leaves wrapping to the inherited style.
        /// </summary>
        internal static void SetCellWrapMode(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }

        internal static void SetGridDefaultCellStyle(object e, object o)
        {
            ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        internal static void SetGridColor(object e, Color o)
        {
            ((DataGridView)e).GridColor = o;
        }

        /// <summary>
        /// This makes the whole grid read-only, while SetBandReadOnly acts on a single column or
        /// row.
        /// </summary>
        internal static void SetGridReadOnly(object e, bool o)
        {
            ((DataGridView)e).ReadOnly = o;
        }

        /// <summary>
        /// DataGridView checks this width and throws ArgumentOutOfRangeException when the value is
        /// outside its allowed range.
        /// </summary>
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((DataGridView)e).RowHeadersWidth = o;
        }

        /// <summary>
        /// The row template is a DataGridViewRow. Setting its height through SetRowHeight sets the
        /// height of rows that are created from it afterwards.
        /// </summary>
        internal static object GetRowTemplate(object e)
        {
            return ((DataGridView)e).RowTemplate;
        }

        internal static void SetRowHeight(object e, int o)
        {
            ((DataGridViewRow)e).Height = o;
        }

        internal static void SetSelectionMode(object e, DataGridViewSelectionMode o)
        {
            ((DataGridView)e).SelectionMode = o;
        }

        /// <summary>
        /// With true, the Tab key leaves the grid instead of moving between cells.
        /// </summary>
        internal static void SetStandardTab(object e, bool o)
        {
            ((DataGridView)e).StandardTab = o;
        }

        /// <summary>
        /// DataPropertyName binds the column to a data source field of the same name. The name is a
        /// cast string and is not checked here.
        /// </summary>
        internal static void SetDataPropertyName(object e, object o)
        {
            ((DataGridViewColumn)e).DataPropertyName = (string)o;
        }

        internal static void SetHeaderText(object e, object o)
        {
            ((DataGridViewColumn)e).HeaderText = (string)o;
        }

        internal static void SetColumnName(object e, object o)
        {
            ((DataGridViewColumn)e).Name = (string)o;
        }

        /// <summary>
        /// DataGridViewBand is the base of both DataGridViewColumn and DataGridViewRow, so both
        /// setters serve columns and rows.
        /// </summary>
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((DataGridViewBand)e).ReadOnly = o;
        }

        internal static void SetBandVisible(object e, bool o)
        {
            ((DataGridViewBand)e).Visible = o;
        }

        internal static void SetColumnWidth(object e, int o)
        {
            ((DataGridViewColumn)e).Width = o;
        }

        /// <summary>
        /// The format string is applied when a cell's value is formatted for display.
        /// </summary>
        internal static void SetCellFormat(object e, object o)
        {
            ((DataGridViewCellStyle)e).Format = (string)o;
        }

        internal static void SetBandDefaultCellStyle(object e, object o)
        {
            ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)o;
        }

        /// <summary>
        /// o is shown in cells whose value is null or DBNull. Any object is accepted without a
        /// cast.
        /// </summary>
        internal static void SetCellNullValue(object e, object o)
        {
            ((DataGridViewCellStyle)e).NullValue = o;
        }

        internal static void SetFont(object e, object o)
        {
            ((Control)e).Font = (Font)o;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(object e, Color o)
        {
            ((Control)e).ForeColor = o;
        }

        /// <summary>
        /// TextNumBox is this program's own control. The helpers from here to SetInputType only
        /// cast and then set its members as named.
        /// </summary>
        internal static void SetAllowDown(object e, bool o)
        {
            ((TextNumBox)e).allowDown = o;
        }

        internal static void SetAllowEnter(object e, bool o)
        {
            ((TextNumBox)e).allowEnter = o;
        }

        internal static void SetAllowNegative(object e, bool o)
        {
            ((TextNumBox)e).AllowNegative = o;
        }

        internal static void SetAllowUp(object e, bool o)
        {
            ((TextNumBox)e).allowUp = o;
        }

        internal static void SetDecimalPlaces(object e, int o)
        {
            ((TextNumBox)e).DecimalPlaces = o;
        }

        internal static void SetCharInputControl(object e, TextNumBox.enum_字符输入控制 o)
        {
            ((TextNumBox)e).Input_字符输入控制 = o;
        }

        internal static void SetInputType(object e, TextNumBox.enumInputType o)
        {
            ((TextNumBox)e).InputType = o;
        }

        /// <summary>
        /// This links a TabItem to the control it shows, which is the reverse of SetPanelTabItem.
        /// </summary>
        internal static void SetAttachedControl(object e, object o)
        {
            ((TabItem)e).AttachedControl = (Control)o;
        }

        internal static void SetTabItemName(object e, object o)
        {
            ((TabItem)e).Name = (string)o;
        }

        internal static void SetTabItemText(object e, object o)
        {
            ((TabItem)e).Text = (string)o;
        }

        /// <summary>
        /// PanelEx is a DotNetBar panel. Its canvas colour and colour scheme style are set
        /// separately.
        /// </summary>
        internal static void SetCanvasColor(object e, Color o)
        {
            ((PanelEx)e).CanvasColor = o;
        }

        internal static void SetColorSchemeStyle(object e, eDotNetBarStyle o)
        {
            ((PanelEx)e).ColorSchemeStyle = o;
        }

        /// <summary>
        /// This returns an image from the project's Resources as object, for SetBackgroundImage to
        /// cast back to Image.
        /// </summary>
        internal static object GetImportTemplateImage()
        {
            return Stock.Properties.Resources.销售出库商品导入模板;
        }

        /// <summary>
        /// A non-Image o throws InvalidCastException.
        /// </summary>
        internal static void SetBackgroundImage(object e, object o)
        {
            ((ItemStyle)e).BackgroundImage = (Image)o;
        }

        /// <summary>
        /// This returns the BackgroundStyle of a DotNetBar BaseItemControl, so the ItemStyle
        /// setters above can be applied to it.
        /// </summary>
        internal static object GetBackgroundStyle(object e)
        {
            return ((BaseItemControl)e).BackgroundStyle;
        }

        /// <summary>
        /// ColorTable chooses the colour set that a ButtonX draws with.
        /// </summary>
        internal static void SetColorTable(object e, eButtonColor o)
        {
            ((ButtonX)e).ColorTable = o;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer size of the form ends up
        /// larger.
        /// </summary>
        internal static void SetClientSize(object e, Size o)
        {
            ((Form)e).ClientSize = o;
        }

        internal static void SetName(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }

        /// <summary>
        /// o must be an EventHandler delegate. Adding the same handler twice makes it run twice on
        /// Load.
        /// </summary>
        internal static void AddLoadHandler(object e, object o)
        {
            ((Form)e).Load += (EventHandler)o;
        }

        /// <summary>
        /// ResumeLayout(false) ends a SuspendLayout block without laying out at once.
        /// PerformControlLayout can then force the layout.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        /// <summary>
        /// This ends a batch initialization that BeginInit started on an ISupportInitialize
        /// control, such as a DataGridView.
        /// </summary>
        internal static void EndInit(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout, but the cast requires a DotNetBar
        /// TabControl.
        /// </summary>
        internal static void ResumeTabControlLayout(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabControl)e).ResumeLayout(o);
        }

        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        /// <summary>
        /// The body is the same as ResumeControlLayout. The Form name does not restrict the target,
        /// which can be any Control.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }

        #endregion

        #region event handler


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_LoadExcel_销售订单商品导入_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }
    
}
