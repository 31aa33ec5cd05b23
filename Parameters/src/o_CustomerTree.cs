/*
 * Holds one CustomerTree row: the constructor gives zero and empty defaults, and Mapping copies in
 * whichever of the columns a DataRow has.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客分类树的一个节点 (表 CustomerTree)。
    /// </summary>
    public class o_CustomerTree
    {
        private int _分类ID;
        private string _分类编号;
        private string _名称;
        private int _上级ID;
        private string _上级编码;
        private int _序号;

        public int 分类ID { get { return _分类ID; } set { _分类ID = value; } }

        public string 分类编号 { get { return _分类编号; } set { _分类编号 = value; } }

        public string 名称 { get { return _名称; } set { _名称 = value; } }

        public int 上级ID { get { return _上级ID; } set { _上级ID = value; } }

        public string 上级编码 { get { return _上级编码; } set { _上级编码 = value; } }

        public int 序号 { get { return _序号; } set { _序号 = value; } }

        /// <summary>
        /// 分类ID and 上级ID both default to 0, so a node mapped from a row without those columns reads
        /// 0 in both.
        /// </summary>
        public o_CustomerTree()
        {
            _分类ID = 0;
            _分类编号 = "";
            _名称 = "";
            _上级ID = 0;
            _上级编码 = "";
            _序号 = 0;
        }

        /// <summary>
        /// A column that the row lacks, or that holds DBNull, keeps the current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Contains is checked before each read because the indexer throws on a missing column.
            // Convert.ToInt32 works on the boxed value directly, so a stored 7 or "7" both give 7,
            // and a non-integral 2.5 rounds half to even, giving 2.
            DataColumnCollection cols = dr.Table.Columns;
            if (cols.Contains("分类ID") && dr["分类ID"] != DBNull.Value)
                _分类ID = Convert.ToInt32(dr["分类ID"]);
            if (cols.Contains("分类编号") && dr["分类编号"] != DBNull.Value)
                _分类编号 = dr["分类编号"].ToString();
            if (cols.Contains("名称") && dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (cols.Contains("上级ID") && dr["上级ID"] != DBNull.Value)
                _上级ID = Convert.ToInt32(dr["上级ID"]);
            if (cols.Contains("上级编码") && dr["上级编码"] != DBNull.Value)
                _上级编码 = dr["上级编码"].ToString();
            if (cols.Contains("序号") && dr["序号"] != DBNull.Value)
                _序号 = Convert.ToInt32(dr["序号"]);
        }
    }
}
