/*
 * Adapters that each take the form's controls, components or settings as untyped object arguments,
 * cast them to one concrete WinForms, DotNetBar or project type, and do one thing: set a property,
 * attach an event handler, call a method or read a value. Enums, bools, ints, Size and Padding
 * come in as typed parameters, while reference values come in as object and are cast inside. A
 * wrong type therefore fails with InvalidCastException when the helper runs, and a null target
 * fails with NullReferenceException on the member access. Getters hand back collections and
 * objects untyped, so another helper here can cast them again, as GetTabControlTabs can feed
 * AddTab. Every method carries MethodImplOptions.NoInlining and keeps no state of its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using TabControl = DevComponents.DotNetBar.TabControl;
using Padding = System.Windows.Forms.Padding;

namespace Query
{
	public partial class FrmQ_NowLib : Frame.FrmBaseFrame
	{
		/// <summary>
		/// The first argument is cast to TabStrip before the assignment, so any other control type
		/// throws InvalidCastException here; the setters below follow the same pattern with their
		/// own target types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStripTabAlignment(object e, eTabStripAlignment i)
		{
			((TabStrip)e).TabAlignment = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStripTabLayoutType(object e, eTabLayoutType i)
		{
			((TabStrip)e).TabLayoutType = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStripThemeAware(object e, bool i)
		{
			((TabStrip)e).ThemeAware = i;
		}

		/// <summary>
		/// Subscribes with +=, so calling this twice with the same handler makes it run twice per
		/// tab change; the handler must already be a TabStrip.SelectedTabChangedEventHandler, since
		/// a plain EventHandler fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTabStripSelectedTabChanged(object e, object i)
		{
			((TabStrip)e).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAddSpace(object e, bool i)
		{
			((MyComboBox)e).Add_Space = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAllowDown(object e, bool i)
		{
			((MyComboBox)e).allowDown = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAllowEnter(object e, bool i)
		{
			((MyComboBox)e).allowEnter = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxAllowUp(object e, bool i)
		{
			((MyComboBox)e).allowUp = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxContentType(object e, EnumContentType i)
		{
			((MyComboBox)e).ContentType = i;
		}

		/// <summary>
		/// The member name is cast with (string), so a null value passes through as null while any
		/// non-string value throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDisplayMember(object e, object i)
		{
			((ListControl)e).DisplayMember = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxDrawMode(object e, DrawMode i)
		{
			((System.Windows.Forms.ComboBox)e).DrawMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxDropDownStyle(object e, ComboBoxStyle i)
		{
			((System.Windows.Forms.ComboBox)e).DropDownStyle = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object e, bool i)
		{
			((ListControl)e).FormattingEnabled = i;
		}

		/// <summary>
		/// ItemHeight decides item height when the combo is owner-drawn with
		/// DrawMode.OwnerDrawFixed, which SetComboBoxDrawMode can set; in normal draw mode the
		/// height follows the font.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxItemHeight(object e, int i)
		{
			((System.Windows.Forms.ComboBox)e).ItemHeight = i;
		}

		/// <summary>
		/// Returns the ComboBoxEx Items collection untyped; when it is a ComboBox.ObjectCollection
		/// it can be passed to AddComboBoxItemsRange as that method's first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboBoxExItems(object e)
		{
			return ((ComboBoxEx)e).Items;
		}

		/// <summary>
		/// AddRange takes the whole object[] in one call; a string[] also passes the cast through
		/// array covariance, but a List or a single item does not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboBoxItemsRange(object e, object i)
		{
			((System.Windows.Forms.ComboBox.ObjectCollection)e).AddRange((object[])i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMyComboBoxOption(object e, object i)
		{
			((MyComboBox)e).option = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxExStyle(object e, eDotNetBarStyle i)
		{
			((ComboBoxEx)e).Style = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboItemText(object e, object i)
		{
			((DevComponents.Editors.ComboItem)e).Text = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMagicQueryGrid(object e, object i)
		{
			((MagicQuery)e).dgv_Using = (DataGridView)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMagicQueryHorizontal(object e, bool i)
		{
			((MagicQuery)e).is横向 = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMagicQueryNoShowColumns(object e, object i)
		{
			((MagicQuery)e).NoShowColumns = (string)i;
		}

		/// <summary>
		/// Attaches a MagicQuery查询事件 handler that must already be a MagicQuery.NewCondQueryHanlder
		/// delegate; repeated calls stack handlers rather than replacing them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMagicQueryQueryEvent(object e, object i)
		{
			((MagicQuery)e).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object e, bool i)
		{
			((ButtonBase)e).UseVisualStyleBackColor = i;
		}

		/// <summary>
		/// Sets allowDown on a Frame.TextNumBox; the neighbouring TextNumBox helpers set
		/// allowEnter, AllowNegative, allowUp, DecimalPlaces, Input_字符输入控制 and InputType the same
		/// way, one property per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxAllowDown(object e, bool i)
		{
			((Frame.TextNumBox)e).allowDown = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxAllowEnter(object e, bool i)
		{
			((Frame.TextNumBox)e).allowEnter = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxAllowNegative(object e, bool i)
		{
			((Frame.TextNumBox)e).AllowNegative = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxAllowUp(object e, bool i)
		{
			((Frame.TextNumBox)e).allowUp = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxDecimalPlaces(object e, int i)
		{
			((Frame.TextNumBox)e).DecimalPlaces = i;
		}

		/// <summary>
		/// The cast to DotNetBar's TextBoxX limits this helper to that control, not to any TextBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusHighlightEnabled(object e, bool i)
		{
			((TextBoxX)e).FocusHighlightEnabled = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImeMode(object e, ImeMode i)
		{
			((System.Windows.Forms.Control)e).ImeMode = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxCharInputControl(object e, Frame.TextNumBox.enum_字符输入控制 i)
		{
			((Frame.TextNumBox)e).Input_字符输入控制 = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextNumBoxInputType(object e, Frame.TextNumBox.enumInputType i)
		{
			((Frame.TextNumBox)e).InputType = i;
		}

		/// <summary>
		/// Setting Checked to true on an auto-check RadioButton unchecks the other auto-check radio
		/// buttons in the same container and raises CheckedChanged, so handlers added through
		/// AddRadioButtonCheckedChanged before this call will run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRadioButtonChecked(object e, bool i)
		{
			((System.Windows.Forms.RadioButton)e).Checked = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRadioButtonTabStop(object e, bool i)
		{
			((System.Windows.Forms.RadioButton)e).TabStop = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRadioButtonCheckedChanged(object e, object i)
		{
			((System.Windows.Forms.RadioButton)e).CheckedChanged += (EventHandler)i;
		}

		/// <summary>
		/// Casts to Control, so any control's TextChanged can be subscribed; the handler must be a
		/// plain EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTextChanged(object e, object i)
		{
			((System.Windows.Forms.Control)e).TextChanged += (EventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlCanReorderTabs(object e, bool i)
		{
			((TabControl)e).CanReorderTabs = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedTabFont(object e, object i)
		{
			((TabControl)e).SelectedTabFont = (Font)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlSelectedTabIndex(object e, int i)
		{
			((TabControl)e).SelectedTabIndex = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlStyle(object e, eTabStripStyle i)
		{
			((TabControl)e).Style = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlTabLayoutType(object e, eTabLayoutType i)
		{
			((TabControl)e).TabLayoutType = i;
		}

		/// <summary>
		/// Returns the TabControl's Tabs untyped; it can be passed to AddTab, which casts it back
		/// to TabsCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabControlTabs(object e)
		{
			return ((TabControl)e).Tabs;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddTab(object e, object i)
		{
			// Returns whatever TabsCollection.Add gives for the new item; the second argument must
			// be a TabItem, not its panel.
			return ((TabsCollection)e).Add((TabItem)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTabControlSelectedTabChanged(object e, object i)
		{
			((TabControl)e).SelectedTabChanged += (TabStrip.SelectedTabChangedEventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPadding(object e, Padding i)
		{
			((System.Windows.Forms.Control)e).Padding = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemStyleBorderSide(object e, eBorderSide i)
		{
			((ItemStyle)e).BorderSide = i;
		}

		/// <summary>
		/// Sets the link from a TabControlPanel to its TabItem; SetTabItemAttachedControl sets the
		/// opposite link from the item to the panel as a separate assignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabControlPanelTabItem(object e, object i)
		{
			((TabControlPanel)e).TabItem = (TabItem)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemAttachedControl(object e, object i)
		{
			((TabItem)e).AttachedControl = (System.Windows.Forms.Control)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemName(object e, object i)
		{
			((TabItem)e).Name = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemText(object e, object i)
		{
			((TabItem)e).Text = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScroll(object e, bool i)
		{
			((ScrollableControl)e).AutoScroll = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGradientActiveCaptionColor()
		{
			// Reads SystemColors.GradientActiveCaption at call time, so the colour follows the
			// current Windows settings rather than a fixed value.
			return SystemColors.GradientActiveCaption;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAlternatingRowsDefaultCellStyle(object e, object i)
		{
			((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridMultiSelect(object e, bool i)
		{
			((DataGridView)e).MultiSelect = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle(object e)
		{
			// Returns the BackgroundStyle of any DotNetBar BaseItemControl untyped; when it is an
			// ItemStyle it can be passed to SetItemStyleBorderSide.
			return ((BaseItemControl)e).BackgroundStyle;
		}

		/// <summary>
		/// The header row takes this height only while ColumnHeadersHeightSizeMode allows manual
		/// sizing; in auto-size mode the grid computes the height itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeight(object e, int i)
		{
			((DataGridView)e).ColumnHeadersHeight = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddComboBoxSelectedIndexChanged(object e, object i)
		{
			((System.Windows.Forms.ComboBox)e).SelectedIndexChanged += (EventHandler)i;
		}

		/// <summary>
		/// ClientSize covers only the inner area without border and title bar, so the form's outer
		/// Size ends up larger than i.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormClientSize(object e, Size i)
		{
			((System.Windows.Forms.Form)e).ClientSize = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultCursor()
		{
			// Cursors.Default is the standard arrow; passing it to SetCursor restores the normal
			// pointer on a control.
			return Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCursor(object e, object i)
		{
			((System.Windows.Forms.Control)e).Cursor = (Cursor)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object i)
		{
			((System.Windows.Forms.Control)e).Name = (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormLoad(object e, object i)
		{
			((System.Windows.Forms.Form)e).Load += (EventHandler)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormShown(object e, object i)
		{
			((System.Windows.Forms.Form)e).Shown += (EventHandler)i;
		}

		/// <summary>
		/// ResumeLayout(true) also carries out layout requests queued since SuspendLayout, while
		/// false only lifts the suspension; ResumeFormLayout makes the same call through the same
		/// Control cast, and ResumeTabControlLayout differs only in requiring a TabControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool i)
		{
			((System.Windows.Forms.Control)e).ResumeLayout(i);
		}

		/// <summary>
		/// Ends the batch begun by BeginInit on an ISupportInitialize component such as a
		/// DataGridView, the counterpart of the ResumeLayout helpers for components set up that
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object e)
		{
			((ISupportInitialize)e).EndInit();
		}

		/// <summary>
		/// Forces an immediate layout pass, which applies layout requests that ResumeLayout(false)
		/// left queued.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e)
		{
			((System.Windows.Forms.Control)e).PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeTabControlLayout(object e, bool i)
		{
			((TabControl)e).ResumeLayout(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object e, bool i)
		{
			((System.Windows.Forms.Control)e).ResumeLayout(i);
		}

		/// <summary>
		/// Casts to this form type before calling SetAll_双缓存, so only a FrmQ_NowLib instance is
		/// accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllDoubleBuffered(object e)
		{
			((FrmQ_NowLib)e).SetAll_双缓存();
		}

		/// <summary>
		/// With false, binding a DataSource keeps only the columns already defined on the grid
		/// instead of adding one per data field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object e, bool i)
		{
			((DataGridView)e).AutoGenerateColumns = i;
		}

		/// <summary>
		/// On standard list controls an index of -1 clears the selection; other out-of-range values
		/// are rejected by the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object e, int i)
		{
			((ListControl)e).SelectedIndex = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshGoodsTree(object e)
		{
			((GoodsTree)e).Refresh_Tree();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNowOperatorRights()
		{
			// Returns biz_Right.os_NowOperatorRights untyped; HasRight casts its first argument to
			// Parameters.os_Right, so this value can be passed straight in when it has that type.
			return Parameters.biz_Right.os_NowOperatorRights;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasRight(object e, object i, object o)
		{
			// Both keys are cast with (string), so null keys reach HaveRight as null while
			// non-string keys throw before any check runs.
			return ((Parameters.os_Right)e).HaveRight((string)i, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubUnitEnabled()
		{
			// Returned as object, unlike IsExpiryEnabled and IsChainMode which return bool, so
			// callers have to unbox or convert it.
			return Frame.global_Set.Is_启用副单位;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object e, object i)
		{
			// Uses the string != operator, which compares contents, not references: null versus
			// null gives false, null versus "" gives true, and "A" versus "a" gives true because
			// case counts.
			return (string)e != (string)i;
		}

		/// <summary>
		/// DataGridViewColumnCollection.Remove(string) throws ArgumentException when no column has
		/// that name, so ContainsColumn can be checked first when a column may be absent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveColumn(object e, object i)
		{
			((DataGridViewColumnCollection)e).Remove((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsExpiryEnabled()
		{
			return Frame.global_Set.Is_启用有效期;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCostAccounting()
		{
			return Frame.global_Set.str_成本核算;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object e, object i)
		{
			// Same rules as StringNotEquals with the result inverted: null == null is true and ""
			// == null is false.
			return (string)e == (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ContainsColumn(object e, object i)
		{
			// Matches by the column's Name, the same key RemoveColumn uses.
			return ((DataGridViewColumnCollection)e).Contains((string)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object e, bool i)
		{
			((System.Windows.Forms.Control)e).Enabled = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadToolButtonSettings(object e)
		{
			((Frame.MyControls.dgvToolButton)e).Read_RegSetting();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshMagicQueryColumns(object e)
		{
			((MagicQuery)e).refresh_Dgv所有列();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsChainMode()
		{
			return Frame.global_Set.is_连锁模式;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLimitLibId()
		{
			// Returns Frame.global_Set.LimitLibID as an int with no conversion or range check
			// here.
			return Frame.global_Set.LimitLibID;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object e, object i, object o)
		{
			// Null parts become empty strings under + concatenation, so Concat3("a", null, "c")
			// yields "ac"; a non-string part throws on its cast instead of being converted with
			// ToString.
			return (string)e + (string)i + (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemTag(object e, object i)
		{
			((TabItem)e).Tag = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabStripTabs(object e)
		{
			return ((TabStrip)e).Tabs;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageResource(object e)
		{
			// Casts the key to string and returns CommonBiz.GetImageResource's result untyped;
			// GetThumbnailImage casts that result to Image.
			return Common.CommonBiz.GetImageResource((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetThumbnailImage(object e, int i, int o, object u, IntPtr v)
		{
			// i and o are the thumbnail width and height in pixels, u must be a
			// GetThumbnailImageAbort delegate or null, and v is the callback data pointer; the
			// result is a new Image owned by the caller.
			return ((System.Drawing.Image)e).GetThumbnailImage(i, o, (System.Drawing.Image.GetThumbnailImageAbort)u, v);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemImage(object e, object i)
		{
			((TabItem)e).Image = (System.Drawing.Image)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat2(object e, object i)
		{
			// Same null handling as Concat3, so Concat2(null, null) yields "" rather than null.
			return (string)e + (string)i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QueryLibsByCond(object e)
		{
			// Passes the condition string unchanged to biz_Lib.Query_osByCond and returns its
			// result untyped.
			return Parameters.biz_Lib.Query_osByCond((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLibImageNumber(object e)
		{
			// Returns 图片编号 from an o_Lib as object; GetImageResource casts its argument to string,
			// so this value can go there only when it is a string.
			return ((o_Lib)e).图片编号;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLibName(object e)
		{
			return ((o_Lib)e).仓库名称;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedValue(object e, object i)
		{
			((ListControl)e).SelectedValue = i;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRadioButtonChecked(object e)
		{
			// Only reads Checked, unlike SetRadioButtonChecked, which can raise CheckedChanged.
			return ((System.Windows.Forms.RadioButton)e).Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMagicQueryHaving(object e)
		{
			// Returns getHaving()'s result untyped; a caller casts it back, for example to string
			// before Concat2 or Concat3.
			return ((MagicQuery)e).getHaving();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object e)
		{
			return ((System.Windows.Forms.Control)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object e)
		{
			// Trim removes only leading and trailing whitespace; a null argument passes the cast
			// and then throws NullReferenceException on the Trim call.
			return ((string)e).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboBoxSelectedItem(object e)
		{
			// SelectedItem is null when nothing is selected, so the caller gets null back rather
			// than an exception.
			return ((System.Windows.Forms.ComboBox)e).SelectedItem;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal StrToDecimal(object e)
		{
			return Frame.DataType.strToDecimal((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatAll(object e)
		{
			// string.Concat(object[]) treats null elements as empty and calls ToString on the
			// rest, so {"x", 5, null} gives "x5"; unlike Concat2 and Concat3 it accepts non-string
			// parts.
			return string.Concat((object[])e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMagicQueryWhere(object e)
		{
			// Returns getWhere()'s result untyped, in the same way GetMagicQueryHaving returns
			// getHaving()'s.
			return ((MagicQuery)e).getWhere();
		}
	}
}
