namespace Finance
{
    /// <summary>
    /// 销售 Payment
    /// </summary>
    public partial class FrmD_销售_Pay : global::Frame.FrmBaseDialog
    {
        /// <summary>
        /// Every wrapper here is marked NoInlining, so the JIT keeps each one as a separate call
        /// instead of copying its body into the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
        }

        /// <summary>
        /// DateTime.Now is local time with Kind Local, and two calls in one operation can return
        /// different values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.DateTime GetNow()
        {
            return global::System.DateTime.Now;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetMaxDiscountAmount(object operatorName)
        {
            return Parameters.biz_Operator.GetMaxYouHuiJinE((string)operatorName);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetBusinessCategoryId(Common.Type_JingYing businessType)
        {
            return Common.CommonBiz.get_经营分类ID(businessType);
        }

        /// <summary>
        /// The casts to string make == compare text. Without them the object overload would compare
        /// references, and two equal strings built separately could count as different. Two nulls
        /// are equal, but null and an empty string are not. A non-string argument throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Hiding a container hides all of its child controls as well.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object target, bool value)
        {
            ((global::System.Windows.Forms.Control)target).Visible = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LoadRegistryValue(object groupMain, object groupSub, object itemName, int defaultValue)
        {
            return Frame.CommonX.LoadReg((string)groupMain, (string)groupSub, (string)itemName, defaultValue);
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object target, bool value)
        {
            ((global::System.Windows.Forms.CheckBox)target).Checked = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).Text = (string)value;
        }

        /// <summary>
        /// Casting null succeeds, and a null customer throws NullReferenceException only when the
        /// property is read. The same holds for every customer accessor below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetReceivable(object target)
        {
            return ((Parameters.o_Customer)target).应收额;
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so 1.0 and 1.00 are equal and this returns
        /// false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Null parts count as empty strings, so null and "x" give "x".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPrepayment(object target)
        {
            return ((Parameters.o_Customer)target).预收款;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object target)
        {
            return ((global::System.Windows.Forms.Control)target).Text;
        }

        /// <summary>
        /// Same casting rule as StringEquals. Dropping the casts would turn this into a reference
        /// comparison.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetPointsConversionRate()
        {
            return Frame.global_Set.JiFen_ZheXian;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPoints(object target)
        {
            return ((Parameters.o_Customer)target).积分;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Every int converts to decimal exactly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int value)
        {
            return (decimal)value;
        }

        /// <summary>
        /// A zero divisor throws DivideByZeroException. The quotient is rounded to about 28
        /// significant digits. For example, 10 divided by 3 gives 3.3333333333333333333333333333,
        /// and multiplying that by 3 gives 9.9999999999999999999999999999, not 10.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalDivide(decimal left, decimal right)
        {
            return left / right;
        }

        /// <summary>
        /// The argument must be a string array. A null array throws ArgumentNullException, while
        /// null elements count as empty.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            return string.Concat((string[])parts);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetDefaultAssetCategoryId(object target)
        {
            return ((Parameters.o_Customer)target).默认资产分类ID;
        }

        /// <summary>
        /// Setting SelectedValue while ValueMember is empty throws InvalidOperationException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object target, object value)
        {
            ((global::System.Windows.Forms.ListControl)target).SelectedValue = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object target, bool value)
        {
            ((Frame.TextNumBox)target).AllowNegative = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object target)
        {
            ((global::System.Windows.Forms.TextBoxBase)target).SelectAll();
        }

        /// <summary>
        /// Focus returns false and does nothing when the control cannot take focus, for example
        /// when it is hidden or disabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object target)
        {
            return ((global::System.Windows.Forms.Control)target).Focus();
        }

        /// <summary>
        /// KeyData includes modifier keys, so comparing it with Keys.Down matches only Down pressed
        /// on its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.Keys GetKeyData(object target)
        {
            return ((global::System.Windows.Forms.KeyEventArgs)target).KeyData;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object target)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).PerformClick();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        /// <summary>
        /// Contains with a string argument is ordinal and case-sensitive. A null part throws
        /// ArgumentNullException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object text, object part)
        {
            return ((string)text).Contains((string)part);
        }

        /// <summary>
        /// The search is ordinal and returns -1 when the character is absent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfChar(object text, char character)
        {
            return ((string)text).IndexOf(character);
        }

        /// <summary>
        /// Length counts UTF-16 code units. Characters outside the Basic Multilingual Plane count
        /// as two.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// startIndex plus length must not exceed the string length, or ArgumentOutOfRangeException
        /// is thrown. For example, "abcdef" with 2 and 3 gives "cde".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Substring(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and does not dispose it, so the caller still
        /// owns the form.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowFormDialog(object target)
        {
            return ((global::System.Windows.Forms.Form)target).ShowDialog();
        }

        /// <summary>
        /// Visible reads false whenever a parent is hidden, even when the control's own Visible was
        /// set to true. So a panel checked before its form is shown reads false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object target)
        {
            return ((global::System.Windows.Forms.Control)target).Visible;
        }

        /// <summary>
        /// Same overflow rule as DecimalMultiply.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalSubtract(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// MessageBox.Show blocks until the box is closed. With the single default button it
        /// returns OK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessage(object text)
        {
            return global::System.Windows.Forms.MessageBox.Show((string)text);
        }

        /// <summary>
        /// A result beyond about ±7.9e28 throws OverflowException instead of wrapping.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalMultiply(decimal left, decimal right)
        {
            return left * right;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundSalePrice(decimal price)
        {
            return Frame.CommFun.Deal_售价按规则四舍五入(price);
        }

        /// <summary>
        /// Same overflow rule as DecimalMultiply.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalAdd(decimal left, decimal right)
        {
            return left + right;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        /// <summary>
        /// Focused is true only for the control that holds keyboard focus itself. A panel that
        /// contains the focused box reads false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsFocused(object target)
        {
            return ((global::System.Windows.Forms.Control)target).Focused;
        }

        /// <summary>
        /// Returns -1 when nothing is selected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object target)
        {
            return ((global::System.Windows.Forms.ListControl)target).SelectedIndex;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object target)
        {
            return ((global::System.Windows.Forms.ComboBox.ObjectCollection)target).Count;
        }

        /// <summary>
        /// -1 clears the selection. Any other value outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object target, int value)
        {
            ((global::System.Windows.Forms.ListControl)target).SelectedIndex = value;
        }

        /// <summary>
        /// KeyCode drops modifier keys, so Shift+Enter still reads as Return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.Keys GetKeyCode(object target)
        {
            return ((global::System.Windows.Forms.KeyEventArgs)target).KeyCode;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        /// <summary>
        /// The object overload calls ToString on each argument, so numbers are formatted with the
        /// current culture and null becomes empty. For example, "a", 5m and null give "a5".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// The decimal range is symmetric, so Math.Abs cannot overflow here. Math.Abs on
        /// int.MinValue can.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalAbs(decimal value)
        {
            return global::System.Math.Abs(value);
        }

        /// <summary>
        /// CheckInput treats only the value 1 as allowing credit. 0 and every other value refuse
        /// it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetAllowCredit(object target)
        {
            return ((Parameters.o_Customer)target).是否允许欠款;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object target)
        {
            return ((Parameters.o_Customer)target).顾客名称;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterOrEqual(decimal left, decimal right)
        {
            return left >= right;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessageBox(object text, object caption, global::System.Windows.Forms.MessageBoxButtons buttons, global::System.Windows.Forms.MessageBoxIcon icon)
        {
            return global::System.Windows.Forms.MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object target)
        {
            return ((global::System.Windows.Forms.ListControl)target).SelectedValue;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        /// <summary>
        /// Trim removes every char.IsWhiteSpace character from both ends, including the full-width
        /// space U+3000. A null string throws NullReferenceException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object target)
        {
            return ((Parameters.o_Customer)target).顾客ID;
        }

        /// <summary>
        /// ToArray returns a new array, so later changes to the list do not show up in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PaymentListToArray(object target)
        {
            return ((global::System.Collections.Generic.List<Parameters.XiaoShou.stru_销售一种收款信息>)target).ToArray();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object target)
        {
            return ((global::System.Windows.Forms.CheckBox)target).Checked;
        }

        /// <summary>
        /// On a form shown with ShowDialog, any value other than None closes the form and becomes
        /// ShowDialog's return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult(object target, global::System.Windows.Forms.DialogResult value)
        {
            ((global::System.Windows.Forms.Form)target).DialogResult = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetCreditLimit(object target)
        {
            return ((Parameters.o_Customer)target).欠款限额;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsWeChatPay(object paymentName)
        {
            return Parameters.PayMentString.Is_微信支付((string)paymentName);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAlipay(object paymentName)
        {
            return Parameters.PayMentString.Is_支付宝支付((string)paymentName);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetPaymentCount(object target)
        {
            return ((global::System.Collections.Generic.List<Parameters.XiaoShou.stru_销售一种收款信息>)target).Count;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowOnPoleDisplay(object text, Frame.PoleDisplayType type, object port, object rate)
        {
            Frame.PoleDisplayer.Display((string)text, type, (string)port, (string)rate);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object target)
        {
            return ((global::System.Exception)target).Message;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessageWithCaption(object text, object caption)
        {
            return global::System.Windows.Forms.MessageBox.Show((string)text, (string)caption);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsWeChatPayEnabled(object target)
        {
            return ((Frame.MobilePayMent)target).wx_启用微信支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWeChatPayName()
        {
            return Parameters.PayMentString.to_微信支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAlipayEnabled(object target)
        {
            return ((Frame.MobilePayMent)target).ali_启用支付宝支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAlipayName()
        {
            return Parameters.PayMentString.to_支付宝支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectPaymentAssets(object target, object condition, bool allowCredit)
        {
            return ((Parameters.db_Finance_ZiChan)target).SelectByCond_销售收款对话框((string)condition, allowCredit);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object target)
        {
            return ((global::System.Data.DataSet)target).Tables;
        }

        /// <summary>
        /// An index with no table throws IndexOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTable(object tables, int index)
        {
            return ((global::System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Once DataSource is set, Items can no longer be changed directly, and adding to it throws
        /// ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object target, object value)
        {
            ((global::System.Windows.Forms.ComboBox)target).DataSource = value;
        }

        /// <summary>
        /// A name that matches no member of the data source throws ArgumentException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object target, object value)
        {
            ((global::System.Windows.Forms.ListControl)target).ValueMember = (string)value;
        }

        /// <summary>
        /// A name that matches no member makes each item show its own ToString text instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((global::System.Windows.Forms.ListControl)target).DisplayMember = (string)value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetRed()
        {
            return global::System.Drawing.Color.Red;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object target, global::System.Drawing.Color value)
        {
            ((global::System.Windows.Forms.Control)target).ForeColor = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetBlack()
        {
            return global::System.Drawing.Color.Black;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundByRule(decimal value, object mode)
        {
            return Frame.CommFun.To_四舍五入(value, (string)mode);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegistryValue(object groupMain, object groupSub, object itemName, int itemValue)
        {
            return Frame.CommonX.SaveReg((string)groupMain, (string)groupSub, (string)itemName, itemValue);
        }

        /// <summary>
        /// A target that does not implement IDisposable throws InvalidCastException, and null
        /// throws NullReferenceException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target)
        {
            ((global::System.IDisposable)target).Dispose();
        }

        /// <summary>
        /// Dispose(bool) is protected, and this static member of the class can reach it on any
        /// instance. Passing true also releases managed resources.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeBase(object target, bool disposing)
        {
            ((FrmD_销售_Pay)target).Dispose(disposing);
        }

        /// <summary>
        /// Every SuspendLayout needs a matching ResumeLayout, or layout stays suspended for that
        /// control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target)
        {
            ((global::System.Windows.Forms.Control)target).SuspendLayout();
        }

        /// <summary>
        /// Same pairing rule as SuspendControlLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object target)
        {
            ((global::System.Windows.Forms.Control)target).SuspendLayout();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((global::System.Windows.Forms.Control)target).Font = (global::System.Drawing.Font)value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, global::System.Drawing.Point value)
        {
            ((global::System.Windows.Forms.Control)target).Location = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object target, global::System.Drawing.Size value)
        {
            ((global::System.Windows.Forms.Control)target).Size = value;
        }

        /// <summary>
        /// Tab moves through controls in ascending TabIndex order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((global::System.Windows.Forms.Control)target).TabIndex = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object target, global::System.Windows.Forms.DialogResult value)
        {
            ((DevComponents.DotNetBar.ButtonX)target).DialogResult = value;
        }

        /// <summary>
        /// += adds the handler on every call, so calling this twice makes the handler run twice per
        /// click. A delegate of any other type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((global::System.Windows.Forms.Control)target).Click += (global::System.EventHandler)handler;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((global::System.Windows.Forms.Control)target).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it into this collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object control)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)target).Add((global::System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// Index 0 puts the control at the front of the z-order. Docking is laid out from the back
        /// of the z-order, so changing the index can also change which docked control takes space
        /// first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlChildIndex(object target, object control, int index)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)target).SetChildIndex((global::System.Windows.Forms.Control)control, index);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object target)
        {
            return ((DevComponents.DotNetBar.PanelEx)target).Style;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object target, global::System.Drawing.StringAlignment value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).Alignment = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).BackColor1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWhite()
        {
            return global::System.Drawing.Color.White;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColor(object target, global::System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ColorEx)target).Color = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).BackColor2;
        }

        /// <summary>
        /// Alpha is fixed at 255. Each component must be between 0 and 255, or ArgumentException is
        /// thrown. The result of 255, 0, 0 still compares unequal to Color.Red, because Color
        /// equality also compares the name. Their ToArgb() values do match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            return global::System.Drawing.Color.FromArgb(red, green, blue);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).BorderColor;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object target, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ColorEx)target).ColorSchemePart = value;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object target)
        {
            return ((DevComponents.DotNetBar.ItemStyle)target).ForeColor;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object target, int value)
        {
            ((DevComponents.DotNetBar.ItemStyle)target).GradientAngle = value;
        }
    }
}
