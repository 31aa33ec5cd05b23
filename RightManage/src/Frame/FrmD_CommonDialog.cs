using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 通用提示对话框：ShowMsg 只显示信息，ShowDialog 让用户确定或取消
    /// </summary>
    public class FrmD_CommonDialog : FrmBaseDialog
    {
        private readonly Label lb_提示信息;

        public FrmD_CommonDialog()
        {
            lb_提示信息 = new Label();
            lb_提示信息.Dock = DockStyle.Fill;
            lb_提示信息.TextAlign = ContentAlignment.MiddleCenter;
            panel_Main.Controls.Add(lb_提示信息);
            // Docked last, so the message fills what the button bar leaves.
            lb_提示信息.BringToFront();
        }

        /// <summary>
        /// Shows the message with only the OK button. The same dialog can be shown again.
        /// </summary>
        public void ShowMsg(string msg)
        {
            btn_Cancel.Visible = false;
            lb_提示信息.Text = msg;
            ShowDialog();
        }

        /// <summary>
        /// Shows the question with OK and Cancel and returns the button chosen.
        /// </summary>
        public DialogResult ShowDialog(string msg)
        {
            btn_Cancel.Visible = true;
            lb_提示信息.Text = msg;
            return ShowDialog();
        }
    }
}
