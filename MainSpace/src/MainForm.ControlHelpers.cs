/*
 * Wraps single Windows Forms, DotNetBar and application member accesses in static methods on
 * MainForm. Each method takes its target as object and casts it to the concrete type, then
 * performs one property read or write, event subscription or method call. Getters return
 * collections, styles and colour objects typed as object, and the Add and Set methods here cast
 * them back, so a caller can chain GetControls into AddControl or GetBarItems into AddSubItems.
 * The class holds no fields of its own, and every method carries MethodImplOptions.NoInlining, so
 * the JIT keeps it a separate call instead of copying its body into the caller. A target of the
 * wrong type throws InvalidCastException at the cast, before any member is touched.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.ServerRent.Web1;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
	{
        #region 控件静态方法

        /// <summary>
        /// Close raises FormClosing, and a handler can cancel it, so the form may still be open
        /// when this returns. A form shown modelessly is disposed once it closes and cannot be
        /// shown again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm(object e)
        {
            ((System.Windows.Forms.Form)e).Close();
        }
        /// <summary>
        /// Stops the WinForms Timer so it raises no further Tick events until StartTimer runs on
        /// the same timer object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StopTimer(object e)
        {
            ((System.Windows.Forms.Timer)e).Stop();
        }
        /// <summary>
        /// Tick handlers subscribed through AddTimerTick run on the UI thread, dispatched by the
        /// message loop, not on a worker thread.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartTimer(object e)
        {
            ((System.Windows.Forms.Timer)e).Start();
        }
        /// <summary>
        /// The target must be a Common.FrmD_SelectGoodsX. The call goes straight to its
        /// _Do_恢复窗口参数初始值 with no argument; any other type throws before that method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResetSelectGoodsWindow(object e)
        {
            ((Common.FrmD_SelectGoodsX)e)._Do_恢复窗口参数初始值();
        }
        /// <summary>
        /// Same contract and form type as ResetSelectGoodsWindow, but it forwards to _Refresh_商品树.
        /// Neither wrapper calls the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshGoodsTree(object e)
        {
            ((Common.FrmD_SelectGoodsX)e)._Refresh_商品树();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool OpenMarketingContactPage()
        {
            // No target is involved. The unqualified static method it calls decides the bool,
            // which is passed back unchanged.
            return do_跳转到baizhu营销联系方式();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object StartProcess(object e, object o)
        {
            // The first argument is the file or command to run and the second is its argument
            // string. Process.Start returns the new Process, or null when no new process was
            // started, for example when a document is handed to an already running program. It
            // throws Win32Exception when the file cannot be found.
            return System.Diagnostics.Process.Start((string)e, (string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object e)
        {
            // KeyCode holds only the key itself, without modifier flags. Ctrl+S yields Keys.S
            // here, and the modifiers must be read from the same KeyEventArgs through
            // IsShiftPressed, IsControlPressed and IsAltPressed.
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsShiftPressed(object e)
        {
            // Reads the modifier state stored in the KeyEventArgs when the event was raised, not
            // the live keyboard, so it agrees with GetKeyCode for the same event.
            return ((System.Windows.Forms.KeyEventArgs)e).Shift;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlPressed(object e)
        {
            // For Ctrl+Shift+A, this and IsShiftPressed both return true, IsAltPressed returns
            // false, and GetKeyCode returns Keys.A.
            return ((System.Windows.Forms.KeyEventArgs)e).Control;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsFocused(object e)
        {
            // Focused is true only when this exact control holds input focus. A panel whose child
            // text box has focus returns false.
            return ((System.Windows.Forms.Control)e).Focused;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAltPressed(object e)
        {
            return ((System.Windows.Forms.KeyEventArgs)e).Alt;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            // Returns the control's own live ControlCollection, not a copy, so AddControl on this
            // result changes the control immediately.
            return ((System.Windows.Forms.Control)e).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonText(object e)
        {
            // ButtonText comes back as object, and callers cast it to its real type before use.
            return ((MyButton)e).ButtonText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetHeight(object e)
        {
            // Height is the full outer height in pixels, borders included, not the client area
            // height.
            return ((System.Windows.Forms.Control)e).Height;
        }
        /// <summary>
        /// Sets the top-left position in screen coordinates. If the form has not been shown yet and
        /// its StartPosition is not Manual, the position chosen when it is shown replaces this
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormLocation(object e, System.Drawing.Point o)
        {
            ((System.Windows.Forms.Form)e).Location = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetServiceInfo(object e)
        {
            // Passes the string to WebService_API.NewSea_GetServiceInfo and returns its result as
            // object. Nothing here catches, so any exception from that call reaches the caller
            // unchanged.
            return WebService_API.NewSea_GetServiceInfo((string)e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetServiceEndTime(object e)
        {
            // The argument must be an o_Service. Its DateTime field 服务结束时间 can go straight into
            // IsLater.
            return ((o_Service)e).服务结束时间;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsLater(System.DateTime e, System.DateTime o)
        {
            // The comparison is strict, so equal instants give false. DateTime comparison uses
            // Ticks only and ignores Kind: 10:00 UTC against 10:00 local counts as equal, even
            // though they are different moments.
            return e > o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRedColor()
        {
            // Color.Red is a named colour with RGB 255,0,0 and full alpha. Color equality also
            // compares the named-colour state, so this value is not == ColorFromRgb(255, 0, 0)
            // even though the channels match.
            return System.Drawing.Color.Red;
        }
        /// <summary>
        /// Sets the text colour of a DotNetBar LabelItem, for example with GetRedColor or
        /// GetGrayColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelItemForeColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.LabelItem)e).ForeColor = o;
        }
        /// <summary>
        /// Dispose(bool) is protected on the form hierarchy and cannot be called on another
        /// instance from here, so it is reached by reflection. Passing true releases managed and
        /// unmanaged resources; false releases only unmanaged ones, as in the standard dispose
        /// pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeRibbonForm(object e, bool o)
        {
            // GetMethod searches non-public instance methods for the overload with exactly one
            // bool parameter. Invoke on that virtual method dispatches to the form's most derived
            // override, and any exception thrown inside Dispose arrives wrapped in
            // TargetInvocationException.
            typeof(DevComponents.DotNetBar.Office2007RibbonForm)
                .GetMethod("Dispose", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null)
                .Invoke((DevComponents.DotNetBar.Office2007RibbonForm)e, new object[] { o });
        }
        /// <summary>
        /// SuspendLayout calls nest. Layout stays frozen until ResumeLayout has been called once
        /// for each SuspendLayout on that control, so every call here needs a matching resume.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// Puts the component into initialization mode so it can defer work until EndInit. EndInit
        /// must be called on the same object after its properties are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        /// <summary>
        /// Same body as SuspendControlLayout: either one freezes layout on the control passed in,
        /// under the same nesting rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// The items are added in array order after any existing items, and that order becomes
        /// their display order on the strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object o)
        {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])o);
        }
        /// <summary>
        /// Name is the key used by collection lookups such as Find and the string indexer. It is
        /// separate from the visible Text set through SetToolStripItemText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object o)
        {
            ((System.Windows.Forms.ToolStripItem)e).Name = (string)o;
        }
        /// <summary>
        /// While the item's AutoSize is on, the owning strip recomputes its size at layout, so this
        /// value can be replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.ToolStripItem)e).Size = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object o)
        {
            ((System.Windows.Forms.ToolStripItem)e).Text = (string)o;
        }
        /// <summary>
        /// Subscribes without replacing. Calling it twice with the same handler makes the handler
        /// run twice per click, and a null handler leaves the event unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object e, object o)
        {
            ((System.Windows.Forms.ToolStripItem)e).Click += (System.EventHandler)o;
        }
        /// <summary>
        /// Anchor and Dock exclude each other: setting Anchor clears Dock, and SetDock resets
        /// Anchor, so whichever is called later wins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles o)
        {
            ((System.Windows.Forms.Control)e).Anchor = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int e, int o, int @as)
        {
            // The arguments are red, green and blue in that order, with alpha fixed at 255. Each
            // must lie in 0 to 255: ColorFromRgb(255, 128, 0) is opaque orange, while
            // ColorFromRgb(256, 0, 0) throws ArgumentException.
            return System.Drawing.Color.FromArgb(e, o, @as);
        }
        /// <summary>
        /// BackColor is the start colour of the element's background. SetElementBackColor2 supplies
        /// the second colour, and SetElementGradientType chooses how the two are blended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor2(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColor2 = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementGradientType(object e, DevComponents.DotNetBar.eGradientType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientType = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementCornerType(object e, DevComponents.DotNetBar.eCornerType o)
        {
            ((DevComponents.DotNetBar.ElementStyle)e).CornerType = o;
        }
        /// <summary>
        /// Margin is the space kept outside the control. Layout containers such as FlowLayoutPanel
        /// and TableLayoutPanel honour it; absolute positioning ignores it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMargin(object e, System.Windows.Forms.Padding o)
        {
            ((System.Windows.Forms.Control)e).Margin = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseItemControlStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.BaseItemControl)e).Style = o;
        }
        /// <summary>
        /// Adding the same handler twice doubles the calls per tick. A null handler leaves the
        /// event unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTimerTick(object e, object o)
        {
            ((System.Windows.Forms.Timer)e).Tick += (System.EventHandler)o;
        }
        /// <summary>
        /// AccessibleDescription, AccessibleName and AccessibleRole are reported to screen readers
        /// and UI automation and do not change what is drawn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(object e, object o)
        {
            ((System.Windows.Forms.Control)e).AccessibleDescription = (string)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleName(object e, object o)
        {
            ((System.Windows.Forms.Control)e).AccessibleName = (string)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object e, System.Windows.Forms.AccessibleRole o)
        {
            ((System.Windows.Forms.Control)e).AccessibleRole = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarAntiAlias(object e, bool o)
        {
            ((DevComponents.DotNetBar.Bar)e).AntiAlias = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarType(object e, DevComponents.DotNetBar.eBarType o)
        {
            ((DevComponents.DotNetBar.Bar)e).BarType = o;
        }
        /// <summary>
        /// Docked siblings are laid out in z-order, so the order in which they are added decides
        /// which one claims space first. DockStyle.Fill takes whatever remains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, System.Windows.Forms.DockStyle o)
        {
            ((System.Windows.Forms.Control)e).Dock = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarGrabHandleStyle(object e, DevComponents.DotNetBar.eGrabHandleStyle o)
        {
            ((DevComponents.DotNetBar.Bar)e).GrabHandleStyle = o;
        }
        /// <summary>
        /// Returns the bar's item collection as object. AddSubItems casts it back, so GetBarItems
        /// followed by AddSubItems fills the bar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBarItems(object e)
        {
            return ((DevComponents.DotNetBar.Bar)e).Items;
        }
        /// <summary>
        /// Array covariance lets a LabelItem[] or another array of BaseItem subclasses pass the
        /// cast. The items are added in array order, which is their display order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSubItems(object e, object o)
        {
            ((DevComponents.DotNetBar.SubItemsCollection)e).AddRange((DevComponents.DotNetBar.BaseItem[])o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarItemSpacing(object e, int o)
        {
            ((DevComponents.DotNetBar.Bar)e).ItemSpacing = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarLocation(object e, System.Drawing.Point o)
        {
            ((DevComponents.DotNetBar.Bar)e).Location = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarName(object e, object o)
        {
            ((DevComponents.DotNetBar.Bar)e).Name = (string)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarSize(object e, System.Drawing.Size o)
        {
            ((DevComponents.DotNetBar.Bar)e).Size = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarStretch(object e, bool o)
        {
            ((DevComponents.DotNetBar.Bar)e).Stretch = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.Bar)e).Style = o;
        }
        /// <summary>
        /// TabIndex orders keyboard focus among siblings of the same parent, and it only matters
        /// while TabStop, set through SetBarTabStop, is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarTabIndex(object e, int o)
        {
            ((DevComponents.DotNetBar.Bar)e).TabIndex = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarTabStop(object e, bool o)
        {
            ((DevComponents.DotNetBar.Bar)e).TabStop = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseItemName(object e, object o)
        {
            ((DevComponents.DotNetBar.BaseItem)e).Name = (string)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelItemPaddingTop(object e, int o)
        {
            ((DevComponents.DotNetBar.LabelItem)e).PaddingTop = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelItemWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.LabelItem)e).Width = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseItemBeginGroup(object e, bool o)
        {
            ((DevComponents.DotNetBar.BaseItem)e).BeginGroup = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseItemStretch(object e, bool o)
        {
            ((DevComponents.DotNetBar.BaseItem)e).Stretch = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            // Cursors.Hand is a shared instance owned by the Cursors class. It can be assigned
            // through SetBaseItemCursor or SetControlCursor as often as needed, but it must not be
            // disposed.
            return System.Windows.Forms.Cursors.Hand;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseItemCursor(object e, object o)
        {
            ((DevComponents.DotNetBar.BaseItem)e).Cursor = (System.Windows.Forms.Cursor)o;
        }
        /// <summary>
        /// Like the other event helpers, this adds the handler rather than replacing it, so a
        /// duplicate subscription fires twice per click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBaseItemClick(object e, object o)
        {
            ((DevComponents.DotNetBar.BaseItem)e).Click += (System.EventHandler)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetManagerStyle(object e, DevComponents.DotNetBar.eStyle o)
        {
            ((DevComponents.DotNetBar.StyleManager)e).ManagerStyle = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            // SystemColors.Control follows the user's Windows colour settings instead of a fixed
            // RGB. As a system colour, it compares unequal to a FromArgb colour with the same
            // channels.
            return System.Drawing.SystemColors.Control;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.PanelEx)e).CanvasColor = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.PanelEx)e).ColorSchemeStyle = o;
        }
        /// <summary>
        /// Expects the collection returned by GetControls and a Control. Adding a control makes the
        /// collection's owner its Parent and removes it from any previous parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object o)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object e, System.Drawing.StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object e)
        {
            // BackColor1, BackColor2, BorderColor and ForeColor are returned as object.
            // SetColorExColor, SetColorExAlpha and SetColorSchemePart cast their first argument to
            // ColorEx, so these results feed directly into them.
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object e, DevComponents.DotNetBar.eBorderType o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Border = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object e, int o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object e, DevComponents.DotNetBar.eBorderSide o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderSide = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object e, object o)
        {
            // Looks the name up for the current UI culture, falling back to the neutral resources.
            // It returns null when no resource has that name, and the caller casts a found result,
            // for example to an Image.
            return ((System.Resources.ResourceManager)e).GetObject((string)o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBackgroundImagePosition(object e, DevComponents.DotNetBar.eBackgroundImagePosition o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BackgroundImagePosition = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderWidth(object e, int o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).BorderWidth = o;
        }
        /// <summary>
        /// Control.Cursor applies while the pointer is over the control, and over its children
        /// unless a child sets its own cursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object e, object o)
        {
            ((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripAutoSelectAttachedControl(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).AutoSelectAttachedControl = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCanReorderTabs(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CanReorderTabs = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonOnTabsAlwaysDisplayed(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonOnTabsAlwaysDisplayed = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonOnTabsVisible(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonOnTabsVisible = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonPosition(object e, DevComponents.DotNetBar.eTabCloseButtonPosition o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonPosition = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonVisible(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).CloseButtonVisible = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabStripColorScheme(object e)
        {
            // The TabColorScheme returned as object is what SetTabBackground, SetTabBackground2
            // and the three blend getters below expect as their target.
            return ((DevComponents.DotNetBar.TabStrip)e).ColorScheme;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.TabColorScheme)e).TabBackground = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.TabColorScheme)e).TabBackground2 = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object e)
        {
            // The normal, hot and selected blend getters each return a collection for
            // AddColorBlends to fill with BackgroundColorBlend stops.
            return ((DevComponents.DotNetBar.TabColorScheme)e).TabItemBackgroundColorBlend;
        }
        /// <summary>
        /// Adds the blend stops in array order after any already present. Nothing here clears the
        /// collection first, so calling it twice with the same array doubles the stops.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColorBlends(object e, object o)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)e).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])o);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object e)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)e).TabItemHotBackgroundColorBlend;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object e)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)e).TabItemSelectedBackgroundColorBlend;
        }
        /// <summary>
        /// Replaces any previous menu, and passing null removes it. The assigned menu opens on
        /// right-click by itself, with no handler needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object e, object o)
        {
            ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object e, DevComponents.DotNetBar.eTabStripStyle o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).Style = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripAlignment(object e, DevComponents.DotNetBar.eTabStripAlignment o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).TabAlignment = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStripThemeAware(object e, bool o)
        {
            ((DevComponents.DotNetBar.TabStrip)e).ThemeAware = o;
        }
        /// <summary>
        /// The byte parameter limits alpha to 0 to 255, where 0 is fully transparent and 255 is
        /// opaque.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorExAlpha(object e, byte o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Alpha = o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayColor()
        {
            // Color.Gray is the named colour with RGB 128,128,128, darker than Color.DarkGray at
            // 169,169,169.
            return System.Drawing.Color.Gray;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o)
        {
            ((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;
        }
        /// <summary>
        /// Takes the same style enum as SetBarStyle and SetBaseItemControlStyle but casts to
        /// PopupItemControl. A target that is not a PopupItemControl throws InvalidCastException at
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).Style = o;
        }
        #endregion
    }
}
