namespace Finance
{
    /// <summary>
    /// 销售 Payment
    /// </summary>
    public partial class FrmD_销售_Pay : global::Frame.FrmBaseDialog
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.DateTime GetNow()
        {
            return global::System.DateTime.Now;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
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
        internal static decimal GetMaxDiscountAmount(object e)
        {
            return Parameters.biz_Operator.GetMaxYouHuiJinE((string)e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetBusinessCategoryId(Common.Type_JingYing e)
        {
            return Common.CommonBiz.get_经营分类ID(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object i)
        {
            return (string)e == (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool i)
        {
            ((global::System.Windows.Forms.Control)e).Visible = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int LoadRegistryValue(object e, object i, object o, int y)
        {
            return Frame.CommonX.LoadReg((string)e, (string)i, (string)o, y);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object e, bool i)
        {
            ((global::System.Windows.Forms.CheckBox)e).Checked = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object i)
        {
            ((global::System.Windows.Forms.Control)e).Text = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetReceivable(object e)
        {
            return ((Parameters.o_Customer)e).应收额;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal e, decimal i)
        {
            return e != i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object e, object i)
        {
            return string.Concat((string)e, (string)i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPrepayment(object e)
        {
            return ((Parameters.o_Customer)e).预收款;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetText(object e)
        {
            return ((global::System.Windows.Forms.Control)e).Text;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object i, object o)
        {
            return string.Concat((string)e, (string)i, (string)o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetPointsConversionRate()
        {
            return Frame.global_Set.JiFen_ZheXian;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPoints(object e)
        {
            return ((Parameters.o_Customer)e).积分;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(object e)
        {
            return Frame.DataType.decimal_from_obj(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal IntToDecimal(int e)
        {
            return (decimal)e;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalDivide(decimal e, decimal i)
        {
            return e / i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object e)
        {
            return string.Concat((string[])e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetDefaultAssetCategoryId(object e)
        {
            return ((Parameters.o_Customer)e).默认资产分类ID;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object e, object i)
        {
            ((global::System.Windows.Forms.ListControl)e).SelectedValue = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNegative(object e, bool i)
        {
            ((Frame.TextNumBox)e).AllowNegative = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectAllText(object e)
        {
            ((global::System.Windows.Forms.TextBoxBase)e).SelectAll();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object e)
        {
            return ((global::System.Windows.Forms.Control)e).Focus();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.Keys GetKeyData(object e)
        {
            return ((global::System.Windows.Forms.KeyEventArgs)e).KeyData;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object e)
        {
            ((DevComponents.DotNetBar.PopupItemControl)e).PerformClick();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object e)
        {
            return Frame.DataType.strToDecimal((string)e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringContains(object e, object i)
        {
            return ((string)e).Contains((string)i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfChar(object e, char i)
        {
            return ((string)e).IndexOf(i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetLength(object e)
        {
            return ((string)e).Length;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Substring(object e, int i, int o)
        {
            return ((string)e).Substring(i, o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessThan(decimal e, decimal i)
        {
            return e < i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowFormDialog(object e)
        {
            return ((global::System.Windows.Forms.Form)e).ShowDialog();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsVisible(object e)
        {
            return ((global::System.Windows.Forms.Control)e).Visible;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalSubtract(decimal e, decimal i)
        {
            return e - i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessage(object e)
        {
            return global::System.Windows.Forms.MessageBox.Show((string)e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalMultiply(decimal e, decimal i)
        {
            return e * i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundSalePrice(decimal e)
        {
            return Frame.CommFun.Deal_售价按规则四舍五入(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalAdd(decimal e, decimal i)
        {
            return e + i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal e, decimal i)
        {
            return e <= i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsFocused(object e)
        {
            return ((global::System.Windows.Forms.Control)e).Focused;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object e)
        {
            return ((global::System.Windows.Forms.ListControl)e).SelectedIndex;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object e)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Items;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetItemCount(object e)
        {
            return ((global::System.Windows.Forms.ComboBox.ObjectCollection)e).Count;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object e, int i)
        {
            ((global::System.Windows.Forms.ListControl)e).SelectedIndex = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.Keys GetKeyCode(object e)
        {
            return ((global::System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal e, decimal i)
        {
            return e > i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object e, object i, object o)
        {
            return string.Concat(e, i, o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal DecimalAbs(decimal e)
        {
            return global::System.Math.Abs(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetAllowCredit(object e)
        {
            return ((Parameters.o_Customer)e).是否允许欠款;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCustomerName(object e)
        {
            return ((Parameters.o_Customer)e).顾客名称;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterOrEqual(decimal e, decimal i)
        {
            return e >= i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal e, decimal i)
        {
            return e == i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessageBox(object e, object i, global::System.Windows.Forms.MessageBoxButtons o, global::System.Windows.Forms.MessageBoxIcon y)
        {
            return global::System.Windows.Forms.MessageBox.Show((string)e, (string)i, o, y);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object e)
        {
            return ((global::System.Windows.Forms.ListControl)e).SelectedValue;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ToInt(object e)
        {
            return Frame.DataType.int_from_obj(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCustomerId(object e)
        {
            return ((Parameters.o_Customer)e).顾客ID;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PaymentListToArray(object e)
        {
            return ((global::System.Collections.Generic.List<Parameters.XiaoShou.stru_销售一种收款信息>)e).ToArray();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object e)
        {
            return ((global::System.Windows.Forms.CheckBox)e).Checked;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult(object e, global::System.Windows.Forms.DialogResult i)
        {
            ((global::System.Windows.Forms.Form)e).DialogResult = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetCreditLimit(object e)
        {
            return ((Parameters.o_Customer)e).欠款限额;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsWeChatPay(object e)
        {
            return Parameters.PayMentString.Is_微信支付((string)e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAlipay(object e)
        {
            return Parameters.PayMentString.Is_支付宝支付((string)e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetPaymentCount(object e)
        {
            return ((global::System.Collections.Generic.List<Parameters.XiaoShou.stru_销售一种收款信息>)e).Count;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowOnPoleDisplay(object e, Frame.PoleDisplayType i, object o, object y)
        {
            Frame.PoleDisplayer.Display((string)e, i, (string)o, (string)y);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object e)
        {
            return ((global::System.Exception)e).Message;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Windows.Forms.DialogResult ShowMessageWithCaption(object e, object i)
        {
            return global::System.Windows.Forms.MessageBox.Show((string)e, (string)i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsWeChatPayEnabled(object e)
        {
            return ((Frame.MobilePayMent)e).wx_启用微信支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWeChatPayName()
        {
            return Parameters.PayMentString.to_微信支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object i, object o, object y)
        {
            return string.Concat((string)e, (string)i, (string)o, (string)y);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsAlipayEnabled(object e)
        {
            return ((Frame.MobilePayMent)e).ali_启用支付宝支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAlipayName()
        {
            return Parameters.PayMentString.to_支付宝支付;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectPaymentAssets(object e, object i, bool o)
        {
            return ((Parameters.db_Finance_ZiChan)e).SelectByCond_销售收款对话框((string)i, o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTables(object e)
        {
            return ((global::System.Data.DataSet)e).Tables;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTable(object e, int i)
        {
            return ((global::System.Data.DataTableCollection)e)[i];
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object e, object i)
        {
            ((global::System.Windows.Forms.ComboBox)e).DataSource = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetValueMember(object e, object i)
        {
            ((global::System.Windows.Forms.ListControl)e).ValueMember = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object e, object i)
        {
            ((global::System.Windows.Forms.ListControl)e).DisplayMember = (string)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetRed()
        {
            return global::System.Drawing.Color.Red;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, global::System.Drawing.Color i)
        {
            ((global::System.Windows.Forms.Control)e).ForeColor = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetBlack()
        {
            return global::System.Drawing.Color.Black;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal RoundByRule(decimal e, object i)
        {
            return Frame.CommFun.To_四舍五入(e, (string)i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SaveRegistryValue(object e, object i, object o, int y)
        {
            return Frame.CommonX.SaveReg((string)e, (string)i, (string)o, y);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((global::System.IDisposable)e).Dispose();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeBase(object e, bool i)
        {
            ((FrmD_销售_Pay)e).Dispose(i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((global::System.Windows.Forms.Control)e).SuspendLayout();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendPanelLayout(object e)
        {
            ((global::System.Windows.Forms.Control)e).SuspendLayout();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object i)
        {
            ((global::System.Windows.Forms.Control)e).Font = (global::System.Drawing.Font)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, global::System.Drawing.Point i)
        {
            ((global::System.Windows.Forms.Control)e).Location = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, global::System.Drawing.Size i)
        {
            ((global::System.Windows.Forms.Control)e).Size = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int i)
        {
            ((global::System.Windows.Forms.Control)e).TabIndex = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object e, global::System.Windows.Forms.DialogResult i)
        {
            ((DevComponents.DotNetBar.ButtonX)e).DialogResult = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object i)
        {
            ((global::System.Windows.Forms.Control)e).Click += (global::System.EventHandler)i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((global::System.Windows.Forms.Control)e).Controls;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object i)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)e).Add((global::System.Windows.Forms.Control)i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlChildIndex(object e, object i, int o)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)e).SetChildIndex((global::System.Windows.Forms.Control)i, o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object e)
        {
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object e, global::System.Drawing.StringAlignment i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor1(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetWhite()
        {
            return global::System.Drawing.Color.White;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColor(object e, global::System.Drawing.Color i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackColor2(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color ColorFromRgb(int e, int i, int o)
        {
            return global::System.Drawing.Color.FromArgb(e, i, o);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorderColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart i)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = i;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object e, int i)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = i;
        }
    }
}
