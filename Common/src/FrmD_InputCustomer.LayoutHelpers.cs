/*
 * Static helpers that the dialog's setup code uses to build its controls. Most of them cast their
 * object arguments to a WinForms or DotNetBar type and then set one property, attach one event
 * handler, or return one sub-object. The getters return collections, styles, color holders and the
 * grid's row template typed as object. Callers pass those results back into the matching setters,
 * for example GetPanelStyle then GetStyleBackColor1 then SetColorExColor. No helper keeps any
 * state of its own. Passing an argument of the wrong type raises InvalidCastException at the cast,
 * before anything is changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Layout stays deferred until ResumeLayout is called on the same control, so later
        /// SetLocation, SetSize or SetDock calls do not each trigger a layout pass.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// The component must implement ISupportInitialize, or the cast throws. This call is meant
        /// to be matched by an EndInit on the same component once its properties are set.
        /// </summary>
        internal static void BeginInitOf(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Has the same body as SuspendControlLayout, so any Control is accepted, not only a panel.
        /// </summary>
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// The cast is to DotNetBar's ButtonX, so a plain WinForms Button throws here even though
        /// it also has DialogResult.
        /// </summary>
        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((DevComponents.DotNetBar.ButtonX)button).DialogResult = result;
        }

        /// <summary>
        /// Handlers pile up, so calling this twice with the same handler makes it run twice per
        /// click.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the live ControlCollection of the control, which AddControl and SetChildIndex
        /// then work on.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Reorders the control within its parent's collection, which changes its z-order and the
        /// order in which docked siblings are laid out. Index 0 is the front-most child.
        /// </summary>
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }

        /// <summary>
        /// Returns the panel's ItemStyle. The color getters below read their ColorEx holders from
        /// it, and SetStyleAlignment and SetStyleGradientAngle change it directly.
        /// </summary>
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        internal static void SetStyleAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        /// <summary>
        /// Returns the ColorEx holder rather than a Color, so the caller can set it with
        /// SetColorExColor or bind it to a scheme part with SetColorSchemePart.
        /// </summary>
        internal static object GetStyleBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        internal static object GetStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is fixed at 255, so the result is always opaque. Each component must lie in 0 to
        /// 255, so passing 256 throws ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        /// <summary>
        /// Ties the holder to a part of the DotNetBar color scheme, so its color follows the active
        /// scheme instead of a fixed value.
        /// </summary>
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        internal static void SetStyleGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// The text arrives as object and is cast to string, so passing a non-string such as a
        /// number throws instead of being converted. If a TextChanged handler is already attached,
        /// it runs during this assignment.
        /// </summary>
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// The cast targets Frame.TextNumBox, and allowDown, allowEnter and allowUp are fields or
        /// properties of that control. A plain TextBox throws here.
        /// </summary>
        internal static void SetAllowDown(object textNumBox, bool value)
        {
            ((Frame.TextNumBox)textNumBox).allowDown = value;
        }

        internal static void SetAllowEnter(object textNumBox, bool value)
        {
            ((Frame.TextNumBox)textNumBox).allowEnter = value;
        }

        internal static void SetAllowNegative(object textNumBox, bool value)
        {
            ((Frame.TextNumBox)textNumBox).AllowNegative = value;
        }

        internal static void SetAllowUp(object textNumBox, bool value)
        {
            ((Frame.TextNumBox)textNumBox).allowUp = value;
        }

        /// <summary>
        /// Returns the TextBoxX border ElementStyle, which the caller then passes to
        /// SetElementStyleClass.
        /// </summary>
        internal static object GetTextBoxBorder(object textBox)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).Border;
        }

        /// <summary>
        /// Class is assigned as a string naming a DotNetBar style class. The cast allows null.
        /// </summary>
        internal static void SetElementStyleClass(object style, object styleClass)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)styleClass;
        }

        internal static void SetDecimalPlaces(object textNumBox, int places)
        {
            ((Frame.TextNumBox)textNumBox).DecimalPlaces = places;
        }

        internal static void SetFocusHighlightEnabled(object textBox, bool enabled)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = enabled;
        }

        internal static void SetImeMode(object control, ImeMode mode)
        {
            ((Control)control).ImeMode = mode;
        }

        /// <summary>
        /// Sets the Input_字符输入控制 mode of Frame.TextNumBox from that control's own enum.
        /// </summary>
        internal static void SetInputCharControl(object textNumBox, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)textNumBox).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object textNumBox, Frame.TextNumBox.enumInputType inputType)
        {
            ((Frame.TextNumBox)textNumBox).InputType = inputType;
        }

        /// <summary>
        /// The cast is to TextBoxBase, so both TextBox and RichTextBox are accepted. Zero lifts the
        /// explicit limit back to the control's default maximum, and a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetMaxLength(object textBox, int maxLength)
        {
            ((TextBoxBase)textBox).MaxLength = maxLength;
        }

        internal static Color GetGainsboro()
        {
            return Color.Gainsboro;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        internal static void SetTabStop(object control, bool tabStop)
        {
            ((Control)control).TabStop = tabStop;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((Label)label).TextAlign = alignment;
        }

        /// <summary>
        /// SystemColors values follow the user's Windows color settings rather than a fixed RGB
        /// value. The same holds for the other SystemColors getters below.
        /// </summary>
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The handler must really be a KeyEventHandler. An EventHandler with a compatible-looking
        /// method still fails the cast, because delegate types do not convert into each other.
        /// </summary>
        internal static void AddKeyDownHandler(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Returns the BackgroundStyle of any DotNetBar BaseItemControl. The SetBorderBottom
        /// helpers then edit that style one property at a time.
        /// </summary>
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = borderType;
        }

        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        /// <summary>
        /// The width is applied only as far as SetBorderBottom has set a border type that draws a
        /// line.
        /// </summary>
        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        internal static void SetLineColor(object lableLine, Color color)
        {
            ((Frame.MyControls.LableLine)lableLine).LineColor = color;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// Attach this after the initial SetChecked or SetCheckState call, or the handler fires
        /// during setup whenever that call changes the value.
        /// </summary>
        internal static void AddCheckedChangedHandler(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        /// <summary>
        /// Setting Indeterminate also makes Checked read true, while SetChecked(false) resets the
        /// state to Unchecked. The later of the two calls wins.
        /// </summary>
        internal static void SetCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static Color GetGray()
        {
            return Color.Gray;
        }

        /// <summary>
        /// These three grid flags take effect at once. Turning AllowUserToAddRows off removes the
        /// grid's trailing new-row placeholder.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }

        internal static void SetAllowUserToResizeRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToResizeRows = value;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)cellStyle).Alignment = alignment;
        }

        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        internal static void SetCellStyleBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).BackColor = color;
        }

        internal static void SetCellStyleFont(object cellStyle, object font)
        {
            ((DataGridViewCellStyle)cellStyle).Font = (Font)font;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static void SetCellStyleForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).ForeColor = color;
        }

        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetCellStyleSelectionBackColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionBackColor = color;
        }

        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        internal static void SetCellStyleSelectionForeColor(object cellStyle, Color color)
        {
            ((DataGridViewCellStyle)cellStyle).SelectionForeColor = color;
        }

        internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState wrapMode)
        {
            ((DataGridViewCellStyle)cellStyle).WrapMode = wrapMode;
        }

        /// <summary>
        /// The grid uses this style only for header cells, and only if EnableHeadersVisualStyles is
        /// false. Otherwise the visual theme draws the headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The argument must be an array whose runtime type is DataGridViewColumn[] or a derived
        /// column array. Columns receive indexes in array order, and a column that already belongs
        /// to a grid makes the call throw.
        /// </summary>
        internal static void AddColumnRange(object columns, object columnArray)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])columnArray);
        }

        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        internal static void SetGridDefaultCellStyle(object grid, object cellStyle)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetGridColor(object grid, Color color)
        {
            ((DataGridView)grid).GridColor = color;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// The grid rejects widths below its minimum of 4 with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Returns the template row that rows created later are cloned from. SetRowHeight on it
        /// therefore changes the height of new rows only, not of rows that already exist.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        internal static void SetDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        internal static void SetHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Takes DataGridViewBand, so the same helper sets ReadOnly on either a column or a row.
        /// The grid-wide flag is set separately through SetGridReadOnly.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// A band style overrides the grid's DefaultCellStyle for that row or column only, for the
        /// properties it sets.
        /// </summary>
        internal static void SetBandDefaultCellStyle(object band, object cellStyle)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((DataGridViewColumn)column).Width = width;
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetCanReorderTabs(object tabControl, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).CanReorderTabs = value;
        }

        /// <summary>
        /// A Dock value other than None overrides any Anchor set earlier, so call SetDock and
        /// SetAnchor for different controls rather than for the same one.
        /// </summary>
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetSelectedTabFont(object tabControl, object font)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabFont = (Font)font;
        }

        /// <summary>
        /// Selects a tab by its position in the Tabs collection, so the tab at that index should
        /// already have been added through AddTab.
        /// </summary>
        internal static void SetSelectedTabIndex(object tabControl, int index)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
        }

        internal static void SetTabStripStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
        }

        internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
        }

        internal static object GetTabs(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
        }

        /// <summary>
        /// Returns the int that the DotNetBar TabsCollection.Add call gives back for the added
        /// TabItem.
        /// </summary>
        internal static int AddTab(object tabs, object tabItem)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
        }
    }
}
