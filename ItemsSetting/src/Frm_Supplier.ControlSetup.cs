/*
 * Static helpers that set up the controls of the supplier form. Most of them take a control or
 * style object typed as object, cast it to a concrete Windows Forms or DotNetBar type, and then do
 * one of four things: set one property, append to a collection, subscribe a handler, or return a
 * property. The getters GetControls, GetComboItems, GetGridColumns, GetRowTemplate,
 * GetTextBoxBorder and the ItemStyle getters return objects that a later helper casts again, so
 * setup code chains a get call into a set or add call. No state is kept between calls; order
 * matters only where the caller chains or layers calls. A wrong argument type throws
 * InvalidCastException at the cast, while a null target passes the cast and fails when its member
 * is used.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Common;
using Frame;
using Frame.MyControls;

namespace ItemsSetting
{
    public partial class Frm_Supplier : FrmBaseFrame
    {
        #region 控件设置辅助函数
        /// <summary>
        /// NoInlining keeps every helper in this region a separate call frame. This one needs a
        /// ColorEx; the plain Color it assigns comes from ColorFromRgb or a system color getter
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((ColorEx)colorEx).Color = color;
        }

        /// <summary>
        /// Returns BackColor2 typed as object, so a caller can hand it to SetColorExColor or
        /// SetColorSchemePart without naming its type. Those helpers cast it to ColorEx and throw
        /// if it is anything else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object itemStyle)
        {
            // Only the cast to ItemStyle is checked here; nothing checks the returned value before
            // the caller uses it.
            return ((ItemStyle)itemStyle).BackColor2;
        }

        /// <summary>
        /// With three arguments Color.FromArgb makes an opaque color, so ColorFromRgb(255, 128, 0)
        /// gives A=255, R=255, G=128, B=0. A component below 0 or above 255 throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Same pattern as GetBackColor2, for the ItemStyle's BorderColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object itemStyle)
        {
            return ((ItemStyle)itemStyle).BorderColor;
        }

        /// <summary>
        /// Takes the same ColorEx object the ItemStyle getters return, and sets which color scheme
        /// part it refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, eColorSchemePart part)
        {
            ((ColorEx)colorEx).ColorSchemePart = part;
        }

        /// <summary>
        /// Same pattern again, for ForeColor, so all three ItemStyle colors can feed the ColorEx
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeColor(object itemStyle)
        {
            return ((ItemStyle)itemStyle).ForeColor;
        }

        /// <summary>
        /// The angle is passed through unchanged; this helper does no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object itemStyle, int angle)
        {
            ((ItemStyle)itemStyle).GradientAngle = angle;
        }

        /// <summary>
        /// Location is in pixels relative to the parent's client area, so it only matters once the
        /// control is added to a parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// The target must be a ButtonX; a plain Windows Forms Button fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((ButtonX)button).DialogResult = result;
        }

        /// <summary>
        /// Returns the control's own child collection, which AddControl casts back to
        /// Control.ControlCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            // The result is typed as object, so callers cannot call Add on it directly and go
            // through AddControl.
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Add order sets the z-order, and docked siblings are laid out by z-order. Changing the
        /// order of AddControl calls can therefore change where docked controls end up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Any Dock value other than None takes precedence over Anchor, so SetAnchor only matters
        /// for controls left undocked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// The name is cast to string, so a non-string value throws here; a null reference passes
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// TabIndex orders keyboard focus among siblings of one parent; a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// This helper and the next four need a MyComboBox and assign its members exactly as named;
        /// a standard ComboBox or ComboBoxEx fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object comboBox, EnumContentType contentType)
        {
            ((MyComboBox)comboBox).ContentType = contentType;
        }

        /// <summary>
        /// The cast is to ListControl, so ComboBox and ListBox both qualify. DisplayMember names
        /// the item property to show; an empty string shows each item's ToString().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object listControl, object displayMember)
        {
            ((ListControl)listControl).DisplayMember = (string)displayMember;
        }

        /// <summary>
        /// Under an owner-draw mode the combo paints nothing itself, and item drawing relies on a
        /// DrawItem handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object comboBox, DrawMode drawMode)
        {
            ((ComboBox)comboBox).DrawMode = drawMode;
        }

        /// <summary>
        /// With ComboBoxStyle.DropDownList the user can only pick listed items and cannot type free
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object listControl, bool value)
        {
            ((ListControl)listControl).FormattingEnabled = value;
        }

        /// <summary>
        /// ComboBox rejects an item height below 1 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object comboBox, int height)
        {
            ((ComboBox)comboBox).ItemHeight = height;
        }

        /// <summary>
        /// The source must be a ComboBoxEx, but the returned collection is what AddComboItems casts
        /// to ComboBox.ObjectCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            // Returned as object so it can be passed straight on to AddComboItems.
            return ((ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Array covariance lets a ComboItem[] or string[] pass the object[] cast, while a List
        /// does not. AddRange appends items in array order after any items already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object items, object newItems)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])newItems);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        /// <summary>
        /// Sets the visual style on a ComboBoxEx; a MyComboBox passes only if it derives from
        /// ComboBoxEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboStyle(object comboBox, eDotNetBarStyle style)
        {
            ((ComboBoxEx)comboBox).Style = style;
        }

        /// <summary>
        /// Text is cast from object, so a non-string value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object comboItem, object text)
        {
            ((ComboItem)comboItem).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// ButtonBase covers Button, CheckBox and RadioButton, so any of them can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The handler must already be an EventHandler instance; a different delegate type with the
        /// same signature fails the cast. Calling this twice subscribes twice, so the handler then
        /// runs twice per change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        /// <summary>
        /// Anchored edges keep their distance to the parent's matching edges when the parent
        /// resizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor colorTable)
        {
            ((ButtonX)button).ColorTable = colorTable;
        }

        /// <summary>
        /// A font set here overrides the one the control would otherwise take from its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        /// <summary>
        /// The cast is to the PopupItemControl base, so any DotNetBar control derived from it
        /// qualifies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(object popupControl, eDotNetBarStyle style)
        {
            ((PopupItemControl)popupControl).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object button, eButtonTextAlignment alignment)
        {
            ((ButtonX)button).TextAlignment = alignment;
        }

        /// <summary>
        /// Same delegate rule as AddCheckedChanged: only an EventHandler instance passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Only Label and its subclasses pass the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// This helper and the following TextNumBox helpers set that type's members as they stand;
        /// other text boxes fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowDown(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowEnter(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowNegative(object numBox, bool value)
        {
            ((TextNumBox)numBox).AllowNegative = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumAllowUp(object numBox, bool value)
        {
            ((TextNumBox)numBox).allowUp = value;
        }

        /// <summary>
        /// Returns the TextBoxX's Border style object, which SetElementClass and the
        /// SetBorderBottom helpers cast to ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object textBox)
        {
            // If Border is not an ElementStyle, those later casts throw rather than this one.
            return ((TextBoxX)textBox).Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementClass(object elementStyle, object className)
        {
            ((ElementStyle)elementStyle).Class = (string)className;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object numBox, int places)
        {
            ((TextNumBox)numBox).DecimalPlaces = places;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object textBox, bool value)
        {
            ((TextBoxX)textBox).FocusHighlightEnabled = value;
        }

        /// <summary>
        /// The enum value is passed through unchanged, under its own type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCharInputControl(object numBox, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)numBox).Input_字符输入控制 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object numBox, TextNumBox.enumInputType inputType)
        {
            ((TextNumBox)numBox).InputType = inputType;
        }

        /// <summary>
        /// TextBoxBase covers both TextBox and TextBoxX; a negative length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object textBox, int maxLength)
        {
            ((TextBoxBase)textBox).MaxLength = maxLength;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object control, ImeMode imeMode)
        {
            ((Control)control).ImeMode = imeMode;
        }

        /// <summary>
        /// When set to true, the grid shows an extra new-row line at the bottom, and Rows.Count
        /// includes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToOrderColumns(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToOrderColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// This helper and the other cell style helpers change only the style object passed in; it
        /// affects a grid once assigned through SetColumnHeadersStyle or SetDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        /// <summary>
        /// The SystemColors getters return named system colors, which follow the user's display
        /// settings when painted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        /// <summary>
        /// DataGridViewTriState.NotSet leaves wrapping to be inherited from a style higher in the
        /// grid's style chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        /// <summary>
        /// Header back and fore colors from this style show only when the grid's
        /// EnableHeadersVisualStyles is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        /// <summary>
        /// Under AutoSize the header height follows its content, and the user cannot drag it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's column collection for AddGridColumns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Array covariance lets a DataGridViewTextBoxColumn[] pass the cast, and columns are added
        /// in array order. A column that already belongs to another grid makes AddRange throw
        /// InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGridColumns(object columns, object newColumns)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])newColumns);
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
        /// DefaultCellStyle is the base that column, row and cell styles build on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// A read-only grid blocks cell editing but not selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// DataGridView rejects a row header width below 4 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// New rows are built from RowTemplate, so a height set through SetRowHeight on this object
        /// reaches rows added later, not existing ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            // Returned as object so it can be passed straight to SetRowHeight.
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// The cast is to DataGridViewRow, so either the template or a real row can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// The handler must be a DataGridViewCellEventHandler; a plain EventHandler fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(object grid, object handler)
        {
            ((DataGridView)grid).CellDoubleClick += (DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Same rule, with KeyEventHandler as the required delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDown(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// This and the next two helpers act on an ElementStyle, such as the Border object from
        /// GetTextBoxBorder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object elementStyle, eStyleBorderType borderType)
        {
            ((ElementStyle)elementStyle).BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object elementStyle, Color color)
        {
            ((ElementStyle)elementStyle).BorderBottomColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object elementStyle, int width)
        {
            ((ElementStyle)elementStyle).BorderBottomWidth = width;
        }

        /// <summary>
        /// The cast is to TextBoxLine, so other text boxes throw here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object textBoxLine, Color color)
        {
            ((TextBoxLine)textBoxLine).LineColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        /// <summary>
        /// Color.Transparent has alpha 0. Assigning it through SetBackColor throws
        /// ArgumentException on controls that do not support a transparent back color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// The grid argument must be a DataGridView, and it is stored in the dgvToolButton's
        /// dgv_Using member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolGrid(object toolButton, object grid)
        {
            ((dgvToolButton)toolButton).dgv_Using = (DataGridView)grid;
        }

        /// <summary>
        /// The dgvToolButton helpers from here on cast their values to string or an enum and assign
        /// the members as named.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExcelCaption(object toolButton, object caption)
        {
            ((dgvToolButton)toolButton).ExcelCaption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToExcelAndPrint(object toolButton, bool value)
        {
            ((dgvToolButton)toolButton).isToExcelAndPrint = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(object toolButton, ToolStripDropDownDirection direction)
        {
            ((dgvToolButton)toolButton).menuLocation = direction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object toolButton, object columns)
        {
            ((dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndText(object toolButton, object text)
        {
            ((dgvToolButton)toolButton).TheEndText = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object toolButton, object text)
        {
            ((dgvToolButton)toolButton).TheHeaderText = (string)text;
        }

        /// <summary>
        /// This helper and the next need a PanelEx; a plain Panel fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color color)
        {
            ((PanelEx)panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, eDotNetBarStyle style)
        {
            ((PanelEx)panel).ColorSchemeStyle = style;
        }

        /// <summary>
        /// This and SetBorderSide take the same ItemStyle objects the color getters above read
        /// from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBorder(object itemStyle, eBorderType borderType)
        {
            ((ItemStyle)itemStyle).Border = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderSide(object itemStyle, eBorderSide borderSide)
        {
            ((ItemStyle)itemStyle).BorderSide = borderSide;
        }

        /// <summary>
        /// The type is fully qualified because System.Windows.Forms, also imported, has its own
        /// TabControl, and the bare name would be ambiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// The Size struct is passed by value, so the caller's variable is not tied to the tab
        /// control afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFixedTabSize(object tabControl, Size size)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).FixedTabSize = size;
        }

        /// <summary>
        /// The font is cast from object, so a non-Font value throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }
        #endregion
    }
}
