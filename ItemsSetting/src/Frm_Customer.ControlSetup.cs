/*
 * Static helpers that each take a control, style or value typed as object, cast it to a concrete
 * WinForms or DotNetBar type, and then set one property, attach one event handler, add a range of
 * items or return one member. The helpers keep no state of their own, so they can be called in any
 * order. The one ordering rule is between getters and adders: a getter such as GetGridColumns,
 * GetComboItems, GetTabs or GetListViewGroups runs first, and its result is passed to the matching
 * Add helper. If the target has the wrong runtime type, the cast throws InvalidCastException; a
 * null target passes the cast and then throws NullReferenceException on member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// 客户资料
    /// </summary>
    public partial class Frm_Customer : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Reads SystemColors.HighlightText on every call, so the result follows the current system
        /// color settings instead of a color captured once.
        /// </summary>
        internal static System.Drawing.Color HighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        /// <summary>
        /// style must be a DataGridViewCellStyle; any other object, such as a DotNetBar
        /// ElementStyle that other helpers accept under the same parameter name, fails the cast
        /// with InvalidCastException.
        /// </summary>
        internal static void SetSelectionForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        /// <summary>
        /// WrapMode is a DataGridViewTriState: True or False decides wrapping for this style, while
        /// NotSet leaves it to be inherited from the style this one falls back to.
        /// </summary>
        internal static void SetWrapMode(object style, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Replaces the whole header style object. value is cast to DataGridViewCellStyle, the same
        /// type SetSelectionForeColor and SetWrapMode work on, so a style can be filled through
        /// those helpers and then assigned here.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Takes the enum value unchanged. AutoSize makes the header height follow its content,
        /// which can override a fixed height set elsewhere.
        /// </summary>
        internal static void SetColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the grid's column collection as object. Its runtime type is
        /// DataGridViewColumnCollection, which is exactly what AddGridColumns casts its first
        /// argument to, so the two calls chain.
        /// </summary>
        internal static object GetGridColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        /// <summary>
        /// value must be an array whose runtime type converts to DataGridViewColumn[]. Array
        /// covariance lets a DataGridViewTextBoxColumn[] through, but a List of columns, or an
        /// object[] that happens to hold columns, throws InvalidCastException.
        /// </summary>
        internal static void AddGridColumns(object columns, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }

        /// <summary>
        /// Like HighlightTextColor, this reads the live system color on each call.
        /// </summary>
        internal static System.Drawing.Color WindowColor()
        {
            return System.Drawing.SystemColors.Window;
        }

        internal static System.Drawing.Color ControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Assigns a full DataGridViewCellStyle as the grid's default cell style; a null value
        /// passes the cast.
        /// </summary>
        internal static void SetDefaultCellStyle(object grid, object value)
        {
            ((System.Windows.Forms.DataGridView)grid).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }

        internal static void SetGridColor(object grid, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Unlike every other grid helper here, which casts to DataGridView, this one casts to
        /// DotNetBar's DataGridViewX. A plain DataGridView that works with the other setters throws
        /// InvalidCastException here.
        /// </summary>
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DevComponents.DotNetBar.Controls.DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// Sets ReadOnly for the grid as a whole; column and cell ReadOnly are separate properties
        /// and are not touched.
        /// </summary>
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// The int is written straight to RowHeadersWidth with no clamping or checking in this
        /// helper.
        /// </summary>
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((System.Windows.Forms.DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// Returns RowTemplate, the DataGridViewRow the grid copies when it creates new rows.
        /// SetRowHeight on this object therefore shapes rows added afterwards, not rows already in
        /// the grid.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// row is cast to DataGridViewRow, the type GetRowTemplate returns, so the two chain.
        /// </summary>
        internal static void SetRowHeight(object row, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)row).Height = value;
        }

        internal static void SetSelectionMode(object grid, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).SelectionMode = value;
        }

        internal static void SetShowCellToolTips(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).ShowCellToolTips = value;
        }

        /// <summary>
        /// handler must be an actual DataGridViewCellEventHandler instance. C# does not convert
        /// between delegate types even when their signatures match, so an
        /// EventHandler&lt;DataGridViewCellEventArgs&gt; fails the cast. Subscribing the same
        /// handler twice makes a double-click run it twice.
        /// </summary>
        internal static void AddCellDoubleClick(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView)grid).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Follows the same rules as AddCellDoubleClick, but handler must be a
        /// DataGridViewCellMouseEventHandler.
        /// </summary>
        internal static void AddCellMouseDown(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView)grid).CellMouseDown += (System.Windows.Forms.DataGridViewCellMouseEventHandler)handler;
        }

        /// <summary>
        /// This and the next five setters write Add_Space, allowDown, allowEnter, allowUp,
        /// ContentType and option on Common.MyComboBox exactly as given. A combo box that is not a
        /// MyComboBox throws at the cast.
        /// </summary>
        internal static void SetComboAddSpace(object combo, bool value)
        {
            ((Common.MyComboBox)combo).Add_Space = value;
        }

        internal static void SetComboAllowDown(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowDown = value;
        }

        internal static void SetComboAllowEnter(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowEnter = value;
        }

        internal static void SetComboAllowUp(object combo, bool value)
        {
            ((Common.MyComboBox)combo).allowUp = value;
        }

        internal static void SetComboContentType(object combo, Common.EnumContentType value)
        {
            ((Common.MyComboBox)combo).ContentType = value;
        }

        /// <summary>
        /// Casts to ListControl, the shared base of ComboBox and ListBox, so either control works.
        /// value is cast to string, so null passes but a non-string object throws.
        /// </summary>
        internal static void SetDisplayMember(object list, object value)
        {
            ((System.Windows.Forms.ListControl)list).DisplayMember = (string)value;
        }

        internal static void SetDrawMode(object combo, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)combo).DrawMode = value;
        }

        internal static void SetDropDownStyle(object combo, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)combo).DropDownStyle = value;
        }

        internal static void SetFormattingEnabled(object list, bool value)
        {
            ((System.Windows.Forms.ListControl)list).FormattingEnabled = value;
        }

        internal static void SetItemHeight(object combo, int value)
        {
            ((System.Windows.Forms.ComboBox)combo).ItemHeight = value;
        }

        /// <summary>
        /// Reads Items through ComboBoxEx, while the setters above cast to MyComboBox or ComboBox.
        /// Pass the result to AddComboItems, which casts it to ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboItems(object combo)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Items;
        }

        /// <summary>
        /// value is cast to object[]. Covariance lets a string[] or ComboItem[] through, but an
        /// int[] fails because arrays of value types are not covariant with object[].
        /// </summary>
        internal static void AddComboItems(object items, object value)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])value);
        }

        internal static void SetComboOption(object combo, object value)
        {
            ((Common.MyComboBox)combo).option = (string)value;
        }

        internal static void SetComboStyle(object combo, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)combo).Style = value;
        }

        /// <summary>
        /// item must be a DevComponents.Editors.ComboItem; a null value passes the string cast.
        /// </summary>
        internal static void SetComboItemText(object item, object value)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)value;
        }

        internal static void SetLabelTextAlign(object label, System.Drawing.ContentAlignment value)
        {
            ((System.Windows.Forms.Label)label).TextAlign = value;
        }

        /// <summary>
        /// This and the next three setters write allowDown, allowEnter, AllowNegative and allowUp
        /// on Frame.TextNumBox as given, with no checks in these helpers.
        /// </summary>
        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((Frame.TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((Frame.TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((Frame.TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((Frame.TextNumBox)box).allowUp = value;
        }

        /// <summary>
        /// Returns the Border of a TextBoxX. SetStyleClass and the three bottom-border setters cast
        /// their first argument to ElementStyle, so this result can be handed to them.
        /// </summary>
        internal static object GetTextBoxBorder(object box)
        {
            return ((DevComponents.DotNetBar.Controls.TextBoxX)box).Border;
        }

        internal static void SetStyleClass(object style, object value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).Class = (string)value;
        }

        /// <summary>
        /// The int goes straight to DecimalPlaces; its range is not checked here.
        /// </summary>
        internal static void SetDecimalPlaces(object box, int value)
        {
            ((Frame.TextNumBox)box).DecimalPlaces = value;
        }

        internal static void SetFocusHighlightEnabled(object box, bool value)
        {
            ((DevComponents.DotNetBar.Controls.TextBoxX)box).FocusHighlightEnabled = value;
        }

        internal static void SetCharInputControl(object box, Frame.TextNumBox.enum_字符输入控制 value)
        {
            ((Frame.TextNumBox)box).Input_字符输入控制 = value;
        }

        internal static void SetInputType(object box, Frame.TextNumBox.enumInputType value)
        {
            ((Frame.TextNumBox)box).InputType = value;
        }

        /// <summary>
        /// Casts to TextBoxBase rather than a single control type, so this and SetTextBoxReadOnly
        /// accept any control derived from TextBoxBase.
        /// </summary>
        internal static void SetMaxLength(object box, int value)
        {
            ((System.Windows.Forms.TextBoxBase)box).MaxLength = value;
        }

        /// <summary>
        /// The target is cast only to Control, so any control is accepted. handler must be a
        /// KeyPressEventHandler, and each call adds another subscription.
        /// </summary>
        internal static void AddKeyPress(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).KeyPress += (System.Windows.Forms.KeyPressEventHandler)handler;
        }

        internal static void SetImeMode(object control, System.Windows.Forms.ImeMode value)
        {
            ((System.Windows.Forms.Control)control).ImeMode = value;
        }

        internal static void SetAccessibleRole(object control, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)control).AccessibleRole = value;
        }

        internal static void SetAnchor(object control, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)control).Anchor = value;
        }

        /// <summary>
        /// Handles Control.Click with an EventHandler; clicks on a DotNetBar TabItem go through
        /// AddTabItemClick, which casts to TabItem instead.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Stores the grid in dgv_Using after casting it to DataGridView, so a DotNetBar
        /// DataGridViewX, which derives from DataGridView, also passes.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (System.Windows.Forms.DataGridView)grid;
        }

        internal static void SetExcelCaption(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)value;
        }

        internal static void SetIsToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object button, System.Windows.Forms.ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
        }

        /// <summary>
        /// The string is stored in NoShowColumns as given; this helper does no parsing or checking
        /// of it.
        /// </summary>
        internal static void SetNoShowColumns(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Casts to PopupItemControl rather than dgvToolButton, so it accepts any control of that
        /// DotNetBar type.
        /// </summary>
        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        internal static void SetTheEndText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)value;
        }

        internal static void SetTheHeaderText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)value;
        }

        /// <summary>
        /// This and the next two setters change only the bottom edge of an ElementStyle: its type,
        /// color and width. The other edges keep whatever they held before.
        /// </summary>
        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object box, System.Drawing.Color value)
        {
            ((Frame.TextBoxLine)box).LineColor = value;
        }

        internal static void SetTextBoxReadOnly(object box, bool value)
        {
            ((System.Windows.Forms.TextBoxBase)box).ReadOnly = value;
        }

        internal static void SetCanvasColor(object panel, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).CanvasColor = value;
        }

        internal static void SetColorSchemeStyle(object panel, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Casts to DotNetBar ItemStyle, not the ElementStyle used by SetStyleClass and the
        /// bottom-border setters, so the two kinds of style objects cannot be swapped between these
        /// helpers.
        /// </summary>
        internal static void SetItemBorder(object style, DevComponents.DotNetBar.eBorderType value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = value;
        }

        internal static void SetItemBorderSide(object style, DevComponents.DotNetBar.eBorderSide value)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = value;
        }

        internal static void SetButtonColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        internal static void SetCanReorderTabs(object tabs, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)tabs).CanReorderTabs = value;
        }

        /// <summary>
        /// Returns ColorScheme. SetTabBackground, SetTabBackground2 and the three blend getters all
        /// cast their argument to TabColorScheme, so this result feeds them.
        /// </summary>
        internal static object GetTabColorScheme(object tabs)
        {
            return ((DevComponents.DotNetBar.TabControl)tabs).ColorScheme;
        }

        internal static void SetTabBackground(object scheme, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground = value;
        }

        internal static void SetTabBackground2(object scheme, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.TabColorScheme)scheme).TabBackground2 = value;
        }

        /// <summary>
        /// The normal, hot and selected tab blends are three separate properties. Each getter
        /// returns one collection for AddColorBlends, which casts it to
        /// BackgroundColorBlendCollection.
        /// </summary>
        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// value must be a BackgroundColorBlend[]; any other array type fails the cast.
        /// </summary>
        internal static void AddColorBlends(object blends, object value)
        {
            ((DevComponents.DotNetBar.BackgroundColorBlendCollection)blends).AddRange((DevComponents.DotNetBar.BackgroundColorBlend[])value);
        }

        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((DevComponents.DotNetBar.TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        internal static void SetFixedTabSize(object tabs, System.Drawing.Size value)
        {
            ((DevComponents.DotNetBar.TabControl)tabs).FixedTabSize = value;
        }

        /// <summary>
        /// value is cast to System.Drawing.Font; null passes the cast.
        /// </summary>
        internal static void SetSelectedTabFont(object tabs, object value)
        {
            ((DevComponents.DotNetBar.TabControl)tabs).SelectedTabFont = (System.Drawing.Font)value;
        }

        /// <summary>
        /// The index is passed to SelectedTabIndex unchecked; whether it is in range depends on the
        /// tabs already added.
        /// </summary>
        internal static void SetSelectedTabIndex(object tabs, int value)
        {
            ((DevComponents.DotNetBar.TabControl)tabs).SelectedTabIndex = value;
        }

        internal static void SetTabStyle(object tabs, DevComponents.DotNetBar.eTabStripStyle value)
        {
            ((DevComponents.DotNetBar.TabControl)tabs).Style = value;
        }

        internal static void SetTabLayoutType(object tabs, DevComponents.DotNetBar.eTabLayoutType value)
        {
            ((DevComponents.DotNetBar.TabControl)tabs).TabLayoutType = value;
        }

        /// <summary>
        /// Returns the Tabs collection. AddTab casts it to TabsCollection, adds a TabItem, and
        /// passes back the int that Add returns.
        /// </summary>
        internal static object GetTabs(object tabs)
        {
            return ((DevComponents.DotNetBar.TabControl)tabs).Tabs;
        }

        internal static int AddTab(object tabs, object item)
        {
            return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)item);
        }

        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)control).Padding = value;
        }

        /// <summary>
        /// This helper and SetAttachedControl set the two directions of the link between a panel
        /// and a tab item. This one points the TabControlPanel at the TabItem; SetAttachedControl
        /// points the TabItem at the control it shows.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object item)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)item;
        }

        internal static void SetAttachedControl(object item, object control)
        {
            ((DevComponents.DotNetBar.TabItem)item).AttachedControl = (System.Windows.Forms.Control)control;
        }

        /// <summary>
        /// Name is set separately from Text, so changing the shown caption through SetTabItemText
        /// leaves the item's Name unchanged.
        /// </summary>
        internal static void SetTabItemName(object item, object value)
        {
            ((DevComponents.DotNetBar.TabItem)item).Name = (string)value;
        }

        internal static void SetTabItemText(object item, object value)
        {
            ((DevComponents.DotNetBar.TabItem)item).Text = (string)value;
        }

        /// <summary>
        /// TabItem.Click takes a plain EventHandler; each call adds another subscription.
        /// </summary>
        internal static void AddTabItemClick(object item, object handler)
        {
            ((DevComponents.DotNetBar.TabItem)item).Click += (System.EventHandler)handler;
        }

        internal static void SetListViewBorderStyle(object list, System.Windows.Forms.BorderStyle value)
        {
            ((System.Windows.Forms.ListView)list).BorderStyle = value;
        }

        internal static object GetListViewColumns(object list)
        {
            return ((System.Windows.Forms.ListView)list).Columns;
        }

        /// <summary>
        /// value must be a ColumnHeader[]; a List of headers fails the cast.
        /// </summary>
        internal static void AddListViewColumns(object columns, object value)
        {
            ((System.Windows.Forms.ListView.ColumnHeaderCollection)columns).AddRange((System.Windows.Forms.ColumnHeader[])value);
        }

        internal static void SetGroupHeader(object group, object value)
        {
            ((System.Windows.Forms.ListViewGroup)group).Header = (string)value;
        }

        internal static void SetGroupName(object group, object value)
        {
            ((System.Windows.Forms.ListViewGroup)group).Name = (string)value;
        }

        /// <summary>
        /// Tag takes value uncast, so unlike SetGroupHeader and SetGroupName, no cast on value can
        /// fail here.
        /// </summary>
        internal static void SetGroupTag(object group, object value)
        {
            ((System.Windows.Forms.ListViewGroup)group).Tag = value;
        }

        /// <summary>
        /// Returns the Groups collection, which AddListViewGroups casts to ListViewGroupCollection
        /// before adding a ListViewGroup[].
        /// </summary>
        internal static object GetListViewGroups(object list)
        {
            return ((System.Windows.Forms.ListView)list).Groups;
        }

        internal static void AddListViewGroups(object groups, object value)
        {
            ((System.Windows.Forms.ListViewGroupCollection)groups).AddRange((System.Windows.Forms.ListViewGroup[])value);
        }

        /// <summary>
        /// When true, the ListView hides its selection while it does not have focus; when false,
        /// the selection stays visible.
        /// </summary>
        internal static void SetHideSelection(object list, bool value)
        {
            ((System.Windows.Forms.ListView)list).HideSelection = value;
        }

        /// <summary>
        /// value is cast to ImageList, so null passes and clears the large image list.
        /// </summary>
        internal static void SetLargeImageList(object list, object value)
        {
            ((System.Windows.Forms.ListView)list).LargeImageList = (System.Windows.Forms.ImageList)value;
        }
    }
}
