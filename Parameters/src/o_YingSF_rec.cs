/*
 * Holds one record of payment-related values as plain properties and fills them from an ADO.NET
 * DataRow. A new instance starts with zero, empty-string and DateTime.MinValue defaults. Mapping
 * then overwrites only those fields whose column exists in the row's table and holds a non-DBNull
 * value. Numeric and date cells are read by formatting the cell to text and parsing that text
 * back, so a cell that does not parse to the field's type throws out of Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Mapping can be called more than once, or on rows from different queries; each call leaves
    /// alone any field the row does not supply, so values from the constructor or an earlier call
    /// survive.
    /// </summary>
    public class o_YingSF_rec
    { 
        #region Model
        /// <summary>
        /// Integer fields start at 0 and stay 0 when the row lacks the column or holds DBNull
        /// there.
        /// </summary>
        private int _付款记录id;
        private int _单位id;
        private string _收款或付款;
        private string _来源;
        private string _单据号;
        /// <summary>
        /// A DateTime cannot be null, so DateTime.MinValue is the default here; compare against it
        /// to tell an unmapped or DBNull date from a real one.
        /// </summary>
        private DateTime _日期;
        private decimal _金额;
        private decimal _优惠额;
        private string _付款方式;
        private string _付款人;
        private string _收款人;
        private string _操作员;
        private int _已红冲;
        private string _备注;
        private string _作废人员;
        private DateTime _作废时间;
        private DateTime _时间;
        /// <summary>
        /// String fields start as empty strings, so getters on a fresh object return "" rather than
        /// null unless a caller assigns null.
        /// </summary>
        public o_YingSF_rec()
        {
            _付款记录id = 0;
            _单位id = 0;
            _收款或付款 = "";
            _来源 = "";
            _单据号 = "";
            _日期 = DateTime.MinValue;
            _金额 = 0m;
            _优惠额 = 0m;
            _付款方式 = "";
            _付款人 = "";
            _收款人 = "";
            _操作员 = "";
            _已红冲 = 0;
            _备注 = "";
            _作废人员 = "";
            _作废时间 = DateTime.MinValue;
            _时间 = DateTime.MinValue;
        }
        public int 付款记录ID
        {
            set { _付款记录id = value; }
            get { return _付款记录id; }
        }
        public int 单位ID
        {
            set { _单位id = value; }
            get { return _单位id; }
        }
        /// <summary>
        /// 收款或付款
        /// </summary>
        public string 收款或付款
        {
            set { _收款或付款 = value; }
            get { return _收款或付款; }
        }
        public string 来源
        {
            set { _来源 = value; }
            get { return _来源; }
        }
        public string 单据号
        {
            set { _单据号 = value; }
            get { return _单据号; }
        }
        public DateTime 日期
        {
            set { _日期 = value; }
            get { return _日期; }
        }
        public decimal 金额
        {
            set { _金额 = value; }
            get { return _金额; }
        }
        public decimal 优惠额
        {
            set { _优惠额 = value; }
            get { return _优惠额; }
        }
        public string 付款方式
        {
            set { _付款方式 = value; }
            get { return _付款方式; }
        }
        public string 付款人
        {
            set { _付款人 = value; }
            get { return _付款人; }
        }
        public string 收款人
        {
            set { _收款人 = value; }
            get { return _收款人; }
        }
        public string 操作员
        {
            set { _操作员 = value; }
            get { return _操作员; }
        }
        public int 已红冲
        {
            set { _已红冲 = value; }
            get { return _已红冲; }
        }
        public string 备注
        {
            set { _备注 = value; }
            get { return _备注; }
        }
        public string 作废人员
        {
            set { _作废人员 = value; }
            get { return _作废人员; }
        }
        public DateTime 作废时间
        {
            set { _作废时间 = value; }
            get { return _作废时间; }
        }
        public DateTime 时间
        {
            set { _时间 = value; }
            get { return _时间; }
        }
        #endregion Model
        /// <summary>
        /// Copies cells into the backing fields by column name, and dr must not be null. IndexOf
        /// returns -1 for an absent column, so that field is skipped, and a DBNull cell is skipped
        /// too. For example, a row whose table has only 单位ID = 7 and 金额 = DBNull sets _单位id to 7
        /// and leaves _金额 at 0m.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            #region 赋值O_YingSF_rec.net中的变量
            if (dr.Table.Columns.IndexOf("付款记录ID") > -1)
            {
                if (dr["付款记录ID"] != System.DBNull.Value)
                {
                    // The text of the cell must be a whole number: a cell whose text is "7.0"
                    // throws FormatException and ends Mapping, with the fields assigned before it
                    // already changed.
                    this._付款记录id = int.Parse(dr["付款记录ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("单位ID") > -1)
            {
                if (dr["单位ID"] != System.DBNull.Value)
                {
                    this._单位id = int.Parse(dr["单位ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("收款或付款") > -1)
            {
                if (dr["收款或付款"] != System.DBNull.Value)
                {
                    this._收款或付款 = dr["收款或付款"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("来源") > -1)
            {
                if (dr["来源"] != System.DBNull.Value)
                {
                    this._来源 = dr["来源"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("单据号") > -1)
            {
                if (dr["单据号"] != System.DBNull.Value)
                {
                    this._单据号 = dr["单据号"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("日期") > -1)
            {
                if (dr["日期"] != System.DBNull.Value)
                {
                    // ToString and DateTime.Parse both use the current culture, so the text
                    // round-trips under one culture, but the default text form has no sub-second
                    // part, so milliseconds are dropped.
                    this._日期 = DateTime.Parse(dr["日期"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("金额") > -1)
            {
                if (dr["金额"] != System.DBNull.Value)
                {
                    // A decimal cell of 12.50 becomes the text "12.50" and parses back to 12.50m;
                    // under a culture with a comma separator, both steps use the comma.
                    this._金额 = decimal.Parse(dr["金额"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("优惠额") > -1)
            {
                if (dr["优惠额"] != System.DBNull.Value)
                {
                    this._优惠额 = decimal.Parse(dr["优惠额"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("付款方式") > -1)
            {
                if (dr["付款方式"] != System.DBNull.Value)
                {
                    this._付款方式 = dr["付款方式"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("付款人") > -1)
            {
                if (dr["付款人"] != System.DBNull.Value)
                {
                    this._付款人 = dr["付款人"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("收款人") > -1)
            {
                if (dr["收款人"] != System.DBNull.Value)
                {
                    this._收款人 = dr["收款人"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("操作员") > -1)
            {
                if (dr["操作员"] != System.DBNull.Value)
                {
                    this._操作员 = dr["操作员"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("已红冲") > -1)
            {
                if (dr["已红冲"] != System.DBNull.Value)
                {
                    // The cell must format as integer text; a boolean cell formats as "True" or
                    // "False", which int.Parse rejects.
                    this._已红冲 = int.Parse(dr["已红冲"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("备注") > -1)
            {
                if (dr["备注"] != System.DBNull.Value)
                {
                    this._备注 = dr["备注"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("作废人员") > -1)
            {
                if (dr["作废人员"] != System.DBNull.Value)
                {
                    this._作废人员 = dr["作废人员"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("作废时间") > -1)
            {
                if (dr["作废时间"] != System.DBNull.Value)
                {
                    this._作废时间 = DateTime.Parse(dr["作废时间"].ToString());
                }
            }
            // 时间 is mapped separately from 日期 and 作废时间, so each date keeps DateTime.MinValue if
            // its own column is absent.
            if (dr.Table.Columns.IndexOf("时间") > -1)
            {
                if (dr["时间"] != System.DBNull.Value)
                {
                    this._时间 = DateTime.Parse(dr["时间"].ToString());
                }
            }
            #endregion
        }
    }
}
