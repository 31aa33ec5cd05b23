/*
 * Records a customer's payment against one or more sales tickets as one database transaction. The
 * public entry point begins a transaction on the shared dbFunction connection and calls the
 * worker. It commits and returns the new payment record ID, or rolls back and returns the
 * exception message with ID 0. The worker adds the receipt record first, so its ID can be written
 * into each per-ticket detail row. It then updates each ticket, then the customer's totals, and
 * finally the finance record.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Security;
using Frame.Database;

namespace Parameters.CaiWu
{
	/// <summary>
	/// 销售收款 的摘要说明。
	/// </summary>
	public static class 销售收款
	{

		#region  /*--对销售票付款 增加返回记录ID--*/

		/// <summary>
		///  /*--对销售票付款——其中对票收款，优惠信息保存在票上，欠款额直接更改--*/
		/// </summary>
		/// <param name="stru_付款信息"></param>
		/// <returns></returns>
		public static stru_付款返回 Save_Transact_顾客_对销售票付款(stru_付款参数集 stru_付款信息)
		{
			stru_付款返回 result=new stru_付款返回();
			try
			{
				DBConnect dbf = base_db.dbFunction;
				dbf.BeginTransaction();
				int i_付款记录ID = 0;
				do_对销售票付款_直接抛出异常(stru_付款信息, ref i_付款记录ID);
				dbf.Commit();
				result.strMsg="";
				result.Int_付款记录ID = i_付款记录ID;
				return result;
			}
			catch ( Exception e )
			{
				// Every failure in the worker is a thrown exception, so any failed step ends here
				// and undoes the whole transaction.
				base_db.dbFunction.RollBack(e);
				result.strMsg=e.Message;
				result.Int_付款记录ID = 0;
				return result;
			}
		}

		/// <summary>
		/// 顾客对票付款——其中对票收款，优惠信息保存在票上，欠款额直接更改--也适用于对欠款票付款
		/// </summary>
		/// <param name="stru_付款信息"></param>
		/// <param name="i_付款记录ID"></param>
		public static void do_对销售票付款_直接抛出异常(stru_付款参数集 stru_付款信息, ref int i_付款记录ID)
		{
			o_YingSF_rec o缴款Rec;
			stru_单票付款信息 o单票明细;
			o_YingSF_rec_detail o缴款明细;
			o_Piao_Out o票;
			String strMsg信息;
			String str顾客更新;
			stru_单票付款信息[] a票付款明细;

			#region 写入应收付款记录

			o缴款Rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru_付款信息);
			i_付款记录ID = 0;
			if ( biz_YingSF_rec.Add(o缴款Rec, ref i_付款记录ID) == false )
				throw new Exception("保存顾客仓收款记录失败");

			#endregion //写入应收付款记录

			// This check runs after the receipt record is added, so an empty ticket list depends
			// on the caller's rollback to remove that record.
			if ( stru_付款信息.票付款明细.Length < 1 )
				throw new Exception("请至少选择一张票");

			#region 把付款额更新至票

			a票付款明细 = stru_付款信息.票付款明细;
			for (int i = 0; i < a票付款明细.Length; i++)
			{
				o单票明细 = a票付款明细[i];
				o票 = biz_Piao_Out.Query_oByID(o单票明细.票ID.ToString());

				if ( o票.票状态 == "已销票作废" )
					throw new Exception(o票.票号 + "已作废，不能收款");

				if ( o票.顾客ID != stru_付款信息.顾客或供应商ID )
					throw new Exception(o票.票号 + "和收款单位不符");
				o票.收款额 = o票.收款额 + o单票明细.付款额;
				o票.优惠额 = o票.优惠额 + o单票明细.优惠额;
				// The owed amount falls by both payment and discount: owed 100, paid 80, discount
				// 5 leaves 15.
				o票.欠款额 = o票.欠款额 - o单票明细.付款额 - o单票明细.优惠额;
				if ( biz_Piao_Out.Modify(o票, "收款") == false )
					throw new Exception("保存票的收款额失败");

				#region 票应收付款明细写入
				o缴款明细 = new o_YingSF_rec_detail();
				o缴款明细.付款记录ID = i_付款记录ID;
				o缴款明细.关联票ID = o单票明细.票ID;
				o缴款明细.修改金额 = o单票明细.付款额;
				o缴款明细.修改优惠额 = o单票明细.优惠额;
				if ( biz_YingSF_rec_detail.Add(o缴款明细) == false )
					throw new Exception("保存收款明细失败");
				#endregion //票应收付款明细写入
			}

			#endregion //把付款额更新至票

			#region 更新顾客收款信息

			// Customer totals grow by the receipt's amount and discount, not by summing the
			// per-ticket lines.
			str顾客更新 = "累计收款=累计收款+" + o缴款Rec.金额.ToString() + ",累计优惠=累计优惠+" + o缴款Rec.优惠额.ToString();
			if ( stru_付款信息.使用预付款 )
			{
				strMsg信息 = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_付款信息.顾客或供应商ID.ToString(), o缴款Rec.金额);
				if ( strMsg信息 != "" ) throw new Exception(strMsg信息);
				// Only the paid amount is taken from the prepaid balance; the discount is not.
				str顾客更新 = str顾客更新 + ",预收款=预收款-" + o缴款Rec.金额.ToString();
			}
			if ( biz_Customer.Update_顾客(str顾客更新, stru_付款信息.顾客或供应商ID.ToString()) == false )
				throw new Exception("更新顾客收款信息失败");

			#endregion //更新顾客收款信息

			Biz_Finance.Save_FinanceRecord(stru_付款信息, i_付款记录ID);
		}

		#endregion 对销售票付款
	}
}
