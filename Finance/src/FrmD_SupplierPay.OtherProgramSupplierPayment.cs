/*
 * Runs a dialog for paying suppliers or taking receipts from them. On load it finds the supplier
 * and relabels the form for purchase payments or return receipts, based on the supplier's business
 * category. It then either switches to a prepayment mode with the bill grid disabled, or fills the
 * grid with the supplier's open bills. Callers set _oSupplier or _ID, _strPiaoIDs and setPayType
 * before the form is shown, since FrmBase_Load reads them; after loading the grid it preselects
 * the requested bills, fills the payment-method list and may post an automatic amount fill.
 * SaveRecord copies the form into stru_付款信息, calls the supplier's Save with the grid, may offer
 * printing, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Frame;
using Parameters;
using System.Threading;
using DevComponents;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_应付额;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_付款方式;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_付款;
        private System.Windows.Forms.Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_名称;
        private Frame.MyControls.LableLine txt_金额;
        private Frame.MyControls.LableLine txt_欠款额;
        private Frame.MyControls.LableLine txt_优惠额;
        private Frame.MyControls.LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private Frame.MyControls.LableLine txt_显示预付款;
        private System.Windows.Forms.Label lb_显示预付款;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;

        /// <summary>
        /// Business category copied from the supplier on load. Values up to 2 get payment wording
        /// and higher values get receipt wording; the value also picks which bill query
        /// FrmBase_Load builds.
        /// </summary>
        private int _ID_经营分类;
        /// <summary>
        /// Payment mode set by setPayType. FrmBase_Load treats 1 as prepayment and 3 as rebate; any
        /// other value lists the bills as normal.
        /// </summary>
        private int _payType;
        private decimal _payMoney;

        /// <summary>
        /// Must run after _ID_经营分类 is set, which is why FrmBase_Load calls it right after copying
        /// the category from the supplier. The payType checks come last so they replace the amount
        /// caption: category 3 with type 1 shows 返利金额 instead of 应收金额.
        /// </summary>
        private void InitCtrl()
        {
            //区别进、退货付款单
            if (_ID_经营分类 <= 2)
            {
                txt_应付金额.MyText = "本次 应付金额：";
                this.dgv_Main.Columns[5].HeaderText = "入库额";
                this.dgv_Main.Columns[4].HeaderText = "入库票号";
                this.lb_优惠.Text = "本次累计优惠额:";
                txt_欠款额.MyText = "本次累计欠款额:";
                this.lb_付款.Text = "实际付款:";
                txt_名称.MyText = "供应商：";
                this.Text = "供应商  付款单 " + StaticMethod.GetBillTableName(_ID_经营分类);
                this.lb_显示预付款.Text = "预 付 款";
            }
            else
            {
                txt_应付金额.MyText = "本次 应收金额：";
                this.dgv_Main.Columns[5].HeaderText = "退货额";
                this.dgv_Main.Columns[4].HeaderText = "退货票号";
                this.lb_优惠.Text = "本次累计优惠额:";
                txt_欠款额.MyText = "本次累计欠款额:";
                this.lb_付款.Text = "实际付款:";
                txt_名称.MyText = "供应商:";
                this.Text = "供应商  收款单 " + StaticMethod.GetBillTableName(_ID_经营分类);
                this.lb_显示预付款.Text = "余   款";
            }
            if (_ID_经营分类 == 3 && _payType == 1)
            {
                txt_应付金额.MyText = "返利金额：";
            }
            if (_ID_经营分类 == 4 && _payType == 1)
            {
                txt_应付金额.MyText = "退款金额：";
            }
        }

        /// <summary>
        /// Total payable that SaveRecord passes to the supplier's Save. It is also the upper limit
        /// on the discount allowed there.
        /// </summary>
        public decimal _JinE_总应付金额;
        private decimal _JinE_最大优惠;

        public o_Supplier _oSupplier;

        public string _strPiaoIDs;

        /// <summary>
        /// Sets the default payment title and prepayment label, which InitCtrl later replaces, and
        /// attaches the right-click menu to the bill grid.
        /// </summary>
        public FrmD_SupplierPay()
        {
            InitializeComponent();
            this.Text = "供应商  付款单 ";
            this.lb_显示预付款.Text = "预 付 款";

            this.MaximizeBox = true;

            dgv_Main.ContextMenuStrip = GetRightMenu();
        }

        public bool _IsPrint;

        public stru_付款参数集 stru_付款信息;

        private void FrmBase_Load(object sender, EventArgs e)
        {
            // If the caller gave no supplier object, _ID must be a valid supplier ID. Otherwise a
            // warning is shown and the form closes before any control is touched.
            if (this._oSupplier == null)
            {
                o_Supplier supplier = new o_Supplier();
                if (supplier.Read(this._ID))
                {
                    this._oSupplier = supplier;
                }
                else
                {
                    MyMessageBox.ShowWarningMsg("[" + this._ID + "]不是有效的供应商ID!");
                    this.Close();
                    return;
                }
            }
            this._ID_经营分类=_oSupplier.ID_经营分类;
            InitCtrl();
            
            // Prepayment mode. The date falls back to server time when _tifSendDate lies outside
            // the configured range, and a set _payFinishDate replaces both. Returning here skips
            // the bill query, the payment-method list and the auto fill.
            if (this._payType == 1)
            {
                this.dtp_日期.Value = _tifSendDate > DateTimeSet.GetBeginDate() && _tifSendDate < DateTimeSet.GetEndDate() ? _tifSendDate : this._sdServerDatetime.Now;                
                this.txt_备注.MyText = "预付";
                if (_payFinishDate.HasValue)
                    dtp_日期.Value = _payFinishDate.Value;                
                // _plusPayMoney is raised by setPayFinishMoney. When it is set, the amount box
                // shows the value given to setPayType, so setPayType(1, -250) shows 250.00.
                if (_plusPayMoney)
                {
                    txt_金额.MyText = _payMoney.ToString("F02");
                }
                this.dgv_Main.Enabled = false;
                return;
            }
            // Rebate mode uses the default date and makes grid column 8 editable so amounts can be
            // typed in.
            if (_payType == 3) //返利
            {
                dtp_日期.Value = StaticMethod.Default_Value_Date();              
                this.dgv_Main.Columns[8].ReadOnly = false;
            }

            StrJoinHelper sjh = new StrJoinHelper("");
            sjh._TSL = " tbl_入库_Main and tbl_退货_Main ";

            // The category decides which bills are listed. Category 1 and unknown categories use
            // 1=2, so the grid binds to an empty result. The other categories keep only bills with
            // BillState 2, an open payment status, and payment time and bill date no later than
            // _tifSendDate.
            switch (this._ID_经营分类)
            {
                case 1:
                    sjh.where = "1=2";
                    break;
                case 2:
                    sjh.where = "入库_供应商ID = " + this._ID.ToString() +
                        " AND BillState = 2 " +
                        " AND 付款_状态标志 in ('未付','超付','部分付') " +
                        " AND ID_Main=入库_Main.ID " +
                        " AND 付款_时间<='" + StaticMethod.DateTimeToString(_tifSendDate) + "' " +
                        " AND 日期<='" + StaticMethod.DateTimeToString(_tifSendDate) + "' " +
                        " order by " + BalanceUnit.GetFirstMethod();
                    break;
                case 3:
                    sjh.where = "退货_供应商ID = " + this._ID.ToString() +
                        " AND BillState = 2 " +
                        " AND 付款_状态标志 in ('未付','欠款','部分付') " +
                        " AND ID_Main=退货_Main.ID " +
                        " AND 付款_时间<='" + StaticMethod.DateTimeToString(_tifSendDate) + "' " +
                        " AND 日期<='" + StaticMethod.DateTimeToString(_tifSendDate) + "' " +
                        " order by " + StaticMethod.GetOrderMethod() + BalanceUnit.GetFirstMethod();
                    break;
                case 4: //期初应付
                    this.dgv_Main.Columns[2].ReadOnly = true;
                    this.dgv_Main.Columns[3].ReadOnly = true;

                    // Category 4 renames the unpaid and paid amounts to the column names used
                    // here, and locks columns 2 and 3 above.
                    sjh.select = "入库_Main.*,未付额 as 入库_入账额 , 已付额 as 付款";
                    sjh.where = "单位ID = " + this._ID.ToString() +
                        " AND BillState = 2 " +
                        " AND 付款_状态标志 in ('未付','欠款','部分付') " +
                        " AND ID_Main=入库_Main.ID " +
                        " AND 付款_时间<='" + StaticMethod.DateTimeToString(_tifSendDate) + "' " +
                        " AND 日期<='" + StaticMethod.DateTimeToString(_tifSendDate) + "' " +
                        " order by " + StaticMethod.GetOrderMethod() + BalanceUnit.GetFirstMethod();
                    break;
                default:
                    sjh.where = "1=2";
                    break;
            }

            string OrderField = "ID";
            string sql = "Select " + sjh.select + " From " + sjh._TSL + " Where " +
                    sjh.where;

            using (PubConn conn = new PubConn())
            {
                this.dgv_Main.DataSource = conn.GetDataTable(sql);
            }

            // Runs only after the grid is bound, so the totals are built from the rows just
            // loaded.
            computingTotal();

            // The balance is shown without its sign. From here on this label holds the amount, not
            // a caption, and its text decides the auto fill below.
            decimal yuk = _oSupplier.GetYuKoukuan();
            lb_显示预付款.Text = Math.Abs(yuk).ToString("F02");

            //选中的记录
            if (!string.IsNullOrEmpty(this._strPiaoIDs))
            {
                // Only entries that parse as integers are kept, rewritten in plain form: "
                // 12,abc,7" becomes 12,7. A list with no valid entries skips the query and the
                // selection entirely.
                List<string> piaoIDs = new List<string>();
                foreach (string piaoID in this._strPiaoIDs.Split(','))
                {
                    int id;
                    if (int.TryParse(piaoID.Trim(), out id))
                    {
                        piaoIDs.Add(id.ToString());
                    }
                }
                if (piaoIDs.Count > 0)
                {
                    string strSQL = "Select ID From " + sjh._TSL + " Where ID_Main in (" + string.Join(",", piaoIDs.ToArray()) + ")";
                    PubConn conn = new PubConn();
                    System.Data.DataTable tb = conn.GetDataTable(strSQL);
                    conn.CloseConn();
                    // After SelectAll, each bound row's Selected is set by whether its ID column
                    // appears in the query result, so rows with no match end up unselected.
                    this.dgv_Main.SelectAll();
                    foreach (DataGridViewRow row in this.dgv_Main.Rows)
                    {
                        System.Data.DataRowView drv = row.DataBoundItem as System.Data.DataRowView;
                        if (drv == null)
                        {
                            continue;
                        }
                        bool IsExist = false;
                        foreach (DataRow dr in tb.Rows)
                        {
                            if (Convert.ToInt32(drv[OrderField]) == Convert.ToInt32(dr["ID"]))
                            {
                                IsExist = true;
                                break;
                            }
                        }
                        row.Selected = IsExist;
                    }
                }
            }

            //付款方式 
            using (PubConn conn = new PubConn())
            {
                string _sql = "Select * from tbl_GeneralParameter Where ParameterType = '付款方式'";
                System.Data.DataTable dt = conn.GetDataTable(_sql);

                cb_付款方式.DataSource = dt;
                cb_付款方式.DisplayMember = ColumnNameToNew.Get_择优品名("Parameter");
                cb_付款方式.ValueMember = "ID";
            }
            // Picks the supplier's default payment method by matching its ID against the loaded
            // rows. If nothing matches, the combo keeps its first selection.
            if (_oSupplier.付款方式 != null)
            {
                foreach (DataRowView drv in ((System.Data.DataTable)cb_付款方式.DataSource).DefaultView)
                { 
                    if( Convert.ToInt32(drv["ID"])==_oSupplier.付款方式.ID)
                    {
                        cb_付款方式.SelectedItem = drv;
                        break;
                    }
                } 
               
            }

            // Calls the handler directly with null sender and null args, so that handler must not
            // depend on either.
            txt_应付金额_TextChanged(null, null);

            // The test compares formatted text, so a balance below half a cent, such as -0.004,
            // shows as 0.00 and skips the auto fill. The thread-pool item only posts
            // btn_自动填金额_Click back to the UI thread with BeginInvoke, so the click runs later on
            // the UI thread, not during this handler.
            if (this.lb_显示预付款.Text != "0.00")  //线程运行
            {
                ThreadPool.QueueUserWorkItem(state => this.BeginInvoke(new EventHandler(btn_自动填金额_Click), null, EventArgs.Empty));
            }

            if (_oSupplier.JieSuanUnit != "")
            {
                lb_付款.Text += "(" + this._oSupplier.JieSuanUnit + ")";
            }           
        }

        /// <summary>
        /// 保存记录。
        /// </summary>
        public override void SaveRecord()
        {
            #region 赋值

            // Writes the chosen date back into _tifSendDate.
            this._tifSendDate = this.dtp_日期.Value;

            if (cb_付款方式.SelectedItem != null)
                this._oSupplier.付款方式 = (o_Parameter)
                    (((DataRowView)cb_付款方式.SelectedItem).Row);

            if (_ID_经营分类 <= 2)
                stru_付款信息.strPayType = "供应商付款";
            else
                stru_付款信息.strPayType = "供应商收款";

            // Convert.ToDecimal throws on text that is not a number. The arrears and discount
            // fields below use TryParse instead, and keep the struct's previous value when parsing
            // fails.
            stru_付款信息.fSingle = Convert.ToDecimal(this.txt_实际付款.MyText);
            stru_付款信息.strMemo = this.txt_备注.MyText;
            stru_付款信息.PayTime = this.dtp_日期.Value;
            stru_付款信息.strPayOper = this.txt_付款人.MyText;

            stru_付款信息.examinationOper = ParameterList.OperName;
            stru_付款信息._Denomination = txt_金额.MyText;
            decimal fTemp = 0;
            if (decimal.TryParse(this.txt_欠款额.MyText, out fTemp))
            {
                this.stru_付款信息._Lack = fTemp;
            }
            if (decimal.TryParse(this.txt_优惠额.MyText, out fTemp))
            {
                this.stru_付款信息._Favour = fTemp;
            }
            this.stru_付款信息._Facilitate = _oSupplier.Facilitate;
            this.stru_付款信息.strPayerID = this.txt_收款人.MyText;
            this.stru_付款信息.DataPayID = "供应商ID" + _oSupplier.ID;

            #endregion

            #region 保存
            // Caps the discount at the total payable: a total of 800 with a maximum of 1000 gives
            // 800.
            decimal 最大优惠 = Math.Min(_JinE_总应付金额, _JinE_最大优惠);

            // On success the form takes the supplier's ID and marks the save as done. Prepayments
            // skip the prompt to print a voucher.
            if (_oSupplier.Save(2, _JinE_总应付金额, dgv_Main, 最大优惠))
            {
                this._ID = this._oSupplier.ID;
                _IsSaveSucceed = true;

                if (_payType != 1)
                {
                    if (MyMessageBox.ShowYesNoMsg("已保存,是否现在补打收款凭证?"))
                    {
                        MenuItem_PrintBill_Click(null, null);
                    }
                }
            }
            #endregion

            // The form closes whether or not Save succeeded, so callers check _IsSaveSucceed to
            // know the outcome.
            this.Close();
        }

        private decimal _payFinishMoney;
        private bool _plusPayMoney;
        private DateTime _tifSendDate;
        /// <summary>
        /// Stores the absolute value and raises _plusPayMoney, which FrmBase_Load checks in
        /// prepayment mode. Call it before the form is shown.
        /// </summary>
        public void setPayFinishMoney(decimal payFinishMoney)
        {
            _payFinishMoney = Math.Abs(payFinishMoney);
            _plusPayMoney = true;
        }

        /// <summary>
        /// Must be called before the form loads, since FrmBase_Load branches on _payType. The
        /// amount is stored unsigned, so -80 and 80 store the same value.
        /// </summary>
        public void setPayType(int payType, decimal payMoney)
        {
            this._payType = payType;
            this._payMoney = Math.Abs(payMoney);
        }


        /// <summary>
        /// 取消单据
        /// </summary>
        public override void ExitBill()
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose rather than from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
