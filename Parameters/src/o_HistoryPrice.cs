/*
 * Holds one record of 商品ID, 顾客ID, 购买价格 and 购买时间, filled from a DataRow. Fields start at zero or
 * DateTime.MinValue. Mapping overwrites a field only when its column is not DBNull, so null
 * columns keep the earlier value.
 */
using System;
using System.Data;
namespace Parameters
{
    
    public class o_HistoryPrice
    {
        private int _商品ID;
        private int _顾客ID;
        private decimal _购买价格;
        private DateTime _购买时间;

        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }

        public int 顾客ID { get { return _顾客ID; } set { _顾客ID = value; } }

        public decimal 购买价格 { get { return _购买价格; } set { _购买价格 = value; } }

        public DateTime 购买时间 { get { return _购买时间; } set { _购买时间 = value; } }

        public o_HistoryPrice()
        {
            _商品ID = 0;
            _顾客ID = 0;
            _购买价格 = 0;
            _购买时间 = DateTime.MinValue;
        }

        /// <summary>
        /// The row must contain all four named columns or the indexer throws. 购买价格 is parsed from
        /// its string form with decimal.Parse in the current culture, so a mismatched decimal
        /// separator throws.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr["顾客ID"] != DBNull.Value)
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            if (dr["购买价格"] != DBNull.Value)
                _购买价格 = decimal.Parse(dr["购买价格"].ToString());
            if (dr["购买时间"] != DBNull.Value)                            
                _购买时间 = DateTime.Parse(dr["购买时间"].ToString());
        }
    }
}
