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
			if (null == _oSupplier)
			{
				return;
			}
			if (_oSupplier._NumberID == 0)
			{
				return;
			}
			int _int_供应商ID = _oSupplier._NumberID;

			Parameters.o_Supplier _o_供应商 = (Parameters.o_Supplier)ProductEleBase.FindSpecialEle(_int_供应商ID.ToString());
			if (_o_供应商 == null)
			{
				return;
			}
			if (My_System.PublicShareManage.BusyState_是否锁定(Parameters.My_System.BusyState_收付款.供应商预付款, _o_供应商._NumberID))
			{
				pubShareCall._DebugLog("供应商付款正在处理中;");
				return;
			}
			if (!My_System.PublicShareManage.BusyState_可锁定(Parameters.My_System.BusyState_收付款.供应商预付款, _o_供应商._NumberID))
			{
				pubShareCall._DebugLog("供应商付款锁定失败;");
				return;
			}
			var _Frm = new Finance.FrmD_公共付款对话框(Parameters.enumFinanceRec.供应商预付款, _o_供应商, (Parameters.o_Customer)null, 0);
			_Frm._日期 = MySql_App.GetServerDateTime().Date;

			try
			{
				if (_Frm.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				Parameters.stru_付款参数集 _out_参数包 = _Frm._stru_返回参数;
				Parameters.stru_付款返回 _out_返回 = _MyDataAccess.SaveAndAddSupplierPayment(_out_参数包);

				if (_out_返回.strMsg.Trim() != "")
				{
					pubShareCall._DebugLog("供应商付款保存失败;");
					return;
				}

				object[] vobj = new object[]{
					"付款金额:",_out_参数包.金额,
					";付款方式:",_out_参数包.付款方式,
					";"
				};
				string _str_组合信息 = My_BaseClass.CatString(vobj);
				cb_备注.Text = cb_备注.Text + _str_组合信息;

				if (_Frm._IsPrint)
				{
					My_BaseClass.RevealPrintSupplierFin_See(_out_返回.Int_付款记录ID.ToString(), printType.Print);
				}
				RefreshBill();
			}
			finally
			{
				if (!My_System.PublicShareManage.BusyState_解锁(Parameters.My_System.BusyState_收付款.供应商预付款))
				{
					pubShareCall._DebugLog("请检查供应商付款解锁;");
				}
			}
		}
	}
}
