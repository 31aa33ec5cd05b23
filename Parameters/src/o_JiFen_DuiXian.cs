/*
 * Holds one record's values as typed properties and fills them from a DataRow whose column names
 * match the property names. The constructor gives each property a default value: zero,
 * DateTime.MinValue or an empty string. Mapping then overwrites only the columns whose value is
 * not DBNull, so null columns keep those defaults.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// Object o_JiFen_DuiXian for C#
	/// </summary>
	public class o_JiFen_DuiXian
	{
		#region Constructor
		public o_JiFen_DuiXian()
		{
			兑现记录ID = 0;
			顾客ID = 0;
			// DateTime.MinValue stays in place whenever the 日期 column is DBNull, so callers can
			// test for it as "no date".
			日期 = DateTime.MinValue;
			兑现商品ID = 0;
			消耗积分 = 0;
			积分余额 = 0;
			兑现商品 = "";
			操作员 = "";
			备注 = "";
			积分兑现或积分调整 = "";
			销售票ID = 0;
		}

		/// <summary>
		/// Each value goes through ToString and then a Parse call, so date and decimal text is read
		/// with the current culture. A missing column or unparseable text throws partway through,
		/// and the properties assigned before it keep their new values. For example, a 消耗积分 value
		/// of "12.5" becomes 12.5m.
		/// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
			if( dr["兑现记录ID"] != DBNull.Value )兑现记录ID = int.Parse( dr["兑现记录ID"].ToString()); 
			if( dr["顾客ID"] != DBNull.Value )顾客ID = int.Parse( dr["顾客ID"].ToString()); 
			if( dr["日期"] != DBNull.Value )日期 = DateTime.Parse( dr["日期"].ToString()); 
			if( dr["消耗积分"] != DBNull.Value )消耗积分 = decimal.Parse( dr["消耗积分"].ToString()); 
			if( dr["积分余额"] != DBNull.Value )积分余额 = decimal.Parse( dr["积分余额"].ToString()); 
			if( dr["兑现商品"] != DBNull.Value )兑现商品 = dr["兑现商品"].ToString(); 
			if( dr["兑现商品ID"] != DBNull.Value )兑现商品ID = int.Parse( dr["兑现商品ID"].ToString()); 
			if( dr["操作员"] != DBNull.Value )操作员 = dr["操作员"].ToString(); 
			if( dr["备注"] != DBNull.Value )备注 = dr["备注"].ToString(); 
			if( dr["积分兑现或积分调整"] != DBNull.Value )积分兑现或积分调整 = dr["积分兑现或积分调整"].ToString(); 
			if( dr["销售票ID"] != DBNull.Value )销售票ID = int.Parse( dr["销售票ID"].ToString()); 
		}

		#endregion

		#region Fields
		private int _兑现记录ID;
		private int _顾客ID;
		private DateTime _日期;
		private Decimal _消耗积分;
		private Decimal _积分余额;
		private string _兑现商品;
		private int _兑现商品ID;
		private string _操作员;
		private string _备注;
		private string _积分兑现或积分调整;
		private int _销售票ID;
		#endregion

		public int 兑现记录ID { get { return _兑现记录ID; } set { _兑现记录ID = value; } }
		public int 顾客ID { get { return _顾客ID; } set { _顾客ID = value; } }
		public DateTime 日期 { get { return _日期; } set { _日期 = value; } }
		public Decimal 消耗积分 { get { return _消耗积分; } set { _消耗积分 = value; } }
		public Decimal 积分余额 { get { return _积分余额; } set { _积分余额 = value; } }
		public string 兑现商品 { get { return _兑现商品; } set { _兑现商品 = value; } }
		public int 兑现商品ID { get { return _兑现商品ID; } set { _兑现商品ID = value; } }
		public string 操作员 { get { return _操作员; } set { _操作员 = value; } }
		public string 备注 { get { return _备注; } set { _备注 = value; } }
		public string 积分兑现或积分调整 { get { return _积分兑现或积分调整; } set { _积分兑现或积分调整 = value; } }
		public int 销售票ID { get { return _销售票ID; } set { _销售票ID = value; } }
	}
}
