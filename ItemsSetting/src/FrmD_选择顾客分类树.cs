/*
 * Assigns one customer category to a batch of customers. The caller fills _IDs with
 * comma-separated customer IDs, and the 选择 button opens a single-select category picker and keeps
 * the chosen node. OK checks that both are present, then runs the batch update, closing with OK
 * only when it succeeds.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class FrmD_选择顾客分类树 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Comma-separated IDs set by the caller; commas at either end are trimmed on OK, so
        /// ",12,15," becomes "12,15".
        /// </summary>
        public string _IDs;
        Parameters.o_CustomerTree _oCustomerTree;
        public FrmD_选择顾客分类树()
        {
            InitializeComponent();
            _IDs = "";
        }

        private void FrmD_选择顾客分类树_Load(object sender, EventArgs e)
        {
            txt_分类.Text = "";
        }

        private void btn_分类_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectCustomerTree frm;

            frm = new Common.FrmD_SelectCustomerTree();
            frm._CheckBoxes = false;
            // Cancelling the picker keeps any earlier choice.
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            _oCustomerTree = frm._oCustomerTree;
            txt_分类.Text = _oCustomerTree.名称;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _IDs = _IDs.Trim(new char[] { ',' });
            if (_IDs == "")
            {
                MessageBox.Show("请选择要操作的顾客");
                // Resetting to None keeps the dialog open so the user can correct the input.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            Parameters.db_Customer _db = new Parameters.db_Customer();
            if (_oCustomerTree == null)
            {
                MessageBox.Show("请选择分类");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (_db.Set_批量设定顾客分类树(_IDs, _oCustomerTree.分类编号))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
            MessageBox.Show("这是错误的使用方法\r\n"
            + _oCustomerTree.名称 + " 设置失败");
            this.DialogResult = System.Windows.Forms.DialogResult.None;
        }
    }
}
