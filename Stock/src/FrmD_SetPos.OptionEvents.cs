/*
 * Event handlers for an options dialog: checkboxes enable or disable the fields that depend on
 * them, buttons clear colour choices or open a password dialog, and a helper finds the first
 * tab-stop TextBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Stock
{
	public partial class FrmD_SetPos : Frame.FrmBaseDialog
	{
		/// <summary>
		/// Returns the first TextBox in getTextBoxList order whose TabStop is true, or null if none
		/// qualifies.
		/// </summary>
		public TextBox getTextBox()
		{
			List<TextBox> list = getTextBoxList();
			foreach (var item in list)
			{
				if (!item.TabStop)
				{
					continue;
				}
				return item;
			}
            return null;
		}

		private void cb_启用电子秤_CheckedChanged(object sender, EventArgs e)
		{
			// One Checked value drives all eight boxes, so they are always enabled or disabled
			// together.
			bool enabled = this.cb_启用电子秤.Checked;
			this.txt_单价_小数位.Enabled = enabled;
			this.txt_金额_小数位.Enabled = enabled;
			this.txt_单价_结束.Enabled = enabled;
			this.txt_单价_开始.Enabled = enabled;
			this.txt_金额_结束.Enabled = enabled;
			this.txt_金额_开始.Enabled = enabled;
			this.txt_条码_结束.Enabled = enabled;
			this.txt_条码_开始.Enabled = enabled;
		}

		private void btn_改弹钱箱密码_Click(object sender, EventArgs e)
		{
			new FrmD_改密码().ShowDialog();
		}

		private void chk_收款后打印销售单_CheckedChanged(object sender, EventArgs e)
		{
			this.chk_不显示预览直接打印.Enabled = this.chk_收款后打印销售单.Checked;
		}
		private void btn_背景色_清空_Click(object sender, EventArgs e)
		{
			// Color.Empty leaves no colour selected.
			this.color_背景色.SelectedColor = Color.Empty;
		}

		private void btn_字体颜色_清空_Click(object sender, EventArgs e)
		{
			this.color_字体颜色.SelectedColor = Color.Empty;
		}
	}
}
