/*
 * Loads server-side settings from a DataTable into static fields of the partial global_Set class.
 * LoadAll_ServerSetting fetches the table through GetServerSettingTable and runs
 * PrepareSettingTable on it. It then reads each setting by section name and key, with a default
 * given per key. Finally it hands the same table to LoadAll_PayMent to fill payment.
 * LoadAll_PayMent can also be called alone and fetches the table itself when none is passed; both
 * methods return false when no table is available.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Frame
{
	public partial class global_Set
	{
		/// <summary>
		/// Its members are assigned one by one in LoadAll_PayMent from the Data_Payment section.
		/// </summary>
		public static MobilePayMent payment;
		
		public static bool is_启用网店功能;

	    /// <summary>
	    /// Set in LoadAll_ServerSetting from the lastGetTime key, falling back to the current time.
	    /// </summary>
	    public static DateTime dt_最后抓包时间;

		[MethodImpl(MethodImplOptions.NoInlining)]
	    public static bool LoadAll_ServerSetting()
		{
			// The result is cast to DataTable, so any other non-null object throws
			// InvalidCastException here.
			DataTable table = (DataTable)GetServerSettingTable();
			if (table == null)
			{
				// Returns before any field is written, so every setting keeps its previous value.
				return false;
			}
			PrepareSettingTable(table);

			lastReceiveServerData = DataRowExtend.GetColumnValue_String("Data1", "lastReceiveServerData", "", table);
			// Convert.ToInt32 on a decimal rounds to nearest with ties to even, so 10.5 gives 10
			// and 11.5 gives 12. A value outside the Int32 range throws OverflowException and
			// stops the load partway, leaving earlier fields updated.
			DecimalPrice = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "DecimalPrice", new decimal(10), table));
			ServerSetting_Number1 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Number1", new decimal(10), table));
			ServerSetting_Number2 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Number2", new decimal(0), table));
			ServerSetting_Number3 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Number3", new decimal(0), table));
			// Flags read through Convert.ToInt32 are rounded before the comparison, so a stored
			// 1.4 yields true. Flags compared as decimal, as on the next lines, need exactly 1.
			// Any other value, including 2, yields false in both styles.
			ServerSetting_Flag1 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag1", new decimal(0), table)) == 1;
			ServerSetting_Text1 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text1", "", table);
			// With a default of 1 this flag comes out true when the default is used, whereas Flag4
			// defaults to false.
			ServerSetting_Flag2 = DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag2", new decimal(1), table) == new decimal(1);
			ServerSetting_Flag3 = DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag3", new decimal(1), table) == new decimal(1);
			ServerSetting_Flag4 = DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag4", new decimal(0), table) == new decimal(1);
			ServerSetting_Flag5 = DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag5", new decimal(1), table) == new decimal(1);
			Too_CheckStockToClickOuttime = DataRowExtend.GetColumnValue_Decimal("Data1", "Too_CheckStockToClickOuttime", new decimal(0), table) == new decimal(1);
			mainBackgroundPath = DataRowExtend.GetColumnValue_String("Data1", "mainBackgroundPath", "", table);
			ServerSetting_Text2 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text2", "", table);
			BBalanceCloseOfDay = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "BBalanceCloseOfDay", new decimal(30), table));
			ServerSetting_Number4 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Number4", new decimal(30), table));
			ServerSetting_Flag6 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag6", new decimal(0), table)) == 1;
			ServerSetting_Flag7 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag7", new decimal(0), table)) == 1;
			ServerSetting_Flag8 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag8", new decimal(0), table)) == 1;
			ServerSetting_Text3 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text3", "", table);
			ServerSetting_Text4 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text4", "", table);
			// The default is the enum member's name as text, so this setting is held as a string
			// rather than as Type_成本核算.
			Too_DefaultCostCalculationFormat = DataRowExtend.GetColumnValue_String("Data1", "Too_DefaultCostCalculationFormat", Type_成本核算.移动加权平均法.ToString(), table);
			ServerSetting_Flag9 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag9", new decimal(0), table)) == 1;
			Price_UnitDeciamlLength = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "Price_UnitDeciamlLength", new decimal(1), table)) == 1;
			MemberStartNumberPrefix = DataRowExtend.GetColumnValue_String("Data1", "MemberStartNumberPrefix", "HSW", table);
			ServerSetting_Text5 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text5", "", table);
			ServerSetting_Text6 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text6", "", table);
			// The field's current value serves as the default, so a missing value leaves it
			// unchanged rather than resetting it.
			ifUseMutiprice = DataRowExtend.GetColumnValue_String("Data1", "ifUseMutiprice", ifUseMutiprice, table);
			ServerSetting_Flag10 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag10", new decimal(0), table)) == 1;
			ServerSetting_Flag11 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag11", new decimal(1), table)) == 1;
			ServerSetting_Flag12 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Flag12", new decimal(1), table)) == 1;
			EView_MemberStartNumberInterval = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "EView_MemberStartNumberInterval", new decimal(0), table)) == 1;
			// This key and the next are read from the Data2 section, not Data1.
			lastCardProvider = DataRowExtend.GetColumnValue_String("Data2", "lastCardProvider", "3213211321211", table);
			ifTransferPay = DataRowExtend.GetColumnValue_String("Data2", "ifTransferPay", "offline", table);
			ServerSetting_Number5 = Convert.ToInt32(DataRowExtend.GetColumnValue_Decimal("Data1", "ServerSetting_Number5", new decimal(30), table));
			LoginCheckLogerAccountType = DataRowExtend.GetColumnValue_String("Data1", "LoginCheckLogerAccountType", "LocalUser", table);

			is_启用网店功能 = DataRowExtend.GetColumnValue_Decimal("Data1", "启用网店功能", new decimal(0), table) == new decimal(1);

			// Convert.ToDateTime parses the text with the current culture, so text it cannot parse
			// throws FormatException.
			DateTime time = Convert.ToDateTime(DataRowExtend.GetColumnValue_String("Data1", "lastGetTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), table));
			// A date part of 0001-01-01 is DateTime.MinValue, which Convert.ToDateTime returns for
			// a null string. It is replaced with the current time so dt_最后抓包时间 never holds that
			// minimum.
			if (time.ToString("yyyy-MM-dd") == "0001-01-01")
			{
				time = DateTime.Now;
			}
			dt_最后抓包时间 = time;

			ServerSetting_Text7 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text7", "", table);
			ServerSetting_Text8 = DataRowExtend.GetColumnValue_String("Data1", "ServerSetting_Text8", "", table);

			// Passing the table avoids a second fetch, but PrepareSettingTable runs on it again
			// inside LoadAll_PayMent.
			return LoadAll_PayMent(table);
		}
	    
	    [MethodImpl(MethodImplOptions.NoInlining)]
	    public static bool LoadAll_PayMent(DataTable dt = null)
	    {
		    // A call with no argument fetches the table itself, so the method also works on its
		    // own.
		    if (dt == null)
		    {
			    dt = (DataTable)GetServerSettingTable();
		    }
		    // Covers the case where the fetch above also yields null.
		    if (dt == null)
		    {
			    return false;
		    }
		    PrepareSettingTable(dt);
		    payment.易宝刷卡 = DataRowExtend.GetColumnValue_String("Data_Payment", "易宝刷卡", "", dt);
		    payment.支付宝刷卡 = DataRowExtend.GetColumnValue_String("Data_Payment", "支付宝刷卡", "", dt);
		    payment.开启会员卡扫码 = DataRowExtend.GetColumnValue_String("Data_Payment", "开启会员卡扫码", "", dt);
		    // Mode flags are compared as decimals, so only a value of exactly 1 enables them.
		    payment.开启会员卡扫码转换模式 = (DataRowExtend.GetColumnValue_Decimal("Data_Payment", "开启会员卡扫码转换模式", new decimal(0), dt) == new decimal(1));
		    payment.会员卡扫码转换会员编号 = DataRowExtend.GetColumnValue_String("Data_Payment", "会员卡扫码转换会员编号", "", dt);
		    payment.会员卡扫码转换会员昵称 = DataRowExtend.GetColumnValue_String("Data_Payment", "会员卡扫码转换会员昵称", "", dt);
		    payment.微信刷卡 = DataRowExtend.GetColumnValue_String("Data_Payment", "微信刷卡", "", dt);
		    payment.移动支付转换支付商名称 = DataRowExtend.GetColumnValue_String("Data_Payment", "移动支付转换支付商名称", "", dt);
		    payment.会员卡扫码转换会员密码 = DataRowExtend.GetColumnValue_String("Data_Payment", "会员卡扫码转换会员密码", "", dt);
		    payment.会员卡扫码转换卡号 = DataRowExtend.GetColumnValue_String("Data_Payment", "会员卡扫码转换卡号", "", dt);
		    payment.开启移动支付转换模式 = (DataRowExtend.GetColumnValue_Decimal("Data_Payment", "开启移动支付转换模式", new decimal(0), dt) == new decimal(1));
		    payment.移动支付转换钱包手机号 = DataRowExtend.GetColumnValue_String("Data_Payment", "移动支付转换钱包手机号", "", dt);
			// Once a table exists the result is always true, whatever values the reads produced.
			return true;
		}

	}
}
