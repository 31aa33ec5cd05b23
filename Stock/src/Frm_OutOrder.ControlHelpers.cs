/*
 * Static helpers for the outbound-order form that each perform exactly one action: set one
 * property or field, read one value, subscribe one event handler, or forward one library call on
 * WinForms, DotNetBar, dgvToolButton, DateInterval or list-view objects. None of them keeps state,
 * checks arguments or catches exceptions, so a null target throws NullReferenceException at its
 * single statement. Every helper is marked NoInlining, so the JIT keeps each one as its own call.
 * Several getters return their value typed as object, so the caller must cast it before passing it
 * to a matching setter, for example GetToolStripItems into AddToolStripItems or GetOperatorRights
 * into HasRight.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        #region 表格工具按钮

        /// <summary>
        /// Stores the flag on the grid tool button as given. Nothing here changes the button's
        /// state or acts on the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToExcelAndPrint(dgvToolButton button, bool value)
        {
            button.isToExcelAndPrint = value;
        }

        /// <summary>
        /// Copies the drop-down direction onto the button unchanged. No mapping or range check
        /// happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuLocation(dgvToolButton button, ToolStripDropDownDirection direction)
        {
            button.menuLocation = direction;
        }

        /// <summary>
        /// NoShowColumns is a single string, so several columns must already be packed into that
        /// one value by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(dgvToolButton button, string columns)
        {
            button.NoShowColumns = columns;
        }

        /// <summary>
        /// The footer text is stored verbatim. Null and empty strings are passed through untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheEndText(dgvToolButton button, string text)
        {
            button.TheEndText = text;
        }

        /// <summary>
        /// The header text is stored verbatim, in the same way as SetTheEndText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTheHeaderText(dgvToolButton button, string text)
        {
            button.TheHeaderText = text;
        }

        #endregion

        #region 控件属性

        /// <summary>
        /// Each call adds another subscription, so passing the same handler twice makes it run
        /// twice per click. This file has no matching helper that removes a handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(ButtonX button, eButtonColor color)
        {
            button.ColorTable = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageFixedSize(ButtonX button, Size size)
        {
            button.ImageFixedSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(Control control, bool value)
        {
            control.AutoSize = value;
        }

        /// <summary>
        /// Returns the background style typed as object. SetStyleClass and the SetBorderBottom
        /// setters take an ElementStyle, so the caller must cast the result first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackgroundStyle(BaseItemControl control)
        {
            return control.BackgroundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        /// <summary>
        /// Each DateInterval setter writes one underscore field directly. Nothing here keeps
        /// _BeginDate before _EndDate or _CurrentDate between them, so callers must keep that order
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(Common.DateInterval interval, DateTime date)
        {
            interval._BeginDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(Common.DateInterval interval, DateTime date)
        {
            interval._CurrentDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(Common.DateInterval interval, DateTime date)
        {
            interval._EndDate = date;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(Common.DateInterval interval, bool value)
        {
            interval._IsHorizontal = value;
        }

        /// <summary>
        /// Font is an ambient property in WinForms, so child controls that have no font of their
        /// own inherit this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(Control control, Font font)
        {
            control.Font = font;
        }

        /// <summary>
        /// A zero width or height in MaximumSize means no limit in that dimension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMaximumSize(Control control, Size size)
        {
            control.MaximumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMinimumSize(Control control, Size size)
        {
            control.MinimumSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSkyBlue()
        {
            return Color.SkyBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetAliceBlue()
        {
            return Color.AliceBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDarkBlue()
        {
            return Color.DarkBlue;
        }

        /// <summary>
        /// ForeColor is ambient as well, so child controls without their own setting pick up this
        /// color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        /// <summary>
        /// Links the tab to the control passed in. The control is not added to any collection here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabAttachedControl(TabItem tab, Control control)
        {
            tab.AttachedControl = control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabName(TabItem tab, string name)
        {
            tab.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabText(TabItem tab, string text)
        {
            tab.Text = text;
        }

        /// <summary>
        /// Disabling a container also disables every control it contains, whatever their own
        /// Enabled values are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(Control control, bool value)
        {
            control.Enabled = value;
        }

        /// <summary>
        /// Balloon caption and text are stored per control on the BalloonTip, so one tip component
        /// can serve many controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonCaption(BalloonTip tip, Control control, string caption)
        {
            tip.SetBalloonCaption(control, caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonText(BalloonTip tip, Control control, string text)
        {
            tip.SetBalloonText(control, text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonPopupSide(ButtonX button, ePopupSide side)
        {
            button.PopupSide = side;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupStyle(PopupItemControl control, eDotNetBarStyle style)
        {
            control.Style = style;
        }

        /// <summary>
        /// The border object comes back typed as object and must be cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextBoxBorder(TextBoxX textBox)
        {
            return textBox.Border;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFocusHighlight(TextBoxX textBox, bool value)
        {
            textBox.FocusHighlightEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        /// <summary>
        /// Passing null removes the control's context menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlContextMenu(Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
        }

        #endregion

        #region 工具栏

        /// <summary>
        /// Returns the Items collection typed as object. Cast it to ToolStripItemCollection before
        /// passing it to AddToolStripItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(ToolStrip toolStrip)
        {
            return toolStrip.Items;
        }

        /// <summary>
        /// AddRange appends the items in array order, so the first array element appears first on
        /// the strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(ToolStripItemCollection items, ToolStripItem[] range)
        {
            items.AddRange(range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        #endregion

        #region 样式

        /// <summary>
        /// This setter and the two after it style only the bottom edge of an ElementStyle. GetGray
        /// supplies a fixed color for SetBorderBottomColor, and the width is given in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType borderType)
        {
            style.BorderBottom = borderType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGray()
        {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomColor(ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBorderBottomWidth(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineColor(LableLine line, Color color)
        {
            line.LineColor = color;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name. The result
        /// is typed as object and must be cast to Image before SetButtonImage or
        /// SetPictureBoxImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(ButtonX button, Image image)
        {
            button.Image = image;
        }

        /// <summary>
        /// Like AddControlClick, repeated calls stack handlers, so each one runs once per
        /// subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddVisibleChanged(Control control, EventHandler handler)
        {
            control.VisibleChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(PanelEx panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        /// <summary>
        /// Alpha is a byte, so the value is limited to the range 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorAlpha(ColorEx color, byte alpha)
        {
            color.Alpha = alpha;
        }

        /// <summary>
        /// The three order-page images are read from the project resources and returned typed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPageImage1()
        {
            return Properties.Resources.订单分页1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBackgroundImage(ItemStyle style, Image image)
        {
            style.BackgroundImage = image;
        }

        /// <summary>
        /// Returns the mouse-down style typed as object. SetItemBackgroundImage takes an ItemStyle,
        /// so a cast is needed before a page image can be applied to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseDown(PanelEx panel)
        {
            return panel.StyleMouseDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPageImage3()
        {
            return Properties.Resources.订单分页3;
        }

        /// <summary>
        /// Returns the mouse-over style typed as object. It needs the same cast as
        /// GetStyleMouseDown before it can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleMouseOver(PanelEx panel)
        {
            return panel.StyleMouseOver;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrderPageImage2()
        {
            return Properties.Resources.订单分页2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(PictureBox pictureBox, Image image)
        {
            pictureBox.Image = image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabIndex(PictureBox pictureBox, int index)
        {
            pictureBox.TabIndex = index;
        }

        /// <summary>
        /// With TabStop false, the tab key skips the picture box, while the TabIndex set above is
        /// still stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxTabStop(PictureBox pictureBox, bool value)
        {
            pictureBox.TabStop = value;
        }

        #endregion

        #region 菜单项

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(ToolStripItem item, string text)
        {
            item.ToolTipText = text;
        }

        /// <summary>
        /// Adds a click handler to a menu or strip item. Repeated calls stack handlers in the same
        /// way as AddControlClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        /// <summary>
        /// Returns the submenu collection typed as object. Cast it to ToolStripItemCollection so
        /// AddToolStripItems can fill it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(ToolStripDropDownItem item)
        {
            return item.DropDownItems;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemVisible(ToolStripItem item, bool value)
        {
            item.Visible = value;
        }

        #endregion

        #region 窗体布局

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer size of the form ends up
        /// larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// A FormClosing handler can set Cancel on its event arguments to keep the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(Form form, FormClosingEventHandler handler)
        {
            form.FormClosing += handler;
        }

        /// <summary>
        /// Load fires once before the form is first displayed. Shown, wired by the next helper,
        /// fires once after that first display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        /// <summary>
        /// Index 0 puts the control at the top of its parent's z-order. The z-order also decides
        /// the sequence in which docked siblings are laid out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(Control.ControlCollection controls, Control control, int index)
        {
            controls.SetChildIndex(control, index);
        }

        /// <summary>
        /// ResumeLayout(true) runs any pending layout at once, while false only ends the
        /// suspension. It only has an effect as the counterpart of an earlier SuspendLayout on the
        /// same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit closes a batch started with BeginInit on the same component, and deferred
        /// initialization is applied at that point.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// This is the same suspend and resume pairing as ResumeControlLayout, but typed for the
        /// DotNetBar tab control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(DevComponents.DotNetBar.TabControl tabControl, bool performLayout)
        {
            tabControl.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass immediately instead of waiting for the next resize or resume.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forwards to an instance method of the form, so a static caller must supply the form
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(Frm_OutOrder form)
        {
            form.SetAll_双缓存();
        }

        /// <summary>
        /// Width, height, left and top are set by separate calls, so each call can raise its own
        /// resize or move before the next one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(Control control, int width)
        {
            control.Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(Control control, int height)
        {
            control.Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLeft(Control control, int left)
        {
            control.Left = left;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTop(Control control, int top)
        {
            control.Top = top;
        }

        #endregion

        #region 辅助

        /// <summary>
        /// Forwards the string unchanged to the shared refresh routine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshStaff(string value)
        {
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工(value);
        }

        /// <summary>
        /// An owned form stays above its owner and is minimized and closed along with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOwnedFormTo(Form owner, Form ownedForm)
        {
            owner.AddOwnedForm(ownedForm);
        }

        /// <summary>
        /// FindForm returns null when the control is not placed on a form. The result is typed as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindFormOf(Control control)
        {
            return control.FindForm();
        }

        /// <summary>
        /// Returns the local time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// string.Concat treats a null argument as an empty string, so this never returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatText(string first, string second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Parsing uses the current culture. An unparseable string throws FormatException, while a
        /// null string returns DateTime.MinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(string value)
        {
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// Does the same thing as SetControlHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResizeControlHeight(Control control, int height)
        {
            control.Height = height;
        }

        /// <summary>
        /// When AutoGenerateColumns is false, binding a DataSource adds no columns, so only the
        /// grid's predefined columns are shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(DataGridView grid, bool value)
        {
            grid.AutoGenerateColumns = value;
        }

        /// <summary>
        /// Passes the four strings in the same order to the shared registry loader and returns its
        /// result typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadRegistryValue(string first, string second, string third, string fourth)
        {
            return Frame.CommonX.LoadReg(first, second, third, fourth);
        }

        /// <summary>
        /// String == is an ordinal, case-sensitive comparison. Two nulls compare equal, but null
        /// and an empty string do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEquals(string left, string right)
        {
            return left == right;
        }

        /// <summary>
        /// Reads the current operator rights each time it is called, returned typed as object. Cast
        /// the result to os_Right before passing it to HasRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// The arguments go to HaveRight in the order group, then name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(Parameters.os_Right rights, string rightGroup, string rightName)
        {
            return rights.HaveRight(rightGroup, rightName);
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(string name)
        {
            return Common.CommonBiz.GetImageResource(name);
        }

        /// <summary>
        /// Returns the image collection typed as object. Cast it to ImageList.ImageCollection
        /// before passing it to AddImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImages(ImageList imageList)
        {
            return imageList.Images;
        }

        /// <summary>
        /// The key given here is the one a list item later names through SetListItemImageKey to
        /// show this image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddImage(ImageList.ImageCollection images, string key, Image image)
        {
            images.Add(key, image);
        }

        /// <summary>
        /// The DataRow indexer throws ArgumentException for an unknown column name and yields
        /// DBNull.Value for a null cell. The value is returned typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(DataRow row, string columnName)
        {
            return row[columnName];
        }

        /// <summary>
        /// Converts the value with the shared converter, for example a cell value read by
        /// GetRowValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Four-part Concat also treats null arguments as empty, so the result is never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatText(string first, string second, string third, string fourth)
        {
            return string.Concat(first, second, third, fourth);
        }

        #endregion

        #region 列表视图

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemTag(ListViewItem item, object tag)
        {
            item.Tag = tag;
        }

        /// <summary>
        /// The key must match an image key in the ListView's image list, such as one added through
        /// AddImage. An unmatched key shows no image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemImageKey(ListViewItem item, string imageKey)
        {
            item.ImageKey = imageKey;
        }

        /// <summary>
        /// An index outside the group collection throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroup(ListViewGroupCollection groups, int index)
        {
            return groups[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemGroup(ListViewItem item, ListViewGroup group)
        {
            item.Group = group;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItems(ListView listView)
        {
            return listView.Items;
        }

        /// <summary>
        /// ListViewItemCollection.Add returns the item it added, typed here as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListItem(ListView.ListViewItemCollection items, ListViewItem item)
        {
            return items.Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListItemCount(ListView.ListViewItemCollection items)
        {
            return items.Count;
        }

        /// <summary>
        /// The selected-items collection is empty, with Count 0, when nothing is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItems(ListView listView)
        {
            return listView.SelectedItems;
        }

        #endregion
    }
}
