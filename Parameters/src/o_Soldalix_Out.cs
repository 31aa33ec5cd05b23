/*
 * Holds one flat record of 23 int, decimal, string and DateTime values as private fields behind
 * plain get/set properties, and fills them from an ADO.NET DataRow. The constructor gives every
 * field a known default first. Mapping then overwrites only those fields whose same-named column
 * exists in the row's table and holds a non-DBNull value, so the class works with queries that
 * return any subset of these columns. Each value is converted by turning the cell into text and
 * parsing that text into the field's type.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Soldalix_Out
    {
        /// <summary>
        /// Every field starts at 0, an empty string or DateTime.MinValue, so a field that Mapping
        /// never fills reads as this default rather than null; for example, a row with no 折扣 column
        /// leaves 折扣 at 0.
        /// </summary>
        public o_Soldalix_Out()
        {
            _销售票ID = 0;
            _销售帐ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            _序号 = 0;
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0;
            _卖价 = 0;
            _成本金额 = 0;
            _销售金额 = 0;
            _利润 = 0;
            _批号 = "";
            _是否积分 = "";
            _副数量 = 0;
            _赠品标志 = 0;
            _序列号 = "";
            _帐备注 = "";
            _有效期 = DateTime.MinValue;
            _帐供应商ID = 0;
            _折前售价 = 0;
            _退入仓库ID = 0;
            _折扣 = 0;
        }
        /// <summary>
        /// The bracketed column types match how Mapping treats each field: int columns go through
        /// int.Parse, numeric through decimal.Parse, datetime through DateTime.Parse, and text
        /// columns are copied as strings.
        /// </summary>
        private int _销售帐ID;//标识
        private int _销售票ID;//[int]
        private int _商品ID;//[int]
        private int _仓库ID;//[int]
        private int _序号;//[int]
        private DateTime _时间;//[datetime]
        private decimal _数量;//[numeric]
        private decimal _进价;//[numeric]
        private decimal _卖价;//[numeric]
        private decimal _成本金额;//[numeric]
        private decimal _销售金额;//[numeric]
        private decimal _利润;//[numeric]
        private string _批号;//[nvarchar]
        private string _是否积分;//[nchar]
        private decimal _副数量;//[numeric]
        private int _赠品标志;//[int]
        private string _序列号;//[nvarchar]
        private string _帐备注;//[nvarchar]
        private DateTime _有效期;//[datetime]
        private int _帐供应商ID;//[int]
        private decimal _折前售价;//[numeric]
        private int _退入仓库ID;//[int]
        private decimal _折扣;//[numeric]
        #region 属性

        /// <summary>
        /// Each property reads and writes its backing field directly with no checks, so values
        /// written by Mapping and by callers land in the same place.
        /// </summary>
        public int 销售帐ID
        {
            get { return _销售帐ID; }
            set { _销售帐ID = value; }
        }
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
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
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        public decimal 卖价
        {
            get { return _卖价; }
            set { _卖价 = value; }
        }
        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }
        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }
        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        public string 是否积分
        {
            get { return _是否积分; }
            set { _是否积分 = value; }
        }
        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }
        public int 赠品标志
        {
            get { return _赠品标志; }
            set { _赠品标志 = value; }
        }
        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }
        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }
        public DateTime 有效期
        {
            get { return _有效期; }
            set { _有效期 = value; }
        }
        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }
        public decimal 折前售价
        {
            get { return _折前售价; }
            set { _折前售价 = value; }
        }
        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }
        public decimal 折扣
        {
            get { return _折扣; }
            set { _折扣 = value; }
        }
        #endregion
#region 映射
        /// <summary>
        /// Each column is checked in turn with Columns.IndexOf, which gives -1 when the table lacks
        /// that name, and the cell is tested against DBNull. Both tests must pass, or the field
        /// keeps whatever it already held, so reusing one instance for a second row can carry
        /// values over from the first. Parsing goes through ToString, so both sides use the current
        /// culture: a decimal cell 2.5 becomes "2.5" and parses back to 2.5.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("销售帐ID") >= 0 && dr["销售帐ID"] != DBNull.Value)
                _销售帐ID = int.Parse(dr["销售帐ID"].ToString());
            if (dr.Table.Columns.IndexOf("销售票ID") >= 0 && dr["销售票ID"] != DBNull.Value)
                _销售票ID = int.Parse(dr["销售票ID"].ToString());
            if (dr.Table.Columns.IndexOf("商品ID") >= 0 && dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value)
                _仓库ID = int.Parse(dr["仓库ID"].ToString());
            if (dr.Table.Columns.IndexOf("序号") >= 0 && dr["序号"] != DBNull.Value)
                _序号 = int.Parse(dr["序号"].ToString());
            // DateTime.ToString() produces the general format, which has no fractional seconds, so
            // a cell holding 10:15:30.250 comes back as 10:15:30; 有效期 below follows the same path.
            if (dr.Table.Columns.IndexOf("时间") >= 0 && dr["时间"] != DBNull.Value)
                _时间 = DateTime.Parse(dr["时间"].ToString());
            if (dr.Table.Columns.IndexOf("数量") >= 0 && dr["数量"] != DBNull.Value)
                _数量 = decimal.Parse(dr["数量"].ToString());
            if (dr.Table.Columns.IndexOf("进价") >= 0 && dr["进价"] != DBNull.Value)
                _进价 = decimal.Parse(dr["进价"].ToString());
            if (dr.Table.Columns.IndexOf("卖价") >= 0 && dr["卖价"] != DBNull.Value)
                _卖价 = decimal.Parse(dr["卖价"].ToString());
            if (dr.Table.Columns.IndexOf("成本金额") >= 0 && dr["成本金额"] != DBNull.Value)
                _成本金额 = decimal.Parse(dr["成本金额"].ToString());
            if (dr.Table.Columns.IndexOf("销售金额") >= 0 && dr["销售金额"] != DBNull.Value)
                _销售金额 = decimal.Parse(dr["销售金额"].ToString());
            if (dr.Table.Columns.IndexOf("利润") >= 0 && dr["利润"] != DBNull.Value)
                _利润 = decimal.Parse(dr["利润"].ToString());
            if (dr.Table.Columns.IndexOf("批号") >= 0 && dr["批号"] != DBNull.Value)
                _批号 = dr["批号"].ToString();
            // Strings are copied without trimming, so a fixed-width nchar value keeps any trailing
            // pad spaces the database returns.
            if (dr.Table.Columns.IndexOf("是否积分") >= 0 && dr["是否积分"] != DBNull.Value)
                _是否积分 = dr["是否积分"].ToString();
            if (dr.Table.Columns.IndexOf("副数量") >= 0 && dr["副数量"] != DBNull.Value)
                _副数量 = decimal.Parse(dr["副数量"].ToString());
            if (dr.Table.Columns.IndexOf("赠品标志") >= 0 && dr["赠品标志"] != DBNull.Value)
                _赠品标志 = int.Parse(dr["赠品标志"].ToString());
            if (dr.Table.Columns.IndexOf("序列号") >= 0 && dr["序列号"] != DBNull.Value)
                _序列号 = dr["序列号"].ToString();
            if (dr.Table.Columns.IndexOf("帐备注") >= 0 && dr["帐备注"] != DBNull.Value)
                _帐备注 = dr["帐备注"].ToString();
            if (dr.Table.Columns.IndexOf("有效期") >= 0 && dr["有效期"] != DBNull.Value)
                _有效期 = DateTime.Parse(dr["有效期"].ToString());
            if (dr.Table.Columns.IndexOf("帐供应商ID") >= 0 && dr["帐供应商ID"] != DBNull.Value)
                _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
            if (dr.Table.Columns.IndexOf("折前售价") >= 0 && dr["折前售价"] != DBNull.Value)
                _折前售价 = decimal.Parse(dr["折前售价"].ToString());
            if (dr.Table.Columns.IndexOf("退入仓库ID") >= 0 && dr["退入仓库ID"] != DBNull.Value)
                _退入仓库ID = int.Parse(dr["退入仓库ID"].ToString());
            // This is the last mapped column; a new field is filled from a row only if it also
            // gets a check here, besides its constructor default and property.
            if (dr.Table.Columns.IndexOf("折扣") >= 0 && dr["折扣"] != DBNull.Value)
                _折扣 = decimal.Parse(dr["折扣"].ToString());
        }
#endregion
    }
}
