/*
 * Records a transfer of an amount from one asset category to another as a pair of finance records.
 * On load it reads the operator's date-edit right, fills both category lists from the same query
 * and focuses the source list once shown. Enter moves focus from field to field and finally clicks
 * OK, while Escape cancels. The OK handler validates the input, looks up both categories by name,
 * builds two records that differ only in amount sign and category ID, and passes them together to
 * one save call. The dialog closes with OK only when that save returns an empty message.
 */
using System;
using System.Windows.Forms;
using Parameters;
using System.Drawing;

namespace Finance
{
    public partial class FrmD_Finance_流转 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Set once in Load from the operator's rights; it decides whether the date picker can be
        /// edited.
        /// </summary>
        private bool _IsHave_日期修改权;
        public FrmD_Finance_流转()
        {
            InitializeComponent();
        }

        #region 事件
        private void FrmD_Finance_流转_Load(object sender, EventArgs e)
        {
            //取得日期修改权限
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务", "日期修改");

            // Replaces the image the designer loaded with one looked up by resource name.
            img_Big.Image = Common.CommonBiz.GetImageResource("Finance.Resources.流转财物1.jpg");
            dateInput_日期.Value = Parameters.Biz_Common.CurrentDate();
            // Without the right the date stays at the current business date.
            dateInput_日期.Enabled = _IsHave_日期修改权;
            // Raised from the designer's 17 so each entry has room for its category image.
            cb_从资产分类.ItemHeight = 50;
            cb_到资产分类.ItemHeight = 50;
            //参数
            txt_备注.option = "JmhOGIXCLYvcyMAySKbSyKsNiHQ=";
            txt_备注.Text = "";
            //放置
            Init_资产分类();
        }
        private void FrmD_Finance_流转_Shown(object sender, EventArgs e)
        {
            cb_从资产分类.Focus();
        }

        /// <summary>
        /// 放置
        /// </summary>
        private void Init_资产分类()
        {
            //调到分类
            Parameters.os_Finance_ZiChan os_资产分类 = Parameters.biz_Finance_ZiChan.Query_osByCond("存在效用=1");
            // When the query returns nothing, both lists stay empty and no index is selected, so
            // OK later stops at the empty-category check.
            if (os_资产分类 != null && os_资产分类.objs != null && os_资产分类.objs.Length > 0)
            {
                foreach (Parameters.o_Finance_ZiChan ofc in os_资产分类.objs)
                {
                    DevComponents.Editors.ComboItem comboitem = new DevComponents.Editors.ComboItem();
                    comboitem.Text = ofc.名称;
                    comboitem.Image = Common.CommonBiz.GetImageResource(ofc.图片编号);
                    comboitem.TextLineAlignment = StringAlignment.Center;
                    this.cb_从资产分类.Items.Add(comboitem);
                    // The same item instance goes into both lists, so both show identical entries
                    // in identical order.
                    this.cb_到资产分类.Items.Add(comboitem);
                }
            }
            // Starting both lists at index 0 selects the same category in each, so the user must
            // change one before OK passes the same-category check.
            if (cb_从资产分类.Items.Count > 0)
            {
                cb_从资产分类.SelectedIndex = 0;
            }
            if (cb_到资产分类.Items.Count > 0)
            {
                cb_到资产分类.SelectedIndex = 0;
            }
        }


        #endregion

        #region 调用

        /// <summary>
        /// Works from any control because KeyPreview is on; setting DialogResult closes the dialog.
        /// </summary>
        private void FrmD_Finance_流转_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_到资产分类.Focus();
            }
        }

        private void cb_到资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_金额.Focus();
            }
        }

        private void cb_从资产分类_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cb_到资产分类.Focus();
            }
        }
        private void txt_经办人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so every early return keeps the dialog open for
        /// correction.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 验证
            if (this.txt_备注.Text.Length > 200)
            {
                MessageBox.Show("备注字符大于200，修改备注");
                this.txt_备注.Select();
                return;
            }
            if (this.cb_从资产分类.Text == "")
            {
                MessageBox.Show("从资产分类不能为空", "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_从资产分类.Focus();
                return;
            }
            if (cb_到资产分类.Text == "")
            {
                MessageBox.Show("到资产分类不能为空", "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_到资产分类.Focus();
                return;
            }
            // Compares the shown names, which works because both lists are filled from the same
            // items.
            if (cb_从资产分类.Text == cb_到资产分类.Text)
            {
                MessageBox.Show("转出和转入资产分类不能相同：" + this.cb_从资产分类.Text + " / " + this.cb_到资产分类.Text, "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_到资产分类.Focus();
                return;
            }
            // Single quotes are doubled before the name goes into the condition, e.g. A'B becomes
            // 名称='A''B'.
            Parameters.o_Finance_ZiChan objList1 = Parameters.biz_Finance_ZiChan.Query_oByCond("名称='" + this.cb_从资产分类.Text.Replace("'", "''") + "'");
            if (objList1 == null)
            {
                MessageBox.Show("从资产分类不存在", "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_从资产分类.Focus();
                return;
            }
            Parameters.o_Finance_ZiChan objList2 = Parameters.biz_Finance_ZiChan.Query_oByCond("名称='" + this.cb_到资产分类.Text.Replace("'", "''") + "'");
            if (objList2 == null)
            {
                MessageBox.Show("到资产分类不存在", "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.cb_到资产分类.Focus();
                return;
            }
            // Empty text and 0 are both rejected here; the box itself already refuses negative
            // input.
            if (Frame.DataType.strToDecimal(this.txt_金额.Text) == 0)
            {
                MessageBox.Show("金额不能为空或等于零", "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_金额.Focus();
                return;
            }
            // The date check runs first; its false result ends the handler without saving.
            if (!Frame.DateFun.continue_DateError(this.dateInput_日期.Value))
            {
                return;
            }
            // Choosing Cancel at this prompt leaves the dialog open and nothing is saved.
            if (MessageBox.Show("流转日期在业务记录修改禁止日期期内，是否强制修改？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return;
            }
            #endregion
            string str验证消息 = "";
            //业务记录_流转
            Parameters.o_FinanceRecord mo_业务记录_流转从 = new Parameters.o_FinanceRecord();
            mo_业务记录_流转从.经营分类ID = -2;
            mo_业务记录_流转从.日期 = this.dateInput_日期.Value.Date;
            mo_业务记录_流转从.收入或支出 = "Finance.Resources.流转财物1.jpg";
            mo_业务记录_流转从.经办人 = this.txt_经办人.Text;
            mo_业务记录_流转从.操作员 = Frame.global_Set.sNowOperatorName;
            mo_业务记录_流转从.备注 = this.txt_备注.Text + "";
            mo_业务记录_流转从.自动记录 = 1;
            // The source record carries the negated amount, e.g. 150.00 typed gives -150.00 here
            // and +150.00 in the destination record, so the pair sums to zero.
            mo_业务记录_流转从.金额 = -Frame.DataType.decimal_from_obj(txt_金额.Text);
            mo_业务记录_流转从.资产分类ID = objList1.资产分类ID;

            Parameters.o_FinanceRecord mo_业务记录_流转至 = new Parameters.o_FinanceRecord();
            mo_业务记录_流转至.经营分类ID = -2;
            mo_业务记录_流转至.日期 = this.dateInput_日期.Value.Date;
            mo_业务记录_流转至.收入或支出 = "Finance.Resources.流转财物1.jpg";
            mo_业务记录_流转至.经办人 = this.txt_经办人.Text;
            mo_业务记录_流转至.操作员 = Frame.global_Set.sNowOperatorName;
            mo_业务记录_流转至.备注 = this.txt_备注.Text + "";
            mo_业务记录_流转至.自动记录 = 1;
            mo_业务记录_流转至.金额 = Frame.DataType.decimal_from_obj(txt_金额.Text);
            mo_业务记录_流转至.资产分类ID = objList2.资产分类ID;
            // Both records are handed over together; a non-empty return is shown to the user as
            // the reason the save did not happen.
            str验证消息 = Parameters.Biz_Finance.Save_FinanceRecord_流转(mo_业务记录_流转从, mo_业务记录_流转至);

            if (str验证消息 != "")
            {
                MessageBox.Show(str验证消息, "温馨提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // Set only after the save returns an empty message, so the caller sees OK only for
                // a stored transfer.
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion
    }
}
