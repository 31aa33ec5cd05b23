using System;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Asks for one hidden entry (a password); _InputType is the question shown, _retrun_Value the
    /// text typed.
    /// </summary>
    public class FrmD_InputPath : FrmD_基础对话框
    {
        public string _InputType = "";
        public string _retrun_Value = "";
        private TextBox txt_Value;

        public FrmD_InputPath()
        {
            txt_Value = AddRow("密码：", New_密码框());
        }

        protected override void OnLoad(EventArgs e)
        {
            this.Text = _InputType;
            lb_Caption.Text = _InputType;
            txt_Value.Text = _retrun_Value;
            base.OnLoad(e);
        }

        protected override void On确定()
        {
            _retrun_Value = txt_Value.Text;
            base.On确定();
        }
    }
}
