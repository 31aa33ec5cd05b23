/*
 * Part of the edit form: it refreshes the product picture when the grid's current cell moves,
 * saves the grid on the save button, and releases designer components on disposal.
 */
using Finance;
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region _FrmD_商品图片
        private void dgv_Main_CurrentCellChanged_1(object sender, EventArgs e)
        {
            // The picture only follows the grid once _FrmD_商品图片 has been created; while it is
            // null, cell changes do nothing here.
            if (_FrmD_商品图片 != null)
            {
                Show_图片();
            }
        }
        #endregion
        private void btn_保存_Click(object sender, EventArgs e)
        {
            #region  Sav
            if (dgv_Main.Rows.Count <= 1) return;

            string msg = do_save_data(false, "保存成功！");
            // Any result other than the exact string "Success" is shown to the user as the error
            // text.
            if (msg != "Success")
            {
                MessageBox.Show(msg);
                return;
            }
            if (msg=="Success")
            {
                this.dgv_Main.Refresh();
            }
            #endregion
        }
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
