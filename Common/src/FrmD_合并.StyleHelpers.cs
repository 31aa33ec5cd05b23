/*
 * Holds static helpers for the FrmD_合并 dialog that set up its controls and read business data,
 * each doing a single cast followed by one property, event or method access. Helpers that act on a
 * control, style or record take it as object and cast it to the concrete WinForms, DotNetBar or
 * application type, so a wrong type throws InvalidCastException at the cast and a null target
 * throws NullReferenceException at the member access. The setters cover text, styles, borders,
 * input options, event wiring and layout. The getters return style objects, goods fields, stock
 * figures and global settings. No state is kept here: each call reads or writes only the object or
 * static it names.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Common
{
	public partial class FrmD_合并 : FrmBaseDialog
	{
        /// <summary>
        /// NoInlining stops the JIT from folding this helper into its caller, and every helper in
        /// this class carries the same attribute, so each one always stays a distinct call. The
        /// color is written only after the ColorEx cast succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object b, Color c)
        {
            ((ColorEx)b).Color = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object b)
        {
            // The property is returned as object, so a value-type result arrives boxed and the
            // caller must cast it back to its exact type.
            return ((ItemStyle)b).BackColor2;
        }

        /// <summary>
        /// Builds an opaque color, with alpha fixed at 255, from three components that must each
        /// lie between 0 and 255. For example, (255, 128, 0) gives A=255, R=255, G=128, B=0, while
        /// (256, 0, 0) throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int b, int c, int e)
        {
            return Color.FromArgb(b, c, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object b)
        {
            // Like GetItemStyleBackColor2 and GetItemStyleForeColor, this returns the ItemStyle
            // property as object and leaves the cast to the caller.
            return ((ItemStyle)b).BorderColor;
        }

        /// <summary>
        /// Writes the scheme-part property of a ColorEx, the same type whose Color property
        /// SetColorExColor assigns; each helper sets one property per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExSchemePart(object b, eColorSchemePart c)
        {
            ((ColorEx)b).ColorSchemePart = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object b)
        {
            return ((ItemStyle)b).ForeColor;
        }

        /// <summary>
        /// The angle is passed through unchanged, so a value such as 90 reaches
        /// ItemStyle.GradientAngle as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object b, int c)
        {
            ((ItemStyle)b).GradientAngle = c;
        }

        /// <summary>
        /// Moves control c to position e within collection b, where index 0 is the front of the
        /// z-order. Controls docked to the same edge are arranged by this order, so it also decides
        /// which docked control sits outermost. The control must already be in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object b, object c, int e)
        {
            ((System.Windows.Forms.Control.ControlCollection)b).SetChildIndex((System.Windows.Forms.Control)c, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int b)
        {
            // The integer is forwarded unchanged and whatever object comes back is returned.
            // SetText, SetName and similar helpers cast their second argument to string, so only a
            // string result can be passed on to them.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(b);
        }

        /// <summary>
        /// A null c passes the string cast, but any non-string object throws InvalidCastException
        /// before Text is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Text = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(object b)
        {
            // The DotNetBar ElementStyle setters below cast their first argument to ElementStyle,
            // so a background style fetched here can be handed straight to them when it is an
            // ElementStyle.
            return ((BaseItemControl)b).BackgroundStyle;
        }

        /// <summary>
        /// SetBorderBottom, SetBorderBottomColor and SetBorderBottomWidth each write only one
        /// bottom-border property. A fully specified bottom border therefore takes all three calls
        /// on the same ElementStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(object b, eStyleBorderType c)
        {
            ((ElementStyle)b).BorderBottom = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(object b, Color c)
        {
            ((ElementStyle)b).BorderBottomColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(object b, int c)
        {
            ((ElementStyle)b).BorderBottomWidth = c;
        }

        /// <summary>
        /// Assigns the style class name as a string; null passes the cast, and any other non-string
        /// object throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object b, object c)
        {
            ((ElementStyle)b).Class = (string)c;
        }

        /// <summary>
        /// The cast targets Frame.MyControls.LableLine, so only that control type accepts a line
        /// color here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(object b, Color c)
        {
            ((Frame.MyControls.LableLine)b).LineColor = c;
        }

        /// <summary>
        /// SetName and SetFormName have identical bodies, and both accept any Control, not only a
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Name = (string)c;
        }

        /// <summary>
        /// Control.TabIndex rejects negative values with ArgumentOutOfRangeException, so c must be
        /// zero or more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object b, int c)
        {
            ((System.Windows.Forms.Control)b).TabIndex = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).AutoSize = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            // A WinForms control accepts Color.Transparent as BackColor only if it supports
            // transparent back colors; otherwise SetBackColor with this value throws
            // ArgumentException.
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object b, Color c)
        {
            ((System.Windows.Forms.Control)b).BackColor = c;
        }

        /// <summary>
        /// The cast is to System.Windows.Forms.Label, so a non-Label control throws here even
        /// though it has a Text property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object b, ContentAlignment c)
        {
            ((System.Windows.Forms.Label)b).TextAlign = c;
        }

        /// <summary>
        /// SetTextNumBoxAllowDown, SetTextNumBoxAllowEnter, SetAllowNegative and
        /// SetTextNumBoxAllowUp each write one boolean member of a TextNumBox and nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowDown(object b, bool c)
        {
            ((TextNumBox)b).allowDown = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowEnter(object b, bool c)
        {
            ((TextNumBox)b).allowEnter = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object b, bool c)
        {
            ((TextNumBox)b).AllowNegative = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextNumBoxAllowUp(object b, bool c)
        {
            ((TextNumBox)b).allowUp = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object b)
        {
            // Returns the TextBoxX border object as object, ready to be cast by the caller before
            // its properties are set.
            return ((TextBoxX)b).Border;
        }

        /// <summary>
        /// The decimal-place count is passed to TextNumBox.DecimalPlaces unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object b, int c)
        {
            ((TextNumBox)b).DecimalPlaces = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object b, bool c)
        {
            ((TextBoxX)b).FocusHighlightEnabled = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object b, ImeMode c)
        {
            ((System.Windows.Forms.Control)b).ImeMode = c;
        }

        /// <summary>
        /// Takes the enum type nested in TextNumBox, so only values of TextNumBox.enum_字符输入控制
        /// compile here; SetInputType likewise takes TextNumBox.enumInputType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputCharControl(object b, TextNumBox.enum_字符输入控制 c)
        {
            ((TextNumBox)b).Input_字符输入控制 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInputType(object b, TextNumBox.enumInputType c)
        {
            ((TextNumBox)b).InputType = c;
        }

        /// <summary>
        /// A zero width or height in the Size means no limit in that dimension, so new Size(0, 20)
        /// caps only the height at 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object b, Size c)
        {
            ((System.Windows.Forms.Control)b).MaximumSize = c;
        }

        /// <summary>
        /// TextBoxBase.MaxLength throws ArgumentOutOfRangeException for negative values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object b, int c)
        {
            ((TextBoxBase)b).MaxLength = c;
        }

        /// <summary>
        /// The handler is cast to EventHandler before it is attached. Adding the same handler twice
        /// makes it run twice per TextChanged, because += does not check for duplicates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(object b, object c)
        {
            ((System.Windows.Forms.Control)b).TextChanged += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlColor()
        {
            // SystemColors.Control is read at call time, so it follows the system color settings
            // in effect when the helper runs.
            return SystemColors.Control;
        }

        /// <summary>
        /// SetPanelCanvasColor, SetPanelColorSchemeStyle and GetPanelStyle cast to PanelControl.
        /// The PanelEx helpers further down need their own casts because PanelEx is a separate
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object b, Color c)
        {
            ((PanelControl)b).CanvasColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object b, eDotNetBarStyle c)
        {
            ((PanelControl)b).ColorSchemeStyle = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object b)
        {
            // As with the other style getters, the Style object is handed back for the
            // ElementStyle setters to configure.
            return ((PanelControl)b).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2SchemePart(object b, eColorSchemePart c)
        {
            ((ElementStyle)b).BackColor2SchemePart = c;
        }

        /// <summary>
        /// The gradient angle goes to ElementStyle.BackColorGradientAngle unchanged; it is distinct
        /// from the ItemStyle angle that SetItemStyleGradientAngle writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorGradientAngle(object b, int c)
        {
            ((ElementStyle)b).BackColorGradientAngle = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColorSchemePart(object b, eColorSchemePart c)
        {
            ((ElementStyle)b).BackColorSchemePart = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderColorSchemePart(object b, eColorSchemePart c)
        {
            ((ElementStyle)b).BorderColorSchemePart = c;
        }

        /// <summary>
        /// The left, right, top and bottom border helpers each set one side's border type or width,
        /// so a full border needs a call per side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeft(object b, eStyleBorderType c)
        {
            ((ElementStyle)b).BorderLeft = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderLeftWidth(object b, int c)
        {
            ((ElementStyle)b).BorderLeftWidth = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRight(object b, eStyleBorderType c)
        {
            ((ElementStyle)b).BorderRight = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderRightWidth(object b, int c)
        {
            ((ElementStyle)b).BorderRightWidth = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTop(object b, eStyleBorderType c)
        {
            ((ElementStyle)b).BorderTop = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderTopWidth(object b, int c)
        {
            ((ElementStyle)b).BorderTopWidth = c;
        }

        /// <summary>
        /// SetCornerDiameter and SetCornerType write separate properties of the same ElementStyle,
        /// one per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerDiameter(object b, int c)
        {
            ((ElementStyle)b).CornerDiameter = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCornerType(object b, eCornerType c)
        {
            ((ElementStyle)b).CornerType = c;
        }

        /// <summary>
        /// SetTextAlignment and SetTextLineAlignment take the same eStyleTextAlignment enum but
        /// write different properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlignment(object b, eStyleTextAlignment c)
        {
            ((ElementStyle)b).TextAlignment = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextColorSchemePart(object b, eColorSchemePart c)
        {
            ((ElementStyle)b).TextColorSchemePart = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextLineAlignment(object b, eStyleTextAlignment c)
        {
            ((ElementStyle)b).TextLineAlignment = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyleMouseDown(object b)
        {
            // StyleMouseDown and StyleMouseOver are fetched separately from Style, so each panel
            // state is configured through its own returned object.
            return ((PanelControl)b).StyleMouseDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyleMouseOver(object b)
        {
            return ((PanelControl)b).StyleMouseOver;
        }

        /// <summary>
        /// When true, the button draws its background from visual styles rather than from its
        /// BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object b, bool c)
        {
            ((System.Windows.Forms.ButtonBase)b).UseVisualStyleBackColor = c;
        }

        /// <summary>
        /// SetComboAddSpace, SetComboAllowDown, SetComboAllowEnter and SetComboAllowUp each write
        /// one boolean member of MyComboBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAddSpace(object b, bool value)
        {
            ((MyComboBox)b).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowDown(object b, bool value)
        {
            ((MyComboBox)b).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowEnter(object b, bool value)
        {
            ((MyComboBox)b).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboAllowUp(object b, bool value)
        {
            ((MyComboBox)b).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboContentType(object b, EnumContentType value)
        {
            ((MyComboBox)b).ContentType = value;
        }

        /// <summary>
        /// DisplayMember names the member of each bound item whose value the list shows; null
        /// passes the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object b, object c)
        {
            ((ListControl)b).DisplayMember = (string)c;
        }

        /// <summary>
        /// DrawMode and ItemHeight are set through separate helpers, one property per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object b, DrawMode c)
        {
            ((System.Windows.Forms.ComboBox)b).DrawMode = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object b, ComboBoxStyle c)
        {
            ((System.Windows.Forms.ComboBox)b).DropDownStyle = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object b, bool c)
        {
            ((ListControl)b).FormattingEnabled = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object b, int c)
        {
            ((System.Windows.Forms.ComboBox)b).ItemHeight = c;
        }

        /// <summary>
        /// Writes MyComboBox.option from c after a string cast; a non-string object throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboOption(object b, object c)
        {
            ((MyComboBox)b).option = (string)c;
        }

        /// <summary>
        /// The cast is to ComboBoxEx, so the DotNetBar style applies only to that combo type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object b, eDotNetBarStyle c)
        {
            ((ComboBoxEx)b).Style = c;
        }

        /// <summary>
        /// Attaches the handler the same way AddTextChanged does, so repeated calls attach it
        /// repeatedly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object b, object c)
        {
            ((System.Windows.Forms.ComboBox)b).SelectedIndexChanged += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Font = (Font)c;
        }

        /// <summary>
        /// PanelEx counterparts of the PanelControl canvas and scheme setters, kept separate
        /// because the two types need different casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExCanvasColor(object b, Color c)
        {
            ((PanelEx)b).CanvasColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelExColorSchemeStyle(object b, eDotNetBarStyle c)
        {
            ((PanelEx)b).ColorSchemeStyle = c;
        }

        /// <summary>
        /// Docked controls are laid out in z-order, so the result of SetDock also depends on any
        /// SetChildIndex call on the same parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object b, DockStyle c)
        {
            ((System.Windows.Forms.Control)b).Dock = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object b, Color c)
        {
            ((System.Windows.Forms.Control)b).ForeColor = c;
        }

        /// <summary>
        /// Casts c to MyComboBox before assigning it to the btn_SmallDoc, so any other type throws
        /// even when null is not passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBoundComboBox(object b, object c)
        {
            ((btn_SmallDoc)b).Set_绑定MyComboBox = (MyComboBox)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object b, AccessibleRole c)
        {
            ((System.Windows.Forms.Control)b).AccessibleRole = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object b, eButtonColor c)
        {
            ((ButtonX)b).ColorTable = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).Visible = c;
        }

        /// <summary>
        /// ClientSize is the form's inner area, without its border and title bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object b, Size c)
        {
            ((Form)b).ClientSize = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object b, object c)
        {
            ((System.Windows.Forms.Control)b).Name = (string)c;
        }

        /// <summary>
        /// Load runs before the form is first displayed and Shown runs after it first appears, so
        /// handlers wired through AddLoad run before those wired through AddShown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object b, object c)
        {
            ((Form)b).Load += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShown(object b, object c)
        {
            ((Form)b).Shown += (EventHandler)c;
        }

        /// <summary>
        /// ResumeLayout(false) only lifts a layout suspension without running pending layout, and a
        /// later PerformControlLayout call then runs it. Passing true lays out at once.
        /// ResumeFormLayout has the same body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).ResumeLayout(c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object b)
        {
            ((System.Windows.Forms.Control)b).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object b, bool c)
        {
            ((System.Windows.Forms.Control)b).ResumeLayout(c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // Takes no argument, returns nothing and only forwards to this static call.
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object b)
        {
            // Shows a modal box with the text and an OK button, blocking until the user closes it,
            // and returns the button result.
            return MessageBox.Show((string)b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object b, bool c)
        {
            ((System.Windows.Forms.CheckBox)b).Checked = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorRights()
        {
            // The current rights object is read from a static on each call. It is the kind of
            // object HasRight expects as its first argument.
            return biz_Right.os_NowOperatorRights;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object b, object c, object e)
        {
            // Both strings are passed to os_Right.HaveRight in the order given, and its boolean
            // result is returned unchanged.
            return ((os_Right)b).HaveRight((string)c, (string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object b)
        {
            // GetGoodsName, GetGoodsSpec and GetGoodsUnit return the o_Goods fields 品名, 规格 and 单位
            // as object. GetGoodsRetailPrice returns 零售价 as a decimal.
            return ((o_Goods)b).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object b)
        {
            return ((o_Goods)b).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object b)
        {
            return ((o_Goods)b).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetGoodsRetailPrice(object b)
        {
            return ((o_Goods)b).零售价;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            // GetLimitLibID and IsChainMode read global_Set statics at call time, so nothing is
            // cached here.
            return global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// SelectedValue is passed through without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object b, object c)
        {
            ((ListControl)b).SelectedValue = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object b)
        {
            return ((System.Windows.Forms.Control)b).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLibID(object b)
        {
            return ((o_Lib)b).仓库ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object b)
        {
            // Returns ListControl.SelectedValue as object. IntFromObject can turn such a value
            // into an int through DataType.int_from_obj.
            return ((ListControl)b).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object b)
        {
            return DataType.int_from_obj(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsID(object b)
        {
            // GetGoodsID and GetLibID return the integer ids of o_Goods and o_Lib records.
            return ((o_Goods)b).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetStockQuantity(object b, int c, int e)
        {
            // Both integers are forwarded to db_NowLib.SelectByID_库存数量 in the order given, so
            // swapping c and e changes what is queried; the decimal result is returned as is.
            return ((db_NowLib)b).SelectByID_库存数量(c, e);
        }
	}
}
