/*
 * A modal dialog that collects an account name and password, lets the user test them, and closes
 * with OK only when they pass basic checks. The test button calls Common.SetIP_新海账号 and then
 * Common.GetIP_新海账号, writing progress and any error text into the read-only log box. A successful
 * test re-enables the confirm button, and any edit to either field disables it again. Callers read
 * the public text boxes after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace service_Manage
{
	public class FrmD_编辑账号 : Form
	{
		private IContainer components;

		private Label label1;

		private Label label5;

		private Button btn_测试;

		private TextBox txt_账号测试;

		private Label lb_Caption;

		private Button btn_取消;

		private Button btn_确定;

		public TextBox txt_新海账号;

		public TextBox txt_新海密码;

		public string _str_数据库名称 = "";

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label5 = new Label();
			this.txt_新海账号 = new TextBox();
			this.btn_测试 = new Button();
			this.txt_新海密码 = new TextBox();
			this.txt_账号测试 = new TextBox();
			this.lb_Caption = new Label();
			this.btn_取消 = new Button();
			this.btn_确定 = new Button();
			this.SuspendLayout();

			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(40, 102);
			this.label1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1874);
			this.label1.Size = new Size(35, 14);
			this.label1.TabIndex = 53;
			this.label1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3128);

			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(13, 75);
			this.label5.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1640);
			this.label5.Size = new Size(63, 14);
			this.label5.TabIndex = 54;
			this.label5.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5100);

			this.txt_新海账号.ImeMode = ImeMode.Off;
			this.txt_新海账号.Location = new Point(81, 72);
			this.txt_新海账号.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5080);
			this.txt_新海账号.Size = new Size(151, 23);
			this.txt_新海账号.TabIndex = 63;
			this.txt_新海账号.TextChanged += this.txt_新海账号_TextChanged;

			this.btn_测试.AccessibleRole = AccessibleRole.PushButton;
			this.btn_测试.BackColor = Color.Transparent;
			this.btn_测试.FlatStyle = FlatStyle.Popup;
			this.btn_测试.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(950), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_测试.Location = new Point(238, 98);
			this.btn_测试.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3156);
			this.btn_测试.Size = new Size(128, 25);
			this.btn_测试.TabIndex = 66;
			this.btn_测试.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5124);
			this.btn_测试.UseVisualStyleBackColor = false;
			this.btn_测试.Click += this.btn_测试_Click;

			this.txt_新海密码.ImeMode = ImeMode.Off;
			this.txt_新海密码.Location = new Point(81, 99);
			this.txt_新海密码.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3136);
			this.txt_新海密码.PasswordChar = '*';
			this.txt_新海密码.Size = new Size(151, 23);
			this.txt_新海密码.TabIndex = 64;
			this.txt_新海密码.TextChanged += this.txt_新海密码_TextChanged;

			this.txt_账号测试.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txt_账号测试.BackColor = Color.FromArgb(224, 224, 224);
			this.txt_账号测试.BorderStyle = BorderStyle.FixedSingle;
			this.txt_账号测试.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(950), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txt_账号测试.Location = new Point(4, 129);
			this.txt_账号测试.Multiline = true;
			this.txt_账号测试.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5008);
			this.txt_账号测试.ReadOnly = true;
			this.txt_账号测试.ScrollBars = ScrollBars.Vertical;
			this.txt_账号测试.Size = new Size(399, 100);
			this.txt_账号测试.TabIndex = 65;
			this.txt_账号测试.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6872);

			this.lb_Caption.Anchor = AnchorStyles.Top;
			this.lb_Caption.AutoSize = true;
			this.lb_Caption.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(950), 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lb_Caption.Location = new Point(153, 13);
			this.lb_Caption.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6890);
			this.lb_Caption.Size = new Size(93, 20);
			this.lb_Caption.TabIndex = 81;
			this.lb_Caption.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6914);

			this.btn_取消.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btn_取消.DialogResult = DialogResult.Cancel;
			this.btn_取消.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(950), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_取消.Location = new Point(296, 235);
			this.btn_取消.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3190);
			this.btn_取消.Size = new Size(107, 30);
			this.btn_取消.TabIndex = 83;
			this.btn_取消.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3206);
			this.btn_取消.UseVisualStyleBackColor = true;

			this.btn_确定.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btn_确定.DialogResult = DialogResult.OK;
			this.btn_确定.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(950), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_确定.Location = new Point(183, 235);
			this.btn_确定.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3214);
			this.btn_确定.Size = new Size(107, 30);
			this.btn_确定.TabIndex = 82;
			this.btn_确定.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3606);
			this.btn_确定.UseVisualStyleBackColor = true;
			this.btn_确定.Click += this.btn_确定_Click;

			this.AutoScaleDimensions = new SizeF(7f, 14f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btn_取消;
			this.ClientSize = new Size(405, 277);
			this.Controls.Add(this.btn_取消);
			this.Controls.Add(this.btn_确定);
			this.Controls.Add(this.lb_Caption);
			this.Controls.Add(this.txt_新海账号);
			this.Controls.Add(this.btn_测试);
			this.Controls.Add(this.txt_新海密码);
			this.Controls.Add(this.txt_账号测试);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(950), 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6926);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += this.FrmD_编辑账号_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmD_编辑账号()
		{
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_编辑账号_Load(object sender, EventArgs e)
		{
			// A non-empty account box at load keeps the caption set in InitializeComponent; an
			// empty one switches to another caption.
			if (this.txt_新海账号.Text != "")
			{
				this.lb_Caption.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6914);
			}
			else
			{
				this.lb_Caption.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6948);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_确定_Click(object sender, EventArgs e)
		{
			// Lengths are checked after trimming: the account needs at least 4 characters and the
			// password at least 3, so " abc " trims to 3 and fails as an account.
			if (this.txt_新海账号.Text.Trim().Length < 4 || this.txt_新海密码.Text.Trim().Length < 3)
			{
				MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6960));
				// Resetting DialogResult to None cancels the close that the button's
				// DialogResult.OK would otherwise trigger, keeping the dialog open.
				this.DialogResult = DialogResult.None;
				return;
			}
			if (this.txt_新海账号.Text.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6328)))
			{
				MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6978));
				this.DialogResult = DialogResult.None;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_测试_Click(object sender, EventArgs e)
		{
			// Refresh forces an immediate repaint because the blocking calls below run on the UI
			// thread.
			this.txt_账号测试.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4910);
			this.txt_账号测试.Refresh();
			// A non-empty return is an error message; it is appended to the log and the test
			// stops.
			string text = Common.SetIP_新海账号(this.txt_新海账号.Text, this.txt_新海密码.Text);
			if (text != "")
			{
				this.txt_账号测试.Text = this.txt_账号测试.Text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3358) + text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3368);
				return;
			}
			this.txt_账号测试.Text = this.txt_账号测试.Text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3376);
			this.txt_账号测试.Text = this.txt_账号测试.Text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4978);
			this.txt_账号测试.Refresh();
			Thread.Sleep(100);
			// GetIP reports errors through the ref string, which is still empty after the
			// successful SetIP step.
			string ip = Common.GetIP_新海账号(this.txt_新海账号.Text, this.txt_新海密码.Text, ref text);
			if (text != "")
			{
				this.txt_账号测试.Text = this.txt_账号测试.Text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3358) + text + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3368);
				return;
			}
			this.txt_账号测试.Text = this.txt_账号测试.Text + ip + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3368);
			this.btn_确定.Enabled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txt_新海账号_TextChanged(object sender, EventArgs e)
		{
			// Any edit invalidates the last test, so confirm stays disabled until the next
			// successful test.
			this.btn_确定.Enabled = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txt_新海密码_TextChanged(object sender, EventArgs e)
		{
			// The password field follows the same rule as the account field.
			this.btn_确定.Enabled = false;
		}
	}
}
