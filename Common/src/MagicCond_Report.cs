/*
 * A single filter-condition row: a column label, an operator list and a value box. Assigning
 * columnMsg refills the operator list to suit the column's field type and selects its first entry,
 * while setting is_OR turns the row into an "OR" separator. Hovering the label reveals a delete
 * icon, and a click on its left edge removes and disposes the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common
{
	public partial class MagicCond_Report : UserControl
	{
		#region 构造

		public MagicCond_Report()
		{
			InitializeComponent();
			// The designer filled the list with all nine operators, so this starts on "=".
			cb_符号.SelectedIndex = 0;
		}
		#endregion

		private columnMsg_Report _columnMsg;
		/// <summary>条件名称</summary>
		public columnMsg_Report columnMsg
		{
			get { return _columnMsg; }
			set
			{
				_columnMsg = value;
				set控件数据类型();
			}
		}

		private bool _is_OR;
		/// <summary>
		/// 判断是否为 or条件
		/// </summary>
		public bool is_OR
		{
			get { return _is_OR; }
			set
			{
				_is_OR = value;
				set控件_或状态(_is_OR);
			}
		}

		/// <summary>
		/// 将符号和条件值控件隐藏，修改列名, 加 OR 字样
		/// </summary>
		/// <param name="isOR">是否为OR状态</param>
		private void set控件_或状态(bool isOR)
		{
			if (isOR)
			{
				// Clearing is_OR shows the controls again but leaves the label text as it is.
				lb_列名.Text = "OR";
			}
			cb_符号.Visible = !isOR;
			lb_盖住cb.Visible = !isOR;
			txt_条件值.Visible = !isOR;
		}

		/// <summary>
		/// 设置 各 控件的 类型
		/// <para>设置符号项， 设置数据类型控件</para>  
		/// </summary>
		private void set控件数据类型()
		{
			cb_符号.Items.Clear();

			// A field type outside these four leaves the operator list empty and nothing selected.
			if (_columnMsg.data_Type == grproLib.GRFieldType.grfString)
			{
				cb_符号.Items.AddRange(new Object[] { 等于, 不等于, Like, 开头,包含 });
				txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
			}
			else if (_columnMsg.data_Type == grproLib.GRFieldType.grfFloat)
			{
				cb_符号.Items.AddRange(new Object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
				txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
			}
			else if (_columnMsg.data_Type == grproLib.GRFieldType.grfInteger)
			{
				cb_符号.Items.AddRange(new Object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
				txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
			}
			else if (_columnMsg.data_Type == grproLib.GRFieldType.grfDateTime)
			{
				cb_符号.Items.AddRange(new Object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
				txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
			}

			if (cb_符号.Items.Count > 0)
			{
				cb_符号.SelectedIndex = 0;
			}
		}

		private void lb_列名_MouseEnter(object sender, EventArgs e)
		{
			btn_删除条件.Visible = true;
		}

		private void lb_列名_MouseLeave(object sender, EventArgs e)
		{
			btn_删除条件.Visible = false;
		}

		/// <summary>
		/// 删除该表达式
		/// </summary>
		private void lb_列名_MouseDown(object sender, MouseEventArgs e)
		{
			// The 16-pixel band covers the delete icon shown on hover at the label's left edge.
			if (e.X <= 16)
			{
				this.Parent.Controls.Remove(this);
				this.Dispose();
			}
		}

		private void lb_盖住cb_MouseDown(object sender, MouseEventArgs e)
		{
			// This label sits over the combo's right edge, so clicking it opens the list instead.
			cb_符号.DroppedDown = true;
		}

	}
}
