/*
 * Supplies MainForm's gradient colour for the IInterAction contract, plus a long run of static
 * helpers that each forward one operation to a concrete type. The colour is never stored: each
 * read of 渐变色 derives it from the form's current BackColor. Each helper takes loosely typed object
 * arguments, casts them to the WinForms, DotNetBar or application type it needs, and then does a
 * single property access, event subscription or call. Many results come back typed as object, so
 * callers must cast them again. A wrong argument type fails with InvalidCastException at the cast,
 * and a null target fails with NullReferenceException on the member access, both inside the
 * helper. The helpers keep no state of their own, so call order only matters as far as the wrapped
 * members require it.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Common;
using Frame;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using Parameters;
using System.ComponentModel;
using System.Threading;

namespace MainSpace
{
    /// <summary>
    /// 主菜单窗体
    /// </summary>
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        //
        // 其它地方用到的私有变量
        //
        private List<MyButton> list_Btn = new List<MyButton>();//一级导航按钮
        /// <summary>
        /// Static, so one image is shared by every MainForm instance; assigning it through any
        /// instance changes it for all of them.
        /// </summary>
        public static Image leftbuttonImage;                            //一级导航按钮图像
        #region IInterAction 成员
        /// <summary>
        /// 功能栏窗体
        /// </summary>
        System.Windows.Forms.Form feature_Form;

        /// <summary>
        /// 用于与上面的颜色产生渐变的颜色值
        /// </summary>
        public Color 渐变色
        {
            // Recomputed on every read from the current BackColor, so it follows later colour
            // changes without any update step.
            get { return DealColor_IInterAction(); }
            // Assignments are discarded; the only way to change the value is to change BackColor.
            set { }
        }

        /// <summary>
        /// The gradient partner of the window's colour: its lightest tint.
        /// </summary>
        private Color DealColor_IInterAction()
        {
            // LightLight returns a much lighter version of the input colour, so a dark BackColor
            // pairs with a pale partner and the two give a visible gradient.
            return ControlPaint.LightLight(this.BackColor);
        }
        #endregion
        #region 传给ICommand命令的接口对象 需要在该窗体实现
        /// <summary>
        /// 打开功能窗口
        /// </summary>
        public FormControl formControl;

        /// <summary>
        /// ICommand主菜单窗口公用单例模式实现
        /// </summary>
        public MainForm mainForm;

        /// <summary>
        /// 控件参数 界面型命令需要此信息，主要为了传前面的信息
        /// </summary>
        public ControlParameters controlParameters;

        ////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 传给命令的接口对象 需要在该窗体实现
        /// </summary>
        public void CommandInterface(Form mainForm, string[] string_Param, System.Windows.Forms.Control control, object controlInfo)
        {
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// handler must be an EventHandler delegate. Each call adds another subscription, so
        /// passing the same handler twice makes it run twice per click.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void AddMouseEnterHandler(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// Setting Parent moves the control into the parent's Controls collection and removes it
        /// from any earlier parent; a null parent detaches it.
        /// </summary>
        internal static void SetParent(object control, object parent)
        {
            ((Control)control).Parent = (Control)parent;
        }

        internal static object QueryMenuByParent(object parent, int level)
        {
            // The (string) cast lets a null parent through unchanged; how parent and level are
            // interpreted is left to biz_Right.QueryMenuByParent.
            return biz_Right.QueryMenuByParent((string)parent, level);
        }

        internal static object GetCostAccountingSetting()
        {
            return global_Set.str_成本核算;
        }

        internal static object GetToolStripItemText(object item)
        {
            return ((ToolStripItem)item).Text;
        }

        internal static int GetMenuLevel(object right)
        {
            return ((o_Right)right).菜单层次;
        }

        internal static void SetButtonText(object button, object text)
        {
            ((MyButton)button).ButtonText = (string)text;
        }

        internal static object GetRelatedFeatureId(object right)
        {
            return ((o_Right)right).关联功能ID;
        }

        /// <summary>
        /// Unlike the Add...Handler helpers, this assigns a single field, replacing whatever
        /// handler was held before instead of adding another.
        /// </summary>
        internal static void SetLabelClickHandler(object button, object handler)
        {
            ((MyButton)button).labelClickHanderl = (EventHandler)handler;
        }

        internal static void SetIsRoule(object button, bool value)
        {
            ((MyButton)button).isRoule = value;
        }

        internal static int GetButtonX(object right)
        {
            return ((o_Right)right).按钮坐标_X;
        }

        internal static int GetButtonY(object right)
        {
            return ((o_Right)right).按钮坐标_Y;
        }

        /// <summary>
        /// Mouse move, down and up need a MouseEventHandler, so passing a plain EventHandler here
        /// fails the cast with InvalidCastException.
        /// </summary>
        internal static void AddMouseMoveHandler(object control, object handler)
        {
            ((Control)control).MouseMove += (MouseEventHandler)handler;
        }

        internal static void AddMouseDownHandler(object control, object handler)
        {
            ((Control)control).MouseDown += (MouseEventHandler)handler;
        }

        internal static void AddMouseUpHandler(object control, object handler)
        {
            ((Control)control).MouseUp += (MouseEventHandler)handler;
        }

        internal static bool GetIsRoule(object button)
        {
            return ((MyButton)button).isRoule;
        }

        internal static void AddMouseHoverHandler(object control, object handler)
        {
            ((Control)control).MouseHover += (EventHandler)handler;
        }

        internal static object GetFeatureDescription(object right)
        {
            return ((o_Right)right).功能说明;
        }

        /// <summary>
        /// Returns -1 when value is absent. For example, IndexOfString("a-b", "-") gives 1.
        /// string.IndexOf(string) compares under the current culture.
        /// </summary>
        internal static int IndexOfString(object text, object value)
        {
            return ((string)text).IndexOf((string)value);
        }

        internal static object SubstringRange(object text, int start, int length)
        {
            // start and length must stay inside the string or ArgumentOutOfRangeException is
            // thrown. For example, SubstringRange("abcdef", 1, 3) gives "bcd", while start 4 with
            // length 3 throws.
            return ((string)text).Substring(start, length);
        }

        internal static void SetBalloonCaption(object balloonTip, object control, object caption)
        {
            ((BalloonTip)balloonTip).SetBalloonCaption((Control)control, (string)caption);
        }

        internal static object SubstringFrom(object text, int start)
        {
            // A start equal to the length gives an empty string, and a start past it throws. For
            // example, SubstringFrom("abcdef", 4) gives "ef".
            return ((string)text).Substring(start);
        }

        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            // Replaces every occurrence, not just the first, and returns a new string. A null
            // oldValue throws ArgumentNullException and an empty one throws ArgumentException.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetBalloonText(object balloonTip, object control, object text)
        {
            ((BalloonTip)balloonTip).SetBalloonText((Control)control, (string)text);
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((MyButton)button).Image = (Image)image;
        }

        internal static object GetButtonStyle(object right)
        {
            return ((o_Right)right).按钮样式;
        }

        internal static void SetButtonImageSize(object button, Size size)
        {
            ((MyButton)button).ImageSize = size;
        }

        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        internal static void SetButtonImageAlign(object button, ContentAlignment align)
        {
            ((MyButton)button).ImageAlign = align;
        }

        internal static void SetButtonTextAlign(object button, ContentAlignment align)
        {
            ((MyButton)button).TextAlign = align;
        }

        internal static object TrimString(object text)
        {
            // Only leading and trailing white space is removed; inner spaces stay.
            return ((string)text).Trim();
        }

        internal static void BringControlToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }

        internal static bool GetIsClickRoule(object button)
        {
            return ((MyButton)button).isClickRoule;
        }

        internal static object GetControlTag(object control)
        {
            return ((Control)control).Tag;
        }

        internal static void SetDropDownVisible(object dropDown, bool visible)
        {
            ((ToolStripDropDown)dropDown).Visible = visible;
        }

        /// <summary>
        /// Converts client coordinates to screen coordinates. If the control's client origin is at
        /// screen (100, 200), the point (5, 10) becomes (105, 210).
        /// </summary>
        internal static Point ControlPointToScreen(object control, Point point)
        {
            return ((Control)control).PointToScreen(point);
        }

        internal static Point GetControlLocation(object control)
        {
            return ((Control)control).Location;
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static void AddVisibleChangedHandler(object control, object handler)
        {
            ((Control)control).VisibleChanged += (EventHandler)handler;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static object GetControlParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static void ShowDropDown(object dropDown, Point point)
        {
            ((ToolStripDropDown)dropDown).Show(point);
        }

        internal static bool GetDropDownVisible(object dropDown)
        {
            return ((ToolStripDropDown)dropDown).Visible;
        }

        /// <summary>
        /// separators must be a char[]; a string fails the cast. Empty entries are kept: "a,,b"
        /// split on ',' gives three items with an empty middle one. A null array splits on white
        /// space.
        /// </summary>
        internal static object SplitString(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        internal static void SetItemEnabled(object item, bool enabled)
        {
            ((ToolStripItem)item).Enabled = enabled;
        }

        internal static void SetItemBackColor(object item, Color color)
        {
            ((ToolStripItem)item).BackColor = color;
        }

        /// <summary>
        /// Returns the position of the last match, or -1 if there is none. For example, "a.b.c"
        /// with '.' gives 3.
        /// </summary>
        internal static int LastIndexOfChar(object text, char value)
        {
            return ((string)text).LastIndexOf(value);
        }

        internal static object SelectRightById(object db, object id)
        {
            return ((db_Right)db).Select_oByID((string)id);
        }

        internal static bool MapRights(object rights, object dataSet)
        {
            return ((os_Right)rights).Mapping((DataSet)dataSet);
        }

        /// <summary>
        /// Blocks the caller until the shown form closes, then returns the DialogResult it closed
        /// with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void ShowMessage(object message)
        {
            CommonFunction.MessageBox((string)message);
        }

        internal static int GetItemMergeIndex(object item)
        {
            return ((ToolStripItem)item).MergeIndex;
        }

        internal static int GetRightIndex(object rights, int index)
        {
            return ((os_Right)rights).GetIndex(index);
        }

        internal static object GetSystemFeature(object right)
        {
            return ((o_Right)right).系统功能;
        }

        internal static object GetProgramAccessName(object right)
        {
            return ((o_Right)right).程序访问名称;
        }

        internal static object GetDllName(object right)
        {
            return ((o_Right)right).DLL名称;
        }

        internal static object GetMultiWindowLimit(object right)
        {
            return ((o_Right)right).多窗口限制;
        }

        internal static object GetTab(object tabs, int index)
        {
            return ((TabsCollection)tabs)[index];
        }

        internal static object GetTabText(object tab)
        {
            return ((TabItem)tab).Text;
        }

        internal static void SetSelectedTab(object tabStrip, object tab)
        {
            ((TabStrip)tabStrip).SelectedTab = (TabItem)tab;
        }

        /// <summary>
        /// Returns the MDI child forms as an array, which is empty when there are none.
        /// </summary>
        internal static object GetMdiChildren(object form)
        {
            return ((Form)form).MdiChildren;
        }

        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// collection must derive from System.Collections.CollectionBase; other collection types
        /// fail the cast. The same holds for the remove and enumerate helpers below.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((System.Collections.CollectionBase)collection).Count;
        }

        internal static object GetCommand(object name, object param)
        {
            return CommandGenerator.GetCommand((string)name, (string)param);
        }

        internal static object GetExtraInfo(object right)
        {
            return ((o_Right)right).附加信息;
        }

        internal static int GetIsMdiWindow(object right)
        {
            return ((o_Right)right).是否MDI窗口;
        }

        internal static int GetIsModalWindow(object right)
        {
            return ((o_Right)right).是否模式窗口;
        }

        /// <summary>
        /// A null parameters object passes the cast unchanged, so Execute receives null.
        /// </summary>
        internal static void ExecuteCommand(object command, object owner, object parameters)
        {
            ((ICommand)command).Execute(owner, (ControlParameters)parameters);
        }

        /// <summary>
        /// The thumbnail is scaled to exactly width by height without keeping the aspect ratio, so
        /// a 400x200 image asked for at 100x100 comes back square and distorted.
        /// </summary>
        internal static object GetThumbnail(object image, int width, int height, object callback, IntPtr callbackData)
        {
            return ((Image)image).GetThumbnailImage(width, height, (Image.GetThumbnailImageAbort)callback, callbackData);
        }

        internal static object GetTabTag(object tab)
        {
            return ((TabItem)tab).Tag;
        }

        internal static object GetFormLimitString(object db, object name)
        {
            return ((db_Right)db).getFormLimitStr((string)name);
        }

        /// <summary>
        /// Throws FormatException for non-numeric text, OverflowException beyond the Int32 range,
        /// and ArgumentNullException for null. Surrounding white space is accepted: " 7 " gives 7.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static object RightString(object text, int length)
        {
            return MyString.RightStr((string)text, length);
        }

        internal static int StringToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        internal static bool IsControlDisposed(object control)
        {
            return ((Control)control).IsDisposed;
        }

        /// <summary>
        /// index must be from 0 to Count-1 or ArgumentOutOfRangeException is thrown. Later items
        /// shift down by one, so removing while counting upward skips the item after each removed
        /// one.
        /// </summary>
        internal static void RemoveFromCollection(object collection, int index)
        {
            ((System.Collections.CollectionBase)collection).RemoveAt(index);
        }

        /// <summary>
        /// The enumerator becomes invalid if the collection changes, and moving it afterwards
        /// throws InvalidOperationException.
        /// </summary>
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((System.Collections.CollectionBase)collection).GetEnumerator();
        }

        internal static object GetTabName(object tab)
        {
            return ((TabItem)tab).Name;
        }

        internal static Rectangle GetTabCloseButtonBounds(object tab)
        {
            return ((TabItem)tab).CloseButtonBounds;
        }

        internal static int GetMouseX(object args)
        {
            return ((MouseEventArgs)args).X;
        }

        internal static int GetMouseY(object args)
        {
            return ((MouseEventArgs)args).Y;
        }

        internal static bool GetControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        internal static Size GetFormClientSize(object form)
        {
            return ((Form)form).ClientSize;
        }

        internal static void SetFormSize(object form, Size size)
        {
            ((Form)form).Size = size;
        }

        /// <summary>
        /// Returns the same value as GetControlWidth.
        /// </summary>
        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }

        /// <summary>
        /// The system-wide pixel height of a standard window title bar, independent of any
        /// particular form.
        /// </summary>
        internal static int GetCaptionHeight()
        {
            return SystemInformation.CaptionHeight;
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        /// <summary>
        /// Blocks until the user dismisses the box, then returns the button pressed.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// args must be CancelEventArgs or a subclass such as FormClosingEventArgs; setting Cancel
        /// to true there stops the pending operation, for example the form closing.
        /// </summary>
        internal static void SetCancel(object args, bool cancel)
        {
            ((CancelEventArgs)args).Cancel = cancel;
        }

        internal static bool ClearAllBusyStates()
        {
            return Parameters.My_System.忙状态控制.ClearAll_忙状态();
        }

        internal static object GetLocalSerialNumber()
        {
            return Safety.Get_本机序列号();
        }

        internal static bool ComputerLogout(object computer)
        {
            return biz_ComputerLogin.ComputerLogout((string)computer);
        }

        internal static void WriteAppLog(object message, bool flag)
        {
            SaveLog.Write_App((string)message, flag);
        }

        internal static bool SaveRegistryValue(object path, object section, object key, object value)
        {
            return CommonX.SaveReg((string)path, (string)section, (string)key, (string)value);
        }

        internal static object GetPrintCompanyName()
        {
            return global_Set.printCompanyName;
        }

        internal static void SetRibbonWindowState(object form, FormWindowState state)
        {
            ((Office2007RibbonForm)form).WindowState = state;
        }

        /// <summary>
        /// The defaultValue is cast to string like the other arguments, so a non-string default
        /// fails with InvalidCastException before the registry is read.
        /// </summary>
        internal static object LoadRegistryValue(object path, object section, object key, object defaultValue)
        {
            return CommonX.LoadReg((string)path, (string)section, (string)key, (string)defaultValue);
        }

        internal static void PerformItemClick(object control)
        {
            ((PopupItemControl)control).PerformClick();
        }

        /// <summary>
        /// Strictly earlier: equal times give false. Only ticks are compared and DateTimeKind is
        /// ignored, so a UTC and a local value with the same ticks count as equal.
        /// </summary>
        internal static bool IsEarlier(DateTime first, DateTime second)
        {
            return first < second;
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy from an
        /// earlier start.
        /// </summary>
        internal static void StartWorker(object worker)
        {
            ((BackgroundWorker)worker).RunWorkerAsync();
        }

        /// <summary>
        /// Process.Start can return null when no new process is started, so the result is not
        /// always a Process.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        internal static void LayoutMdiChildren(object form, MdiLayout layout)
        {
            ((Form)form).LayoutMdi(layout);
        }

        internal static object CheckServerLogin()
        {
            return ServerRegCheck.IsAllow_Login_服务器登录验证();
        }

        /// <summary>
        /// Blocks the calling thread; on the UI thread the window does not repaint or respond for
        /// the whole interval.
        /// </summary>
        internal static void SleepThread(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Processes all queued window messages now, so event handlers, including ones on this
        /// form, can run re-entrantly before this returns.
        /// </summary>
        internal static void DoApplicationEvents()
        {
            Application.DoEvents();
        }

        internal static bool CheckFenverelCode()
        {
            return fenverel_Code.fenverelCode();
        }

        internal static bool TestRegistrationCode(object form)
        {
            return ((Frm_UseReg)form).test_code();
        }

        internal static int TestInstallDate(object form)
        {
            return ((Frm_UseReg)form).testInstallDateOk();
        }
        #endregion
    }
}
