namespace Parameters
{
    using System;
    using System.Data;

    /// <summary>
    /// 参数类
    ///     选票订单
    /// </summary>
    public class o_Piao_In_Order
    {
        #region 成员变量

        private int _订单票ID;		//主键
		private String _票号;
		private int _供应商ID;
		private DateTime _交货日期;
		private DateTime _录入日期;
		private String _经办人;
		private int _品种数;
		private Decimal _订单金额;
		private int _仓库ID;
		private String _操作员;
		private String _备注;
		private String _状态;
        private String _单据号;

        #endregion

        #region 属性

        /// <summary>
        /// 字段:订单票ID,主键  int  not null (主键)
        /// </summary>
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }

		/// <summary>
        /// 字段:票号  String  not null 
        /// </summary>
        public String 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

		/// <summary>
        /// 字段:供应商ID  int  not null 
        /// </summary>
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

		/// <summary>
        /// 字段:交货日期  DateTime  not null 
        /// </summary>
        public DateTime 交货日期
        {
            get { return _交货日期; }
            set { _交货日期 = value; }
        }

		/// <summary>
        /// 字段:录入日期  DateTime  not null 
        /// </summary>
        public DateTime 录入日期
        {
            get { return _录入日期; }
            set { _录入日期 = value; }
        }

		/// <summary>
        /// 字段:经办人  String  limit 50 not null 
        /// </summary>
        public String 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }

		/// <summary>
        /// 字段:品种数  int  not null 
        /// </summary>
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

		/// <summary>
        /// 字段:订单金额  Decimal  not null 
        /// </summary>
        public Decimal 订单金额
        {
            get { return _订单金额; }
            set { _订单金额 = value; }
        }

		/// <summary>
        /// 字段:仓库ID  int  not null 
        /// </summary>
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

		/// <summary>
        /// 字段:操作员  String  limit 100 not null 
        /// </summary>
        public String 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

		/// <summary>
        /// 字段:备注  String  limit 1000 not null 
        /// </summary>
        public String 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

		/// <summary>
        /// 字段:状态  String  limit 20 not null 
        /// </summary>
        public String 状态
        {
            get { return _状态; }
            set { _状态 = value; }
        }

		/// <summary>
        /// 字段:单据号  String  limit 20 not null 
        /// </summary>
        public String 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// o_Piao_In_Order 构造函数
        /// </summary>
        public o_Piao_In_Order()
        {
            // Every field starts from a non-null default because Mapping skips NULL columns and
            // leaves the field as it is.
            _订单票ID = 0;		//一定要保证主键有初始值
			_票号 = "";
			_供应商ID = 0;
			// DateTime.MinValue marks a date never loaded; a NULL 交货日期 keeps this value.
			_交货日期 = DateTime.MinValue;
			_录入日期 = DateTime.MinValue;
			_经办人 = "";
			_品种数 = 0;
			_订单金额 = 0;
			_仓库ID = 0;
			_操作员 = "";
			_备注 = "";
			_状态 = "";
            _单据号 = "";
        }

        /// <summary>
        /// 说明:用一个DataRow装载数据
        /// </summary>
        public void Mapping(DataRow dr)
        {
			// Each column name must exist in the row's table or the indexer throws
			// ArgumentException. A NULL column keeps the current field value, so mapping a second
			// row into the same object can keep data from the first.
			if( dr["订单票ID"] != System.DBNull.Value)
			{
				// The value passes through ToString and Int32.Parse, so a column holding a
				// non-integer such as 3.50 throws FormatException.
				_订单票ID = Int32.Parse(dr["订单票ID"].ToString());
			}

			if( dr["票号"] != System.DBNull.Value)
			{
				_票号 = dr["票号"].ToString();
			}

			if( dr["供应商ID"] != System.DBNull.Value)
			{
				_供应商ID = Int32.Parse(dr["供应商ID"].ToString());
			}

			if( dr["交货日期"] != System.DBNull.Value)
			{
				// The default ToString format keeps whole seconds only, so a stored time of
				// 10:15:30.750 comes back as 10:15:30.
				_交货日期 = DateTime.Parse(dr["交货日期"].ToString());
			}

			if( dr["录入日期"] != System.DBNull.Value)
			{
				_录入日期 = DateTime.Parse(dr["录入日期"].ToString());
			}

			if( dr["经办人"] != System.DBNull.Value)
			{
				_经办人 = dr["经办人"].ToString();
			}

			if( dr["品种数"] != System.DBNull.Value)
			{
				_品种数 = Int32.Parse(dr["品种数"].ToString());
			}

			if( dr["订单金额"] != System.DBNull.Value)
			{
				// ToString and Decimal.Parse both use the current culture, so the text round-trips
				// as long as that culture stays the same.
				_订单金额 = Decimal.Parse(dr["订单金额"].ToString());
			}

			if( dr["仓库ID"] != System.DBNull.Value)
			{
				_仓库ID = Int32.Parse(dr["仓库ID"].ToString());
			}

			if( dr["操作员"] != System.DBNull.Value)
			{
				_操作员 = dr["操作员"].ToString();
			}

			if( dr["备注"] != System.DBNull.Value)
			{
				_备注 = dr["备注"].ToString();
			}

			if( dr["状态"] != System.DBNull.Value)
			{
				_状态 = dr["状态"].ToString();
			}

			if( dr["单据号"] != System.DBNull.Value)
			{
				_单据号 = dr["单据号"].ToString();
			}

        }

        #endregion
    }
}
