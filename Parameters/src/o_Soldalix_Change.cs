/*
 * Holds one line of the Soldalix_Change ledger, linking a goods item, a warehouse and a 批号 to a
 * conversion ticket through 转换票ID. The constructor sets zero and empty defaults. Mapping fills
 * fields from a DataRow by writing each value as text and parsing it back under the current
 * culture, and skips columns the row lacks or holds as DBNull.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One line of Soldalix_Change, the ledger of split, merge and processing tickets (转换票).
    /// </summary>
    public class o_Soldalix_Change
    {
        private int _转换帐ID;
        private int _转换票ID;
        private int _商品ID;
        private int _仓库ID;
        /// <summary>
        /// 数量, 单价 and 金额 are independent fields, and 金额 is copied as stored rather than computed as
        /// 数量 × 单价. A row with 数量 2 and 单价 3.5 keeps whatever 金额 it holds, not necessarily 7.
        /// </summary>
        private decimal _数量;
        private decimal _单价;
        private decimal _金额;
        private string _批号;
        /// <summary>
        /// 帐供应商ID stays 0 when the row has no such column or holds DBNull.
        /// </summary>
        private int _帐供应商ID;
        public int 转换帐ID
        {
            get { return _转换帐ID; }
            set { _转换帐ID = value; }
        }
        public int 转换票ID
        {
            get { return _转换票ID; }
            set { _转换票ID = value; }
        }
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        public decimal 单价
        {
            get { return _单价; }
            set { _单价 = value; }
        }
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }

        public o_Soldalix_Change()
        {
            _转换帐ID = 0;
            _转换票ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            _数量 = 0;
            _单价 = 0;
            _金额 = 0;
            _批号 = "";
            _帐供应商ID = 0;
        }

        /// <summary>
        /// Fills the fields whose column is in the row and not DBNull; the others keep their values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The IndexOf guard runs first because the row indexer throws for a missing column. A
            // fractional value such as 1.5 in an ID column makes int.Parse throw FormatException.
            if (dr.Table.Columns.IndexOf("转换帐ID") >= 0 && dr["转换帐ID"] != DBNull.Value) { this._转换帐ID = int.Parse(dr["转换帐ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("转换票ID") >= 0 && dr["转换票ID"] != DBNull.Value) { this._转换票ID = int.Parse(dr["转换票ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("商品ID") >= 0 && dr["商品ID"] != DBNull.Value) { this._商品ID = int.Parse(dr["商品ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); }
            // decimal.Parse reads back exactly what ToString wrote under the same culture, so a
            // stored -2.000 stays -2.000, with its sign and scale kept.
            if (dr.Table.Columns.IndexOf("数量") >= 0 && dr["数量"] != DBNull.Value) { this._数量 = decimal.Parse(dr["数量"].ToString()); }
            if (dr.Table.Columns.IndexOf("单价") >= 0 && dr["单价"] != DBNull.Value) { this._单价 = decimal.Parse(dr["单价"].ToString()); }
            if (dr.Table.Columns.IndexOf("金额") >= 0 && dr["金额"] != DBNull.Value) { this._金额 = decimal.Parse(dr["金额"].ToString()); }
            if (dr.Table.Columns.IndexOf("批号") >= 0 && dr["批号"] != DBNull.Value) { this._批号 = dr["批号"].ToString(); }
            if (dr.Table.Columns.IndexOf("帐供应商ID") >= 0 && dr["帐供应商ID"] != DBNull.Value) { this._帐供应商ID = int.Parse(dr["帐供应商ID"].ToString()); }
        }
    }
}
