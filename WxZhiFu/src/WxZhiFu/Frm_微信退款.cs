/*
 * A Windows Forms dialog that sends a refund request through Frame.API_WxPay, using the static
 * credentials held on Frm_Main, and reports the result in message boxes. One button fills the
 * refund number box from the current time plus a random number. The refund button parses the
 * amount, passes the three order numbers and the amount to refund, and shows a success text or a
 * failure text that includes any returned error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WxZhiFu
{
	public partial class Frm_微信退款 : Form
	{
		private IContainer components;
		private Button btn_退款;
		private Label label9;
		private TextBox txt_退款金额;
		private Label label10;
		private TextBox txt_微信订单号;
		private Label label1;
		private TextBox txt_商户订单号;
		private Button btn_生成商户退款单号;
		private TextBox txt_商户退款单号;
		private Label label2;
		private Label label3;

		public Frm_微信退款()
		{
			// Runs before InitializeComponent, so it completes before any control exists.
			RunStartupTasks();
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			btn_退款 = new Button();
			label9 = new Label();
			txt_退款金额 = new TextBox();
			label10 = new Label();
			txt_微信订单号 = new TextBox();
			label1 = new Label();
			txt_商户订单号 = new TextBox();
			btn_生成商户退款单号 = new Button();
			txt_商户退款单号 = new TextBox();
			label2 = new Label();
			label3 = new Label();
			SuspendLayout();
			btn_退款.Location = new Point(163, 173);
			btn_退款.Name = LookupString(0);
			btn_退款.Size = new Size(86, 23);
			btn_退款.TabIndex = 3;
			btn_退款.Text = LookupString(16);
			btn_退款.UseVisualStyleBackColor = true;
			btn_退款.Click += new EventHandler(btn_退款_Click);
			label9.AutoSize = true;
			label9.Location = new Point(72, 122);
			label9.Name = LookupString(24);
			label9.Size = new Size(89, 12);
			label9.TabIndex = 0;
			label9.Text = LookupString(40);
			txt_退款金额.Location = new Point(163, 119);
			txt_退款金额.Name = LookupString(58);
			txt_退款金额.Size = new Size(319, 21);
			txt_退款金额.TabIndex = 1;
			txt_退款金额.Text = LookupString(78);
			label10.AutoSize = true;
			label10.Location = new Point(94, 95);
			label10.Name = LookupString(84);
			label10.Size = new Size(65, 12);
			label10.TabIndex = 0;
			label10.Text = LookupString(102);
			txt_微信订单号.Location = new Point(163, 92);
			txt_微信订单号.Name = LookupString(116);
			txt_微信订单号.Size = new Size(319, 21);
			txt_微信订单号.TabIndex = 1;
			label1.AutoSize = true;
			label1.Location = new Point(94, 68);
			label1.Name = LookupString(138);
			label1.Size = new Size(65, 12);
			label1.TabIndex = 0;
			label1.Text = LookupString(154);
			txt_商户订单号.Location = new Point(163, 65);
			txt_商户订单号.Name = LookupString(168);
			txt_商户订单号.Size = new Size(319, 21);
			txt_商户订单号.TabIndex = 1;
			btn_生成商户退款单号.Location = new Point(488, 144);
			btn_生成商户退款单号.Name = LookupString(190);
			btn_生成商户退款单号.Size = new Size(103, 23);
			btn_生成商户退款单号.TabIndex = 6;
			btn_生成商户退款单号.Text = LookupString(218);
			btn_生成商户退款单号.UseVisualStyleBackColor = true;
			btn_生成商户退款单号.Click += new EventHandler(btn_生成商户退款单号_Click);
			txt_商户退款单号.Location = new Point(163, 146);
			txt_商户退款单号.Name = LookupString(238);
			txt_商户退款单号.Size = new Size(319, 21);
			txt_商户退款单号.TabIndex = 5;
			label2.AutoSize = true;
			label2.Location = new Point(82, 149);
			label2.Name = LookupString(262);
			label2.Size = new Size(77, 12);
			label2.TabIndex = 4;
			label2.Text = LookupString(278);
			label3.AutoSize = true;
			label3.Location = new Point(117, 23);
			label3.Name = LookupString(294);
			label3.Size = new Size(365, 12);
			label3.TabIndex = 0;
			label3.Text = LookupString(310);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(610, 241);
			Controls.Add(btn_生成商户退款单号);
			Controls.Add(txt_商户退款单号);
			Controls.Add(label2);
			Controls.Add(btn_退款);
			Controls.Add(txt_退款金额);
			Controls.Add(label9);
			Controls.Add(txt_商户订单号);
			Controls.Add(label3);
			Controls.Add(label1);
			Controls.Add(txt_微信订单号);
			Controls.Add(label10);
			Name = LookupString(392);
			Text = LookupString(412);
			ResumeLayout(false);
			PerformLayout();
		}

		private void btn_生成商户退款单号_Click(object sender, EventArgs e)
		{
			// Next(1, 10000) excludes its upper bound, so the suffix ranges 1 to 9999.
			txt_商户退款单号.Text = DateTime.Now.ToString(LookupString(424)) + LookupString(456) + new Random().Next(1, 10000).ToString();
		}

		private void btn_退款_Click(object sender, EventArgs e)
		{
			Frame.API_WxPay api = new Frame.API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);
			// Empty or non-integer text is rejected before any request is built.
			int amount;
			if (!int.TryParse(txt_退款金额.Text, out amount))
			{
				MessageBox.Show("退款金额格式不正确");
				return;
			}
			string transactionId = txt_微信订单号.Text;
			string outTradeNo = txt_商户订单号.Text;
			string outRefundNo = txt_商户退款单号.Text;
			string errorMessage = "";
			// The parsed amount fills both amount parameters.
			bool success = api.refund(transactionId, outTradeNo, outRefundNo, amount, amount, ref errorMessage);
			if (success)
			{
				MessageBox.Show(LookupString(518));
				return;
			}
			string message = LookupString(468) + amount.ToString(LookupString(486)) + LookupString(498);
			// errorMessage starts empty, so the detail is appended only when refund sets it
			// through ref.
			if (errorMessage != "")
			{
				message = message + LookupString(506) + errorMessage;
			}
			MessageBox.Show(message);
		}

		/// <summary>
		/// Control names, texts and most message texts come from this table by index.
		/// </summary>
		private static string LookupString(int index)
		{
			return (string)StringTable.ResourceTable.ol99ukmDA(index);
		}

		private static void RunStartupTasks()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.wjZuP1XzLdr2k();
		}
	}
}
