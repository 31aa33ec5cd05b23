/*
 * Holds one 调价记录 row for a 商品ID, with 当时数量, 当时金额 and the 进价 before and after the change. The
 * constructor sets zero, empty and DateTime.MinValue defaults. Mapping overwrites the fields whose
 * columns are in the row and not DBNull, and uses Convert so each value is taken from its stored
 * type directly rather than through text.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 成本调价记录 (表 数据表调价记录)。
    /// </summary>
    public class o_PriceChange
    {
        private int _调价记录ID;
        private int _商品ID;
        private string _操作员;
        private DateTime _日期;
        private DateTime _时间;
        private decimal _当时数量;
        private decimal _当时金额;
        /// <summary>
        /// 调前进价 and 调后进价 are both stored as given; the difference between them is not computed
        /// here.
        /// </summary>
        private decimal _调前进价;
        private decimal _调后进价;
        private string _备注;

        public int 调价记录ID { get { return _调价记录ID; } set { _调价记录ID = value; } }

        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }

        public string 操作员 { get { return _操作员; } set { _操作员 = value; } }

        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }

        public DateTime 时间 { get { return _时间; } set { _时间 = value; } }

        public decimal 当时数量 { get { return _当时数量; } set { _当时数量 = value; } }

        public decimal 当时金额 { get { return _当时金额; } set { _当时金额 = value; } }

        public decimal 调前进价 { get { return _调前进价; } set { _调前进价 = value; } }

        public decimal 调后进价 { get { return _调后进价; } set { _调后进价 = value; } }

        public string 备注 { get { return _备注; } set { _备注 = value; } }

        public o_PriceChange()
        {
            _调价记录ID = 0;
            _商品ID = 0;
            _操作员 = "";
            _日期 = DateTime.MinValue;
            _时间 = DateTime.MinValue;
            _当时数量 = 0;
            _当时金额 = 0;
            _调前进价 = 0;
            _调后进价 = 0;
            _备注 = "";
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Held in a local so each Contains call reads the same column collection.
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("调价记录ID") && dr["调价记录ID"] != DBNull.Value)
                _调价记录ID = Convert.ToInt32(dr["调价记录ID"]);
            if (cols.Contains("商品ID") && dr["商品ID"] != DBNull.Value)
                _商品ID = Convert.ToInt32(dr["商品ID"]);
            if (cols.Contains("操作员") && dr["操作员"] != DBNull.Value)
                _操作员 = dr["操作员"].ToString();
            // 日期 and 时间 come from separate columns. Convert.ToDateTime keeps a stored DateTime
            // whole, milliseconds included, and parses only when the column holds text.
            if (cols.Contains("日期") && dr["日期"] != DBNull.Value)
                _日期 = Convert.ToDateTime(dr["日期"]);
            if (cols.Contains("时间") && dr["时间"] != DBNull.Value)
                _时间 = Convert.ToDateTime(dr["时间"]);
            // Convert.ToDecimal takes the stored numeric type directly: an int 5 becomes 5m and a
            // double 0.1 becomes 0.1m.
            if (cols.Contains("当时数量") && dr["当时数量"] != DBNull.Value)
                _当时数量 = Convert.ToDecimal(dr["当时数量"]);
            if (cols.Contains("当时金额") && dr["当时金额"] != DBNull.Value)
                _当时金额 = Convert.ToDecimal(dr["当时金额"]);
            if (cols.Contains("调前进价") && dr["调前进价"] != DBNull.Value)
                _调前进价 = Convert.ToDecimal(dr["调前进价"]);
            if (cols.Contains("调后进价") && dr["调后进价"] != DBNull.Value)
                _调后进价 = Convert.ToDecimal(dr["调后进价"]);
            if (cols.Contains("备注") && dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
