/*
 * Static helpers on the dialog that take their targets as object, cast them to a concrete
 * WinForms, DotNetBar or project type, and then set one property, read one value, or attach one
 * event handler. The first region serves building the dialog's controls: border and color-scheme
 * settings, bars, tabs, links, form options, and the closing layout and EndInit calls. The second
 * wraps permission checks, global settings, the clock, string tests and a query. The third reads
 * single fields of a goods object. The helpers keep no state of their own, so a wrong argument
 * type shows up only at run time as InvalidCastException.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 界面 样式
        /// <summary>
        /// Every ElementStyle setter here follows one pattern: a value that is not an ElementStyle
        /// throws InvalidCastException, and a null passes the cast but then throws
        /// NullReferenceException on the assignment. The objects returned by GetBackgroundStyle,
        /// GetPanelStyle, GetStyleMouseDown and GetStyleMouseOver are the ones these setters are
        /// meant to receive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = width;
        }

        /// <summary>
        /// Sets the one color shared by all sides. SetBorderBottomColor below sets only the bottom
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderColor = color;
        }

        /// <summary>
        /// Border type and border width are set separately for each side, so a visible left edge
        /// needs both this call and SetBorderLeftWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderLeft = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderLeftWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderRight = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderRightWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object style, DevComponents.DotNetBar.eStyleBorderType borderType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTop = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object style, int width)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopWidth = width;
        }

        /// <summary>
        /// The control must derive from BaseItemControl. The style is returned as object so it can
        /// go straight into the ElementStyle setters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object control)
        {
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object style, Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = color;
        }

        /// <summary>
        /// Casts to Frame.MyControls.LableLine, so only that project control is accepted, not a
        /// plain Label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object line, Color color)
        {
            ((Frame.MyControls.LableLine)line).LineColor = color;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate. Attaching the same handler twice registers
        /// it twice, and it then runs twice on each text change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Both arguments are cast before the assignment, so either one having the wrong type
        /// throws. A null comboBox passes its cast and is assigned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBoundComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        /// <summary>
        /// The value arrives already typed as Small_Class, so only the button is cast here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataCategory(object button, Small_Class value)
        {
            ((btn_SmallDoc)button).Set_资料分类 = value;
        }

        /// <summary>
        /// The control is cast to Control, so any WinForms control can be attached to the DotNetBar
        /// tab item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
        }

        /// <summary>
        /// A null name passes the string cast and is assigned as null; a non-string throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureSizeMode(object pictureBox, PictureBoxSizeMode sizeMode)
        {
            ((PictureBox)pictureBox).SizeMode = sizeMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureTabIndex(object pictureBox, int tabIndex)
        {
            ((PictureBox)pictureBox).TabIndex = tabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureTabStop(object pictureBox, bool tabStop)
        {
            ((PictureBox)pictureBox).TabStop = tabStop;
        }

        /// <summary>
        /// SystemColors.Control follows the current Windows color settings, so the color can change
        /// between machines or themes, unlike GetBlue below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            return SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object panel, Color color)
        {
            ((DevComponents.DotNetBar.PanelControl)panel).CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PanelControl)panel).ColorSchemeStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelControl)panel).Style;
        }

        /// <summary>
        /// BackColorSchemePart and BackColor2SchemePart pick the two ends of the background
        /// gradient from the color scheme; SetBackColorGradientAngle sets its direction in degrees.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor2SchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorGradientAngle = angle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object style, int diameter)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).CornerDiameter = diameter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerType(object style, DevComponents.DotNetBar.eCornerType cornerType)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).CornerType = cornerType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlignment(object style, DevComponents.DotNetBar.eStyleTextAlignment alignment)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).TextAlignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).TextColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextLineAlignment(object style, DevComponents.DotNetBar.eStyleTextAlignment alignment)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).TextLineAlignment = alignment;
        }

        /// <summary>
        /// Returns the style the panel uses while pressed. GetStyleMouseOver returns the style used
        /// while hovered. Both go through the same ElementStyle setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(object panel)
        {
            return ((DevComponents.DotNetBar.PanelControl)panel).StyleMouseDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseOver(object panel)
        {
            return ((DevComponents.DotNetBar.PanelControl)panel).StyleMouseOver;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// A zero width or height in the size means no limit in that dimension. For example, new
        /// Size(300, 0) caps only the width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        /// <summary>
        /// Needs a CheckBox. The handler also fires when SetChecked changes the value from code,
        /// not only on user clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object checkBox, object handler)
        {
            ((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Every Bar setter below casts to DevComponents.DotNetBar.Bar, so a plain ToolStrip or
        /// Panel throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarAntiAlias(object bar, bool antiAlias)
        {
            ((DevComponents.DotNetBar.Bar)bar).AntiAlias = antiAlias;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarLocation(object bar, Point location)
        {
            ((DevComponents.DotNetBar.Bar)bar).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarName(object bar, object name)
        {
            ((DevComponents.DotNetBar.Bar)bar).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarSize(object bar, Size size)
        {
            ((DevComponents.DotNetBar.Bar)bar).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStretch(object bar, bool stretch)
        {
            ((DevComponents.DotNetBar.Bar)bar).Stretch = stretch;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStyle(object bar, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Bar)bar).Style = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarTabIndex(object bar, int tabIndex)
        {
            ((DevComponents.DotNetBar.Bar)bar).TabIndex = tabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarTabStop(object bar, bool tabStop)
        {
            ((DevComponents.DotNetBar.Bar)bar).TabStop = tabStop;
        }

        /// <summary>
        /// A fixed named color that does not follow the system theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlue()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetActiveLinkColor(object linkLabel, Color color)
        {
            ((LinkLabel)linkLabel).ActiveLinkColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLinkBehavior(object linkLabel, LinkBehavior behavior)
        {
            ((LinkLabel)linkLabel).LinkBehavior = behavior;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLinkTabStop(object linkLabel, bool tabStop)
        {
            ((LinkLabel)linkLabel).TabStop = tabStop;
        }

        /// <summary>
        /// Unlike the other Add helpers, the handler must be a LinkLabelLinkClickedEventHandler.
        /// Passing a plain EventHandler throws InvalidCastException because delegate types do not
        /// convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLinkClicked(object linkLabel, object handler)
        {
            ((LinkLabel)linkLabel).LinkClicked += (LinkLabelLinkClickedEventHandler)handler;
        }

        /// <summary>
        /// The button must implement IButtonControl. Pressing Enter on the form then clicks it,
        /// unless the focused control handles the key itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// The container scales its children by the ratio of the current dimensions to the ones
        /// given here. For example, a design value of (6F, 12F) against a current (12F, 24F)
        /// doubles sizes. Set it together with SetAutoScaleMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the live child collection as object; callers add child controls to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle borderStyle)
        {
            ((Form)form).FormBorderStyle = borderStyle;
        }

        /// <summary>
        /// With KeyPreview true, the form sees key events before the focused control does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object form, bool keyPreview)
        {
            ((Form)form).KeyPreview = keyPreview;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form, bool maximizeBox)
        {
            ((Form)form).MaximizeBox = maximizeBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load runs before the form is first displayed; Shown, attached by AddShown, runs after
        /// the first display. Work that needs a visible form belongs in the Shown handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Ends a SuspendLayout block. With false, the pending layout is not done at once, and
        /// PerformControlLayout can force it later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit batch on an ISupportInitialize component. A component that does not
        /// implement that interface throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// The cast and call are the same as in ResumeControlLayout, so any Control is accepted
        /// here, not only a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Disabling a control also makes its child controls unusable, whatever their own Enabled
        /// values are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }
        #endregion

        #region 权限 参数
        /// <summary>
        /// Returns the result of testSomething.dai_ma_right() unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasCodeRight()
        {
            return testSomething.dai_ma_right();
        }

        /// <summary>
        /// Takes the time from testSomething.getNow_RRQQ() instead of DateTime.Now; the now
        /// argument of IsOverSixMonths expects a DateTime like this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return testSomething.getNow_RRQQ();
        }

        /// <summary>
        /// Casts to Parameters.db_Soldalix_In, which is a different type from
        /// Parameters.o_Soldalix_In read by GetSoldalixInPurchasePrice. An object that works in one
        /// of these helpers can fail the cast in the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsOverSixMonths(object soldalixIn, DateTime now)
        {
            return ((Parameters.db_Soldalix_In)soldalixIn).isOverMonthSix(now);
        }

        /// <summary>
        /// The setting is returned as object, so callers must cast it back to its declared type
        /// before testing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUseSecondUnit()
        {
            return Frame.global_Set.Is_启用副单位;
        }

        /// <summary>
        /// Uses the string operator, which compares by exact characters and is case-sensitive:
        /// "abc" against "ABC" gives true. Two nulls count as equal, while null and "" do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetUseMultiCode()
        {
            return Frame.global_Set.UseMultiCode;
        }

        /// <summary>
        /// An index of -1 clears the selection; an index past the last item throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((ListControl)listControl).SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        /// <summary>
        /// Same comparison rules as StringNotEquals, with the opposite result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Ordinal and case-sensitive: "A001-B" contains "001", and an empty value always gives
        /// true. A null text throws NullReferenceException, and a null value throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// Returns the rights object held in a static field of biz_Right; pass it as the rights
        /// argument of HasRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Passes module and right to HaveRight as strings; a null rights object throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)module, (string)right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object goods)
        {
            return ((Parameters.o_Goods)goods).商品ID;
        }

        /// <summary>
        /// Uses the object overload of string.Concat, so a null argument adds nothing and other
        /// values add their ToString(). For example, ("id=", 5, null) gives "id=5".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Passes the condition string unchanged to Query_oByCond and returns its result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QuerySoldalixIn(object condition)
        {
            return Parameters.biz_Soldalix_In.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Needs a Parameters.o_Soldalix_In and returns its 进价 field as decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSoldalixInPurchasePrice(object soldalixIn)
        {
            return ((Parameters.o_Soldalix_In)soldalixIn).进价;
        }

        /// <summary>
        /// Selecting all and then calling FocusControl leaves the whole text selected, so the next
        /// keystroke replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden,
        /// disabled or has no handle yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPricePlan()
        {
            return Frame.global_Set.is_售价方案;
        }

        /// <summary>
        /// Point is a struct, so changing the returned value does not move the control. The
        /// location is relative to the parent's client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetLocation(object control)
        {
            return ((Control)control).Location;
        }

        /// <summary>
        /// Removes leading and trailing white space, so "  A01 " gives "A01". A null text throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Unlike Concat3, both arguments are cast to string first, so a non-string such as an int
        /// throws InvalidCastException. A null still adds nothing, so ("a", null) gives "a".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        #endregion

        #region 商品 资料
        /// <summary>
        /// Every goods reader in this region casts to Parameters.o_Goods and returns one field. A
        /// null goods throws NullReferenceException. Text fields come back as object, and price
        /// fields come back as decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPinyinCode(object goods)
        {
            return ((Parameters.o_Goods)goods).拼音码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarcode(object goods)
        {
            return ((Parameters.o_Goods)goods).条码;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object goods)
        {
            return ((Parameters.o_Goods)goods).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpecification(object goods)
        {
            return ((Parameters.o_Goods)goods).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSecondUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetRetailPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).零售价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetReferencePrice(object goods)
        {
            return ((Parameters.o_Goods)goods).参考售价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSpecialPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).特价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetDefaultPurchasePrice(object goods)
        {
            return ((Parameters.o_Goods)goods).默认进价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetNormalLimitPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).普通限价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetLowestLimitPrice(object goods)
        {
            return ((Parameters.o_Goods)goods).最低限价;
        }

        /// <summary>
        /// Returns the 是否特价商品 field as int, not bool, so callers compare it with a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetIsSpecialGoods(object goods)
        {
            return ((Parameters.o_Goods)goods).是否特价商品;
        }

        /// <summary>
        /// Changing Checked from code raises CheckedChanged, so handlers attached through
        /// AddCheckedChanged run. Setting the value it already has raises nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkBox, bool isChecked)
        {
            ((CheckBox)checkBox).Checked = isChecked;
        }

        /// <summary>
        /// Returns the 预警下限 field of the goods as decimal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetWarningLowerLimit(object goods)
        {
            return ((Parameters.o_Goods)goods).预警下限;
        }
        #endregion
    }
}
