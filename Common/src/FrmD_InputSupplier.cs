/*
 * A dialog for entering, copying, modifying or viewing one supplier record. The constructor sets
 * defaults, and Load then runs fixed steps: it binds the payment-method list, fills the fields
 * from _oSupplier according to _strOperatorType, loads the detail grid for existing records, and
 * locks the inputs in VIEW mode. _strOperatorType and _oSupplier are shared state that must hold
 * their values before Load runs. The OK button closes the dialog with an OK result only when Save
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using grproLib;
using grdesLib;

namespace Common
{
    public partial class FrmD_InputSupplier : Frame.FrmBaseDialog
    {

        /// <summary>
        /// Sets the operator type and supplier ID to empty strings, and sets the object name that
        /// is used to build the caption text.
        /// </summary>
        public FrmD_InputSupplier()
        {
            InitializeComponent();
            // If this stays empty when Load runs, ShowTexts reports that no operation type was
            // given and disables the main panel.
            _strOperatorType = "";
            _strObjectName = "供应商";

            ID_供应商 = "";
        }

        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            // Without this, binding the grid would add a column for every field in the data source
            // instead of using only the columns defined for it.
            dgv_Main.AutoGenerateColumns = false;

            // The combo has to be bound before ShowTexts runs, because ShowTexts sets its
            // SelectedValue and that only works against a bound source.
            Refresh_cb付款方式_and_欠款();
            ShowTexts();
            set_附加信息();
            set_只读状态();

            // Every load starts with an empty list of appended supplier items.
            ListSupplierAppend = new List<o_SupplierAppend>();
        }

        private void Refresh_cb付款方式_and_欠款()
        {
            // The combo offers only asset categories 1, 3 and 4, and stores the category ID as its
            // value.
            string strW = "资产分类ID=1 or 资产分类ID=3 or 资产分类ID=4";

            DataSet ds = new db_Finance_ZiChan().SelectByCond(strW);

            cb_默认付款方式.DataSource = ds.Tables[0];
            cb_默认付款方式.DisplayMember = "名称";
            cb_默认付款方式.ValueMember = "资产分类ID";
        }

        private void set_附加信息()
        {
            // Only Modify and VIEW refer to an existing supplier whose details can be listed, so
            // new and copied entries leave the grid empty.
            if (_strOperatorType != "Modify" && _strOperatorType != "VIEW")
            {
                return;
            }

            refresh_Dgv详细信息();
        }


        private void set_只读状态()
        {
            string strFullName;

            if (_strOperatorType != "VIEW")
            {
                return;
            }

            this.btn_Close.Visible = true;
            this.btn_小资料.Enabled = false;

            this.lb_Caption.Text = _strObjectName + "资料";

            this.panel_Bottom.Visible = false;

            // Controls are matched by exact runtime type name, so subclasses and controls inside
            // nested containers are left editable.
            foreach (object c in tabControlPanel_供应商资料.Controls)
            {
                strFullName = c.GetType().ToString();

                if (strFullName == "Common.MyComboBox")
                {
                    ((Common.MyComboBox)c).Enabled = false;
                    ((Common.MyComboBox)c).DroppedDown = false;
                }
                if (strFullName == "Frame.TextNumBox")
                {
                    ((Frame.TextNumBox)c).ReadOnly = true;
                    ((Frame.TextNumBox)c).TabStop = false;
                    ((Frame.TextNumBox)c).BackColor = SystemColors.Control;
                }
                if (strFullName == "DevComponents.Editors.DateTimeAdv.DateTimeInput")
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)c).Enabled = false;
                }
                if (strFullName == "System.Windows.Forms.CheckBox")
                {
                    ((System.Windows.Forms.CheckBox)c).Enabled = false;
                }
            }
            foreach (object c in tabControlPanel_附加信息.Controls)
            {
                strFullName = c.GetType().ToString();

                // In the extra-info panel, only ButtonX controls are disabled.
                if (strFullName == "DevComponents.DotNetBar.ButtonX")
                {
                    ((DevComponents.DotNetBar.ButtonX)c).Enabled = false;
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Moving focus here makes the control being edited lose focus, so its pending value is
            // committed before Save reads it.
            btn_Ok.Focus();

            if (Save())
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // When Save fails, the dialog stays open and no DialogResult is set.
                return;
            }

            this.Close();
        }

        private void ShowTexts()
        {
            decimal d;

            this.lb_Msg.Text = "";

            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "未指定操作类型";
                this.panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = this._strOperatorType + this._strObjectName + "资料";

            // An existing record can't be shown without a supplier object, so the panel is
            // disabled instead of showing blank fields.
            if (_strOperatorType == "Modify" || _strOperatorType == "VIEW")
            {
                if (_oSupplier == null)
                {
                    this.lb_Msg.Text = "没有可显示的资料";
                    this.panel_Main.Enabled = false;
                    return;
                }

                this.txt_期初应付额.ReadOnly = true;
                this.txt_期初应付额.TabStop = false;
                this.txt_期初应付额.BackColor = SystemColors.Info;

                this.txt_期初预付额.ReadOnly = true;
                this.txt_期初预付额.TabStop = false;
                this.txt_期初预付额.BackColor = SystemColors.Info;
            }

            // Applies to every mode; when a supplier is present, the category is overwritten
            // further down.
            this.txt_供应商分类.SelectedItem = "默认分类";

            // A plain new entry without a template supplier keeps its blank fields.
            if (_oSupplier == null)
            {
                return;
            }

            ID_供应商 = _oSupplier.供应商ID.ToString();

            // CopyNew keeps the template's other data but clears the pinyin code, so the copy does
            // not reuse it.
            if (_strOperatorType == "CopyNew")
            {
                this.txt_拼音码.Text = "";
            }
            else
            {
                this.txt_拼音码.Text = _oSupplier.拼音码.ToString();
            }

            this.txt_名称.Text = _oSupplier.名称.ToString();
            this.txt_地址.Text = _oSupplier.地址.ToString();
            this.txt_联系人.Text = _oSupplier.联系人.ToString();
            this.txt_联系电话.Text = _oSupplier.联系电话.ToString();
            this.txt_联系电话2.Text = _oSupplier.联系电话2.ToString();

            // The balance fields are filled only for existing records, so a copied supplier starts
            // with no balances.
            if (_strOperatorType == "Modify" || _strOperatorType == "VIEW")
            {
                txt_期初应付额.Text = _oSupplier.期初应付额.ToString();
            }

            if (_strOperatorType == "Modify" || _strOperatorType == "VIEW")
            {
                txt_期初预付额.Text = _oSupplier.期初预付额.ToString();
            }

            if (_strOperatorType == "Modify" || _strOperatorType == "VIEW")
            {
                txt_应付额.Text = _oSupplier.应付额.ToString();
            }

            if (_strOperatorType == "Modify" || _strOperatorType == "VIEW")
            {
                txt_预付款.Text = _oSupplier.预付款.ToString();
            }

            this.txt_供应商备注.Text = _oSupplier.供应商备注.ToString();

            // Both flags are stored as integers, and only the value 1 counts as checked.
            this.chk_已停用.Checked = _oSupplier.已停用 == 1 ? true : false;
            this.chk_默认供应商.Checked = _oSupplier.默认供应商 == 1 ? true : false;

            this.txt_供应商分类.Text = _oSupplier.供应商分类.ToString();

            this.txt_税号.Text = _oSupplier.税号;
            this.txt_帐号.Text = _oSupplier.账号;

            this.cb_默认付款方式.SelectedValue = _oSupplier.默认资产分类ID;

            // The discount is stored as a fraction and the "P" format multiplies by 100,
            // so a stored 0.95 shows as 95 percent.
            d = (_oSupplier.采购折扣 == 0) ? new decimal(1.00) : _oSupplier.采购折扣;
            // A stored zero is replaced by 1, so it shows as 100 percent instead of 0 percent.
            this.txt_采购折扣.Text = d.ToString("P");
        }

    }
}
