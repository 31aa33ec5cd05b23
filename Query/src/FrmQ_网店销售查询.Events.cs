namespace Query
{
 public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
 {
 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void RefreshData_AllMingXi()
 {
 Parameters.db_Piao_Out db_Piao = new Parameters.db_Piao_Out( );
 System.Data.DataSet ds = (System.Data.DataSet)LdaOaLrlx6uJhSJ1O5S4(db_Piao , getMingXiCond());
 if (ds != null)
 {
 dgv_全部明细.DataSource = ds.Tables[0];
 txt_明细合计.Text = string.Concat(new object[]
 {
 GX4baFr3TitDDPWnNA4W(9032),
 dgv_全部明细.RowCount,
 GX4baFr3TitDDPWnNA4W(26772),
 BtftqjrlyRBx6Au5ATbQ(dgv_全部明细 , GX4baFr3TitDDPWnNA4W(528) , "").ToString((string) GX4baFr3TitDDPWnNA4W(4366)),
 GX4baFr3TitDDPWnNA4W(56330),
 BtftqjrlyRBx6Au5ATbQ(dgv_全部明细 , GX4baFr3TitDDPWnNA4W(1646) , "").ToString((string) GX4baFr3TitDDPWnNA4W(604)),
 GX4baFr3TitDDPWnNA4W(188)
 });
 if (EdtbZsrSm0DTFk9GsOVV(MEPH6crStcSb119oLFK5(), GX4baFr3TitDDPWnNA4W(24450)) )
 {
 txt_明细合计.Text = txt_明细合计.Text + GX4baFr3TitDDPWnNA4W(56352) + BtftqjrlyRBx6Au5ATbQ(dgv_全部明细 , GX4baFr3TitDDPWnNA4W(11462) , "").ToString((string) GX4baFr3TitDDPWnNA4W(536)) + GX4baFr3TitDDPWnNA4W(188);
 }
 if (_IsHave_进价利润查看权)
 {
 txt_明细合计.Text = txt_明细合计.Text + GX4baFr3TitDDPWnNA4W(56366) + BtftqjrlyRBx6Au5ATbQ(dgv_全部明细 , GX4baFr3TitDDPWnNA4W(1628) , "").ToString((string) GX4baFr3TitDDPWnNA4W(604)) + GX4baFr3TitDDPWnNA4W(12940);
 txt_明细合计.Text = txt_明细合计.Text + GX4baFr3TitDDPWnNA4W(56384) + BtftqjrlyRBx6Au5ATbQ(dgv_全部明细 , GX4baFr3TitDDPWnNA4W(1698) , "").ToString((string) GX4baFr3TitDDPWnNA4W(604)) + GX4baFr3TitDDPWnNA4W(6234);
 }
 }
 else
 {
 dgv_全部明细.DataSource = null;
 txt_明细合计.Text = "";
 }
 string str暂记账 = (string)LyOe9nrSK5hUNlhc0ei3(GX4baFr3TitDDPWnNA4W(8530), JESno0rS5rtZFgT8auUm(dtp_日期_采购明细).ToString((string) GX4baFr3TitDDPWnNA4W(382)) , GX4baFr3TitDDPWnNA4W(8538) , Cig6lZrSLZXHFGMQ9ayw(dtp_日期_采购明细).ToString((string) GX4baFr3TitDDPWnNA4W(382)));
 dgvToolButton_销售明细.TheHeaderText = str暂记账;
 dgvToolButton_销售明细.TheEndText = txt_明细合计.Text;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void btn_供应商_Click(object sender , System.EventArgs e)
 {
 Common.FrmD_ChooseCustomer f = new Common.FrmD_ChooseCustomer( );
 f._Allow_添加顾客 = false;
 f.ShowDialog( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void dgv_票_SelectionChanged(object sender , System.EventArgs e)
 {
 RefreshData_MingXi( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void btn_顾客_采购明细_Click(object sender , System.EventArgs e)
 {
 Common.FrmD_ChooseCustomer f = new Common.FrmD_ChooseCustomer( );
 f._Allow_添加顾客 = false;
 f.ShowDialog( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void txt_拼音码_TextChanged(object sender , System.EventArgs e)
 {
 txt_拼音码.Text = WO0jNLrlBZsDdZMhWMqk(txt_拼音码.Text);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 private void txt_拼音码_销售明细_TextChanged(object sender , System.EventArgs e)
 {
 txt_拼音码_销售明细.Text = WO0jNLrlBZsDdZMhWMqk(txt_拼音码_销售明细.Text);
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
 if (dgv_全部明细.RowCount < 1)
 return;
 if (dgv_全部明细.CurrentRow == null)
 return;
 Common.FrmD_QuerySerial f = new Common.FrmD_QuerySerial( );
 f._str_序列号 = dgv_全部明细.CurrentRow.Cells[(string) GX4baFr3TitDDPWnNA4W(11594)].Value.ToString();
 f.ShowDialog( );
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void yxGegUr3gCc6ZBWGEnaa(object e)
 {
 ((System.IDisposable)(e)).Dispose();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SVp5uMr36jCInSaFrN6I(object e , bool i)
 {
 ((FrmQ_网店销售查询)(e)).Dispose(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static bool oGfdsgr3AcpfyLaDauNb()
 {
 return true;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static bool K5c1UEr3VRJ7ugGubcmd()
 {
 return false;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void WsRQuSr34sMNievRVnEB(object e)
 {
 ((System.Windows.Forms.Control)(e)).SuspendLayout();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void RkpcOGr33waIZvcy1vgO(object e)
 {
 ((System.ComponentModel.ISupportInitialize)(e)).BeginInit();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void etUPi8r3126cXIOEaqg7(object e)
 {
 ((System.Windows.Forms.Control)(e)).SuspendLayout();
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void Vxb9ifr3SGWsoCy9exP3(object e , System.Drawing.Size i)
 {
 ((System.Windows.Forms.Control)(e)).Size = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object q0As1Tr3lUv4K8P5TObi(object e)
 {
 return ((DevComponents.DotNetBar.PanelEx)(e)).Style;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void WQZahOr3PAqAQ6lrBrby(object e , System.Drawing.StringAlignment i)
 {
 ((DevComponents.DotNetBar.ItemStyle)(e)).Alignment = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object hJEIEqr3WVGQjrs82y73(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).BackColor1;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color AWVFiLr308n3w8RSGh6b()
 {
 return System.Drawing.Color.White;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void k7cRdAr3pn5KfuqXwbEV(object e , System.Drawing.Color i)
 {
 ((DevComponents.DotNetBar.ColorEx)(e)).Color = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object db5FCLr3bNU1LsrGb9sJ(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).BackColor2;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color gLVrZ8r3Z9g9D9dYXeTu(int e , int i , int o)
 {
 return System.Drawing.Color.FromArgb(e , i , o);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object OaC6T8r3Yq1mF6I8eWZd(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).BorderColor;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void omPynYr3J3OKaeJP0iZU(object e , DevComponents.DotNetBar.eColorSchemePart i)
 {
 ((DevComponents.DotNetBar.ColorEx)(e)).ColorSchemePart = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object EH3qemr37PXltFUC1sff(object e)
 {
 return ((DevComponents.DotNetBar.ItemStyle)(e)).ForeColor;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void cp5qAgr3woHeFPgM3gxX(object e , int i)
 {
 ((DevComponents.DotNetBar.ItemStyle)(e)).GradientAngle = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void yWB4tWr3CnQw5V7v8KVO(object e , System.Drawing.Point i)
 {
 ((System.Windows.Forms.Control)(e)).Location = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object GX4baFr3TitDDPWnNA4W( int e)
 {
 return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA( e);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void Pvn4xsr3kG1aYwPODhYJ(object e , object i)
 {
 ((System.Windows.Forms.Control)(e)).Text = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object rEr5QGr38FTCeTohxd7U(object e)
 {
 return ((System.Windows.Forms.Control)(e)).Controls;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void lkST50r3FQb4cyPlEC5H(object e , object i)
 {
 ((System.Windows.Forms.Control.ControlCollection)(e)).Add((System.Windows.Forms.Control)(i));
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object IsStmfr3HOAwxjB1s9li(object e)
 {
 return ((DevComponents.DotNetBar.Controls.TextBoxX)(e)).Border;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void SIkmQfr3tpwbfsix6VHx(object e , object i)
 {
 ((DevComponents.DotNetBar.ElementStyle)(e)).Class = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void fwZeHOr3MUcxYIk1Y4gf(object e , bool i)
 {
 ((DevComponents.DotNetBar.Controls.TextBoxX)(e)).FocusHighlightEnabled = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void TylcOpr3vmFmXJXDrYGd(object e , System.Windows.Forms.ImeMode i)
 {
 ((System.Windows.Forms.Control)(e)).ImeMode = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void wEu8Jer3qPypFflAkfgg(object e , object i)
 {
 ((System.Windows.Forms.Control)(e)).Name = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void VLXyqjr3OF5sPIN5Fdpi(object e , int i)
 {
 ((System.Windows.Forms.Control)(e)).TabIndex = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void bjdbXyr3iVCIRhVf5KnG(object e , object i)
 {
 ((System.Windows.Forms.Control)(e)).TextChanged += (System.EventHandler)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void xhagQSr32pEG8777gJxX(object e , System.Windows.Forms.AccessibleRole i)
 {
 ((System.Windows.Forms.Control)(e)).AccessibleRole = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void yjqmB4r3GFL5dhRoh3GW(object e , System.Windows.Forms.AnchorStyles i)
 {
 ((System.Windows.Forms.Control)(e)).Anchor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void Fw94ffr3dQ0pNxgHud7k(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).dgv_Using = (System.Windows.Forms.DataGridView)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void raK0Njr35jmcetXO5kQm(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).ExcelCaption = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void HgVUtxr3LCElVG1w8MeC(object e , bool i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).isToExcelAndPrint = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void iOW5Gxr3RLEyBEVObu4l(object e , System.Windows.Forms.ToolStripDropDownDirection i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).menuLocation = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void ktJSZyr3sH8kNNSx4k6C(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).NoShowColumns = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void KX2excr3j2TE3equBbig(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).TheEndText = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void oFXC0mr3D6Xsrlxd6Xpr(object e , object i)
 {
 ((Frame.MyControls.dgvToolButton)(e)).TheHeaderText = (string)i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void cntiFfr3c43GT3gEYsPC(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AllowUserToAddRows = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void brOBZJr3uIt8QakZ0NEX(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AllowUserToDeleteRows = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void hmqSFSr3I6VNklkiLgPf(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AllowUserToOrderColumns = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void B8ayAcr3nppjWPjIkRHQ(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).BackColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void DCeRYBr3K535ZuJOSsjN(object e , object i)
 {
 ((System.Windows.Forms.DataGridView)(e)).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void lwwdI7r3mkvR7HhQXsEN(object e , System.Windows.Forms.DataGridViewContentAlignment i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).Alignment = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color qmfrgFr3QfbNnViERwLy()
 {
 return System.Drawing.SystemColors.Control;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void d6Zrddr3XKG7PS0IXwHY(object e , object i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).Font = (System.Drawing.Font)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color T9Ooipr3f1hVL6MDF1Bs()
 {
 return System.Drawing.SystemColors.WindowText;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void qqlENPr3oVdajEpEfvVo(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).ForeColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color b676Cur3z2wGIOOCwC3y()
 {
 return System.Drawing.SystemColors.Highlight;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void TbHaQJr1yk1hRavdPsNM(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).SelectionBackColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color rhJxRyr1rs7e7jkwKwld()
 {
 return System.Drawing.SystemColors.HighlightText;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void CFUFEFr1eFyKWqMbHhm0(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).SelectionForeColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void baqTVBr1NHjS7geqkW29(object e , System.Windows.Forms.DataGridViewTriState i)
 {
 ((System.Windows.Forms.DataGridViewCellStyle)(e)).WrapMode = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void LSKQ04r1aY5H1DDQoN8u(object e , object i)
 {
 ((System.Windows.Forms.DataGridView)(e)).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void BZ597qr1UiYiDJmJCSAu(object e , System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode i)
 {
 ((System.Windows.Forms.DataGridView)(e)).ColumnHeadersHeightSizeMode = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static object ljnZtHr1E9hdPy5sXsmk(object e)
 {
 return ((System.Windows.Forms.DataGridView)(e)).Columns;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void rItxWhr1xoECREkinP0w(object e , object i)
 {
 ((System.Windows.Forms.DataGridViewColumnCollection)(e)).AddRange((System.Windows.Forms.DataGridViewColumn[])(i));
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color xNGHPxr1h5riMgim6LoI()
 {
 return System.Drawing.SystemColors.Window;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static System.Drawing.Color ObO6Mcr19D2yVsQE2jJ2()
 {
 return System.Drawing.SystemColors.ControlText;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void w6hUH3r1BaUhhnLMvRjW(object e , object i)
 {
 ((System.Windows.Forms.DataGridView)(e)).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)(i);
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void pEBHpDr1Ak3sl1s2Wawt(object e , System.Drawing.Color i)
 {
 ((System.Windows.Forms.DataGridView)(e)).GridColor = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void LGbjjQr1Vd6vgdxKiKdS(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).MultiSelect = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void E6k0WFr1gKWWqUZfdggM(object e , bool i)
 {
 ((System.Windows.Forms.DataGridView)(e)).ReadOnly = i;
 }

 [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
 internal static void axAGJYr16w5d3T6yV557(object e , int i)
 {
 ((System.Windows.Forms.DataGridView)(e)).RowHeadersWidth = i;
 }
  // The obfuscated helpers the methods above call, by what they are called with.
 private static object LdaOaLrlx6uJhSJ1O5S4(object db , object cond)
 {
 return ((Parameters.db_Piao_Out)db).selectPiaoSoldalixByCond((string)cond);
 }

 private static decimal BtftqjrlyRBx6Au5ATbQ(object grid , object column , object format)
 {
 return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)grid , (string)column , (string)format);
 }

 private static bool EdtbZsrSm0DTFk9GsOVV(object first , object second)
 {
 return (string)first != (string)second;
 }

 private static object MEPH6crStcSb119oLFK5()
 {
 return Frame.global_Set.en_版本名称.ToString();
 }

 private static object LyOe9nrSK5hUNlhc0ei3(object first , object second , object third , object fourth)
 {
 return string.Concat(first , second , third , fourth);
 }

 private static System.DateTime JESno0rS5rtZFgT8auUm(object interval)
 {
 return ((Common.DateInterval)interval)._BeginDate;
 }

 private static System.DateTime Cig6lZrSLZXHFGMQ9ayw(object interval)
 {
 return ((Common.DateInterval)interval)._EndDate;
 }

 private static string WO0jNLrlBZsDdZMhWMqk(string text)
 {
 return Frame.My_数据转换.ShuRuMa(text);
 }
 }
}
