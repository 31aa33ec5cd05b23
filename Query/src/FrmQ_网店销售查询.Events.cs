namespace Query
{
 public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
 {
 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void RefreshData_AllMingXi()
 {
 Parameters.db_Piao_Out db_Piao = new Parameters.db_Piao_Out( );
 // A null result means the query produced nothing to show, and the else branch clears the grid and
 // the totals. A non-null DataSet must hold at least one table, because Tables[0] is read without
 // a check.
 System.Data.DataSet ds = (System.Data.DataSet)SelectPiaoSoldalixByCond(db_Piao , getMingXiCond());
 if (ds != null)
 {
 // Bind the table first. Every total below is read back from the grid itself (RowCount and
 // GetSumFromGrid), so moving this line later would total the previous result.
 dgv_全部明细.DataSource = ds.Tables[0];
 // Base summary: the row count and two column sums, each formatted with its own format string.
 // Later steps only append to this text, so it must be assigned here and not appended.
 txt_明细合计.Text = string.Concat(new object[]
 {
 GetString(9032),
 dgv_全部明细.RowCount,
 GetString(26772),
 GetSumFromGrid(dgv_全部明细 , GetString(528) , "").ToString(GetString(4366)),
 GetString(56330),
 GetSumFromGrid(dgv_全部明细 , GetString(1646) , "").ToString(GetString(604)),
 GetString(188)
 });
 // One extra column total is shown for every version name except the one compared here. String
 // inequality is by value, so the name must match exactly to hide it.
 if (StringsDiffer(GetVersionName(), GetString(24450)) )
 {
 txt_明细合计.Text = txt_明细合计.Text + GetString(56352) + GetSumFromGrid(dgv_全部明细 , GetString(11462) , "").ToString(GetString(536)) + GetString(188);
 }
 // Cost and profit totals appear only for users holding that permission flag. Without it the
 // summary stops after the sales figures.
 if (_IsHave_进价利润查看权)
 {
 txt_明细合计.Text = txt_明细合计.Text + GetString(56366) + GetSumFromGrid(dgv_全部明细 , GetString(1628) , "").ToString(GetString(604)) + GetString(12940);
 txt_明细合计.Text = txt_明细合计.Text + GetString(56384) + GetSumFromGrid(dgv_全部明细 , GetString(1698) , "").ToString(GetString(604)) + GetString(6234);
 }
 }
 else
 {
 // Clearing the binding and the text together keeps the summary from describing rows that are no
 // longer shown.
 dgv_全部明细.DataSource = null;
 txt_明细合计.Text = "";
 }
 // The export header is the begin and end dates of the dtp_日期_采购明细 interval, each formatted with
 // the same format string.
 string headerText = (string)ConcatFour(GetString(8530), GetBeginDate(dtp_日期_采购明细).ToString(GetString(382)) , GetString(8538) , GetEndDate(dtp_日期_采购明细).ToString(GetString(382)));
 dgvToolButton_销售明细.TheHeaderText = headerText;
 // This copies the summary into the tool button's footer text. It must stay after every append
 // above, and it becomes empty when there was no data.
 dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void btn_供应商_Click(object sender , System.EventArgs e)
 {
 // The customer picker opens with adding customers turned off, so this dialog can only pick an
 // existing customer.
 Common.FrmD_ChooseCustomer f = new Common.FrmD_ChooseCustomer( );
 f._Allow_添加顾客 = false;
 f.ShowDialog( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void dgv_票_SelectionChanged(object sender , System.EventArgs e)
 {
 // Any selection change reloads the detail, including changes raised while the grid is being
 // rebound.
 RefreshData_MingXi( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void btn_顾客_采购明细_Click(object sender , System.EventArgs e)
 {
 // Same picker setup as the supplier button: adding customers is turned off.
 Common.FrmD_ChooseCustomer f = new Common.FrmD_ChooseCustomer( );
 f._Allow_添加顾客 = false;
 f.ShowDialog( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void txt_拼音码_TextChanged(object sender , System.EventArgs e)
 {
 // Assigning Text from inside its own TextChanged handler raises the event again. The chain ends
 // only once ToInputCode returns its input unchanged, so the conversion must be idempotent.
 // Replacing the text also resets the caret position.
 txt_拼音码.Text = ToInputCode(txt_拼音码.Text);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void txt_拼音码_销售明细_TextChanged(object sender , System.EventArgs e)
 {
 // Same re-entrant pattern as txt_拼音码: termination depends on ToInputCode leaving
 // already-converted text unchanged.
 txt_拼音码_销售明细.Text = ToInputCode(txt_拼音码_销售明细.Text);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void Query_销售单_MagicQuery查询事件()
 {
 RefreshData_Piao( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void Query_销售明细_MagicQuery查询事件()
 {
 RefreshData_AllMingXi( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void btn_序列号_Click(object sender , System.EventArgs e)
 {
 // An empty grid or a missing current row opens no dialog.
 if (dgv_全部明细.RowCount < 1)
 return;
 if (dgv_全部明细.CurrentRow == null)
 return;
 Common.FrmD_QuerySerial f = new Common.FrmD_QuerySerial( );
 // The cell value is converted with ToString, so a cell holding no value object cannot reach the
 // dialog.
 f._str_序列号 = dgv_全部明细.CurrentRow.Cells[GetString(11594)].Value.ToString();
 f.ShowDialog( );
 }

 /// <summary>
 /// The argument must implement IDisposable. Any other object throws InvalidCastException, and null
 /// throws NullReferenceException.
 /// </summary>
 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void DisposeObject(object e)
 {
 ((System.IDisposable)(e)).Dispose();
 }

 /// <summary>
 /// Calls the form's protected Dispose(bool). Passing true also releases managed components, while
 /// false releases only unmanaged state.
 /// </summary>
 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void DisposeForm(object e , bool i)
 {
 ((FrmQ_网店销售查询)(e)).Dispose(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static bool ReturnTrue()
 {
 return true;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static bool ReturnFalse()
 {
 return false;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SuspendControlLayout(object e)
 {
 ((System.Windows.Forms.Control)(e)).SuspendLayout();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void BeginInitComponent(object e)
 {
 ((System.ComponentModel.ISupportInitialize)(e)).BeginInit();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SuspendChildLayout(object e)
 {
 ((System.Windows.Forms.Control)(e)).SuspendLayout();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetControlSize(object e , System.Drawing.Size i)
 {
 ((System.Windows.Forms.Control)(e)).Size = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetPanelStyle(object e)
 {
 // Returned as object. Callers cast it back to the style type before use.
 return ((DevComponents.DotNetBar.PanelEx)(e)).Style;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetStyleAlignment(object e , System.Drawing.StringAlignment i)
 {
 ((DevComponents.DotNetBar.ItemStyle)(e)).Alignment = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetStyleBackColor1(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).BackColor1;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetWhiteColor()
 {
 return System.Drawing.Color.White;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetColorExColor(object e , System.Drawing.Color i)
 {
 ((DevComponents.DotNetBar.ColorEx)(e)).Color = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetStyleBackColor2(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).BackColor2;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color ColorFromRgb(int e , int i , int o)
 {
 // Alpha is always 255. Each component must lie in 0–255, otherwise FromArgb throws
 // ArgumentException.
 return System.Drawing.Color.FromArgb(e , i , o);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetStyleBorderColor(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).BorderColor;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetColorSchemePart(object e , DevComponents.DotNetBar.eColorSchemePart i)
 {
 ((DevComponents.DotNetBar.ColorEx)(e)).ColorSchemePart = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetStyleForeColor(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).ForeColor;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetStyleGradientAngle(object e , int i)
 {
 ((DevComponents.DotNetBar.ItemStyle)(e)).GradientAngle = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetControlLocation(object e , System.Drawing.Point i)
 {
 ((System.Windows.Forms.Control)(e)).Location = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static string GetString( int e)
 {
 // Every display string, column name and format string in this form comes through this
 // integer-keyed lookup. Changing a key changes the text or the column that is summed.
 return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA( e);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetControlText(object e , object i)
 {
 ((System.Windows.Forms.Control)(e)).Text = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetControlCollection(object e)
 {
 return ((System.Windows.Forms.Control)(e)).Controls;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void AddToControls(object e , object i)
 {
 ((System.Windows.Forms.Control.ControlCollection)(e)).Add((System.Windows.Forms.Control)(i));
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetTextBoxBorder(object e)
 {
 return ((DevComponents.DotNetBar.Controls.TextBoxX)(e)).Border;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetStyleClass(object e , object i)
 {
 ((DevComponents.DotNetBar.ElementStyle)(e)).Class = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetFocusHighlightEnabled(object e , bool i)
 {
 ((DevComponents.DotNetBar.Controls.TextBoxX)(e)).FocusHighlightEnabled = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetControlImeMode(object e , System.Windows.Forms.ImeMode i)
 {
 ((System.Windows.Forms.Control)(e)).ImeMode = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetControlName(object e , object i)
 {
 ((System.Windows.Forms.Control)(e)).Name = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetTabIndex(object e , int i)
 {
 ((System.Windows.Forms.Control)(e)).TabIndex = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void AddTextChangedHandler(object e , object i)
 {
 ((System.Windows.Forms.Control)(e)).TextChanged += (System.EventHandler)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetAccessibleRole(object e , System.Windows.Forms.AccessibleRole i)
 {
 ((System.Windows.Forms.Control)(e)).AccessibleRole = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetControlAnchor(object e , System.Windows.Forms.AnchorStyles i)
 {
 ((System.Windows.Forms.Control)(e)).Anchor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonGrid(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).dgv_Using = (System.Windows.Forms.DataGridView)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonExcelCaption(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).ExcelCaption = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonExcelAndPrint(object e , bool i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).isToExcelAndPrint = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonMenuLocation(object e , System.Windows.Forms.ToolStripDropDownDirection i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).menuLocation = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonNoShowColumns(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).NoShowColumns = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonEndText(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).TheEndText = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetToolButtonHeaderText(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).TheHeaderText = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetAllowUserToAddRows(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AllowUserToAddRows = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetAllowUserToDeleteRows(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AllowUserToDeleteRows = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetAllowUserToOrderColumns(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AllowUserToOrderColumns = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleBackColor(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).BackColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetAlternatingRowsStyle(object e , object i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleAlignment(object e , System.Windows.Forms.DataGridViewContentAlignment i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).Alignment = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetControlColor()
 {
 return System.Drawing.SystemColors.Control;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleFont(object e , object i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).Font = (System.Drawing.Font)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetWindowTextColor()
 {
 return System.Drawing.SystemColors.WindowText;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleForeColor(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).ForeColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetHighlightColor()
 {
 return System.Drawing.SystemColors.Highlight;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleSelectionBackColor(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).SelectionBackColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetHighlightTextColor()
 {
 return System.Drawing.SystemColors.HighlightText;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleSelectionForeColor(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).SelectionForeColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetCellStyleWrapMode(object e , System.Windows.Forms.DataGridViewTriState i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).WrapMode = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetColumnHeadersStyle(object e , object i)
 {
 ((System.Windows.Forms.DataGridView)(e)).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetColumnHeadersHeightSizeMode(object e , System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
 {
 ((System.Windows.Forms.DataGridView)(e)).ColumnHeadersHeightSizeMode = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GetGridColumns(object e)
 {
 return ((System.Windows.Forms.DataGridView)(e)).Columns;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void AddGridColumns(object e , object i)
 {
 ((System.Windows.Forms.DataGridViewColumnCollection)(e)).AddRange((System.Windows.Forms.DataGridViewColumn[])(i));
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetWindowColor()
 {
 return System.Drawing.SystemColors.Window;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color GetControlTextColor()
 {
 return System.Drawing.SystemColors.ControlText;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetGridDefaultCellStyle(object e , object i)
 {
 ((System.Windows.Forms.DataGridView)(e)).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetGridColor(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridView)(e)).GridColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetGridMultiSelect(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).MultiSelect = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetGridReadOnly(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).ReadOnly = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SetRowHeadersWidth(object e , int i)
 {
 ((System.Windows.Forms.DataGridView)(e)).RowHeadersWidth = i;
 }
  // The helpers the methods above call.
 private static object SelectPiaoSoldalixByCond(object db , object cond)
 {
 // The condition must be a string, and the DataSet result can be null, which the caller handles.
 return ((Parameters.db_Piao_Out)db).selectPiaoSoldalixByCond((string)cond);
 }

 private static decimal GetSumFromGrid(object grid , object column , object format)
 {
 // Returns decimal, so the caller chooses the display format. The empty string passed as format is
 // handed through as given.
 return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)grid , (string)column , (string)format);
 }

 private static bool StringsDiffer(object first , object second)
 {
 // String inequality compares by value and treats two nulls as equal.
 return (string)first != (string)second;
 }

 private static object GetVersionName()
 {
 // Enum ToString yields the member name, so renaming an enum member changes the comparison at its
 // call site.
 return Frame.global_Set.en_版本名称.ToString();
 }

 private static object ConcatFour(object first , object second , object third , object fourth)
 {
 // string.Concat treats null arguments as empty strings, so a null part adds nothing instead of
 // throwing.
 return string.Concat(first , second , third , fourth);
 }

 private static System.DateTime GetBeginDate(object interval)
 {
 // Throws InvalidCastException unless the control is a Common.DateInterval.
 return ((Common.DateInterval)interval)._BeginDate;
 }

 private static System.DateTime GetEndDate(object interval)
 {
 return ((Common.DateInterval)interval)._EndDate;
 }

 private static string ToInputCode(string text)
 {
 return Frame.My_数据转换.ShuRuMa(text);
 }
 }
}
