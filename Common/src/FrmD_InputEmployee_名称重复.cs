/*
 * Shows three radio buttons; OK stores the checked one as "不处理", "本月" or "全部" in the public field
 * for the caller to read after an OK result, while Cancel leaves the field as it was.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputEmployee_名称重复 : Frame.FrmBaseDialog
    {
        public string str_票名称处理方式;

        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
            // Matches rb_不处理, which the designer checks by default.
            str_票名称处理方式 = "不处理";
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if ( this.rb_不处理.Checked )
            {
                str_票名称处理方式 = "不处理";
            }
            else if( this.rb_仅处理本月.Checked )
            {
                str_票名称处理方式 = "本月";
            }
            else if( this.rb_全部处理.Checked )
            {
                str_票名称处理方式 = "全部";
            }
            // If no button is checked, the field keeps its earlier value.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
