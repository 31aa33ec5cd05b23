/*
 * Gives the form static wrappers that take each target as object, cast it to a concrete WinForms,
 * DotNetBar, Process, text-stream or BackgroundWorker type, and then read one property, set one,
 * call one method or attach one handler. None of them keeps state, so every call acts only on the
 * instance passed in, and the caller sets the order: start a process before touching its streams,
 * fetch a style or collection before handing it to the helper that edits it, suspend layout before
 * moving and resizing controls. A target of the wrong type fails at the cast with
 * InvalidCastException, and a null target fails at the member access with NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace Frame.Database
{
	public partial class Frm_MdbManage : FrmBaseFrame
	{
		/// <summary>
		/// The flag is read only when the process starts, so set it on the ProcessStartInfo before
		/// StartProcess runs.
		/// </summary>
		internal static void SetCreateNoWindow(object target, bool value)
		{
			((ProcessStartInfo)target).CreateNoWindow = value;
		}

		/// <summary>
		/// Passes on Process.Start's result: true when a new process resource was started, false
		/// when an existing one was reused.
		/// </summary>
		internal static bool StartProcess(object target)
		{
			return ((Process)target).Start();
		}

		/// <summary>
		/// Process throws InvalidOperationException here unless standard input was redirected in
		/// the start info and the process has started.
		/// </summary>
		internal static object GetStandardInput(object target)
		{
			return ((Process)target).StandardInput;
		}

		/// <summary>
		/// value must be a string or null; null writes just the line terminator, and any other type
		/// fails the cast.
		/// </summary>
		internal static void WriteLine(object target, object value)
		{
			((System.IO.TextWriter)target).WriteLine((string)value);
		}

		/// <summary>
		/// Like GetStandardInput, this needs output redirection and a started process; the returned
		/// reader is the target ReadToEnd expects.
		/// </summary>
		internal static object GetStandardOutput(object target)
		{
			return ((Process)target).StandardOutput;
		}

		/// <summary>
		/// Blocks until the reader hits end of stream, which for a child's output means until the
		/// child closes that stream.
		/// </summary>
		internal static object ReadToEnd(object target)
		{
			return ((System.IO.TextReader)target).ReadToEnd();
		}

		/// <summary>
		/// target is the log text cast to string, and the flag goes to SaveLog.Write_App unchanged.
		/// </summary>
		internal static void WriteAppLog(object target, bool isSystem)
		{
			SaveLog.Write_App((string)target, isSystem);
		}

		/// <summary>
		/// How non-numeric or empty text converts is up to DataType.strToInt; this wrapper only
		/// needs target to be a string or null.
		/// </summary>
		internal static int StrToInt(object target)
		{
			return DataType.strToInt((string)target);
		}

		/// <summary>
		/// The check itself is MyString.IsEmail's; a non-string target throws before it runs.
		/// </summary>
		internal static bool IsEmail(object target)
		{
			return MyString.IsEmail((string)target);
		}

		/// <summary>
		/// int to decimal is exact for every int, e.g. -7 becomes -7m, so nothing can overflow or
		/// round.
		/// </summary>
		internal static decimal IntToDecimal(int target)
		{
			return (decimal)target;
		}

		/// <summary>
		/// Calls Dispose through IDisposable, so it accepts any disposable object.
		/// </summary>
		internal static void DisposeObject(object target)
		{
			((IDisposable)target).Dispose();
		}

		/// <summary>
		/// SuspendLayout calls nest, so layout restarts only after one ResumeLayout for each
		/// suspend on the same control.
		/// </summary>
		internal static void SuspendControlLayout(object target)
		{
			((Control)target).SuspendLayout();
		}

		/// <summary>
		/// Must be matched by EndInit on the same object before its initialization is complete.
		/// </summary>
		internal static void BeginInit(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).BeginInit();
		}

		/// <summary>
		/// Same body as SuspendControlLayout; both accept any Control.
		/// </summary>
		internal static void SuspendPanelLayout(object target)
		{
			((Control)target).SuspendLayout();
		}

		internal static void SetSize(object target, Size value)
		{
			((Control)target).Size = value;
		}

		/// <summary>
		/// Returns the panel's ItemStyle, which the ItemStyle helpers below take as their target.
		/// </summary>
		internal static object GetPanelStyle(object target)
		{
			return ((DevComponents.DotNetBar.PanelEx)target).Style;
		}

		internal static void SetStyleAlignment(object target, StringAlignment value)
		{
			((DevComponents.DotNetBar.ItemStyle)target).Alignment = value;
		}

		/// <summary>
		/// Returns a ColorEx that SetColorExColor or SetColorSchemePart then edits.
		/// </summary>
		internal static object GetStyleBackColor1(object target)
		{
			return ((DevComponents.DotNetBar.ItemStyle)target).BackColor1;
		}

		internal static Color GetWhite()
		{
			return Color.White;
		}

		internal static void SetColorExColor(object target, Color value)
		{
			((DevComponents.DotNetBar.ColorEx)target).Color = value;
		}

		internal static object GetStyleBackColor2(object target)
		{
			return ((DevComponents.DotNetBar.ItemStyle)target).BackColor2;
		}

		/// <summary>
		/// Alpha is fixed at 255, and each part must lie in 0 to 255: (255, 128, 0) gives opaque
		/// orange, while 256 makes Color.FromArgb throw ArgumentException.
		/// </summary>
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			return Color.FromArgb(red, green, blue);
		}

		internal static object GetStyleBorderColor(object target)
		{
			return ((DevComponents.DotNetBar.ItemStyle)target).BorderColor;
		}

		internal static void SetColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
		{
			((DevComponents.DotNetBar.ColorEx)target).ColorSchemePart = value;
		}

		internal static object GetStyleForeColor(object target)
		{
			return ((DevComponents.DotNetBar.ItemStyle)target).ForeColor;
		}

		internal static void SetGradientAngle(object target, int value)
		{
			((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
		}

		internal static void SetLocation(object target, Point value)
		{
			((Control)target).Location = value;
		}

		/// <summary>
		/// Adding a child takes two calls: AddControl(GetControls(parent), child).
		/// </summary>
		internal static object GetControls(object target)
		{
			return ((Control)target).Controls;
		}

		internal static void AddControl(object target, object value)
		{
			((Control.ControlCollection)target).Add((Control)value);
		}

		internal static void SetAccessibleRole(object target, AccessibleRole value)
		{
			((Control)target).AccessibleRole = value;
		}

		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		internal static void SetTabIndex(object target, int value)
		{
			((Control)target).TabIndex = value;
		}

		/// <summary>
		/// Subscribes with +=, so passing the same delegate twice makes it run twice for each
		/// click.
		/// </summary>
		internal static void AddClickHandler(object target, object value)
		{
			((Control)target).Click += (EventHandler)value;
		}

		internal static void SetAnchor(object target, AnchorStyles value)
		{
			((Control)target).Anchor = value;
		}

		/// <summary>
		/// Together with the two setters below, this decides whether the user can add, delete or
		/// resize grid rows.
		/// </summary>
		internal static void SetAllowUserToAddRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToAddRows = value;
		}

		internal static void SetAllowUserToDeleteRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToDeleteRows = value;
		}

		internal static void SetAllowUserToResizeRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToResizeRows = value;
		}

		internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
		{
			((DataGridViewCellStyle)target).Alignment = value;
		}

		/// <summary>
		/// System colors follow the user's Windows theme rather than fixed RGB values.
		/// </summary>
		internal static Color GetSystemControlColor()
		{
			return SystemColors.Control;
		}

		internal static void SetCellBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).BackColor = value;
		}

		internal static void SetCellFont(object target, object value)
		{
			((DataGridViewCellStyle)target).Font = (Font)value;
		}

		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		internal static void SetCellForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).ForeColor = value;
		}

		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		internal static void SetCellSelectionBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).SelectionBackColor = value;
		}

		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}

		internal static void SetCellSelectionForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).SelectionForeColor = value;
		}

		internal static void SetCellWrapMode(object target, DataGridViewTriState value)
		{
			((DataGridViewCellStyle)target).WrapMode = value;
		}

		internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
		{
			((DataGridView)target).ColumnHeadersHeightSizeMode = value;
		}

		/// <summary>
		/// Returns the column collection that AddColumnRange takes as its target.
		/// </summary>
		internal static object GetGridColumns(object target)
		{
			return ((DataGridView)target).Columns;
		}

		/// <summary>
		/// Through array covariance, an array of a column subtype also passes the cast, while an
		/// object[] fails it.
		/// </summary>
		internal static void AddColumnRange(object target, object value)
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

		internal static void SetGridDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		internal static void SetGridColor(object target, Color value)
		{
			((DataGridView)target).GridColor = value;
		}

		internal static void SetMultiSelect(object target, bool value)
		{
			((DataGridView)target).MultiSelect = value;
		}

		internal static void SetGridReadOnly(object target, bool value)
		{
			((DataGridView)target).ReadOnly = value;
		}

		internal static void SetRowHeadersWidth(object target, int value)
		{
			((DataGridView)target).RowHeadersWidth = value;
		}

		/// <summary>
		/// The template row sets the shape of rows the grid creates later, so SetRowHeight on it
		/// changes their height.
		/// </summary>
		internal static object GetRowTemplate(object target)
		{
			return ((DataGridView)target).RowTemplate;
		}

		internal static void SetRowHeight(object target, int value)
		{
			((DataGridViewRow)target).Height = value;
		}

		internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
		{
			((DataGridView)target).SelectionMode = value;
		}

		internal static void SetDataPropertyName(object target, object value)
		{
			((DataGridViewColumn)target).DataPropertyName = (string)value;
		}

		internal static void SetHeaderText(object target, object value)
		{
			((DataGridViewColumn)target).HeaderText = (string)value;
		}

		internal static void SetColumnName(object target, object value)
		{
			((DataGridViewColumn)target).Name = (string)value;
		}

		/// <summary>
		/// DataGridViewBand is the base of both rows and columns, so this setter works on either.
		/// </summary>
		internal static void SetBandReadOnly(object target, bool value)
		{
			((DataGridViewBand)target).ReadOnly = value;
		}

		internal static void SetColumnWidth(object target, int value)
		{
			((DataGridViewColumn)target).Width = value;
		}

		internal static Color GetTransparent()
		{
			return Color.Transparent;
		}

		/// <summary>
		/// Transparent from GetTransparent works only where the control supports a transparent back
		/// color; other controls reject it with ArgumentException.
		/// </summary>
		internal static void SetBackColor(object target, Color value)
		{
			((Control)target).BackColor = value;
		}

		internal static void SetCanReorderTabs(object target, bool value)
		{
			((DevComponents.DotNetBar.TabControl)target).CanReorderTabs = value;
		}

		internal static void SetDock(object target, DockStyle value)
		{
			((Control)target).Dock = value;
		}

		internal static void SetSelectedTabFont(object target, object value)
		{
			((DevComponents.DotNetBar.TabControl)target).SelectedTabFont = (Font)value;
		}

		/// <summary>
		/// The index counts into the Tabs collection that AddTab fills.
		/// </summary>
		internal static void SetSelectedTabIndex(object target, int value)
		{
			((DevComponents.DotNetBar.TabControl)target).SelectedTabIndex = value;
		}

		internal static void SetTabStripStyle(object target, DevComponents.DotNetBar.eTabStripStyle value)
		{
			((DevComponents.DotNetBar.TabControl)target).Style = value;
		}

		internal static void SetTabLayoutType(object target, DevComponents.DotNetBar.eTabLayoutType value)
		{
			((DevComponents.DotNetBar.TabControl)target).TabLayoutType = value;
		}

		internal static object GetTabs(object target)
		{
			return ((DevComponents.DotNetBar.TabControl)target).Tabs;
		}

		/// <summary>
		/// Returns the index at which the tab was placed, from TabsCollection.Add.
		/// </summary>
		internal static int AddTab(object target, object value)
		{
			return ((DevComponents.DotNetBar.TabsCollection)target).Add((DevComponents.DotNetBar.TabItem)value);
		}

		internal static void SetPadding(object target, Padding value)
		{
			((Control)target).Padding = value;
		}

		internal static void SetStyleBorder(object target, DevComponents.DotNetBar.eBorderType value)
		{
			((DevComponents.DotNetBar.ItemStyle)target).Border = value;
		}

		internal static void SetStyleBorderSide(object target, DevComponents.DotNetBar.eBorderSide value)
		{
			((DevComponents.DotNetBar.ItemStyle)target).BorderSide = value;
		}

		/// <summary>
		/// Links the panel to its tab item; SetAttachedControl makes the link the other way, from
		/// item to panel.
		/// </summary>
		internal static void SetPanelTabItem(object target, object value)
		{
			((DevComponents.DotNetBar.TabControlPanel)target).TabItem = (DevComponents.DotNetBar.TabItem)value;
		}

		internal static void SetButtonColorTable(object target, DevComponents.DotNetBar.eButtonColor value)
		{
			((DevComponents.DotNetBar.ButtonX)target).ColorTable = value;
		}

		internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
		{
			((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
		}

		/// <summary>
		/// Reads the usb image from the project's resources; the result goes back as object for the
		/// caller to cast.
		/// </summary>
		internal static object GetUsbImage()
		{
			return Frame.Properties.Resources.usb;
		}

		internal static void SetBackgroundImageLayout(object target, ImageLayout value)
		{
			((Control)target).BackgroundImageLayout = value;
		}

		/// <summary>
		/// PictureBox hides TabIndex and TabStop in the designer, but both can still be set through
		/// the typed cast.
		/// </summary>
		internal static void SetPictureBoxTabIndex(object target, int value)
		{
			((PictureBox)target).TabIndex = value;
		}

		internal static void SetPictureBoxTabStop(object target, bool value)
		{
			((PictureBox)target).TabStop = value;
		}

		internal static void SetAutoSize(object target, bool value)
		{
			((Control)target).AutoSize = value;
		}

		/// <summary>
		/// Names the property of each bound item that the list shows.
		/// </summary>
		internal static void SetDisplayMember(object target, object value)
		{
			((ListControl)target).DisplayMember = (string)value;
		}

		internal static void SetDrawMode(object target, DrawMode value)
		{
			((ComboBox)target).DrawMode = value;
		}

		internal static void SetDropDownStyle(object target, ComboBoxStyle value)
		{
			((ComboBox)target).DropDownStyle = value;
		}

		internal static void SetFormattingEnabled(object target, bool value)
		{
			((ListControl)target).FormattingEnabled = value;
		}

		/// <summary>
		/// A ComboBox uses ItemHeight in owner-draw modes, so it goes with SetDrawMode.
		/// </summary>
		internal static void SetItemHeight(object target, int value)
		{
			((ComboBox)target).ItemHeight = value;
		}

		internal static void SetComboBoxExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
		{
			((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
		}

		internal static void SetAttachedControl(object target, object value)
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

		internal static Color GetRed()
		{
			return Color.Red;
		}

		internal static void SetForeColor(object target, Color value)
		{
			((Control)target).ForeColor = value;
		}

		internal static void SetFont(object target, object value)
		{
			((Control)target).Font = (Font)value;
		}

		internal static void SetButtonTooltip(object target, object value)
		{
			((DevComponents.DotNetBar.ButtonX)target).Tooltip = (string)value;
		}

		/// <summary>
		/// Like AddClickHandler, every call adds another subscription.
		/// </summary>
		internal static void AddSelectedIndexChangedHandler(object target, object value)
		{
			((ComboBox)target).SelectedIndexChanged += (EventHandler)value;
		}

		internal static void SetBandDefaultCellStyle(object target, object value)
		{
			((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		/// <summary>
		/// Without this flag, CancelAsync on the worker throws InvalidOperationException.
		/// </summary>
		internal static void SetWorkerSupportsCancellation(object target, bool value)
		{
			((System.ComponentModel.BackgroundWorker)target).WorkerSupportsCancellation = value;
		}

		/// <summary>
		/// DoWork handlers run on a thread-pool thread, so they must not touch controls directly.
		/// </summary>
		internal static void AddDoWorkHandler(object target, object value)
		{
			((System.ComponentModel.BackgroundWorker)target).DoWork += (System.ComponentModel.DoWorkEventHandler)value;
		}
	}
}
