/*
 * Dialog that sets one customer type on a batch of customers. The caller sets _IDs to the customer
 * IDs, the user picks a type (the side button opens the type editor if the operator has edit
 * rights), and OK saves it through Set_批量设定顾客类型, closing only when that succeeds.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_选择顾客类型 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// IDs joined by commas; leading and trailing commas are trimmed on OK.
        /// </summary>
        public string _IDs = "";
        /// <summary>
        /// The right is read once, when the form is created.
        /// </summary>
        bool _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight(
                "ng_顾客类型_编辑", "ps_Execute");

        public FrmD_选择顾客类型()
        {
            InitializeComponent();
        }

        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            if (_IsHave_顾客类型编辑权 == false)
            {
                MessageBox.Show("操作员无权操作");
            }
            else
            {
                Common.Frm_CustomerType o_Frm_CustomerType = new Common.Frm_CustomerType();
                o_Frm_CustomerType.ShowDialog();

                string string_顾客类型 = cb_顾客类型.Text;
                // Saving Text before clearing option and then restoring it keeps the chosen type
                // shown after the editor closes.
                cb_顾客类型.option = "";
                cb_顾客类型.Text = string_顾客类型;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // For example, ",,," trims to "", which the next check rejects.
            this._IDs = this._IDs.Trim(',');

            if (_IDs == "")
            {
                MessageBox.Show("IDs不能为空");
                // Setting DialogResult to None keeps the dialog open.
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            int int_批量设定顾客类型 = Frame.DataType.int_from_obj(cb_顾客类型.SelectedValue);
            // A SelectedValue that converts to below 1, such as no selection, is refused.
            if (int_批量设定顾客类型 < 1)
            {
                MessageBox.Show("设置不能为0");
                cb_顾客类型.Focus();
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            if (new Parameters.db_Customer().Set_批量设定顾客类型(this._IDs, int_批量设定顾客类型) == false)
            {
                MessageBox.Show("您确认设置客户类型为\"" + this.cb_顾客类型.Text + "\"？");
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

    }
}
