/*
 * A dialog for adding, editing or viewing one customer. The constructor resets the working fields,
 * reads once whether the operator may edit customer categories, and switches the layout according
 * to the global customer wording. The Load handler sets the combo defaults and fills the payment
 * combo from finance accounts. It then calls ShowTexts, set_附加信息 and set_只读状态 in that order, so
 * read-only locking runs only after the values are placed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Frame;
using Frame.MyControls;
using Parameters;

namespace Common
{
    /// <summary>
    /// 增加、修改客户
    /// _strOperatorType的值： 增加 | 修改 ； 客户 | 默认顾客
    /// 目前 顾客小资料 仅仅供程序内部使用，故此窗体 不存储 _oCustomer_Small，相应对话框关闭时自行存储
    /// </summary>
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        ///  增加、修改客户, 不能用于修改 默认顾客，很麻烦，用FrmS_DefaultCustomer  FrmM_DefaultCustomer
        /// </summary>
        public FrmD_InputCustomer()
        {
            InitializeComponent();
            _strObjectName = "客户";
            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _strOperatorType = "";
            _str顾客ID = "";

            // The permission is checked once at construction and kept in a field.
            _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("客户操作", "编辑顾客类别");
            
            setControl(); // 必须放在之前

            lb_默认顾客.Text = ""; // 让用户可以 调权限 设计状态 辨别，其它情况 无关紧要
        }
        /// <summary>
        /// 设置相应控件状态
        /// </summary>
        public void setControl()
        {
            // Only the exact value "顾客" selects the simple layout. Any other value, including an
            // empty one, shows the category combo, the category button and the discount fields.
            if (global_Set.客户称呼 == "顾客")
            {
                lb_顾客类型.Text = "顾客";
                btn_顾客类型.Visible = false;
                lb_折扣.Visible = false;
                txt_折扣.Visible = false;
                cb_选定价格.Visible = true;
                cb_顾客类型.Visible = false;
            }
            else
            {
                lb_顾客类型.Text = "顾客类别";
                btn_顾客类型.Visible = true;
                lb_折扣.Visible = true;
                txt_折扣.Visible = true;
                cb_选定价格.Visible = false;
                cb_顾客类型.Visible = true;
            }
        }
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            // The combo must already hold at least one item here, or setting index 0 throws
            // ArgumentOutOfRangeException.
            cb_选定价格.SelectedIndex = 0;
            dgv_Main.AutoGenerateColumns = false;

            if (global_Set.is_有送货功能)
            {
                // The points checkbox is shown only with delivery on, for a new record or one
                // that is not the default customer; otherwise it keeps its designer visibility.
                if (_oCustomer == null)
                {
                    chk_是否积分.Visible = true;
                }
                else if (_oCustomer.是否默认顾客 == 0)
                {
                    chk_是否积分.Visible = true;
                }
            }
            txt_所属区域.SelectedItem = "市内";

            txt_分类.Text = _CustomerTreeText;

            Refresh_cb付款方式_and_欠款额(cb_默认付款方式);
            // This is set after the DataSource is bound, so it replaces the default first-row
            // selection by matching the display name.
            cb_默认付款方式.Text = "现金";

            ShowTexts();
            set_附加信息();
            // This runs last so that controls are locked after the earlier calls have filled them.
            set_只读状态();

            // The list is recreated empty on every load, which discards any list assigned before
            // the form was shown.
            ListCustomerAppend = new List<o_CustomerAppend>();
        }

        #region 只读状态

        private void set_只读状态()
        {
            // Any operation type other than "查看" leaves the form editable.
            if (_strOperatorType != "查看")
            {
                return;
            }

            btn_Close.Visible = true;
            btn_小资料.Enabled = false;
            lb_Caption.Text = _strObjectName + "信息";
            panel_Bottom.Visible = false;

            // 批量控制 基本信息面板中的 控件
            foreach (Control oControl in tabControlPanel_顾客资料.Controls)
            {
                // Matching uses the exact runtime type name, so subclasses of these controls are
                // skipped. Only direct children of the panel are visited, so controls inside
                // nested containers are not reached.
                string strType = oControl.GetType().Name.ToString();
                if (strType == typeof(MyComboBox).Name)
                {
                    ((MyComboBox)oControl).Enabled = false;
                    ((MyComboBox)oControl).TabStop = false;
                }
                else if (strType == typeof(TextNumBox).Name)
                {
                    ((TextNumBox)oControl).ReadOnly = true;
                    ((TextNumBox)oControl).TabStop = false;
                    ((TextNumBox)oControl).BackColor = SystemColors.Control;
                }
                else if (strType == typeof(DevComponents.Editors.DateTimeAdv.DateTimeInput).Name)
                {
                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)oControl).Enabled = false;
                }
                else if (strType == typeof(CheckBox).Name)
                {
                    ((CheckBox)oControl).Enabled = false;
                }
            } // end foreach

            // 批量控制 附加信息面板中的 控件
            foreach (Control oControl in tabControlPanel_附加信息.Controls)
            {
                string strType = oControl.GetType().Name.ToString();
                
                // In this panel only ButtonX controls are disabled; other controls stay as they
                // are.
                if (strType == typeof(DevComponents.DotNetBar.ButtonX).Name)
                {
                    ((DevComponents.DotNetBar.ButtonX)oControl).Enabled = false;
                }
            } // end foreach

            // 操作类型 按钮 将禁用
            btn_顾客类型.Enabled = false;

        }

        #endregion

        #region 管理附加信息

        /// <summary>
        /// 刷新付款方式
        /// </summary>
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            // The same accounts as the supplier dialog offers (FrmD_InputSupplier).
            DataSet dst_Finance_ZiChan = new Parameters.db_Finance_ZiChan().SelectByCond("资产分类ID=1 or 资产分类ID=3 or 资产分类ID=4");
            // This holds the rows of asset classes 1, 3 and 4. Because ValueMember is the class
            // ID, several rows can share one value, so the selected value identifies the class
            // rather than a single account.
            cb_付款方式.DataSource = dst_Finance_ZiChan.Tables[0];
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.ValueMember = "资产分类ID";
        }

        #endregion
    }
}
