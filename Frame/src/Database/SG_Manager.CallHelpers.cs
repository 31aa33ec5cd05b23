/*
 * Gives SG_Manager's other code one-line typed access to WinForms, DotNetBar and application
 * members through loosely typed parameters: each method casts its object arguments to a concrete
 * type, then performs a single property read or write, method call or event subscription and hands
 * back the result. No method here keeps any state. Every effect lands on the objects passed in or
 * on static members of other types, so call order matters only as the targets themselves require,
 * such as pairing layout suspension with a later resume. A wrong argument type throws
 * InvalidCastException before any work is done. A null target passes the cast and then fails on
 * member access.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.ComponentModel;

namespace Frame.Database
{
    partial class SG_Manager
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever the forwarded static call sets up is
        /// visible only through its side effects elsewhere. NoInlining, used on every method in
        /// this class, keeps each method as a real call that the JIT will not fold into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() => cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();

        /// <summary>
        /// Because inlining is disabled, the constant is produced by an actual call rather than
        /// appearing at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue() => true;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse() => false;

        /// <summary>
        /// Point is a struct, so the value returned is a copy: changing its X on the result does
        /// not move the control until the changed point is passed back through SetLocation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Point GetLocation(object target) => ((Control)target).Location;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, Point value) => ((Control)target).Location = value;

        /// <summary>
        /// Both casts accept null, and string == compares contents ordinally, so (null, null) gives
        /// true, (null, "") gives false and ("A", "a") gives false. A non-string argument throws
        /// instead of comparing unequal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object first, object second) => (string)first == (string)second;
        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled, so the result should be checked rather than assumed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object target) => ((Control)target).Focus();

        /// <summary>
        /// Assigning a value that differs from the current state raises CheckedChanged, so any
        /// handler attached through AddCheckedChangedHandler runs synchronously inside this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioChecked(object target, bool value) => ((RadioButton)target).Checked = value;
        /// <summary>
        /// A change of text raises TextChanged, so handlers attached through AddTextChangedHandler
        /// run before this returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value) => ((Control)target).Text = (string)value;

        /// <summary>
        /// The bool from Read_XML_File is passed through unchanged. A target that is not a
        /// ConnectMsg throws before any file is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReadXmlFile(object target) => ((ConnectMsg)target).Read_XML_File();
        /// <summary>
        /// Returns the static value typed as object, so callers must cast it back to its concrete
        /// type before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDbFunction() => base_db.dbFunction;
        /// <summary>
        /// Maps an integer id to a value through another type's static method. The result is typed
        /// as object, and callers cast it to whatever type they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeString(int id) => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);

        /// <summary>
        /// Blocks until the user closes the box. With only the default OK button, the result is
        /// DialogResult.OK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text) => MessageBox.Show((string)text);
        /// <summary>
        /// Reads the process exit code as it stands now. This is 0 unless something has assigned
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetExitCode() => Environment.ExitCode;

        /// <summary>
        /// Does not return to the caller: the process ends with the given code. Passing
        /// GetExitCode() keeps whatever code was already set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExitProcess(int exitCode) => Environment.Exit(exitCode);

        /// <summary>
        /// Both arguments are cast before IniConnect runs, so a mismatched argument fails before
        /// any connection attempt begins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InitConnect(object connect, object connectMsg) => ((DBConnect)connect).IniConnect((ConnectMsg)connectMsg);

        /// <summary>
        /// True only when this control itself holds focus. A focused child control leaves this
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsFocused(object target) => ((Control)target).Focused;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsRadioChecked(object target) => ((RadioButton)target).Checked;

        /// <summary>
        /// Hiding a container also hides its children, but their own Visible settings are kept and
        /// take effect again when the container is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object target, bool value) => ((Control)target).Visible = value;
        /// <summary>
        /// The string comes back typed as object, ready to pass straight to StringEquals, Concat2
        /// or StrToInt, which cast it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object target) => ((Control)target).Text;

        /// <summary>
        /// Passes through the result of saving all local settings. Nothing is saved here directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveAllLocalSetting() => global_Set.SaveAll_LocalSetting();

        /// <summary>
        /// The parsing rule, including what happens to empty or non-numeric text, belongs to
        /// DataType.strToInt. This wrapper only enforces that the argument is a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int StrToInt(object text) => DataType.strToInt((string)text);

        /// <summary>
        /// Same as InitConnect, except that the extra flag is forwarded unchanged to the IniConnect
        /// overload that accepts it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InitConnectWithIp(object connect, object connectMsg, bool is_强制获取IP) => ((DBConnect)connect).IniConnect((ConnectMsg)connectMsg, is_强制获取IP);
        /// <summary>
        /// string.Concat treats null as empty, so ("ab", null) gives "ab" and (null, null) gives
        /// "", never null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second) => string.Concat((string)first, (string)second);

        /// <summary>
        /// Runs the form modally and returns the DialogResult it closes with. A form closed after
        /// ShowDialog is hidden rather than disposed, so releasing it is left to the caller, for
        /// example through DisposeObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogForm(object target) => ((Form)target).ShowDialog();

        /// <summary>
        /// The exact negation of StringEquals, with the same null and case rules: (null, "") gives
        /// true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object first, object second) => (string)first != (string)second;

        /// <summary>
        /// Modal like ShowMessage. The caption only titles the box and does not change the OK
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithCaption(object text, object caption) => MessageBox.Show((string)text, (string)caption);
        /// <summary>
        /// Nulls count as empty here as well, so ("a", null, "c") gives "ac".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third) => string.Concat((string)first, (string)second, (string)third);

        /// <summary>
        /// The result names the button the user pressed, for example Yes or No when YesNo buttons
        /// are given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons) => MessageBox.Show((string)text, (string)caption, buttons);

        /// <summary>
        /// The int is stored as-is, so -1 becomes an IntPtr holding -1 in both 32-bit and 64-bit
        /// processes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static IntPtr ToIntPtr(int value) => new IntPtr(value);
        /// <summary>
        /// Replaces every occurrence, matched ordinally: ("a-b-c", "-", "") gives "abc". A null or
        /// empty oldValue throws, while a null newValue removes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue) => ((string)text).Replace((string)oldValue, (string)newValue);
        /// <summary>
        /// Returns the field typed as object. The three getters that follow read sibling fields of
        /// the same info object in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDbAccountSet(object target) => ((Frame.ServerRent.Web1.o_WEBJxcInfo)target).数据库帐套;

        /// <summary>
        /// Lower-casing uses the current culture, so results can differ between machines for
        /// letters such as I. "ABC" gives "abc" under common cultures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object text) => ((string)text).ToLower();

        /// <summary>
        /// The match is ordinal and case-sensitive: ("Server", "serv") gives false. An empty part
        /// always gives true, and a null part throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object part) => ((string)text).Contains((string)part);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDbUser(object target) => ((Frame.ServerRent.Web1.o_WEBJxcInfo)target).数据库帐号;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDbPassword(object target) => ((Frame.ServerRent.Web1.o_WEBJxcInfo)target).数据库密码;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDbPort(object target) => ((Frame.ServerRent.Web1.o_WEBJxcInfo)target).数据库端口;

        /// <summary>
        /// The separators must be a char[]. Neighbouring separators yield empty entries, so "a,,b"
        /// split on ',' gives three items: "a", "" and "b".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SplitString(object text, object separators) => ((string)text).Split((char[])separators);

        /// <summary>
        /// None of these four firewall wrappers takes arguments, and each returns its CommonX
        /// method's bool unchanged. Any port or rule they act on is chosen inside CommonX.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool OpenFirewall() => CommonX.run_开启防火墙();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FirewallAddDbPort() => CommonX.run_防火墙添加数据库端口();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FirewallRemoveDbPort() => CommonX.run_防火墙删除数据库端口();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CloseFirewall() => CommonX.run_关闭防火墙();

        /// <summary>
        /// After this call the target must not be used again. A target that does not implement
        /// IDisposable throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target) => ((IDisposable)target).Dispose();
        /// <summary>
        /// The token is resolved against the module containing SG_Manager, so it must name a type
        /// in that module's metadata. GetTypeFromHandle then turns the handle into a Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token) => typeof(SG_Manager).Module.ModuleHandle.ResolveTypeHandle(token);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);

        /// <summary>
        /// The layout stays suspended until a matching ResumeLayout runs elsewhere, and until then
        /// child layout changes are deferred.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target) => ((Control)target).SuspendLayout();
        /// <summary>
        /// Must be matched by EndInit once property setup is finished, otherwise the component
        /// stays in initialisation mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object target) => ((ISupportInitialize)target).BeginInit();
        /// <summary>
        /// Has the same body as SuspendControlLayout and needs the same later ResumeLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object target) => ((Control)target).SuspendLayout();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object target, Size value) => ((Control)target).Size = value;

        /// <summary>
        /// Returns the panel's live style object rather than a copy, so later setters applied to it
        /// change the panel itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target) => ((PanelEx)target).Style;
        /// <summary>
        /// Sets how the style aligns its text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object target, StringAlignment value) => ((ItemStyle)target).Alignment = value;
        /// <summary>
        /// The cast assignments in SetColorExColor compile only because ColorEx is a reference
        /// type. Setting a colour on this returned object therefore edits the style in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object target) => ((ItemStyle)target).BackColor1;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhiteColor() => Color.White;

        /// <summary>
        /// Typical chain: GetStyleBackColor1(GetPanelStyle(panel)), followed by this call with
        /// GetWhiteColor(), turns the panel's first background colour white.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object target, Color value) => ((ColorEx)target).Color = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object target) => ((ItemStyle)target).BackColor2;

        /// <summary>
        /// Alpha is fixed at 255, so (255, 0, 0) is opaque red. Each component must be between 0
        /// and 255, otherwise an ArgumentException is thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int red, int green, int blue) => Color.FromArgb(red, green, blue);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object target) => ((ItemStyle)target).BorderColor;
        /// <summary>
        /// Links the colour to a part of the colour scheme instead of a fixed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object target, eColorSchemePart value) => ((ColorEx)target).ColorSchemePart = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object target) => ((ItemStyle)target).ForeColor;
        /// <summary>
        /// The angle, in degrees, sets the direction of the gradient between the style's two
        /// background colours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object target, int value) => ((ItemStyle)target).GradientAngle = value;

        /// <summary>
        /// Returns the live child collection, meant to be passed to AddControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object target) => ((Control)target).Controls;
        /// <summary>
        /// Adding a control that already belongs to another parent moves it, and its order in the
        /// collection affects docking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control) => ((Control.ControlCollection)controls).Add((Control)control);
        /// <summary>
        /// Dock and Anchor replace each other, so whichever of SetDock and SetAnchor runs last
        /// decides how the control is laid out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, DockStyle value) => ((Control)target).Dock = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, Padding value) => ((Control)target).Padding = value;
        /// <summary>
        /// Border type and border sides both belong to the same ItemStyle, so setting both gives
        /// borders only on the chosen sides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorder(object target, eBorderType value) => ((ItemStyle)target).Border = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBorderSide(object target, eBorderSide value) => ((ItemStyle)target).BorderSide = value;

        /// <summary>
        /// Sets the control's position in the keyboard tab order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value) => ((Control)target).TabIndex = value;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value) => ((Control)target).AutoSize = value;

        /// <summary>
        /// A control that does not support a transparent background throws when this colour is
        /// passed to SetBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor() => Color.Transparent;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, Color value) => ((Control)target).BackColor = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object target, AccessibleRole value) => ((Control)target).AccessibleRole = value;

        /// <summary>
        /// The tab wrappers that follow all cast to the DotNetBar TabControl, not the WinForms one,
        /// so passing a WinForms tab control fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanReorderTabs(object target, bool value) => ((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabFont(object target, object value) => ((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedTabIndex(object target, int value) => ((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStyle(object target, eTabStripStyle value) => ((DevComponents.DotNetBar.TabControl)target).Style = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabLayoutType(object target, eTabLayoutType value) => ((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabs(object target) => ((DevComponents.DotNetBar.TabControl)target).Tabs;

        /// <summary>
        /// Returns the index at which the tab was inserted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddTab(object tabs, object tab) => ((TabsCollection)tabs).Add((TabItem)tab);

        /// <summary>
        /// The panel-to-tab link here and the tab-to-panel link set by SetAttachedControl are
        /// normally both needed for a page to show under its tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelTabItem(object target, object value) => ((TabControlPanel)target).TabItem = (TabItem)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value) => ((Control)target).Font = (Font)value;

        /// <summary>
        /// Each call adds another subscription, so calling it twice with the same handler makes
        /// that handler run twice per click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object value) => ((Control)target).Click += (EventHandler)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object target, AnchorStyles value) => ((Control)target).Anchor = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object target, object value) => ((TabItem)target).AttachedControl = (Control)value;
        /// <summary>
        /// Name identifies the item in code, while Text is the caption the user sees on the tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value) => ((TabItem)target).Name = (string)value;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value) => ((TabItem)target).Text = (string)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetControlColor() => SystemColors.Control;
        /// <summary>
        /// Paints the surrounding canvas, separate from the colours set through the panel's Style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanvasColor(object target, Color value) => ((PanelEx)target).CanvasColor = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object target, eDotNetBarStyle value) => ((PanelEx)target).ColorSchemeStyle = value;

        /// <summary>
        /// This setter and the next three flag setters write TextNumBox members directly. What each
        /// flag permits is decided inside TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object target, bool value) => ((TextNumBox)target).allowDown = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object target, bool value) => ((TextNumBox)target).allowEnter = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object target, bool value) => ((TextNumBox)target).AllowNegative = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object target, bool value) => ((TextNumBox)target).allowUp = value;

        /// <summary>
        /// Returns the text box's border style object as object, to be changed in place by style
        /// setters such as SetStyleClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(object target) => ((DevComponents.DotNetBar.Controls.TextBoxX)target).Border;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(object target, object value) => ((ElementStyle)target).Class = (string)value;

        /// <summary>
        /// Sets how many decimal places the numeric box uses. The rounding or input limits that
        /// follow are enforced by TextNumBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDecimalPlaces(object target, int value) => ((TextNumBox)target).DecimalPlaces = value;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusHighlightEnabled(object target, bool value) => ((DevComponents.DotNetBar.Controls.TextBoxX)target).FocusHighlightEnabled = value;

        /// <summary>
        /// Sets the input method editor mode, which matters when the box receives text typed
        /// through an IME.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object target, ImeMode value) => ((Control)target).ImeMode = value;

        /// <summary>
        /// Both the input-control and input-type enums are nested in TextNumBox and are forwarded
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputCharControl(object target, TextNumBox.enum_字符输入控制 value) => ((TextNumBox)target).Input_字符输入控制 = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInputType(object target, TextNumBox.enumInputType value) => ((TextNumBox)target).InputType = value;
        /// <summary>
        /// Passing '\0' turns masking off, so the text is shown plainly. Any other character hides
        /// every typed character behind that character.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPasswordChar(object target, char value) => ((System.Windows.Forms.TextBox)target).PasswordChar = value;

        /// <summary>
        /// Like GetPanelStyle, this returns the live style used while the mouse is held down, not a
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(object target) => ((PanelEx)target).StyleMouseDown;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object target, eButtonColor value) => ((ButtonX)target).ColorTable = value;

        /// <summary>
        /// With TabStop false, the radio button is skipped when the user moves through controls
        /// with the Tab key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioTabStop(object target, bool value) => ((RadioButton)target).TabStop = value;

        /// <summary>
        /// With this false, a custom BackColor set through SetBackColor shows instead of the
        /// visual-style background.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value) => ((ButtonBase)target).UseVisualStyleBackColor = value;

        /// <summary>
        /// Fires whenever Checked changes, including changes made by SetRadioChecked and automatic
        /// unchecking when a sibling radio button is selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object target, object value) => ((RadioButton)target).CheckedChanged += (EventHandler)value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor() => SystemColors.Window;
        /// <summary>
        /// The handler runs on every Text change, including changes made through SetControlText,
        /// not only on user typing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object target, object value) => ((Control)target).TextChanged += (EventHandler)value;

        /// <summary>
        /// Casts to the WinForms Label, so a DotNetBar label passed here fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value) => ((System.Windows.Forms.Label)target).TextAlign = value;

        /// <summary>
        /// ComboItem is not a Control, which is why its text needs this dedicated setter rather
        /// than SetControlText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value) => ((DevComponents.Editors.ComboItem)target).Text = (string)value;
    }
}
