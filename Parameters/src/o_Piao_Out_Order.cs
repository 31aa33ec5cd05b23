using System;
using System.Data;

namespace Parameters
{    
    /// <summary>
    /// [参数类] 某机构某持卡人的订单票信息表
    /// </summary>
    public class o_Piao_Out_Order
    {
        private int _订单票ID;
        private int _顾客ID;
        private string _票号;
        private DateTime _交货日期;
        private DateTime _录入日期;
        private string _经办人;
        private int _强制仓库ID;
        private int _品种数;
        private decimal _订单金额;
        private string _操作员;
        private string _备注;
        private string _状态;
        private string _单据号;

        /// <summary>
        /// ( 属性 ) 订单票ID
        /// </summary>
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }

        /// <summary>
        /// ( 属性 ) 顾客ID
        /// </summary>
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }

        /// <summary>
        /// ( 属性 ) 票号
        /// </summary>
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }

        /// <summary>
        /// ( 属性 ) 交货日期
        /// </summary>
        public DateTime 交货日期
        {
            get { return _交货日期; }
            set { _交货日期 = value; }
        }

        /// <summary>
        /// ( 属性 ) 录入日期
        /// </summary>
        public DateTime 录入日期
        {
            get { return _录入日期; }
            set { _录入日期 = value; }
        }

        /// <summary>
        /// ( 属性 ) 经办人
        /// </summary>
        public string 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }

        /// <summary>
        /// ( 属性 ) 强制仓库ID
        /// </summary>
        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }

        /// <summary>
        /// ( 属性 ) 品种数
        /// </summary>
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }

        /// <summary>
        /// ( 属性 ) 订单金额
        /// </summary>
        public decimal 订单金额
        {
            get { return _订单金额; }
            set { _订单金额 = value; }
        }

        /// <summary>
        /// ( 属性 ) 操作员
        /// </summary>
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        /// <summary>
        /// ( 属性 ) 备注
        /// </summary>
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// ( 属性 ) 状态
        /// </summary>
        public string 状态
        {
            get { return _状态; }
            set { _状态 = value; }
        }

        /// <summary>
        /// ( 属性 ) 单据号
        /// </summary>
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }

        /// <summary>
        /// Every field starts at zero, an empty string or DateTime.MinValue, so a caller never
        /// reads a null string, and Mapping can leave a field alone when its column is DBNull.
        /// </summary>
        public o_Piao_Out_Order()
        {
            _订单票ID = Convert.ToInt32("0");
            _顾客ID = Convert.ToInt32("0");
            _票号 = Convert.ToString("");
            _交货日期 = Convert.ToDateTime(DateTime.MinValue);
            _录入日期 = Convert.ToDateTime(DateTime.MinValue);
            _经办人 = Convert.ToString("");
            _强制仓库ID = Convert.ToInt32("0");
            _品种数 = Convert.ToInt32("0");
            _订单金额 = Convert.ToDecimal("0");
            _操作员 = Convert.ToString("");
            _备注 = Convert.ToString("");
            _状态 = Convert.ToString("");
            _单据号 = Convert.ToString("");
        }

        /// <summary>
        /// 将数据行映射为属性
        /// </summary>
        /// <param name="dr">数据行</param>
        public void Mapping(DataRow dr)
        {
            // The row must contain every column named below (the columns Insert writes), or the
            // DataRow indexer throws ArgumentException. A DBNull column keeps the field's previous
            // value, so on a fresh object a zero or empty value means either a stored zero or no
            // value at all.
            if (dr["订单票ID"] != DBNull.Value)
            {
                // Numeric columns pass through their text form, so that text must parse as a whole
                // number under the current culture; text such as "3.5" throws FormatException.
                _订单票ID = Convert.ToInt32(dr["订单票ID"].ToString());
            }
            if (dr["顾客ID"] != DBNull.Value)
            {
                _顾客ID = Convert.ToInt32(dr["顾客ID"].ToString());
            }
            if (dr["票号"] != DBNull.Value)
            {
                _票号 = dr["票号"].ToString();
            }
            if (dr["交货日期"] != DBNull.Value)
            {
                // The date is printed to text and parsed back, both under the current culture, so
                // both steps must run under the same culture settings.
                _交货日期 = Convert.ToDateTime(dr["交货日期"].ToString());
            }
            if (dr["录入日期"] != DBNull.Value)
            {
                _录入日期 = Convert.ToDateTime(dr["录入日期"].ToString());
            }
            if (dr["经办人"] != DBNull.Value)
            {
                _经办人 = dr["经办人"].ToString();
            }
            if (dr["强制仓库ID"] != DBNull.Value)
            {
                _强制仓库ID = Convert.ToInt32(dr["强制仓库ID"].ToString());
            }
            if (dr["品种数"] != DBNull.Value)
            {
                _品种数 = Convert.ToInt32(dr["品种数"].ToString());
            }
            if (dr["订单金额"] != DBNull.Value)
            {
                // The amount is parsed as decimal, so a value such as 12.50 keeps its fractional
                // digits.
                _订单金额 = Convert.ToDecimal(dr["订单金额"].ToString());
            }
            if (dr["操作员"] != DBNull.Value)
            {
                _操作员 = dr["操作员"].ToString();
            }
            if (dr["备注"] != DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
            if (dr["状态"] != DBNull.Value)
            {
                _状态 = dr["状态"].ToString();
            }
            if (dr["单据号"] != DBNull.Value)
            {
                _单据号 = dr["单据号"].ToString();
            }
        }
    }
}
