/*
 * Holds the six values of one row as typed properties and fills them from a DataRow whose column
 * names match the property names. The constructor starts every field at zero or an empty string,
 * and Mapping overwrites only the fields whose columns it finds with non-null values, so missing
 * columns keep those defaults.
 */
using System;

using System.Data;

namespace Parameters
{
    public class o_Soldalix_In_Order
    {
        #region 属性
        private int _订单帐ID;
        private int _订单票ID;
        private int _商品ID;
        private decimal _数量;
        private decimal _进价;
        private string _帐备注;
        public int 订单帐ID { get { return _订单帐ID; } set { _订单帐ID = value; } }
        public int 订单票ID { get { return _订单票ID; } set { _订单票ID = value; } }
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public decimal 数量 { get { return _数量; } set { _数量 = value; } }
        public decimal 进价 { get { return _进价; } set { _进价 = value; } }
        public string 帐备注 { get { return _帐备注; } set { _帐备注 = value; } }
        #endregion


        public o_Soldalix_In_Order()
        {
            // These defaults are what callers see for any column Mapping skips.
            _订单帐ID = 0;
            _订单票ID = 0;
            _商品ID = 0;
            _数量 = 0;
            _进价 = 0;
            _帐备注 = "";
        }


        /// <summary>
        /// 映射
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each step first checks that the column exists and is not DBNull; otherwise the field
            // keeps its current value. The cell is turned into text and parsed, so text such as
            // "12.5" makes int.Parse throw a FormatException.
            if (dr.Table.Columns.IndexOf("订单帐ID") >= 0 && dr["订单帐ID"] != DBNull.Value) _订单帐ID = int.Parse(dr["订单帐ID"].ToString());
            if (dr.Table.Columns.IndexOf("订单票ID") >= 0 && dr["订单票ID"] != DBNull.Value) _订单票ID = int.Parse(dr["订单票ID"].ToString());
            if (dr.Table.Columns.IndexOf("商品ID") >= 0 && dr["商品ID"] != DBNull.Value) _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("数量") >= 0 && dr["数量"] != DBNull.Value) _数量 = decimal.Parse(dr["数量"].ToString());
            if (dr.Table.Columns.IndexOf("进价") >= 0 && dr["进价"] != DBNull.Value) _进价 = decimal.Parse(dr["进价"].ToString());
            // 帐备注 is copied as text without parsing, so any cell type is accepted.
            if (dr.Table.Columns.IndexOf("帐备注") >= 0 && dr["帐备注"] != DBNull.Value) _帐备注 = dr["帐备注"].ToString();
        }


    }

}
