/*
 * Puts focus on its numeric text box when loaded and, on OK, converts that text into the public
 * _deci_预警下限 field before closing with DialogResult.OK.
 */
using System;
using System.Linq;


namespace ItemsSetting
{
    public partial class FrmD_Input预警下限 : Frame.FrmBaseDialog
    {
        public FrmD_Input预警下限()
        {
            InitializeComponent();
        }

        private void FrmD_Input预警下限_Load(object sender, EventArgs e)
        {
            txt_预警下限.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _deci_预警下限 = Frame.DataType.decimal_from_obj(txt_预警下限.Text);

            // Callers should read _deci_预警下限 only after an OK result, since no other way of
            // closing assigns it.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
