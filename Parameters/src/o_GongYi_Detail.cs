/*
 * Holds one detail line of a 工艺 record in memory. The constructor sets zero and empty defaults,
 * and Mapping then overwrites them from a DataRow.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_GongYi_Detail
    {

        private int _工艺明细ID;
        private int _工艺ID;
        private int _商品ID;
        private decimal _数量;

        private string _原料或产品;
        private int _仓库ID;

        public int 工艺明细ID
        {

            get { return _工艺明细ID; }
            set { _工艺明细ID = value; }
        }

        public int 工艺ID
        {
            get { return _工艺ID; }
            set { _工艺ID = value; }
        }

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }

        public string 原料或产品
        {
            get { return _原料或产品; }
            set { _原料或产品 = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }


        public o_GongYi_Detail()
        {
            _工艺明细ID = 0;
            _工艺ID = 0;
            _商品ID = 0;
            _数量 = 0;
            _原料或产品 = "";
            _仓库ID = 0;
        }
		
		
		
        /// <summary>
        /// Copies each column by name from dr and parses its text with int.Parse or decimal.Parse.
        /// A DBNull column leaves the field at its previous value, which is zero or empty after
        /// construction. A missing column name makes the DataRow indexer throw, and unparsable text
        /// throws FormatException.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr["工艺明细ID"] != System.DBNull.Value)
            {
                _工艺明细ID = int.Parse(dr["工艺明细ID"].ToString());
            }
            if (dr["工艺ID"] != System.DBNull.Value)
            {
                _工艺ID = int.Parse(dr["工艺ID"].ToString());
            }
            if (dr["商品ID"] != System.DBNull.Value)
            {
                _商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr["数量"] != System.DBNull.Value)
            {
                // ToString and decimal.Parse both use the current culture, so a value such as 2.5
                // round-trips through the text unchanged.
                _数量 = decimal.Parse(dr["数量"].ToString());
            }
            if (dr["原料或产品"] != System.DBNull.Value)
            {
                _原料或产品 = dr["原料或产品"].ToString();
            }
            if (dr["仓库ID"] != System.DBNull.Value)
            {
                _仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
        }
    }
}
