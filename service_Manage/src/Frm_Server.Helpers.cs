/*
 * Gives the form a set of static one-step helpers. Each takes its receiver, and most reference
 * arguments, typed as object, casts them to the concrete WinForms, IO or string type, and does a
 * single call, property set, event subscription or conversion. The helpers share no state and need
 * no call order of their own; any order rules come from the wrapped API, such as balancing
 * SuspendLayout and BeginInit later. A wrong argument type fails at the cast with
 * InvalidCastException, not at compile time. NoInlining keeps every helper as its own frame in
 * stack traces.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace service_Manage
{
	public partial class Frm_Server : Form
	{
		/// <summary>
		/// RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
		/// second start before RunWorkerCompleted fires fails; the DoWork handler runs on a
		/// thread-pool thread.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartWorker(object worker)
		{
			((BackgroundWorker)worker).RunWorkerAsync();
		}

		/// <summary>
		/// Stop has the same effect as SetTimerEnabled with false: no further Tick events are
		/// raised until the timer is enabled again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StopTimer(object timer)
		{
			((Timer)timer).Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			// Local wall-clock time, the same kind LastWriteTime returns below, so SubtractDates
			// on the two agrees except across a daylight-saving change, where the gap can be off
			// by an hour.
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ClearText(object textBox)
		{
			((TextBoxBase)textBox).Clear();
		}

		/// <summary>
		/// The title and message are cast to string before the call, so a non-string argument fails
		/// here and CommonX is never reached.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteError(object control, object title, object message)
		{
			CommonX.Write_出错信息((Control)control, (string)title, (string)message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteAppLog(object text, bool isSystem)
		{
			SaveLog.Write_App((string)text, isSystem);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object exception)
		{
			// Only the message text is kept; the exception type, inner exceptions and stack trace
			// are dropped.
			return ((Exception)exception).Message;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatAll(object parts)
		{
			// Null elements count as empty strings, so {"a", null, "b"} gives "ab", but a null
			// array throws ArgumentNullException.
			return string.Concat((string[])parts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CheckCloudBackupParameters()
		{
			return Class_云备份参数管理.Check_检查必备参数_云备份();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteInfoLine(object control, object text)
		{
			CommonX.Write_显示信息_换行((Control)control, (string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteInfo(object control, object text)
		{
			CommonX.Write_显示信息((Control)control, (string)text);
		}

		/// <summary>
		/// The cast is to TextBox, not TextBoxBase as in ClearText, so a RichTextBox passed here
		/// fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunCloudBackup(object textBox)
		{
			Class_云备份管理.do_云备份((TextBox)textBox);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatFour(object first, object second, object third, object fourth)
		{
			// Null arguments count as empty strings: ("a", null, "b", "c") gives "abc".
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object form)
		{
			// Blocks until the dialog closes and returns how it closed; a form closed from
			// ShowDialog is hidden rather than disposed, so the caller still owns it.
			return ((Form)form).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfText(object text, object value)
		{
			// Culture-sensitive search that returns -1 when the value is absent and 0 for an empty
			// value; "abc:12" with ":" gives 3. A -1 passed on to SubstringOf as the start throws.
			return ((string)text).IndexOf((string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringOf(object text, int start, int length)
		{
			// Throws ArgumentOutOfRangeException when start or length is negative or start plus
			// length passes the end; "abc:12" with start 4, length 2 gives "12".
			return ((string)text).Substring(start, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsMenuItemChecked(object menuItem)
		{
			return ((ToolStripMenuItem)menuItem).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimText(object text)
		{
			// Removes leading and trailing white space and returns a new string; the input is not
			// changed.
			return ((string)text).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
		{
			// Modal: returns the button the user pressed, such as DialogResult.Yes for
			// MessageBoxButtons.YesNo.
			return MessageBox.Show((string)text, (string)caption, buttons);
		}

		/// <summary>
		/// Timeout is in milliseconds. Balloon text must already be non-empty through
		/// SetBalloonTipText, or the call throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowTrayBalloon(object notifyIcon, int timeout)
		{
			((NotifyIcon)notifyIcon).ShowBalloonTip(timeout);
		}

		/// <summary>
		/// Setting true tells the event raiser to abandon the action; in a FormClosing handler it
		/// keeps the form open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCancel(object args, bool cancel)
		{
			((CancelEventArgs)args).Cancel = cancel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IntPtr ToIntPtr(int value)
		{
			// Widens the int to pointer size; 0 gives IntPtr.Zero.
			return new IntPtr(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MouseButtons GetMouseButton(object args)
		{
			// The args must be MouseEventArgs, such as those raised by a MouseClick handler
			// attached through AddTrayMouseClick.
			return ((MouseEventArgs)args).Button;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExitApplication()
		{
			// Raises closing events on the open forms and ends the message loops; it returns to
			// the caller instead of ending the process at once, and a handler that cancels closing
			// can stop it.
			Application.Exit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}

		/// <summary>
		/// Activation only brings the form to the front when the application is active; otherwise
		/// Windows may only flash its taskbar button.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ActivateForm(object form)
		{
			((Form)form).Activate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTextLength(object text)
		{
			return ((string)text).Length;
		}

		/// <summary>
		/// Select moves the caret to the selection start. Selecting (text length, 0), for example
		/// (120, 0) on 120 characters, puts the caret at the end, so ScrollTextToCaret then shows
		/// the last line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SelectText(object textBox, int start, int length)
		{
			((TextBoxBase)textBox).Select(start, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ScrollTextToCaret(object textBox)
		{
			((TextBoxBase)textBox).ScrollToCaret();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetPickerValue(object picker)
		{
			return ((DateTimePicker)picker).Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNumericValue(object numeric)
		{
			return ((NumericUpDown)numeric).Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int DecimalToInt(decimal value)
		{
			// Truncates toward zero: 7.9 gives 7 and -7.9 gives -7. Values outside the int range
			// throw OverflowException.
			return decimal.ToInt32(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTimerEnabled(object timer, bool enabled)
		{
			((Timer)timer).Enabled = enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal LongToDecimal(long value)
		{
			// Implicit conversion; every long fits exactly in a decimal.
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal RoundDecimal(decimal value)
		{
			// Math.Round defaults to banker's rounding: 2.5 gives 2, 3.5 gives 4, 2.6 gives 3.
			return Math.Round(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitText(object text, object separators)
		{
			// Empty entries are kept: "a,,b" split on ',' gives three elements, the middle one
			// empty, and an empty input gives one empty element.
			return ((string)text).Split((char[])separators);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDirectoryFiles(object directory, object pattern, SearchOption option)
		{
			// The pattern takes * and ? wildcards; AllDirectories searches every subfolder,
			// TopDirectoryOnly just this one. A missing directory throws
			// DirectoryNotFoundException.
			return ((DirectoryInfo)directory).GetFiles((string)pattern, option);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetLastWriteTime(object entry)
		{
			return ((FileSystemInfo)entry).LastWriteTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static TimeSpan SubtractDates(DateTime left, DateTime right)
		{
			// Compares raw ticks and ignores DateTimeKind. The result is negative when left is
			// earlier: now minus a write time 36 hours ago has TotalDays 1.5, which RoundDouble
			// turns into 2.
			return left - right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundDouble(double value)
		{
			// Banker's rounding as with decimals: 0.5 gives 0 and 1.5 gives 2.
			return Math.Round(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetFileLength(object file)
		{
			// Size in bytes; throws FileNotFoundException when the file does not exist.
			return ((FileInfo)file).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFullName(object entry)
		{
			return ((FileSystemInfo)entry).FullName;
		}

		/// <summary>
		/// A DirectoryInfo is deleted non-recursively, so a non-empty directory throws IOException;
		/// a FileInfo whose file is already gone raises no error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteEntry(object entry)
		{
			((FileSystemInfo)entry).Delete();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubDirectories(object directory, object pattern, SearchOption option)
		{
			return ((DirectoryInfo)directory).GetDirectories((string)pattern, option);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEntries(object directory)
		{
			// Returns only the immediate children, files and directories mixed in one array.
			return ((DirectoryInfo)directory).GetFileSystemInfos();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		/// <summary>
		/// Dispose(bool) is protected and reachable only because this helper is inside Frm_Server;
		/// passing true also releases managed components.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object form, bool disposing)
		{
			((Frm_Server)form).Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type TypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Layout stays suspended until ResumeLayout is called on the same control, and nested
		/// suspends are counted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		/// <summary>
		/// The component stays in initialization mode until a matching EndInit call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitialize(object component)
		{
			((ISupportInitialize)component).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendContainerLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFlatStyle(object button, FlatStyle style)
		{
			((ButtonBase)button).FlatStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object control, object font)
		{
			((Control)control).Font = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object control, Point location)
		{
			((Control)control).Location = location;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object control, Size size)
		{
			((Control)control).Size = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(object control, int index)
		{
			((Control)control).TabIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonVisualStyle(object button, bool value)
		{
			((ButtonBase)button).UseVisualStyleBackColor = value;
		}

		/// <summary>
		/// Each call adds another subscription, so calling twice runs the handler twice per click;
		/// the handler must be an EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlClick(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object control, AnchorStyles anchor)
		{
			((Control)control).Anchor = anchor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAutoSize(object control, bool autoSize)
		{
			((Control)control).AutoSize = autoSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			// A control accepts Transparent as BackColor only if its style supports transparent
			// backgrounds; otherwise the setter throws ArgumentException.
			return Color.Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object control, Color color)
		{
			((Control)control).BackColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChanged(object checkBox, object handler)
		{
			((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBalloonTipText(object notifyIcon, object text)
		{
			((NotifyIcon)notifyIcon).BalloonTipText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBalloonTipTitle(object notifyIcon, object title)
		{
			((NotifyIcon)notifyIcon).BalloonTipTitle = (string)title;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTrayContextMenu(object notifyIcon, object menu)
		{
			((NotifyIcon)notifyIcon).ContextMenuStrip = (ContextMenuStrip)menu;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resources, object name)
		{
			// Returns null when the name is absent from the resources, so the caller's cast then
			// yields null.
			return ((ResourceManager)resources).GetObject((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTrayText(object notifyIcon, object text)
		{
			((NotifyIcon)notifyIcon).Text = (string)text;
		}

		/// <summary>
		/// The icon appears in the tray only when Visible is true and an icon image has been set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTrayVisible(object notifyIcon, bool visible)
		{
			((NotifyIcon)notifyIcon).Visible = visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTrayDoubleClick(object notifyIcon, object handler)
		{
			((NotifyIcon)notifyIcon).DoubleClick += (EventHandler)handler;
		}

		/// <summary>
		/// Needs a MouseEventHandler rather than EventHandler; its args are what GetMouseButton
		/// reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTrayMouseClick(object notifyIcon, object handler)
		{
			((NotifyIcon)notifyIcon).MouseClick += (MouseEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object toolStrip)
		{
			return ((ToolStrip)toolStrip).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItems(object items, object newItems)
		{
			((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemName(object item, object name)
		{
			((ToolStripItem)item).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemSize(object item, Size size)
		{
			((ToolStripItem)item).Size = size;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemText(object item, object text)
		{
			((ToolStripItem)item).Text = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddItemClick(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkerSupportsCancellation(object worker, bool value)
		{
			((BackgroundWorker)worker).WorkerSupportsCancellation = value;
		}

		/// <summary>
		/// DoWork runs off the UI thread, so a handler must not touch controls directly;
		/// RunWorkerCompleted is raised back on the UI thread when the worker was started from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDoWork(object worker, object handler)
		{
			((BackgroundWorker)worker).DoWork += (DoWorkEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRunWorkerCompleted(object worker, object handler)
		{
			((BackgroundWorker)worker).RunWorkerCompleted += (RunWorkerCompletedEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetChildControls(object control)
		{
			return ((Control)control).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddChildControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelBorderStyle(object panel, BorderStyle style)
		{
			((Panel)panel).BorderStyle = style;
		}

		/// <summary>
		/// -1 means no tab selected; values below -1 throw ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTab(object tabControl, int index)
		{
			((TabControl)tabControl).SelectedIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageLocation(object tabPage, Point location)
		{
			((TabPage)tabPage).Location = location;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object control, Padding padding)
		{
			((Control)control).Padding = padding;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageTabIndex(object tabPage, int index)
		{
			((TabPage)tabPage).TabIndex = index;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabPageVisualStyle(object tabPage, bool value)
		{
			((TabPage)tabPage).UseVisualStyleBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			// Each component must be 0 to 255, else ArgumentException; alpha is 255. (255, 0, 0)
			// has the same ARGB as GetRedColor, but == returns false because Color.Red is a named
			// color.
			return Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxBorderStyle(object textBox, BorderStyle style)
		{
			((TextBoxBase)textBox).BorderStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMultiline(object textBox, bool multiline)
		{
			((TextBoxBase)textBox).Multiline = multiline;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetReadOnly(object textBox, bool readOnly)
		{
			((TextBoxBase)textBox).ReadOnly = readOnly;
		}

		/// <summary>
		/// Scroll bars show only on a multiline box, so SetMultiline must be true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBars(object textBox, ScrollBars scrollBars)
		{
			((TextBox)textBox).ScrollBars = scrollBars;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTextChanged(object control, object handler)
		{
			((Control)control).TextChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTabStop(object groupBox, bool tabStop)
		{
			((GroupBox)groupBox).TabStop = tabStop;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object control, Color color)
		{
			((Control)control).ForeColor = color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUpDownBorderStyle(object upDown, BorderStyle style)
		{
			((UpDownBase)upDown).BorderStyle = style;
		}

		/// <summary>
		/// The value must lie within the control's Minimum and Maximum, 0 to 100 by default, or
		/// ArgumentOutOfRangeException is thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumericValue(object numeric, decimal value)
		{
			((NumericUpDown)numeric).Value = value;
		}

		/// <summary>
		/// The custom format is used only while Format is DateTimePickerFormat.Custom.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerCustomFormat(object picker, object format)
		{
			((DateTimePicker)picker).CustomFormat = (string)format;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerFormat(object picker, DateTimePickerFormat format)
		{
			((DateTimePicker)picker).Format = format;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerShowUpDown(object picker, bool showUpDown)
		{
			((DateTimePicker)picker).ShowUpDown = showUpDown;
		}

		/// <summary>
		/// The value must lie between the picker's MinDate and MaxDate, or the setter throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPickerValue(object picker, DateTime value)
		{
			((DateTimePicker)picker).Value = value;
		}

		/// <summary>
		/// Milliseconds, at least 1, else ArgumentOutOfRangeException; 60000 fires roughly once a
		/// minute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTimerInterval(object timer, int interval)
		{
			((Timer)timer).Interval = interval;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTimerTick(object timer, object handler)
		{
			((Timer)timer).Tick += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDropDownItems(object item)
		{
			return ((ToolStripDropDownItem)item).DropDownItems;
		}

		/// <summary>
		/// With this on, each click flips Checked, the value IsMenuItemChecked reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCheckOnClick(object menuItem, bool value)
		{
			((ToolStripMenuItem)menuItem).CheckOnClick = value;
		}
	}
}
