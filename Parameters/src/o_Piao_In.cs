/*
 * Holds one 入库票 row, the header of a purchase, return or stock-in ticket, as an in-memory object.
 * The constructor sets every field to 0, "" or DateTime.MinValue. Mapping copies a DataRow in,
 * overwriting only the fields whose columns exist and are not DBNull. Numbers and dates are
 * converted by writing the value as text and parsing it back under the current culture, so a row
 * with different column types still maps as long as its text parses.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One row of 入库票 (purchase, return and stock-in tickets); each property is the column of
    /// the same name, as db_Piao_In writes them.
    /// </summary>
    public class o_Piao_In
    {
        private int _入库票ID;
        private int _供应商ID;
        private int _仓库ID;
        /// <summary>
        /// 入库方式 is kept as free text; this class does not restrict it to a fixed list of values.
        /// </summary>
        private string _入库方式;
        /// <summary>
        /// 日期 and 时间 are separate fields, each a full DateTime, and each is mapped from its own
        /// column.
        /// </summary>
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _采购员;
        private int _品种数;
        /// <summary>
        /// 入库金额, 付款额, 欠款额 and 优惠额 are stored independently; nothing here derives one from the
        /// others or checks that they balance.
        /// </summary>
        private decimal _入库金额;
        private string _付款方式;
        private decimal _付款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private string _票状态;
        private string _备注;
        private string _单据号;
        /// <summary>
        /// 新商品标志 is an int rather than a bool, so any integer the row holds is kept.
        /// </summary>
        private int _新商品标志;
        /// <summary>
        /// 订单票ID is 0 by default and stays 0 on a fresh object when the column is DBNull, so that
        /// case cannot be told apart from a stored 0.
        /// </summary>
        private int _订单票ID;
        private string _评价;
        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public string 入库方式
        {
            get { return _入库方式; }
            set { _入库方式 = value; }
        }
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public string 采购员
        {
            get { return _采购员; }
            set { _采购员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public decimal 入库金额
        {
            get { return _入库金额; }
            set { _入库金额 = value; }
        }
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        public decimal 付款额
        {
            get { return _付款额; }
            set { _付款额 = value; }
        }
        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }
        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }
        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }
        public int 新商品标志
        {
            get { return _新商品标志; }
            set { _新商品标志 = value; }
        }
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }

        /// <summary>
        /// These defaults are what any column missing from the row leaves behind after Mapping. For
        /// example, a query that selects only 入库票ID and 票号 yields an object whose 日期 is
        /// DateTime.MinValue.
        /// </summary>
        public o_Piao_In()
        {
            _入库票ID = 0;
            _供应商ID = 0;
            _仓库ID = 0;
            _入库方式 = "";
            _日期 = DateTime.MinValue;
            _票号 = "";
            _时间 = DateTime.MinValue;
            _操作员 = "";
            _采购员 = "";
            _品种数 = 0;
            _入库金额 = 0;
            _付款方式 = "";
            _付款额 = 0;
            _欠款额 = 0;
            _优惠额 = 0;
            _票状态 = "";
            _备注 = "";
            _单据号 = "";
            _新商品标志 = 0;
            _订单票ID = 0;
            _评价 = "";
        }

        /// <summary>
        /// Fills the fields whose column is in the row and not DBNull; the others keep their values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The IndexOf test must come first, because the DataRow indexer throws
            // ArgumentException for a column name the table lacks, and && skips the read in that
            // case.
            if (dr.Table.Columns.IndexOf("入库票ID") >= 0 && dr["入库票ID"] != DBNull.Value) { this._入库票ID = int.Parse(dr["入库票ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0 && dr["供应商ID"] != DBNull.Value) { this._供应商ID = int.Parse(dr["供应商ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("入库方式") >= 0 && dr["入库方式"] != DBNull.Value) { this._入库方式 = dr["入库方式"].ToString(); }
            // A stored DateTime becomes current-culture text and is parsed back, so the date
            // survives while milliseconds are dropped.
            if (dr.Table.Columns.IndexOf("日期") >= 0 && dr["日期"] != DBNull.Value) { this._日期 = DateTime.Parse(dr["日期"].ToString()); }
            if (dr.Table.Columns.IndexOf("票号") >= 0 && dr["票号"] != DBNull.Value) { this._票号 = dr["票号"].ToString(); }
            if (dr.Table.Columns.IndexOf("时间") >= 0 && dr["时间"] != DBNull.Value) { this._时间 = DateTime.Parse(dr["时间"].ToString()); }
            if (dr.Table.Columns.IndexOf("操作员") >= 0 && dr["操作员"] != DBNull.Value) { this._操作员 = dr["操作员"].ToString(); }
            if (dr.Table.Columns.IndexOf("采购员") >= 0 && dr["采购员"] != DBNull.Value) { this._采购员 = dr["采购员"].ToString(); }
            if (dr.Table.Columns.IndexOf("品种数") >= 0 && dr["品种数"] != DBNull.Value) { this._品种数 = int.Parse(dr["品种数"].ToString()); }
            // Under any one culture, decimal values round-trip through text without loss: 12.50
            // gives "12.50" and parses back to 12.50.
            if (dr.Table.Columns.IndexOf("入库金额") >= 0 && dr["入库金额"] != DBNull.Value) { this._入库金额 = decimal.Parse(dr["入库金额"].ToString()); }
            if (dr.Table.Columns.IndexOf("付款方式") >= 0 && dr["付款方式"] != DBNull.Value) { this._付款方式 = dr["付款方式"].ToString(); }
            if (dr.Table.Columns.IndexOf("付款额") >= 0 && dr["付款额"] != DBNull.Value) { this._付款额 = decimal.Parse(dr["付款额"].ToString()); }
            if (dr.Table.Columns.IndexOf("欠款额") >= 0 && dr["欠款额"] != DBNull.Value) { this._欠款额 = decimal.Parse(dr["欠款额"].ToString()); }
            if (dr.Table.Columns.IndexOf("优惠额") >= 0 && dr["优惠额"] != DBNull.Value) { this._优惠额 = decimal.Parse(dr["优惠额"].ToString()); }
            if (dr.Table.Columns.IndexOf("票状态") >= 0 && dr["票状态"] != DBNull.Value) { this._票状态 = dr["票状态"].ToString(); }
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) { this._备注 = dr["备注"].ToString(); }
            if (dr.Table.Columns.IndexOf("单据号") >= 0 && dr["单据号"] != DBNull.Value) { this._单据号 = dr["单据号"].ToString(); }
            // int.Parse needs whole-number text; a boolean column would give "True" and throw
            // FormatException.
            if (dr.Table.Columns.IndexOf("新商品标志") >= 0 && dr["新商品标志"] != DBNull.Value) { this._新商品标志 = int.Parse(dr["新商品标志"].ToString()); }
            if (dr.Table.Columns.IndexOf("订单票ID") >= 0 && dr["订单票ID"] != DBNull.Value) { this._订单票ID = int.Parse(dr["订单票ID"].ToString()); }
            // 评价 is the last column read. A new field needs a line here as well as in the
            // constructor, or it keeps its default: null for a string, 0 for a number.
            if (dr.Table.Columns.IndexOf("评价") >= 0 && dr["评价"] != DBNull.Value) { this._评价 = dr["评价"].ToString(); }
        }
    }
}
