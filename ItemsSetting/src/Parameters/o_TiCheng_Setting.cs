using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品提成设置 (表 提成设置): the commission of one goods, a percentage of the sale and a fixed
    /// amount per unit.
    /// </summary>
    public class o_TiCheng_Setting
    {
        private int _商品ID;
        private decimal _百分比提成;
        private decimal _单品提成;

        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }

        public decimal 百分比提成 { get { return _百分比提成; } set { _百分比提成 = value; } }

        public decimal 单品提成 { get { return _单品提成; } set { _单品提成 = value; } }

        public o_TiCheng_Setting()
        {
            _商品ID = 0;
            _百分比提成 = 0;
            _单品提成 = 0;
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("商品ID") && dr["商品ID"] != DBNull.Value)
                _商品ID = Convert.ToInt32(dr["商品ID"]);
            if (cols.Contains("百分比提成") && dr["百分比提成"] != DBNull.Value)
                _百分比提成 = Convert.ToDecimal(dr["百分比提成"]);
            if (cols.Contains("单品提成") && dr["单品提成"] != DBNull.Value)
                _单品提成 = Convert.ToDecimal(dr["单品提成"]);
        }
    }
}
