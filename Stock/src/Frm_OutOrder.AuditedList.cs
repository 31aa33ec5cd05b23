/*
 * Runs the audited-orders part of the outbound order form. Selecting an audited order sets which
 * buttons are enabled and reloads that order's list of outbound slips. From there a user can
 * generate a new slip from the order, open an existing slip, or delete the order. The list views
 * and grids, _ClosePoint and _oPiaoOut are shared with the rest of the class. Each open or delete
 * first checks the busy-state control, so a record another user holds is refused with that user's
 * number.
 */
namespace Stock
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using Frame;
	using Parameters;
	using Common;

	public partial class Frm_OutOrder : FrmBaseFrame
	{
		/// <summary>
		/// The four order buttons follow the selection. The reverse-audit button follows only the
		/// permission flag, whatever is selected.
		/// </summary>
		private void do_选中已审核票(bool is_选中票)
		{
			if (is_选中票)
			{
				this.btn_完成.Enabled = true;
				this.btn_查看已审核.Enabled = true;
				this.btn_删除已审核.Enabled = true;
				this.btn_新入库票.Enabled = true;
			}
			else
			{
				this.btn_完成.Enabled = false;
				this.btn_查看已审核.Enabled = false;
				this.btn_删除已审核.Enabled = false;
				this.btn_新入库票.Enabled = false;
			}
			this.btn_反审核.Enabled = _isHave_单据反审核权;
			this.ReFresh_list审核订单对应出库单();
		}

		private void btn_新入库票_Click(object sender, EventArgs e)
		{
			// A negative ID means nothing usable is selected, and the method stops there.
			int pIAO_ID = this.Get_选中ID(this.lstv_已审核, this.dgv_订单审核, this.订单审核_订单票ID);
			if (pIAO_ID < 0)
			{
				MessageBox.Show(" 请选择一订单！");
				return;
			}
			Parameters.o_Piao_Out_Order o_Piao_Out_Order = Parameters.biz_Piao_Out_Order.Query_oByID(pIAO_ID.ToString());
			if (o_Piao_Out_Order == null)
			{
				MessageBox.Show("未找到该订单！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			Parameters.o_Piao_Out pIAO_OUT = null;
			// A false return exits with no message of this method's own. A true return with a null
			// slip still gets the failure message below.
			if (!Mod_订单.do_从销售订单生成销售单(o_Piao_Out_Order, out pIAO_OUT))
			{
				return;
			}
			if (pIAO_OUT == null)
			{
				MessageBox.Show("生成出库单失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// _ClosePoint is taken near the centre of whichever view shows the slips, offset by 14
			// and 34, then converted to screen coordinates. For example, a 400×300 view gives
			// (214, 184) before conversion.
			switch (this._Global_窗体样式)
			{
			case enum_窗体样式_大图标或列表.大图标:
				this._ClosePoint = new System.Drawing.Point(14 + this.lstv_出库单_审核订单.Width / 2, 34 + this.lstv_出库单_审核订单.Height / 2);
				this._ClosePoint = this.lstv_出库单_审核订单.PointToScreen(this._ClosePoint);
				break;
			default:
				this._ClosePoint = new System.Drawing.Point(14 + this.dgv_订单生成销售单.Width / 2, 34 + this.dgv_订单生成销售单.Height / 2);
				this._ClosePoint = this.dgv_订单生成销售单.PointToScreen(this._ClosePoint);
				break;
			}
			// The generated slip is stored before the form opens.
			this._oPiaoOut = pIAO_OUT;
			this.Open_出库单(Frm_OutOrder.State_窗口票状态.修改, pIAO_OUT);
		}

		private void btn_打开入库单_Click(object sender, EventArgs e)
		{
			int pIAO_ID = this.Get_选中ID(this.lstv_出库单_审核订单, this.dgv_订单生成销售单, this.订单生成销售单_销售票ID);
			if (pIAO_ID < 0)
			{
				return;
			}
			// The last recorded mouse position is converted through the slip list view when it is
			// visible, and through the grid otherwise.
			this._ClosePoint = this.lstv_出库单_审核订单.Visible ? this.lstv_出库单_审核订单.PointToScreen(this._UserMousePostion) : this.dgv_订单生成销售单.PointToScreen(this._UserMousePostion);
			Parameters.o_Piao_Out o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(pIAO_ID.ToString());
			if (o_Piao_Out == null)
			{
				MessageBox.Show("未找到该单据。");
				// The slip may have been removed since the list loaded, so the list is reloaded to
				// drop it.
				this.ReFresh_list审核订单对应出库单();
				return;
			}
			int busyUser = 0;
			if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库, o_Piao_Out.销售票ID, ref busyUser))
			{
				MessageBox.Show("该单据正被用户" + busyUser + "占用，请稍后再试。");
				return;
			}
			// Only a draft slip opens for editing, and the list is reloaded after the form
			// returns. Every other state opens read-only.
			if (FrmState.新增 == o_Piao_Out.票状态)
			{
				this.Open_出库单(Frm_OutOrder.State_窗口票状态.修改, o_Piao_Out);
				this.ReFresh_list审核订单对应出库单();
			}
			else
			{
				this.Open_出库单(Frm_OutOrder.State_窗口票状态.只读, o_Piao_Out);
			}
		}

		private void lstv_出库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// PerformClick raises Click only when the button can be selected, so a disabled open
			// button also blocks double-click.
			this.btn_打开入库单.PerformClick();
		}
		private void lstv_出库单_审核订单_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				this.btn_打开入库单.PerformClick();
			}
		}
		
		private void btn_删除已审核_Click(object sender, EventArgs e)
		{
			int num = this.Get_选中ID(this.lstv_已审核, this.dgv_订单审核, this.订单审核_订单票ID);
			if (num < 0)
			{
				return;
			}
			// This relies on the slip list already holding the selected order's slips, which the
			// selection handler reloads.
			if (this.lstv_出库单_审核订单.Items.Count > 0)
			{
				MessageBox.Show("该订单已有对应的出库单，不能删除！");
				return;
			}
			Parameters.o_Piao_Out_Order o_Piao_Out_Order = Parameters.biz_Piao_Out_Order.Query_oByID(num.ToString());
			if (o_Piao_Out_Order == null)
			{
				MessageBox.Show("未找到该单据。");
				// All three lists are reloaded so the stale order disappears from whichever list
				// held it.
				this.refresh_List草稿();
				this.refresh_List已审核();
				this.refresh_List已完成();
				return;
			}
			if (o_Piao_Out_Order.状态 != Frm_OutOrder_Edit.状态_已审核)
			{
				MessageBox.Show("单据当前状态为：" + Frm_OutOrder_Edit.状态名称(o_Piao_Out_Order.状态));
				this.refresh_List草稿();
				this.refresh_List已审核();
				this.refresh_List已完成();
				return;
			}
			int busyUser = 0;
			if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, num, ref busyUser))
			{
				MessageBox.Show("该单据正被用户" + busyUser + "占用，请稍后再试。");
				return;
			}
			if (MessageBox.Show("是否确认执行删除操作（不可恢复）?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				return;
			}
			// An empty string means the delete succeeded. Any other text is the error shown to the
			// user.
			string text = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(num.ToString());
			if (text == "")
			{
				this.refresh_List已审核();
			}
			else
			{
				MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btn_顾客_Click(object sender, System.EventArgs e)
		{
			// The button toggles a customer filter. Empty text opens the chooser and keeps the
			// chosen customer object in Tag, while filled text clears both. Either way the audited
			// list is reloaded.
			if (this.txt_顾客.Text == "")
			{
				FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
				if (frmD_ChooseCustomer.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				this.txt_顾客.Tag = frmD_ChooseCustomer.oCustomer;
				this.txt_顾客.Text = frmD_ChooseCustomer.oCustomer.顾客名称;
				this.btn_顾客.Text = "取消";
			}
			else
			{
				this.txt_顾客.Text = "";
				this.txt_顾客.Tag = null;
				this.btn_顾客.Text = "选择顾客";
			}
			this.refresh_List已审核();
		}
	}
}
