/*
 * Static helpers that each cast an object argument to a concrete Windows Forms, DotNetBar or
 * project type and then read or write one member, call one method or attach one event handler on
 * it. Callers hold controls, styles, customers, enumerators and data sets as plain objects and
 * pass them back through these helpers. For example, a getter such as GetMonthCalendar returns a
 * value that a setter such as SetMarkedDates casts back to the type it needs. Every helper throws
 * InvalidCastException if the argument is not of the type named in its cast.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        #region 控件属性设置

        /// <summary>
        /// Like every setter here, the cast to Control accepts a null target, but the member access
        /// then throws NullReferenceException.
        /// </summary>
        internal static void SetPadding(object control, System.Windows.Forms.Padding padding)
        {
            ((System.Windows.Forms.Control)control).Padding = padding;
        }

        internal static void SetItemStyleBorder(object style, DevComponents.DotNetBar.eBorderType border)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Border = border;
        }

        internal static void SetItemStyleBorderSide(object style, DevComponents.DotNetBar.eBorderSide side)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).BorderSide = side;
        }

        /// <summary>
        /// Links the panel to its tab; SetTabAttachedControl sets the link from the tab's side, so
        /// a tab page is wired by calling both helpers.
        /// </summary>
        internal static void SetPanelTabItem(object panel, object tabItem)
        {
            ((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
        }

        /// <summary>
        /// The handler must be an EventHandler instance, since a delegate of another type with the
        /// same signature fails the cast. A null handler casts to null, and adding null to the
        /// event leaves it unchanged.
        /// </summary>
        internal static void AddLeaveHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Leave += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns the style as object. SetElementBackColor casts it back to ElementStyle, so that
        /// call succeeds only when the returned style is an ElementStyle.
        /// </summary>
        internal static object GetVisualBackgroundStyle(object control)
        {
            return ((DevComponents.Editors.VisualControlBase)control).BackgroundStyle;
        }

        /// <summary>
        /// A null format casts to a null string without error, which holds for every (string) cast
        /// in this file; only a non-string object throws.
        /// </summary>
        internal static void SetDateTimeCustomFormat(object input, object format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).CustomFormat = (string)format;
        }

        internal static void SetVisualFocusHighlight(object control, bool enabled)
        {
            ((DevComponents.Editors.VisualControlBase)control).FocusHighlightEnabled = enabled;
        }

        internal static void SetDateTimeFormat(object input, DevComponents.Editors.eDateTimePickerFormat format)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Format = format;
        }

        /// <summary>
        /// Returns the input's MonthCalendar as object; the calendar setters below cast it back to
        /// MonthCalendarItem.
        /// </summary>
        internal static object GetMonthCalendar(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).MonthCalendar;
        }

        /// <summary>
        /// The argument must be a DateTime[] exactly, because an array of another element type
        /// fails the cast. The same rule applies to SetMarkedDates and SetMonthlyMarkedDates.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).AnnuallyMarkedDates = (System.DateTime[])dates;
        }

        /// <summary>
        /// Casts to CalendarBase rather than MonthCalendarItem. The object from GetMonthCalendar
        /// works here only if it derives from CalendarBase.
        /// </summary>
        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)calendar).BackgroundStyle;
        }

        internal static void SetElementBackColor(object style, System.Drawing.Color color)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor = color;
        }

        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        internal static void SetDisplayMonth(object calendar, System.DateTime month)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).DisplayMonth = month;
        }

        internal static void SetMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MarkedDates = (System.DateTime[])dates;
        }

        internal static void SetMonthlyMarkedDates(object calendar, object dates)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MonthlyMarkedDates = (System.DateTime[])dates;
        }

        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        /// <summary>
        /// Takes a DayOfWeek[], not DateTime values, so weekdays are marked by weekday name rather
        /// than by calendar date.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object calendar, object days)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).WeeklyMarkedDays = (System.DayOfWeek[])days;
        }

        internal static void SetPopupItemStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
        }

        internal static void SetVisible(object control, bool visible)
        {
            ((System.Windows.Forms.Control)control).Visible = visible;
        }

        internal static void SetTabAttachedControl(object tabItem, object control)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (System.Windows.Forms.Control)control;
        }

        internal static void SetTabItemName(object tabItem, object name)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
        }

        internal static void SetTabItemText(object tabItem, object text)
        {
            ((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
        }

        /// <summary>
        /// The MyComboBox setters in this group each write a single field or property of that type;
        /// what those values change depends on MyComboBox itself.
        /// </summary>
        internal static void SetAddSpace(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).Add_Space = value;
        }

        internal static void SetComboAllowDown(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowDown = value;
        }

        internal static void SetComboAllowEnter(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowEnter = value;
        }

        internal static void SetComboAllowUp(object comboBox, bool value)
        {
            ((MyComboBox)comboBox).allowUp = value;
        }

        internal static void SetContentType(object comboBox, EnumContentType value)
        {
            ((MyComboBox)comboBox).ContentType = value;
        }

        internal static void SetDisplayMember(object listControl, object member)
        {
            ((System.Windows.Forms.ListControl)listControl).DisplayMember = (string)member;
        }

        internal static void SetDrawMode(object comboBox, System.Windows.Forms.DrawMode mode)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DrawMode = mode;
        }

        internal static void SetDropDownStyle(object comboBox, System.Windows.Forms.ComboBoxStyle style)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool enabled)
        {
            ((System.Windows.Forms.ListControl)listControl).FormattingEnabled = enabled;
        }

        internal static void SetIntegralHeight(object comboBox, bool value)
        {
            ((System.Windows.Forms.ComboBox)comboBox).IntegralHeight = value;
        }

        internal static void SetItemHeight(object comboBox, int height)
        {
            ((System.Windows.Forms.ComboBox)comboBox).ItemHeight = height;
        }

        internal static void SetOption(object comboBox, object option)
        {
            ((MyComboBox)comboBox).option = (string)option;
        }

        internal static void SetComboBoxExStyle(object comboBox, DevComponents.DotNetBar.eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Style = style;
        }

        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((System.Windows.Forms.ComboBox)comboBox).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns the combo box's item collection as object. AddItemRange casts it to
        /// ComboBox.ObjectCollection.
        /// </summary>
        internal static object GetComboBoxExItems(object comboBox)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Through array covariance, a string[] passes the (object[]) cast, while an int[] does
        /// not. Items are appended after any existing ones, in array order.
        /// </summary>
        internal static void AddItemRange(object items, object range)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])range);
        }

        internal static void SetComboItemText(object item, object text)
        {
            ((DevComponents.Editors.ComboItem)item).Text = (string)text;
        }

        /// <summary>
        /// Passes the combo box to the button's Set_绑定MyComboBox; the cast to MyComboBox fails for
        /// a plain ComboBox.
        /// </summary>
        internal static void SetBoundComboBox(object button, object comboBox)
        {
            ((btn_SmallDoc)button).Set_绑定MyComboBox = (MyComboBox)comboBox;
        }

        internal static void SetDocumentCategory(object button, Small_Class value)
        {
            ((btn_SmallDoc)button).Set_资料分类 = value;
        }

        #endregion

        #region 窗体属性设置

        /// <summary>
        /// Once set, pressing Enter in the form clicks this button unless the focused control
        /// handles Enter itself. The argument must implement IButtonControl.
        /// </summary>
        internal static void SetAcceptButton(object form, object button)
        {
            ((System.Windows.Forms.Form)form).AcceptButton = (System.Windows.Forms.IButtonControl)button;
        }

        /// <summary>
        /// Together with SetAutoScaleMode, records the design-time scaling basis from which Windows
        /// Forms scales the form at run time.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, System.Drawing.SizeF dimensions)
        {
            ((System.Windows.Forms.ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, System.Windows.Forms.AutoScaleMode mode)
        {
            ((System.Windows.Forms.ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)form).ClientSize = size;
        }

        internal static void SetFormBorderStyle(object form, System.Windows.Forms.FormBorderStyle style)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = style;
        }

        /// <summary>
        /// When set to true, the form receives key events before the control that has focus.
        /// </summary>
        internal static void SetKeyPreview(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).KeyPreview = value;
        }

        internal static void SetMaximizeBox(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).MaximizeBox = value;
        }

        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// Load fires before the form is first shown; AddShownHandler's Shown event fires after the
        /// first display.
        /// </summary>
        internal static void AddLoadHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        internal static void AddShownHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Shown += (System.EventHandler)handler;
        }

        /// <summary>
        /// Has the same body as ResumeLayoutOf. Passing true lays out the control at once, while
        /// false only lifts the suspension.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// Signals the end of the initialization that a matching BeginInit call on the same
        /// component started.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl before calling ResumeLayout, so a standard Windows
        /// Forms TabControl fails the cast here.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        #endregion

        #region 权限与参数

        /// <summary>
        /// Returns the rights object held in the static os_NowOperatorRights. HasRight then casts
        /// it back to os_Right.
        /// </summary>
        internal static object GetOperatorRights()
        {
            return Parameters.biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Passes the code and right name unchanged to HaveRight and returns its answer; null
        /// strings are passed through as null.
        /// </summary>
        internal static bool HasRight(object rights, object code, object rightName)
        {
            return ((Parameters.os_Right)rights).HaveRight((string)code, (string)rightName);
        }

        internal static object GetPriceScheme()
        {
            return Frame.global_Set.is_售价方案;
        }

        /// <summary>
        /// Uses string equality, which compares values by ordinal comparison. StringEquals("A",
        /// "A") is true and StringEquals(null, null) is true, but StringEquals(null, "") is false.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// For a ComboBox, -1 clears the selection, and an index at or past the item count throws.
        /// </summary>
        internal static void SetSelectedIndex(object listControl, int index)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedIndex = index;
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static bool IsCustomPointsEnabled()
        {
            return Frame.global_Set.is_启用顾客积分自定义;
        }

        internal static int GetIsDefaultCustomer(object customer)
        {
            return ((Parameters.o_Customer)customer).是否默认顾客;
        }

        internal static void SetEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so Concat2("A", null) gives "A". Concat3
        /// and Concat4 follow the same rule.
        /// </summary>
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns a non-generic enumerator over the collection. Call MoveNext and check that it
        /// returns true before each GetCurrent.
        /// </summary>
        internal static object GetElementEnumerator(object elements)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)elements).GetEnumerator();
        }

        /// <summary>
        /// Valid only after MoveNext has returned true; before the first MoveNext, or after it
        /// returns false, Current is not a usable element.
        /// </summary>
        internal static object GetCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static object GetMemberName(object member)
        {
            return ((System.Reflection.MemberInfo)member).Name;
        }

        internal static void SetComboBoxExFocusHighlight(object comboBox, bool enabled)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).FocusHighlightEnabled = enabled;
        }

        /// <summary>
        /// Returns false once the collection is exhausted, and stays false for later calls on the
        /// same enumerator.
        /// </summary>
        internal static bool MoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        #endregion

        #region 付款方式

        /// <summary>
        /// Reads the wx_启用微信支付 flag directly from the payment object, with no other checks.
        /// </summary>
        internal static bool IsWeChatPayEnabled(object payment)
        {
            return ((Frame.MobilePayMent)payment).wx_启用微信支付;
        }

        /// <summary>
        /// Returns the static to_微信支付 string. GetAlipayName does the same for the Alipay name.
        /// </summary>
        internal static object GetWeChatPayName()
        {
            return Parameters.PayMentString.to_微信支付;
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static bool IsAlipayEnabled(object payment)
        {
            return ((Frame.MobilePayMent)payment).ali_启用支付宝支付;
        }

        internal static object GetAlipayName()
        {
            return Parameters.PayMentString.to_支付宝支付;
        }

        /// <summary>
        /// Forwards the condition string and flag unchanged to SelectByCond_销售收款对话框. GetTables
        /// accepts the result only if it is a DataSet.
        /// </summary>
        internal static object SelectPaymentAccounts(object finance, object condition, bool flag)
        {
            return ((Parameters.db_Finance_ZiChan)finance).SelectByCond_销售收款对话框((string)condition, flag);
        }

        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Indexes the table collection by position starting at 0, and an index past the last table
        /// throws. For example, GetTable(GetTables(ds), 0) gives the first table.
        /// </summary>
        internal static object GetTable(object tables, int index)
        {
            return ((System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Accepts any object as the data source, such as a DataTable from GetTable.
        /// SetDisplayMember and SetValueMember then name the columns to show and to return as the
        /// value.
        /// </summary>
        internal static void SetDataSource(object comboBox, object dataSource)
        {
            ((System.Windows.Forms.ComboBox)comboBox).DataSource = dataSource;
        }

        internal static void SetValueMember(object listControl, object member)
        {
            ((System.Windows.Forms.ListControl)listControl).ValueMember = (string)member;
        }

        /// <summary>
        /// Removes leading and trailing whitespace, so " A01 " becomes "A01"; a null argument
        /// throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        #endregion

        #region 会员资料

        /// <summary>
        /// Writes the int field that GetIsDefaultCustomer reads, without checking which values are
        /// allowed.
        /// </summary>
        internal static void SetIsDefaultCustomer(object customer, int value)
        {
            ((Parameters.o_Customer)customer).是否默认顾客 = value;
        }

        internal static int GetIsRegularMember(object customer)
        {
            return ((Parameters.o_Customer)customer).是否正式会员;
        }

        /// <summary>
        /// Like the other numeric and date getters below, this returns the field in its own type
        /// (int, decimal or DateTime), not boxed as object.
        /// </summary>
        internal static int GetCustomerId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客ID;
        }

        /// <summary>
        /// String-like fields such as the name, pinyin code, barcode and ID number are returned as
        /// object, ready to pass to helpers that take object parameters.
        /// </summary>
        internal static object GetCustomerName(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客名称;
        }

        internal static object GetPinyin(object customer)
        {
            return ((Parameters.o_Customer)customer).拼音码;
        }

        internal static object GetBarcode(object customer)
        {
            return ((Parameters.o_Customer)customer).条码;
        }

        internal static object GetIdNumber(object customer)
        {
            return ((Parameters.o_Customer)customer).证件号码;
        }

        internal static int GetCustomerCategoryId(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客类型ID;
        }

        /// <summary>
        /// A null value, or one that matches no item under ValueMember, does not pick an item. Set
        /// ValueMember before relying on this helper.
        /// </summary>
        internal static void SetSelectedValue(object listControl, object value)
        {
            ((System.Windows.Forms.ListControl)listControl).SelectedValue = value;
        }

        internal static object GetRegion(object customer)
        {
            return ((Parameters.o_Customer)customer).所属区域;
        }

        /// <summary>
        /// Returns the stored DateTime unchanged, including its time part and Kind.
        /// </summary>
        internal static System.DateTime GetBirthday(object customer)
        {
            return ((Parameters.o_Customer)customer).生日;
        }

        internal static System.DateTime GetOpenDate(object customer)
        {
            return ((Parameters.o_Customer)customer).开户日期;
        }

        internal static object GetPhone(object customer)
        {
            return ((Parameters.o_Customer)customer).联系电话;
        }

        internal static object GetAddress(object customer)
        {
            return ((Parameters.o_Customer)customer).顾客地址;
        }

        internal static decimal GetPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).积分;
        }

        /// <summary>
        /// The opening receivable and prepaid amounts are separate fields from the current ones
        /// that GetReceivable and GetPrepaid return, and no helper here derives one from the other.
        /// </summary>
        internal static decimal GetOpeningReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).期初应收额;
        }

        internal static decimal GetOpeningPrepaid(object customer)
        {
            return ((Parameters.o_Customer)customer).期初预收额;
        }

        internal static decimal GetCreditLimit(object customer)
        {
            return ((Parameters.o_Customer)customer).欠款限额;
        }

        internal static decimal GetTotalPoints(object customer)
        {
            return ((Parameters.o_Customer)customer).累计积分;
        }

        internal static decimal GetTotalSpent(object customer)
        {
            return ((Parameters.o_Customer)customer).累计消费金额;
        }

        internal static decimal GetReceivable(object customer)
        {
            return ((Parameters.o_Customer)customer).应收额;
        }

        /// <summary>
        /// Reads 预收款, which is separate from the opening value 期初预收额 that GetOpeningPrepaid
        /// returns.
        /// </summary>
        internal static decimal GetPrepaid(object customer)
        {
            return ((Parameters.o_Customer)customer).预收款;
        }

        #endregion
    }
}
