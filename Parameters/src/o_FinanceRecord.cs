/*
 * Holds one record's values as fifteen fields: integers, strings, a date and two decimal amounts,
 * each exposed through a plain get/set property. The constructor gives every field a fixed
 * default. Mapping then copies values from a DataRow by column name. Only columns that exist in
 * the row's table and are not DBNull are copied, so any other field keeps its previous value.
 * Calling Mapping on a fresh object therefore yields a record whose missing or null columns stay
 * at the constructor defaults.
 */
using System;
using System.Data ;
namespace Parameters 
{
    public class o_FinanceRecord
    {
        private int _费用记录ID ;
        private int _资产分类ID  ;
        private string  _收入或支出    ;
        private DateTime  _日期    ;
        private decimal  _金额     ;
        private decimal  _余额     ;
        private int  _经营分类ID;
        private string  _经办人    ;
        private string  _操作员    ;
        private int _已作废;
        private string  _备注    ;
        private int _自动记录;
        private int _付款记录ID;
        private string _移动支付交易号;
        private string _移动支付商户订单号;

        public int 费用记录ID
        {
            get { return _费用记录ID; }
            set { _费用记录ID = value; }
        }
        public int 资产分类ID
        {
            get { return _资产分类ID; }
            set { _资产分类ID = value; }
        }
        public string 收入或支出
        {
            get { return _收入或支出; }
            set { _收入或支出 = value; }
        }
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        public decimal 余额
        {
            get { return _余额; }
            set { _余额 = value; }
        }
        public int 经营分类ID
        {
            get { return _经营分类ID; }
            set { _经营分类ID = value; }
        }
        public string 经办人
        {
            get { return _经办人; }
            set { _经办人 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public int 已作废
        {
            get { return _已作废; }
            set { _已作废 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public int 自动记录
        {
            get { return _自动记录; }
            set { _自动记录 = value; }
        }
        public int 付款记录ID
        {
            get { return _付款记录ID; }
            set { _付款记录ID = value; }
        }
        public string 移动支付交易号
        {
            get { return _移动支付交易号; }
            set { _移动支付交易号 = value; }
        }

        public string 移动支付商户订单号
        {
            get { return _移动支付商户订单号; }
            set { _移动支付商户订单号 = value; }
        }
   

    /// <summary>
    /// Sets strings to empty rather than null, so callers can use them without null checks; sets
    /// the date to DateTime.MinValue and numbers to 0. These are the values left behind for any
    /// column Mapping does not overwrite.
    /// </summary>
    public o_FinanceRecord()
    {
        this._移动支付商户订单号 = "" ;
        this._费用记录ID = 0  ;
        this._资产分类ID = 0  ;
        this._收入或支出 = "" ;
        this._日期 = DateTime.MinValue  ;
        this._金额 = 0  ;
        this._余额 = 0  ;
        this._经营分类ID = 0  ;
        this._经办人 = "" ;
        this._操作员 = "" ;
        this._已作废 = 0  ;
        this._备注 = "" ;
        this._自动记录 = 0  ;
        this._付款记录ID = 0  ;
        this._移动支付交易号 = "" ;
    }
    /// <summary>
    /// Each column is handled the same way: it is looked up by name in dr.Table.Columns, skipped if
    /// absent or DBNull, and otherwise parsed from its ToString() text. Because fields are only
    /// ever overwritten, calling this twice with rows holding different column sets merges them. If
    /// a present value does not parse, the parse call throws and the remaining columns are not
    /// read.
    /// </summary>
    public void Mapping(DataRow dr)
    {
        int colid = 0;


        if (dr.Table.Columns.IndexOf("费用记录ID" ) != -1 )
        {
            if (dr["费用记录ID"] != System.DBNull.Value)
            {
                // Going through ToString() accepts any column type whose text is an integer, for
                // example a long 42 gives "42" and then 42. A value whose text is "3.00" throws
                // FormatException, and one beyond the int range throws OverflowException.
                this._费用记录ID = int.Parse(dr["费用记录ID"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("资产分类ID" )) != -1 )
        {
            if (dr["资产分类ID"] != System.DBNull.Value)
            {
                this._资产分类ID = int.Parse(dr["资产分类ID"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("收入或支出" )) != -1 )
        {
            if (dr["收入或支出"] != System.DBNull.Value)
            {
                // String fields take the column's ToString() text, so a non-string column, such as
                // a number, is stored as its text form.
                this._收入或支出 = dr["收入或支出"].ToString() ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("日期" )) != -1 )
        {
            if (dr["日期"] != System.DBNull.Value)
            {
                // ToString() and DateTime.Parse both use the current culture, so the round trip
                // depends on that culture matching at parse time. A DateTime column therefore
                // parses back, though fractional seconds beyond the default string format are
                // dropped.
                this._日期 = DateTime.Parse(dr["日期"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("金额" )) != -1 )
        {
            if (dr["金额"] != System.DBNull.Value)
            {
                // The decimal round trip keeps scale, for example 12.50 gives "12.50" and then
                // 12.50m. A culture whose decimal separator differs between formatting and parsing
                // would throw or misread the value.
                this._金额 = decimal.Parse(dr["金额"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("余额" )) != -1 )
        {
            if (dr["余额"] != System.DBNull.Value)
            {
                this._余额 = decimal.Parse(dr["余额"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("经营分类ID" )) != -1 )
        {
            if (dr["经营分类ID"] != System.DBNull.Value)
            {
                this._经营分类ID = int.Parse(dr["经营分类ID"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("经办人" )) != -1 )
        {
            if (dr["经办人"] != System.DBNull.Value)
            {
                this._经办人 = dr["经办人"].ToString() ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("操作员" )) != -1 )
        {
            if (dr["操作员"] != System.DBNull.Value)
            {
                this._操作员 = dr["操作员"].ToString() ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("已作废" )) != -1 )
        {
            if (dr["已作废"] != System.DBNull.Value)
            {
                // Like the other integer columns, this column must hold text that parses as an
                // int. A bool column's text "True" would throw FormatException here.
                this._已作废 = int.Parse(dr["已作废"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("备注" )) != -1 )
        {
            if (dr["备注"] != System.DBNull.Value)
            {
                this._备注 = dr["备注"].ToString() ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("自动记录" )) != -1 )
        {
            if (dr["自动记录"] != System.DBNull.Value)
            {
                this._自动记录 = int.Parse(dr["自动记录"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("付款记录ID" )) != -1 )
        {
            if (dr["付款记录ID"] != System.DBNull.Value)
            {
                this._付款记录ID = int.Parse(dr["付款记录ID"].ToString()) ;
            }
        }


        if ((colid = dr.Table.Columns.IndexOf("移动支付交易号" )) != -1 )
        {
            if (dr["移动支付交易号"] != System.DBNull.Value)
            {
                this._移动支付交易号 = dr["移动支付交易号"].ToString() ;
            }
        }


        // Handled last, but the order of these blocks does not matter. Each block writes only its
        // own field, and all fields already have defaults from the constructor.
        if ((colid = dr.Table.Columns.IndexOf("移动支付商户订单号" )) != -1 )
        {
            if (dr["移动支付商户订单号"] != System.DBNull.Value)
            {
                this._移动支付商户订单号 = dr["移动支付商户订单号"].ToString() ;
            }
        }
 
    }
    }
}
