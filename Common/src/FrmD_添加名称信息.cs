/*
 * A dialog that edits one name and info pair for a customer or a supplier. The caller sets the
 * public fields before showing it: the operation type, the add-only flag, the owner IDs and any
 * existing record. On load, ShowTexts checks that setup, sets the caption and fills the text
 * boxes, or disables input with a message. OK runs Save, which needs both fields filled. In
 * add-only mode Save writes the texts into the caller's object. Otherwise it rejects a name the
 * same owner already uses, then calls Add or Modify, and the dialog closes with OK only when that
 * succeeds.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class FrmD_添加名称信息 : FrmBaseDialog
    {
        /// <summary>
        /// Save and ShowTexts branch on this value; ShowTexts treats 0 as not set and disables
        /// input.
        /// </summary>
        public OperatType _OperatType;
        /// <summary>
        /// In add-only mode Save fills this object, creating it if null, so the caller reads the
        /// result back from here; when editing, its 信息ID is carried into the saved record.
        /// </summary>
        public Parameters.o_SupplierAppend _oSupplierAppend;        //供应商品名信息
        public Parameters.o_CustomerAppend _oCustomerAppend;        //顾客信息
        /// <summary>
        /// Kept as text and turned into a number with Frame.DataType.strToInt when the query and
        /// the saved record are built.
        /// </summary>
        public string _ID_供应商;
        public string _ID_顾客;
        /// <summary>
        /// When true, Save only fills _oCustomerAppend or _oSupplierAppend in memory and runs
        /// neither the duplicate query nor Add or Modify.
        /// </summary>
        public bool _is_新增资料;

        /// <summary>
        /// Text form of the edited record's 信息ID, taken in ShowTexts; the edit queries use it to
        /// leave that record out of the duplicate check.
        /// </summary>
        string ID_信息;

        public FrmD_添加名称信息()
        {
            InitializeComponent();
            // Starts as empty strings, not null, so the == "" tests in ShowTexts hold when the
            // caller sets no ID.
            _ID_供应商 = "";
            _ID_顾客 = "";
            ID_信息 = "";
        }


        #region 初始化设置
        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            // ShowTexts may disable panel_Main and return early, leaving the text boxes empty.
            ShowTexts();

            this.txt_名称.Focus();
        }
        #endregion
        #region 按钮操作
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The designer sets btn_Ok's DialogResult to None, so a failed Save keeps the dialog
            // open; only success closes it with OK.
            if (Save() == false)
                return;

            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 判断输入信息是否可以保存
        /// <summary>
        /// Stops at the first blank field, warns and focuses it. Text that is only spaces counts as
        /// blank, but Save later stores the untrimmed text.
        /// </summary>
        private bool check_InPut()
        {
            //名称不能为空
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show(Res_Common.lb_18238, Res_Common.MsgBox_Title_Info, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            //信息不能为空
            if (this.txt_信息.Text.Trim() == "")
            {
                MessageBox.Show(Res_Common.lb_18239, Res_Common.MsgBox_Title_Info, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_信息.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region 保存
        private bool Save()
        {
            if (check_InPut() == false)
                return false;

            #region 新增
            if (_is_新增资料)
            {
                #region 顾客
                // Add and edit types for customers take the same path here, because nothing is
                // written to the database.
                if ((_OperatType == OperatType.Type_顾客新增详细信息) || (_OperatType == OperatType.Type_顾客修改详细信息))
                {
                    if (_oCustomerAppend == null)
                    {
                        _oCustomerAppend = new Parameters.o_CustomerAppend();
                    }
                    _oCustomerAppend.名称 = this.txt_名称.Text;
                    _oCustomerAppend.信息 = this.txt_信息.Text;
                }
                #endregion

                #region 供应商
                if ((_OperatType == OperatType.Type_供应商新增详细信息) || (_OperatType == OperatType.Type_供应商修改详细信息))
                {
                    if (_oSupplierAppend == null)
                    {
                        _oSupplierAppend = new Parameters.o_SupplierAppend();
                    }
                    _oSupplierAppend.名称 = this.txt_名称.Text;
                    _oSupplierAppend.信息 = this.txt_信息.Text;
                }
                #endregion

                return true;
            }
            #endregion
            #region 修改
            else
            {
                // The name is trimmed for the comparison, and each single quote is doubled so it
                // fits inside the quoted literal; O'Hara becomes O''Hara.
                string strName = this.txt_名称.Text.Trim().Replace("'", "''");
                // A base condition, so each branch below can append " and ..." clauses.
                string strSql = "id <> 0";

                #region 查询条件
                if (_OperatType == OperatType.Type_供应商修改详细信息)
                {
                    // For example, ID_信息 "7", 供应商ID 3 and name A give "id <> 0 and id <> 7 and
                    // 商品ID = 3 and 名称 = 'A'". This reads _oSupplierAppend, which ShowTexts
                    // requires for this type.
                    string[] objsSupplier = { strSql, " and id <> ", ID_信息, " and 商品ID = ", _oSupplierAppend.供应商ID.ToString(), " and 名称 = '", strName, "'" };
                    strSql = string.Concat(objsSupplier);
                }
                else if (_OperatType == OperatType.Type_顾客修改详细信息)
                {
                    string[] objsCustomer = { strSql, " and id <> ", ID_信息, " and 顾客ID = ", _oCustomerAppend.顾客ID.ToString(), " and 名称 = '", strName, "'" };
                    strSql = string.Concat(objsCustomer);
                }
                else if (_OperatType == OperatType.Type_供应商新增详细信息)
                {
                    // New records have no ID to leave out, so only the owner, taken from _ID_供应商,
                    // and the name are matched.
                    string[] objsSupplier = { strSql, " and 商品ID = ", Frame.DataType.strToInt(_ID_供应商).ToString(), " and 名称 = '", strName, "'" };
                    strSql = string.Concat(objsSupplier);
                }
                else if (_OperatType == OperatType.Type_顾客新增详细信息)
                {
                    string[] objsCustomer = { strSql, " and 顾客ID = ", Frame.DataType.strToInt(_ID_顾客).ToString(), " and 名称 = '", strName, "'" };
                    strSql = string.Concat(objsCustomer);
                }
                #endregion

                Parameters.o_SupplierAppend oSupplierAppend = null;
                Parameters.o_CustomerAppend oCustomerAppend = null;

                #region 顾客信息
                if ((_OperatType == OperatType.Type_顾客新增详细信息) || (_OperatType == OperatType.Type_顾客修改详细信息))
                {
                    // Any returned row means this owner already has this name, so nothing is
                    // saved.
                    Parameters.os_CustomerAppend os = Parameters.biz_CustomerAppend.Query_osByCond(strSql);
                    if (os != null && os.objs != null && os.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已存在！", Res_Common.MsgBox_Title_Info, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_名称.Focus();
                        return false;
                    }
                    // A fresh object is sent, not the caller's. Its 顾客ID comes from _ID_顾客, not
                    // from _oCustomerAppend.
                    oCustomerAppend = new Parameters.o_CustomerAppend();
                    oCustomerAppend.顾客ID = Frame.DataType.strToInt(_ID_顾客);
                    oCustomerAppend.名称 = this.txt_名称.Text;
                    oCustomerAppend.信息 = this.txt_信息.Text;
                    if (_oCustomerAppend != null)
                    {
                        // Carries the existing 信息ID so Modify can address the stored row.
                        oCustomerAppend.信息ID = _oCustomerAppend.信息ID;
                    }
                }
                #endregion

                #region 供应商信息
                if ((_OperatType == OperatType.Type_供应商修改详细信息) || (_OperatType == OperatType.Type_供应商新增详细信息))
                {
                    Parameters.os_SupplierAppend os = Parameters.biz_SupplierAppend.Query_osByCond(strSql);
                    if (os != null && os.objs != null && os.objs.Length > 0)
                    {
                        MessageBox.Show("该商品已存在！", Res_Common.MsgBox_Title_Info, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txt_名称.Focus();
                        return false;
                    }
                    // As on the customer side, 供应商ID comes from _ID_供应商 and the texts are stored
                    // untrimmed.
                    oSupplierAppend = new Parameters.o_SupplierAppend();
                    oSupplierAppend.供应商ID = Frame.DataType.strToInt(_ID_供应商);
                    oSupplierAppend.名称 = this.txt_名称.Text;
                    oSupplierAppend.信息 = this.txt_信息.Text;
                    if (_oSupplierAppend != null)
                    {
                        oSupplierAppend.信息ID = _oSupplierAppend.信息ID;
                    }
                }
                #endregion

                // The result of Add or Modify becomes Save's result, which decides whether
                // btn_Ok_Click closes the dialog.
                if (_OperatType == OperatType.Type_供应商新增详细信息)
                {
                    return Parameters.biz_SupplierAppend.Add(oSupplierAppend);
                }
                else if (_OperatType == OperatType.Type_供应商修改详细信息)
                {
                    return Parameters.biz_SupplierAppend.Modify(oSupplierAppend);
                }
                else if (_OperatType == OperatType.Type_顾客新增详细信息)
                {
                    return Parameters.biz_CustomerAppend.Add(oCustomerAppend);
                }
                else if (_OperatType == OperatType.Type_顾客修改详细信息)
                {
                    return Parameters.biz_CustomerAppend.Modify(oCustomerAppend);
                }
                else
                    return false;
            }
            #endregion
            
        }
        #endregion

        #region 启动时显示初始化
        /// <summary>
        /// The checks run in order. The first that fails puts a resource message in lb_Msg,
        /// disables panel_Main and returns, leaving the caption and fields as designed.
        /// </summary>
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";

            //修改时没有供应商和顾客
            if (!_is_新增资料 && _ID_顾客 == "" && _ID_供应商 == "")
            {
                // Edit mode with neither owner ID given.
                this.lb_Msg.Text = Res_Common.dsf_rgkkmcyz;
                this.panel_Main.Enabled = false;
                return;
            }

            if (_OperatType == 0)
            {
                this.lb_Msg.Text = Res_Common.dsf_dhkkcjp;
                this.panel_Main.Enabled = false;
                return;
            }

            //顾客
            if (_OperatType == OperatType.Type_顾客修改详细信息 && _oCustomerAppend == null)
            {
                this.lb_Msg.Text = Res_Common.dsf_rgkxcjp;
                this.panel_Main.Enabled = false;
                return;
            }

            //供应商
            if (_OperatType == OperatType.Type_供应商修改详细信息 && _oSupplierAppend == null)
            {
                this.lb_Msg.Text = Res_Common.dsf_ggkxcjp;
                this.panel_Main.Enabled = false;
                return;
            }

            // Any other type keeps the caption set in the designer.
            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                this.lb_Caption.Text = Res_Common.Caption_4;
            }
            else if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                this.lb_Caption.Text = Res_Common.lb_18240;
            }
            else if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                this.lb_Caption.Text = Res_Common.Caption_5;
            }
            else if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                this.lb_Caption.Text = Res_Common.dsf_rgksdc;
            }

            //顾客
            if (_oCustomerAppend != null)
            {
                // The fields show the stored texts, and ID_信息 records which row the edit queries
                // must skip.
                this.txt_名称.Text = _oCustomerAppend.名称;
                this.txt_信息.Text = _oCustomerAppend.信息;
                ID_信息 = _oCustomerAppend.信息ID.ToString();
            }
            //供应商
            if (_oSupplierAppend != null)
            {
                // This runs after the customer block, so if both objects are set, the supplier
                // values overwrite the fields and ID_信息.
                this.txt_名称.Text = _oSupplierAppend.名称;
                this.txt_信息.Text = _oSupplierAppend.信息;
                ID_信息 = _oSupplierAppend.信息ID.ToString();
            }
        }
        #endregion
    }
}
