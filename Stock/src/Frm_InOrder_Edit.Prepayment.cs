using Common;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Stock
{
	public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_供应商预付款_Click(object sender, EventArgs e)
		{
			// Without a saved supplier there is nothing to prepay.
			if (null == _oSupplier)
			{
				return;
			}
			if (_oSupplier.供应商ID == 0)
			{
				return;
			}
			int _int_供应商ID = _oSupplier.供应商ID;

			// The dialog works on a supplier read again by ID, not on the cached _oSupplier.
			Parameters.o_Supplier _o_供应商 = Parameters.biz_Supplier.Query_oByID(_int_供应商ID.ToString());
			if (_o_供应商 == null)
			{
				return;
			}
			// Another station paying this supplier holds the lock; nothing is done then.
			if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.供应商预付款, _o_供应商.供应商ID))
			{
				MessageBox.Show("供应商付款正在处理中;");
				return;
			}
			if (!Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.供应商预付款, _o_供应商.供应商ID))
			{
				MessageBox.Show("供应商付款锁定失败;");
				return;
			}
			var _Frm = new Finance.FrmD_公共付款对话框(Parameters.enumFinanceRec.供应商_预付, _o_供应商, null, 0);
			_Frm._日期 = DateTime.Now.Date;

			// From here on the finally releases the lock, also when the dialog is cancelled or the
			// save fails.
			try
			{
				if (_Frm.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				Parameters.stru_付款参数集 _out_参数包 = _Frm._stru_返回参数;
				Parameters.stru_付款返回 _out_返回 = Parameters.CaiWu.预收预付.Save_Transact_供应商_预付款(_out_参数包);

				// A non-blank strMsg means the save failed, and the note is left unchanged.
				if (_out_返回.strMsg.Trim() != "")
				{
					MessageBox.Show("供应商付款保存失败;" + _out_返回.strMsg);
					return;
				}

				object[] vobj = new object[]{
					"付款金额:",_out_参数包.金额,
					";付款方式:",_out_参数包.付款方式,
					";"
				};
				string _str_组合信息 = string.Concat(vobj);
				// This appends, so each prepayment adds another entry to the note.
				cb_备注.Text = cb_备注.Text + _str_组合信息;

				if (_Frm._IsPrint)
				{
					ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(_out_返回.Int_付款记录ID.ToString()), printType.Print);
				}
				// The supplier's prepayment changed, so its tip is read again.
				_oSupplier = _o_供应商 = Parameters.biz_Supplier.Query_oByID(_int_供应商ID.ToString()) ?? _o_供应商;
				SetSupplierInfo();
			}
			finally
			{
				if (!Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.供应商预付款))
				{
					MessageBox.Show("请检查供应商付款解锁;");
				}
			}
		}
	}
}
