using System;
using System.Drawing;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// Layout shared by Frm_Server's small setting dialogs: a caption, rows of label and field, and
    /// 确定/取消. 确定 calls On确定, which closes the dialog with OK once its checks pass.
    /// </summary>
    public class FrmD_基础对话框 : Form
    {
        protected Label lb_Caption;
        protected Button btn_确定;
        protected Button btn_取消;
        private int _top = 40;

        public FrmD_基础对话框()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.lb_Caption = new Label { Location = new Point(12, 12), AutoSize = true };
            this.btn_确定 = new Button { Text = "确定", Size = new Size(80, 26) };
            this.btn_取消 = new Button { Text = "取消", Size = new Size(80, 26), DialogResult = DialogResult.Cancel };
            this.btn_确定.Click += (sender, e) => On确定();
            this.AcceptButton = this.btn_确定;
            this.CancelButton = this.btn_取消;
            this.Controls.AddRange(new Control[] { lb_Caption, btn_确定, btn_取消 });
            Place_按钮();
        }

        /// <summary>
        /// Puts a labelled field on the next row and returns the field.
        /// </summary>
        protected T AddRow<T>(string caption, T field, int height = 22) where T : Control
        {
            this.Controls.Add(new Label { Text = caption, Location = new Point(12, _top + 4), AutoSize = true });
            field.Location = new Point(110, _top);
            field.Size = new Size(240, height);
            this.Controls.Add(field);
            _top += height + 8;
            Place_按钮();
            return field;
        }

        protected static TextBox New_密码框()
        {
            return new TextBox { PasswordChar = '*' };
        }

        private void Place_按钮()
        {
            this.ClientSize = new Size(362, _top + 46);
            this.btn_确定.Location = new Point(184, _top + 10);
            this.btn_取消.Location = new Point(270, _top + 10);
        }

        /// <summary>
        /// The callers do not dispose their dialogs; a closed dialog lets go of the form that owns
        /// it, so that Mono's finalizer does not lay that form out again while the program ends.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.Owner = null;
        }

        protected virtual void On确定()
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the settings and closes with OK. The new values are in use either way; a failed
        /// save is only reported.
        /// </summary>
        protected void Save_确定()
        {
            Save_设置();
            this.DialogResult = DialogResult.OK;
        }

        internal static void Save_设置()
        {
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("本地配置文件保存失败！");
            }
        }
    }
}
