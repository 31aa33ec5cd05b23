/*
 * Asks for the paths of a database's data file and log file. The caller sets the two public fields
 * before showing the dialog, Load copies them into the boxes, and OK writes the trimmed texts back
 * into the same fields. The fields change only on OK; on Cancel they keep what the caller set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 数据库文件路径: where a restored database puts its data file and its log file. The two
    /// paths come in filled with the set's current files; OK hands back what the boxes hold.
    /// </summary>
    public class FrmD_数据库文件路径 : Form
    {
        /// <summary>
        /// Load reads these, so they must be set before the form is shown.
        /// </summary>
        public string _str_数据文件路径 = "";
        public string _str_日志文件路径 = "";

        private readonly TextBox txt_数据文件路径 = new TextBox();
        private readonly TextBox txt_日志文件路径 = new TextBox();

        public FrmD_数据库文件路径()
        {
            this.Text = "数据库文件路径";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(520, 110);

            // Rows are 30 pixels apart; labels sit 3 pixels lower to line up with the box text.
            AddRow("数据文件(.mdf)：", txt_数据文件路径, 12);
            AddRow("日志文件(.ldf)：", txt_日志文件路径, 42);

            Button btn_OK = new Button();
            btn_OK.Text = "确定";
            btn_OK.Location = new Point(340, 76);
            btn_OK.Click += new EventHandler(this.btn_OK_Click);
            Button btn_Cancel = new Button();
            btn_Cancel.Text = "取消";
            btn_Cancel.Location = new Point(425, 76);
            // Cancel needs no handler: its DialogResult closes a modal dialog, and CancelButton
            // maps Esc to it.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(btn_OK);
            this.Controls.Add(btn_Cancel);
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.Load += new EventHandler(this.FrmD_数据库文件路径_Load);
        }

        private void AddRow(string caption, TextBox box, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(10, top + 3);
            label.Size = new Size(110, 20);
            box.Location = new Point(120, top);
            box.Size = new Size(390, 21);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        private void FrmD_数据库文件路径_Load(object sender, EventArgs e)
        {
            txt_数据文件路径.Text = _str_数据文件路径;
            txt_日志文件路径.Text = _str_日志文件路径;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Whitespace alone counts as empty, and the dialog stays open.
            if (txt_数据文件路径.Text.Trim() == "" || txt_日志文件路径.Text.Trim() == "")
            {
                MessageBox.Show("请输入数据文件和日志文件的路径");
                return;
            }
            _str_数据文件路径 = txt_数据文件路径.Text.Trim();
            _str_日志文件路径 = txt_日志文件路径.Text.Trim();
            // Setting DialogResult closes a modal dialog, which is why the fields are written
            // first.
            this.DialogResult = DialogResult.OK;
        }
    }
}
