/*
 * Sends SMS messages in timed batches to caller-supplied phone numbers, showing progress and
 * listing numbers that failed. The caller fills the public number and content lists and the
 * per-customer flag before the dialog loads. Start runs the timer, each tick sends the next slice
 * of numbers and advances a shared index, and Pause stops the timer while keeping that index.
 * Failures from both send paths are recorded in one dictionary and prepended to the read-only text
 * box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
#pragma warning disable 612

namespace ItemsSetting
{
	public class FrmD_短信发送进度 : FrmBaseDialog
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.lb_发送进度 = new global::DevComponents.DotNetBar.LabelX();
			this.pb_进度条 = new global::DevComponents.DotNetBar.Controls.ProgressBarX();
			this.lb_数值进度 = new global::DevComponents.DotNetBar.LabelX();
			this.timer1 = new global::System.Windows.Forms.Timer(this.components);
			this.btn_暂停 = new global::DevComponents.DotNetBar.ButtonX();
			this.btn_开始 = new global::DevComponents.DotNetBar.ButtonX();
			this.txt_失败手机号 = new global::System.Windows.Forms.RichTextBox();
			this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			base.panel_Close.SuspendLayout();
			base.panel_Top.SuspendLayout();
			base.panel_Main.SuspendLayout();
			base.SuspendLayout();
			this.btn_Cancel.Location = new global::System.Drawing.Point(3, 7);
			this.btn_Cancel.Size = new global::System.Drawing.Size(54, 30);
			this.btn_Cancel.Visible = false;
			this.btn_Ok.Location = new global::System.Drawing.Point(327, 7);
			this.btn_Ok.Size = new global::System.Drawing.Size(54, 30);
			this.btn_Ok.Text = "完成";
			this.panel_Bottom.Location = new global::System.Drawing.Point(0, 333);
			this.panel_Bottom.Size = new global::System.Drawing.Size(410, 44);
			this.panel_BottomBtn.Controls.Add(this.btn_开始);
			this.panel_BottomBtn.Controls.Add(this.btn_暂停);
			this.panel_BottomBtn.Location = new global::System.Drawing.Point(24, 0);
			this.panel_BottomBtn.Size = new global::System.Drawing.Size(386, 44);
			this.panel_BottomBtn.Controls.SetChildIndex(this.btn_Cancel, 0);
			this.panel_BottomBtn.Controls.SetChildIndex(this.btn_Ok, 0);
			this.panel_BottomBtn.Controls.SetChildIndex(this.btn_暂停, 0);
			this.panel_BottomBtn.Controls.SetChildIndex(this.btn_开始, 0);
			this.lb_Caption.Size = new global::System.Drawing.Size(410, 40);
			this.lb_Caption.Text = "短信发送进度";
			this.panel_Close.Location = new global::System.Drawing.Point(313, 0);
			this.panel_Top.Size = new global::System.Drawing.Size(410, 40);
			this.panel_Top.Style.Alignment = global::System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = global::System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = global::System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			base.panel_Main.Controls.Add(this.labelX1);
			base.panel_Main.Controls.Add(this.txt_失败手机号);
			base.panel_Main.Controls.Add(this.lb_数值进度);
			base.panel_Main.Controls.Add(this.pb_进度条);
			base.panel_Main.Controls.Add(this.lb_发送进度);
			base.panel_Main.Size = new global::System.Drawing.Size(410, 377);
			base.panel_Main.Style.Alignment = global::System.Drawing.StringAlignment.Center;
			base.panel_Main.Style.BackColor1.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			base.panel_Main.Style.BackColor2.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			base.panel_Main.Style.BorderColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			base.panel_Main.Style.ForeColor.ColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
			base.panel_Main.Style.GradientAngle = 90;
			base.panel_Main.Controls.SetChildIndex(this.lb_发送进度, 0);
			base.panel_Main.Controls.SetChildIndex(this.pb_进度条, 0);
			base.panel_Main.Controls.SetChildIndex(this.lb_数值进度, 0);
			base.panel_Main.Controls.SetChildIndex(this.txt_失败手机号, 0);
			base.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
			base.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.lb_发送进度.BackgroundStyle.Class = "";
			this.lb_发送进度.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)134);
			this.lb_发送进度.Location = new global::System.Drawing.Point(8, 25);
			this.lb_发送进度.Name = "lb_发送进度";
			this.lb_发送进度.Size = new global::System.Drawing.Size(67, 23);
			this.lb_发送进度.TabIndex = 6;
			this.lb_发送进度.Text = "发送进度:";
			this.pb_进度条.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.pb_进度条.BackgroundStyle.Class = "";
			this.pb_进度条.Location = new global::System.Drawing.Point(81, 25);
			this.pb_进度条.Name = "pb_进度条";
			this.pb_进度条.Size = new global::System.Drawing.Size(322, 23);
			this.pb_进度条.TabIndex = 7;
			this.pb_进度条.Text = "progressBarX1";
			this.lb_数值进度.AutoSize = true;
			this.lb_数值进度.BackgroundStyle.Class = "";
			this.lb_数值进度.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)134);
			this.lb_数值进度.Location = new global::System.Drawing.Point(81, 52);
			this.lb_数值进度.Name = "lb_数值进度";
			this.lb_数值进度.Size = new global::System.Drawing.Size(13, 16);
			this.lb_数值进度.TabIndex = 8;
			this.lb_数值进度.Text = "0";
			this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
			this.btn_暂停.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_暂停.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btn_暂停.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btn_暂停.Location = new global::System.Drawing.Point(265, 7);
			this.btn_暂停.Name = "btn_暂停";
			this.btn_暂停.Size = new global::System.Drawing.Size(54, 30);
			this.btn_暂停.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_暂停.TabIndex = 6;
			this.btn_暂停.Text = "暂停";
			this.btn_暂停.Click += new global::System.EventHandler(this.btn_暂停_Click);
			this.btn_开始.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_开始.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btn_开始.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.btn_开始.Location = new global::System.Drawing.Point(203, 7);
			this.btn_开始.Name = "btn_开始";
			this.btn_开始.Size = new global::System.Drawing.Size(54, 30);
			this.btn_开始.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_开始.TabIndex = 7;
			this.btn_开始.Text = "开始";
			this.btn_开始.Click += new global::System.EventHandler(this.btn_开始_Click);
			this.txt_失败手机号.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.txt_失败手机号.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)134);
			this.txt_失败手机号.Location = new global::System.Drawing.Point(8, 102);
			this.txt_失败手机号.Name = "txt_失败手机号";
			this.txt_失败手机号.ReadOnly = true;
			this.txt_失败手机号.Size = new global::System.Drawing.Size(395, 225);
			this.txt_失败手机号.TabIndex = 9;
			this.txt_失败手机号.Text = "";
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)134);
			this.labelX1.Location = new global::System.Drawing.Point(8, 77);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new global::System.Drawing.Size(108, 21);
			this.labelX1.TabIndex = 10;
			this.labelX1.Text = "发送失败手机号：";
			this.ClientSize = new global::System.Drawing.Size(410, 417);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "FrmD_短信发送进度";
			this.Text = "短信发送进度";
			this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.FrmD_短信发送进度_FormClosing);
			this.Load += new global::System.EventHandler(this.FrmD_短信发送进度_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			base.panel_Close.ResumeLayout(false);
			base.panel_Top.ResumeLayout(false);
			base.panel_Main.ResumeLayout(false);
			base.panel_Main.PerformLayout();
			base.ResumeLayout(false);
		}

		public FrmD_短信发送进度()
		{
			this.InitializeComponent();
			this._failedPhoneReport = new Dictionary<string, string>();
			this._list_手机号 = new List<string>();
			this._list_短信内容 = new List<string>();
			this._sendMessage = new SendMessage();
		}

		private void FrmD_短信发送进度_Load(object sender, EventArgs e)
		{
			// The bar's maximum is fixed here from the list count, so the number list must be
			// filled before the form is shown.
			this.pb_进度条.Maximum = this._list_手机号.Count;
			this.lb_数值进度.Text = "发送进度：" + this._list_手机号.Count.ToString() + "条";
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The finishing branch runs on the tick after the last slice, not on the tick that
			// sends it.
			bool flag = this._currentphoneIndex >= this._list_手机号.Count;
			if (flag)
			{
				this.timer1.Stop();
				this.lb_数值进度.Text = "短信发送完成";
				this.btn_Ok.Enabled = true;
				this.btn_开始.Enabled = false;
				this.btn_暂停.Enabled = false;
				MessageBox.Show("短信发送完成");
			}
			else
			{
				List<string> list = new List<string>();
				for (int i = 0; i < 2000; i++)
				{
					bool flag2 = this._currentphoneIndex + i < this._list_手机号.Count;
					if (flag2)
					{
						list.Add(this._list_手机号[this._currentphoneIndex + i]);
						bool flag3 = this._is_标记了顾客名称;
						if (flag3)
						{
							// With per-customer content, each number gets its own message taken
							// from the same index, so the content list must be at least as long as
							// the number list.
							this.send_短信(this._list_手机号[this._currentphoneIndex + i].ToString(), this._list_短信内容[this._currentphoneIndex + i].ToString());
						}
					}
				}
				bool flag4 = !this._is_标记了顾客名称;
				if (flag4)
				{
					// Otherwise the whole slice goes out in one batch call, and only the first
					// content entry is used.
					this.send_短信(list, this._list_短信内容[0]);
				}
				// Example: 4500 numbers are sent as slices of 2000, 2000 and 500. The fourth tick
				// then sees index 4500 and finishes.
				this._currentphoneIndex = this._currentphoneIndex + list.Count;
				this.pb_进度条.Value = this._currentphoneIndex;
				this.lb_数值进度.Text = "发送进度：" + this.pb_进度条.Value.ToString() + "/" + this._list_手机号.Count.ToString() + "条";
			}
		}

		private void btn_开始_Click(object sender, EventArgs e)
		{
			this.btn_Ok.Enabled = false;
			this.btn_开始.Enabled = false;
			this.timer1.Start();
		}

		private void btn_暂停_Click(object sender, EventArgs e)
		{
			this.btn_Ok.Enabled = true;
			this.btn_开始.Enabled = true;
			this.timer1.Stop();
		}

		private void send_短信(List<string> list_发送手机号, string str_短信内容)
		{
			Dictionary<string, string> dictionary = this._sendMessage.Send_批量短信(list_发送手机号, str_短信内容);
			bool flag = dictionary.Count != 0;
			if (flag)
			{
				foreach (string text in dictionary.Keys)
				{
					// A number that is already recorded is skipped, so it appears only once in the
					// text box.
					if (this._failedPhoneReport.ContainsKey(text))
					{
						continue;
					}
					this._failedPhoneReport.Add(text, dictionary[text]);
					this.showErrorMessage(text, dictionary[text]);
				}
			}
		}

		private void send_短信(string str_手机号, string str_短信内容)
		{
			string text = this._sendMessage.Send_短信(str_手机号, str_短信内容);
			// An empty reply or "提交成功" counts as success. Any other reply is taken as the failure
			// reason.
			bool flag = text != "" && text != "提交成功";
			if (flag)
			{
				try
				{
					// Add throws for a number that is already recorded, and the empty catch drops
					// that failure, so a repeated number's later failure is not shown.
					this._failedPhoneReport.Add(str_手机号, text);
					this.showErrorMessage(str_手机号, text);
				}
				catch (Exception)
				{
				}
			}
		}

		private void showErrorMessage(string str_手机号, string str_原因)
		{
			string text = str_手机号;
			if (str_原因 != "")
			{
				text = text + "：" + str_原因;
			}
			// Each new failure is put in front, so the newest appears first.
			this.txt_失败手机号.Text = text + "，\n" + this.txt_失败手机号.Text;
		}

		private void FrmD_短信发送进度_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool flag = this._currentphoneIndex < this._list_手机号.Count;
			if (flag)
			{
				bool flag2 = MessageBox.Show("关闭短信发送进度窗口，短信发送进度会停止，请是否继续关闭？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK;
				if (flag2)
				{
					base.DialogResult = DialogResult.OK;
				}
				else
				{
					// Cancelling keeps the form open. The timer is not stopped here, so sending
					// goes on.
					e.Cancel = true;
					base.DialogResult = DialogResult.OK;
				}
			}
			else
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		private global::System.ComponentModel.IContainer components;

		private global::DevComponents.DotNetBar.LabelX lb_发送进度;

		private global::DevComponents.DotNetBar.Controls.ProgressBarX pb_进度条;

		private global::DevComponents.DotNetBar.LabelX lb_数值进度;

		private global::System.Windows.Forms.Timer timer1;

		private global::DevComponents.DotNetBar.ButtonX btn_暂停;

		private global::DevComponents.DotNetBar.ButtonX btn_开始;

		private global::System.Windows.Forms.RichTextBox txt_失败手机号;

		private global::DevComponents.DotNetBar.LabelX labelX1;

		public List<string> _list_手机号;

		public List<string> _list_短信内容;

		public bool _is_标记了顾客名称;

		private SendMessage _sendMessage;

		private Dictionary<string, string> _failedPhoneReport;

		/// <summary>
		/// This index only grows in the code shown. Pausing and restarting resumes from it.
		/// </summary>
		private int _currentphoneIndex;
	}
}
