/*
 * Gathers the dialog's small static helpers. Each is a single expression that casts its object
 * arguments to a concrete type, then reads or writes one property or forwards to a WinForms,
 * framework or business-layer call. Getters pair with setters on o_Customer and o_CustomerAppend,
 * so callers can move values between controls and records through these calls alone. Every helper
 * is marked NoInlining, so each stays a distinct call, and none keeps state. A wrong runtime type
 * raises InvalidCastException before anything else runs, and a null record raises
 * NullReferenceException in the helpers that touch a member.
 */
namespace Common
{
    using Frame;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// Returns the stored int flag unchanged. Nothing here maps it to bool, so callers decide
        /// which values mean debt is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAllowDebt(object b) => 
            ((o_Customer) b).是否允许欠款;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDisabled(object b) => 
            ((o_Customer) b).已停用;

        /// <summary>
        /// The string property comes back boxed as object, so a caller must cast it back before
        /// using string members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRemark(object b) => 
            ((o_Customer) b).顾客备注;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedPrice(object b) => 
            ((o_Customer) b).选定价格;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEmail(object b) => 
            ((o_Customer) b).Email;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQQ(object b) => 
            ((o_Customer) b).QQ;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFax(object b) => 
            ((o_Customer) b).传真号;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContact2(object b) => 
            ((o_Customer) b).联系方式2;

        /// <summary>
        /// Id getters return the raw int. Any meaning of zero or negative values is left to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDefaultSalesmanId(object b) => 
            ((o_Customer) b).默认业务员ID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDefaultAssetCategoryId(object b) => 
            ((o_Customer) b).默认资产分类ID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContactPerson(object b) => 
            ((o_Customer) b).联系人;

        /// <summary>
        /// string.Contains(string) is ordinal and case-sensitive, so "Abc" does not contain "a". An
        /// empty c always gives true. A null b throws NullReferenceException and a null c throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringContains(object b, object c) => 
            ((string) b).Contains((string) c);

        /// <summary>
        /// Local time, not UTC, so stored timestamps follow the machine's clock and time zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow() => 
            DateTime.Now;

        /// <summary>
        /// SelectedValue is null when nothing is selected. Callers that cast or parse it need to
        /// handle that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object b) => 
            ((ListControl) b).SelectedValue;

        /// <summary>
        /// The id is passed as a string. The object result must be an o_CustomerType before it
        /// reaches GetCustomerTypeDiscount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerTypeById(object b) => 
            biz_CustomerType.Query_oByID((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetCustomerTypeDiscount(object b) => 
            ((o_CustomerType) b).折扣;

        /// <summary>
        /// Decimal multiplication keeps scale, for example 0.9m * 200m gives 180.0m. A product
        /// beyond the decimal range throws OverflowException rather than wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal MultiplyDecimal(decimal b, decimal c) => 
            (b * c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object b) => 
            ((Control) b).Text;

        /// <summary>
        /// Argument order is text first, then caption. This matches MessageBox.Show and is easy to
        /// swap by mistake.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithIcon(object b, object c, MessageBoxButtons e, MessageBoxIcon g) => 
            MessageBox.Show((string) b, (string) c, e, g);

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example when it is hidden or
        /// disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object b) => 
            ((Control) b).Focus();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomersByCondition(object b) => 
            biz_Customer.Query_osByCond((string) b);

        /// <summary>
        /// Compares string values, not references. Two nulls count as equal (false), while null
        /// against "" counts as different (true).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object b, object c) => 
            ((string) b != (string) c);

        /// <summary>
        /// Only a List&lt;o_CustomerAppend&gt; passes the cast. Any other list type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetAppendListCount(object b) => 
            ((List<o_CustomerAppend>) b).Count;

        /// <summary>
        /// CheckBox.Checked is also true in the Indeterminate state, so a three-state box reads as
        /// checked there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object b) => 
            ((CheckBox) b).Checked;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsFormalMember(object b, int c)
        {
            ((o_Customer) b).是否正式会员 = c;
        }

        /// <summary>
        /// Parses with the current culture. "" or "abc" throws FormatException, text beyond the int
        /// range throws OverflowException, and null throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object b) => 
            int.Parse((string) b);

        /// <summary>
        /// Writes 顾客ID on the customer record. SetAppendCustomerId writes the same-named field on
        /// an append record instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerId(object b, int c)
        {
            ((o_Customer) b).顾客ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerName(object b, object c)
        {
            ((o_Customer) b).顾客名称 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInputCode(object b) => 
            My_数据转换.ShuRuMa((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToHalfWidth(object b) => 
            My_数据转换.str_转换全角为半角((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPinyinCode(object b, object c)
        {
            ((o_Customer) b).拼音码 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarcode(object b, object c)
        {
            ((o_Customer) b).条码 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIdNumber(object b, object c)
        {
            ((o_Customer) b).证件号码 = (string) c;
        }

        /// <summary>
        /// Unlike ParseInt, how bad input is handled here is decided by DataType.strToInt, not by
        /// this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object b) => 
            DataType.strToInt((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerTypeId(object b, int c)
        {
            ((o_Customer) b).顾客类型ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRegion(object b, object c)
        {
            ((o_Customer) b).所属区域 = (string) c;
        }

        /// <summary>
        /// Parses with the current culture, so "03/04/2020" can mean March or April depending on
        /// the machine. Null throws ArgumentNullException and unparsable text throws
        /// FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object b) => 
            DateTime.Parse((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBirthday(object b, DateTime c)
        {
            ((o_Customer) b).生日 = c;
        }

        /// <summary>
        /// Unlike ParseDateTime, a null string gives DateTime.MinValue instead of throwing.
        /// Non-null text is parsed the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ConvertToDateTime(object b) => 
            Convert.ToDateTime((string) b);

        /// <summary>
        /// Strict less-than on ticks, ignoring Kind. Two equal dates give false, so "not before"
        /// includes the same instant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDateBefore(DateTime b, DateTime c) => 
            (b < c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpenDate(object b, DateTime c)
        {
            ((o_Customer) b).开户日期 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPhone(object b, object c)
        {
            ((o_Customer) b).联系电话 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddress(object b, object c)
        {
            ((o_Customer) b).顾客地址 = (string) c;
        }

        /// <summary>
        /// Decimal counterpart of StrToInt. Failure handling again belongs to DataType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object b) => 
            DataType.strToDecimal((string) b);

        /// <summary>
        /// Decimal setters take an already converted value. Parsing and range checks happen before
        /// these are called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningReceivable(object b, decimal c)
        {
            ((o_Customer) b).期初应收额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningAdvance(object b, decimal c)
        {
            ((o_Customer) b).期初预收额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdvancePayment(object b, decimal c)
        {
            ((o_Customer) b).预收款 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDebtLimit(object b, decimal c)
        {
            ((o_Customer) b).欠款限额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDebt(object b, int c)
        {
            ((o_Customer) b).是否允许欠款 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemark(object b, object c)
        {
            ((o_Customer) b).顾客备注 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisabled(object b, int c)
        {
            ((o_Customer) b).已停用 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCategoryCode(object b, object c)
        {
            ((o_Customer) b).分类编号 = (string) c;
        }

        /// <summary>
        /// SelectedItem is null when nothing is selected. Passing the item to SetSelectedPrice
        /// works only when it is a string or null; any other item type fails the string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object b) => 
            ((ComboBox) b).SelectedItem;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedPrice(object b, object c)
        {
            ((o_Customer) b).选定价格 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFax(object b, object c)
        {
            ((o_Customer) b).传真号 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEmail(object b, object c)
        {
            ((o_Customer) b).Email = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQQ(object b, object c)
        {
            ((o_Customer) b).QQ = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContact2(object b, object c)
        {
            ((o_Customer) b).联系方式2 = (string) c;
        }

        /// <summary>
        /// Takes the raw object with no cast, unlike StrToInt. Cell values or SelectedValue can
        /// therefore go straight in without first being turned into strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object b) => 
            DataType.int_from_obj(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultSalesmanId(object b, int c)
        {
            ((o_Customer) b).默认业务员ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultAssetCategoryId(object b, int c)
        {
            ((o_Customer) b).默认资产分类ID = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContactPerson(object b, object c)
        {
            ((o_Customer) b).联系人 = (string) c;
        }

        /// <summary>
        /// Single-argument form: no caption, OK button only, no icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object b) => 
            MessageBox.Show((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReceivable(object b, decimal c)
        {
            ((o_Customer) b).应收额 = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOpeningDebt(object b, decimal c)
        {
            ((o_Customer) b).期初欠款额 = c;
        }

        /// <summary>
        /// Targets an o_CustomerAppend, not an o_Customer, so it links an append record to a
        /// customer id before AddCustomerAppend is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendCustomerId(object b, int c)
        {
            ((o_CustomerAppend) b).顾客ID = c;
        }

        /// <summary>
        /// The bool from the business layer is passed through unchanged. Callers decide how to
        /// react to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddCustomerAppend(object b) => 
            biz_CustomerAppend.Add((o_CustomerAppend) b);

        /// <summary>
        /// Forwards the record together with a second string argument exactly as given. This
        /// wrapper adds no checking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyCustomer(object b, object c) => 
            biz_Customer.Modify((o_Customer) b, (string) c);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object b) => 
            CommonBiz.To_过滤特殊字符((string) b);

        /// <summary>
        /// On a form shown through ShowDialog, setting any value other than None closes the form,
        /// and ShowDialog returns that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object b, DialogResult c)
        {
            ((Form) b).DialogResult = c;
        }

        /// <summary>
        /// Modal: blocks the caller until the form closes, then returns the form's DialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object b) => 
            ((Form) b).ShowDialog();

        /// <summary>
        /// Assigning a new source replaces the grid's rows. Assigning null clears them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object b, object c)
        {
            ((DataGridView) b).DataSource = c;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// Check it before passing it to GetBandIndex or GetRowCells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object b) => 
            ((DataGridView) b).CurrentRow;

        /// <summary>
        /// Accepts any DataGridViewBand, so it serves rows and columns alike. A band not yet added
        /// to a grid reports -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetBandIndex(object b) => 
            ((DataGridViewBand) b).Index;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object b) => 
            ((DataGridViewRow) b).Cells;

        /// <summary>
        /// Looks the cell up by column name. A name with no matching column throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object b, object c) => 
            ((DataGridViewCellCollection) b)[(string) c];

        /// <summary>
        /// Empty cells can hold null, or DBNull in data-bound grids, so callers converting the
        /// value must allow for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object b) => 
            ((DataGridViewCell) b).Value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendName(object b, object c)
        {
            ((o_CustomerAppend) b).名称 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppendInfo(object b, object c)
        {
            ((o_CustomerAppend) b).信息 = (string) c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppendName(object b) => 
            ((o_CustomerAppend) b).名称;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppendInfo(object b) => 
            ((o_CustomerAppend) b).信息;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerAppendById(object b) => 
            biz_CustomerAppend.Query_oByID((string) b);

        /// <summary>
        /// Overload without an icon. The DialogResult returned tells which of the buttons was
        /// pressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object b, object c, MessageBoxButtons e) => 
            MessageBox.Show((string) b, (string) c, e);

        /// <summary>
        /// RemoveAt shifts every later item down one place. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException. Only the in-memory list changes here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveAppendAt(object b, int c)
        {
            ((List<o_CustomerAppend>) b).RemoveAt(c);
        }

        /// <summary>
        /// Takes the record key as a string and returns the business layer's bool as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteCustomerAppend(object b) => 
            biz_CustomerAppend.Delete((string) b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCustomerAppendsByCondition(object b) => 
            biz_CustomerAppend.Query_osByCond((string) b);

        /// <summary>
        /// Works on any TextBoxBase, so both TextBox and RichTextBox qualify.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object b)
        {
            ((TextBoxBase) b).SelectAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeName(object b) => 
            ((o_CustomerTree) b).名称;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTreeCategoryCode(object b) => 
            ((o_CustomerTree) b).分类编号;

        /// <summary>
        /// Null elements are treated as empty, so {"a", null, "b"} gives "ab". A null array throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object b) => 
            string.Concat((string[]) b);

        /// <summary>
        /// RowCount includes the blank new-row placeholder when AllowUserToAddRows is true, so it
        /// can be one more than the number of data rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object b) => 
            ((DataGridView) b).RowCount;

        /// <summary>
        /// KeyCode strips modifiers, so Ctrl+Enter reports Keys.Enter. Modifier checks need the
        /// event's other properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(object b) => 
            ((KeyEventArgs) b).KeyCode;
    }
}
