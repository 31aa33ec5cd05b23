/*
 * Shows a modal text-input dialog: callers set the caption, prompt and initial text fields, Load
 * copies them into the controls, and OK or Enter stores the edited text in returnText and closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class Frm_InputDialog : FrmBaseDialog
    {
        public string CaptionText;
        /// <summary>
        /// Holds the initial text on entry and the edited text only after OK; closing any other way
        /// leaves it unchanged.
        /// </summary>
        public string returnText;
        public string PromptText;
        public bool is复制 = false;

        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            btn_复制.Visible = is复制;
            this.Text = CaptionText;
            lb_Caption.Text = CaptionText;
            txt_returnText.Text = returnText;
            lb_Prompt.Text = PromptText;
            txt_returnText.Focus();
        }

        private void Frm_InputDialog_Shown(object sender, EventArgs e)
        {
            // Repeated here since focus set during Load can be lost before the form appears.
            txt_returnText.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            returnText = txt_returnText.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void txt_returnText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Routes Enter through the OK handler.
                btn_Ok.PerformClick();
            }
        }

        private void btn_复制_Click(object sender, EventArgs e)
        {
            // Copies the prompt label, not the entered text.
            System.Windows.Forms.Clipboard.SetDataObject(lb_Prompt.Text);
            MessageBox.Show("' " + lb_Prompt.Text + " '已经复制到剪切板");
        }
    }
}
