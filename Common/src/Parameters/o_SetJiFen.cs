/*
 * One points-redemption item that can fill itself from a DataRow. The constructor sets zeros and
 * empty strings, so a fresh object has 设置ID 0, which 保存设置积分商品 treats as new and inserts.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 可用积分兑现的商品 (表 积分兑现商品)。
    /// </summary>
    public class o_SetJiFen
    {
        private int _设置ID;
        private string _兑现商品;
        private decimal _消耗积分;
        private string _备注;

        public int 设置ID { get { return _设置ID; } set { _设置ID = value; } }

        public string 兑现商品 { get { return _兑现商品; } set { _兑现商品 = value; } }

        public decimal 消耗积分 { get { return _消耗积分; } set { _消耗积分 = value; } }

        public string 备注 { get { return _备注; } set { _备注 = value; } }

        public o_SetJiFen()
        {
            // A value of 0 makes 保存设置积分商品 insert this item rather than update it.
            _设置ID = 0;
            _兑现商品 = "";
            _消耗积分 = 0;
            _备注 = "";
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            DataColumnCollection cols = dr.Table.Columns;
            // Each column is checked with Contains first, because the DataRow indexer throws for a
            // name the table lacks. DBNull is skipped, so the constructor's default stays.
            if (cols.Contains("设置ID") && dr["设置ID"] != DBNull.Value)
                _设置ID = Convert.ToInt32(dr["设置ID"]);
            if (cols.Contains("兑现商品") && dr["兑现商品"] != DBNull.Value)
                _兑现商品 = dr["兑现商品"].ToString();
            // Convert.ToDecimal takes any numeric column type; for example, an int column holding
            // 100 becomes 100m.
            if (cols.Contains("消耗积分") && dr["消耗积分"] != DBNull.Value)
                _消耗积分 = Convert.ToDecimal(dr["消耗积分"]);
            if (cols.Contains("备注") && dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
