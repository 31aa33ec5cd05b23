/*
 * Holds one detail record's three integer IDs and two decimal amounts, all starting at zero, and
 * fills them from a DataRow through Mapping.
 */
using System;
using System.Data;
namespace Parameters
{
	public class o_YingSF_rec_detail
	{
		private int _明细ID;
		private int _付款记录ID;
		private int _关联票ID;
		private decimal _修改金额;
		private decimal _修改优惠额;
		public int 明细ID
		{
			set { _明细ID = value; }
			get { return _明细ID; }
		}
		public int 付款记录ID
		{
			set { _付款记录ID = value; }
			get { return _付款记录ID; }
		}
		public int 关联票ID
		{
			set { _关联票ID = value; }
			get { return _关联票ID; }
		}
		public decimal 修改金额
		{
			set { _修改金额 = value; }
			get { return _修改金额; }
		}
		public decimal 修改优惠额
		{
			set { _修改优惠额 = value; }
			get { return _修改优惠额; }
		}
        public o_YingSF_rec_detail()
        {
            _明细ID = 0;
            _付款记录ID = 0;
            _关联票ID = 0;
            _修改金额 = 0;
            _修改优惠额 = 0;
        }
        /// <summary>
        /// Reads each column by name, so a row lacking any of the five columns throws. A DBNull
        /// column leaves that field's current value unchanged. Other values are parsed from their
        /// ToString text, which throws if the text does not fit int or decimal.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["明细ID"] != System.DBNull.Value) { _明细ID = int.Parse(dr["明细ID"].ToString()); }
            if (dr["付款记录ID"] != System.DBNull.Value) { _付款记录ID = int.Parse(dr["付款记录ID"].ToString()); }
            if (dr["关联票ID"] != System.DBNull.Value) { _关联票ID = int.Parse(dr["关联票ID"].ToString()); }
            if (dr["修改金额"] != System.DBNull.Value) { _修改金额 = decimal.Parse( dr["修改金额"].ToString()); }
            if (dr["修改优惠额"] != System.DBNull.Value) { _修改优惠额 =decimal.Parse( dr["修改优惠额"].ToString()); }
        }
   	}
}
