/*
 * Wraps single steps of building a form's controls: each static method casts its object arguments
 * to a WinForms, DotNetBar, grid or project control type, then does one property read or write,
 * event subscription or collection add. Getters and setters form pairs through shared objects.
 * GetPanelStyle yields the ItemStyle that the style setters and
 * BackColor1/BackColor2/BorderColor/ForeColor getters take. Those getters yield the ColorEx that
 * SetColorExColor and SetColorSchemePart edit. GetControlCollection, GetTabs, GetComboItems,
 * GetGridColumns and GetRowTemplate feed their Add or Set partners. No method checks types, so a
 * wrong argument type ends in an InvalidCastException and a null target in a
 * NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Common;
using Frame.MyControls;
using DevComponents.DotNetBar;
namespace Query
{
	public partial class FrmQ_费用曲线图 : global::Frame.FrmBaseFrame
	{
		/// <summary>
		/// Looks up a metadata token in the module that defines this form class, not in the
		/// caller's module, so the token must belong to that module or the runtime throws.
		/// GetTypeFromHandle then turns the handle into a Type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return typeof(FrmQ_费用曲线图).Module.ModuleHandle.ResolveTypeHandle(token);
		}
		/// <summary>
		/// Completes the token-to-Type path started by ResolveTypeHandle; the handle must not be
		/// the default empty handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
		{
			return Type.GetTypeFromHandle(e);
		}
		/// <summary>
		/// Each SuspendLayout call raises the control's suspend count, so layout stays off until
		/// ResumeLayout is called the same number of times.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object e)
		{
			((Control)e).SuspendLayout();
		}
		/// <summary>
		/// Starts the ISupportInitialize batch; the component may defer applying settings until a
		/// matching EndInit call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitComponent(object e)
		{
			((ISupportInitialize)e).BeginInit();
		}
		/// <summary>
		/// Same body as SuspendControlLayout, kept under a second name; it also counts toward the
		/// suspend total of the control it gets.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendChildLayout(object e)
		{
			((Control)e).SuspendLayout();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object e, Size i)
		{
			((Control)e).Size = i;
		}
		/// <summary>
		/// Returns the panel's ItemStyle boxed as object, so the style setters below can take it
		/// without a cast at the call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStyle(object e)
		{
			return ((PanelEx)e).Style;
		}
		/// <summary>
		/// The target must be a DevComponents ItemStyle, such as the value from GetPanelStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleAlignment(object e, StringAlignment i)
		{
			((ItemStyle)e).Alignment = i;
		}
		/// <summary>
		/// Returns the ColorEx for the first gradient color; pass it to SetColorExColor or
		/// SetColorSchemePart to change it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleBackColor1(object e)
		{
			return ((ItemStyle)e).BackColor1;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}
		/// <summary>
		/// Sets a fixed color on a ColorEx obtained from one of the ItemStyle color getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorExColor(object e, Color i)
		{
			((ColorEx)e).Color = i;
		}
		/// <summary>
		/// Second gradient color; the gradient runs from BackColor1 to this value at the angle set
		/// by SetStyleGradientAngle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleBackColor2(object e)
		{
			return ((ItemStyle)e).BackColor2;
		}
		/// <summary>
		/// Builds an opaque color (alpha 255) from red, green and blue in that order; each must lie
		/// in 0 to 255 or Color.FromArgb throws ArgumentException. Example: (255, 255, 255) gives
		/// the same ARGB value as white.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int e, int i, int o)
		{
			return Color.FromArgb(e, i, o);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleBorderColor(object e)
		{
			return ((ItemStyle)e).BorderColor;
		}
		/// <summary>
		/// Ties the ColorEx to a color-scheme part instead of a fixed color.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorSchemePart(object e, eColorSchemePart i)
		{
			((ColorEx)e).ColorSchemePart = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStyleForeColor(object e)
		{
			return ((ItemStyle)e).ForeColor;
		}
		/// <summary>
		/// Angle in degrees for the BackColor1-to-BackColor2 gradient of the same ItemStyle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleGradientAngle(object e, int i)
		{
			((ItemStyle)e).GradientAngle = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object e, Point i)
		{
			((Control)e).Location = i;
		}
		/// <summary>
		/// Passes the integer straight to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and
		/// returns its result untouched as object. SetControlText and similar callers then cast
		/// that result to string, so a non-string result fails at that cast, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceString(int e)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
		}
		/// <summary>
		/// The value must be a string or null; any other type throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object e, object i)
		{
			((Control)e).Text = (string)i;
		}
		/// <summary>
		/// Returns the child collection that AddToControls takes as its first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlCollection(object e)
		{
			return ((Control)e).Controls;
		}
		/// <summary>
		/// The first argument must be a Control.ControlCollection from GetControlCollection; the
		/// second is the child control to add.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToControls(object e, object i)
		{
			((Control.ControlCollection)e).Add((Control)i);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlAnchor(object e, AnchorStyles i)
		{
			((Control)e).Anchor = i;
		}
		/// <summary>
		/// Targets an ActiveX host; the cast fails for ordinary controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAxHostEnabled(object e, bool i)
		{
			((AxHost)e).Enabled = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object i)
		{
			((Control)e).Name = (string)i;
		}
		/// <summary>
		/// ResourceManager.GetObject returns null when the name is not found, and that null then
		/// reaches SetOcxState.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object e, object i)
		{
			return ((System.Resources.ResourceManager)e).GetObject((string)i);
		}
		/// <summary>
		/// The value must be an AxHost.State, usually from GetResourceObject; it restores the
		/// ActiveX control's saved state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOcxState(object e, object i)
		{
			((AxHost)e).OcxState = (AxHost.State)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object e, int i)
		{
			((Control)e).TabIndex = i;
		}
		/// <summary>
		/// Writes the public _BeginDate field of DateInterval directly. The three date setters and
		/// SetIntervalHorizontal fill one DateInterval field by field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIntervalBeginDate(object e, DateTime i)
		{
			((DateInterval)e)._BeginDate = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIntervalCurrentDate(object e, DateTime i)
		{
			((DateInterval)e)._CurrentDate = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIntervalEndDate(object e, DateTime i)
		{
			((DateInterval)e)._EndDate = i;
		}
		/// <summary>
		/// Writes the _IsHorizontal flag on the same DateInterval instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIntervalHorizontal(object e, bool i)
		{
			((DateInterval)e)._IsHorizontal = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object e, Color i)
		{
			((Control)e).BackColor = i;
		}
		/// <summary>
		/// The value must be a Font or null; other types throw InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object e, object i)
		{
			((Control)e).Font = (Font)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMaximumSize(object e, Size i)
		{
			((Control)e).MaximumSize = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMinimumSize(object e, Size i)
		{
			((Control)e).MinimumSize = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAccessibleRole(object e, AccessibleRole i)
		{
			((Control)e).AccessibleRole = i;
		}
		/// <summary>
		/// Uses +=, so calling this twice with the same delegate registers it twice and the handler
		/// runs twice per click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object e, object i)
		{
			((Control)e).Click += (EventHandler)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object e, bool i)
		{
			((Control)e).AutoSize = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object e, bool i)
		{
			((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = i;
		}
		/// <summary>
		/// Target must be a WinForms CheckBox; repeated calls stack handlers as with
		/// AddClickHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCheckedChangedHandler(object e, object i)
		{
			((System.Windows.Forms.CheckBox)e).CheckedChanged += (EventHandler)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMember(object e, object i)
		{
			((ListControl)e).DisplayMember = (string)i;
		}
		/// <summary>
		/// Sets how the combo box items are drawn.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDrawMode(object e, DrawMode i)
		{
			((System.Windows.Forms.ComboBox)e).DrawMode = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDropDownStyle(object e, ComboBoxStyle i)
		{
			((System.Windows.Forms.ComboBox)e).DropDownStyle = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object e, bool i)
		{
			((ListControl)e).FormattingEnabled = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemHeight(object e, int i)
		{
			((System.Windows.Forms.ComboBox)e).ItemHeight = i;
		}
		/// <summary>
		/// Casts to the DotNetBar ComboBoxEx, and the returned collection goes to AddComboItems.
		/// That method casts it to the base ComboBox.ObjectCollection, which works because
		/// ComboBoxEx derives from ComboBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object e)
		{
			return ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Items;
		}
		/// <summary>
		/// The items must be an object array; a string array also passes through array covariance.
		/// The whole range is added in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboItems(object e, object i)
		{
			((System.Windows.Forms.ComboBox.ObjectCollection)e).AddRange((object[])i);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboStyle(object e, eDotNetBarStyle i)
		{
			((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = i;
		}
		/// <summary>
		/// Subscribes with +=; repeated calls add the handler again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object e, object i)
		{
			((System.Windows.Forms.ComboBox)e).SelectedIndexChanged += (EventHandler)i;
		}
		/// <summary>
		/// Target must be a DevComponents TabControl, not the WinForms one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCanReorderTabs(object e, bool i)
		{
			((DevComponents.DotNetBar.TabControl)e).CanReorderTabs = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlDock(object e, DockStyle i)
		{
			((Control)e).Dock = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabFont(object e, object i)
		{
			((DevComponents.DotNetBar.TabControl)e).SelectedTabFont = (Font)i;
		}
		/// <summary>
		/// Sets which tab starts selected; the index must refer to a tab already added with AddTab.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabIndex(object e, int i)
		{
			((DevComponents.DotNetBar.TabControl)e).SelectedTabIndex = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStripStyle(object e, eTabStripStyle i)
		{
			((DevComponents.DotNetBar.TabControl)e).Style = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabLayoutType(object e, eTabLayoutType i)
		{
			((DevComponents.DotNetBar.TabControl)e).TabLayoutType = i;
		}
		/// <summary>
		/// Returns the TabsCollection that AddTab takes as its first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabs(object e)
		{
			return ((DevComponents.DotNetBar.TabControl)e).Tabs;
		}
		/// <summary>
		/// Returns the index the collection gives the new TabItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddTab(object e, object i)
		{
			return ((TabsCollection)e).Add((DevComponents.DotNetBar.TabItem)i);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object e, System.Windows.Forms.Padding i)
		{
			((Control)e).Padding = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBorder(object e, eBorderType i)
		{
			((ItemStyle)e).Border = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderSide(object e, eBorderSide i)
		{
			((ItemStyle)e).BorderSide = i;
		}
		/// <summary>
		/// Links a TabControlPanel to its TabItem so the panel shows when that tab is selected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelTabItem(object e, object i)
		{
			((TabControlPanel)e).TabItem = (DevComponents.DotNetBar.TabItem)i;
		}
		/// <summary>
		/// Attaches the grid that the project's dgvToolButton acts on; the other SetToolButton
		/// methods set the same button's captions, flags and menu direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonGrid(object e, object i)
		{
			((dgvToolButton)e).dgv_Using = (DataGridView)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonExcelCaption(object e, object i)
		{
			((dgvToolButton)e).ExcelCaption = (string)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonExcelAndPrint(object e, bool i)
		{
			((dgvToolButton)e).isToExcelAndPrint = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonMenuLocation(object e, ToolStripDropDownDirection i)
		{
			((dgvToolButton)e).menuLocation = i;
		}
		/// <summary>
		/// Takes the NoShowColumns text as a string; its format is defined by dgvToolButton.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonHiddenColumns(object e, object i)
		{
			((dgvToolButton)e).NoShowColumns = (string)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonEndText(object e, object i)
		{
			((dgvToolButton)e).TheEndText = (string)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolButtonHeaderText(object e, object i)
		{
			((dgvToolButton)e).TheHeaderText = (string)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToAddRows = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object e, bool i)
		{
			((DataGridView)e).AllowUserToDeleteRows = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleBackColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).BackColor = i;
		}
		/// <summary>
		/// The style must be a DataGridViewCellStyle; it applies to every other row of the grid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAlternatingRowsStyle(object e, object i)
		{
			((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object e, DataGridViewContentAlignment i)
		{
			((DataGridViewCellStyle)e).Alignment = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleFont(object e, object i)
		{
			((DataGridViewCellStyle)e).Font = (Font)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).ForeColor = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionBackColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).SelectionBackColor = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleSelectionForeColor(object e, Color i)
		{
			((DataGridViewCellStyle)e).SelectionForeColor = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object e, DataGridViewTriState i)
		{
			((DataGridViewCellStyle)e).WrapMode = i;
		}
		/// <summary>
		/// Assigns a built DataGridViewCellStyle to the column headers; build it first with the
		/// SetCellStyle methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersStyle(object e, object i)
		{
			((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object e, DataGridViewColumnHeadersHeightSizeMode i)
		{
			((DataGridView)e).ColumnHeadersHeightSizeMode = i;
		}
		/// <summary>
		/// Returns the DataGridViewColumnCollection consumed by AddGridColumns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object e)
		{
			return ((DataGridView)e).Columns;
		}
		/// <summary>
		/// The array must be a DataGridViewColumn array; all columns are added in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumns(object e, object i)
		{
			((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])i);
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
		/// Grid-wide default cell style; column and alternating-row styles set through the other
		/// methods take precedence over it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object e, object i)
		{
			((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object e, Color i)
		{
			((DataGridView)e).GridColor = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridMultiSelect(object e, bool i)
		{
			((DataGridView)e).MultiSelect = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(object e, bool i)
		{
			((DataGridView)e).ReadOnly = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object e, int i)
		{
			((DataGridView)e).RowHeadersWidth = i;
		}
		/// <summary>
		/// Returns the grid's RowTemplate, and SetRowHeight then sets its Height so new rows copy
		/// that height.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object e)
		{
			return ((DataGridView)e).RowTemplate;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object e, int i)
		{
			((DataGridViewRow)e).Height = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridSelectionMode(object e, DataGridViewSelectionMode i)
		{
			((DataGridView)e).SelectionMode = i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataPropertyName(object e, object i)
		{
			((DataGridViewColumn)e).DataPropertyName = (string)i;
		}
		/// <summary>
		/// Casts to DataGridViewBand, so it takes a column or a row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDefaultCellStyle(object e, object i)
		{
			((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeaderText(object e, object i)
		{
			((DataGridViewColumn)e).HeaderText = (string)i;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object e, object i)
		{
			((DataGridViewColumn)e).Name = (string)i;
		}
		/// <summary>
		/// Also typed on DataGridViewBand; a column made read-only this way stays read-only even
		/// when the grid itself is editable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnReadOnly(object e, bool i)
		{
			((DataGridViewBand)e).ReadOnly = i;
		}
		/// <summary>
		/// Sets the column width in pixels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object e, int i)
		{
			((DataGridViewColumn)e).Width = i;
		}
	}
}
