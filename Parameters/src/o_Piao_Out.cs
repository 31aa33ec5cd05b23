/*
 * Holds one row of ticket data as typed fields, each exposed through a plain get/set property with
 * no checks. The constructor fills every field with a neutral default: 0 for numbers, an empty
 * string for text, and DateTime.MinValue for the two dates. Mapping then copies from a DataRow
 * only the columns that exist in its table and are not DBNull. Any column left out keeps whatever
 * value the field already had. Build the object first and then call Mapping; calling Mapping again
 * lays a second row over the first rather than clearing it.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Piao_Out
    {
        /// <summary>
        /// Each field is named after the DataRow column that Mapping reads into it. Int fields are
        /// parsed with int.Parse, decimal fields with decimal.Parse and DateTime fields with
        /// DateTime.Parse, while string fields take the column's ToString text.
        /// </summary>
        private int _销售票ID;
        private int _顾客ID;
        private int _班组ID;
        private int _强制仓库ID;
        private string _销售方式;
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _业务员;
        private string _收款员;
        private int _品种数;
        private string _付款方式;
        private decimal _收银;
        private decimal _收款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private decimal _销售金额;
        private decimal _成本金额;
        private decimal _利润;
        private string _票状态;
        private string _备注;
        private string _单据号;
        private int _订单票ID;
        private string _付款说明;
        private string _评价;
        private int _退入仓库ID;
        private int _仓库ID;
        private decimal _本次积分;
        private int _打印次数;
        /// <summary>
        /// The properties read and write the backing fields directly, so a caller can store any
        /// value, including null for strings. Mapping writes the fields without going through these
        /// setters.
        /// </summary>
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }
        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }
        public string 销售方式
        {
            get { return _销售方式; }
            set { _销售方式 = value; }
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
        public string 业务员
        {
            get { return _业务员; }
            set { _业务员 = value; }
        }
        public string 收款员
        {
            get { return _收款员; }
            set { _收款员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        public decimal 收银
        {
            get { return _收银; }
            set { _收银 = value; }
        }
        public decimal 收款额
        {
            get { return _收款额; }
            set { _收款额 = value; }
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
        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }
        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }
        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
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
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public string 付款说明
        {
            get { return _付款说明; }
            set { _付款说明 = value; }
        }
        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }

        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public decimal 本次积分
        {
            get { return _本次积分; }
            set { _本次积分 = value; }
        }
        public int 打印次数
        {
            get { return _打印次数; }
            set { _打印次数 = value; }
        }
        /// <summary>
        /// These defaults matter because Mapping skips absent or DBNull columns. For example, a row
        /// that lacks 备注 leaves 备注 as an empty string rather than null, and a row that lacks 打印次数
        /// leaves it at 0.
        /// </summary>
        public o_Piao_Out()
        {
            _销售票ID = 0;
            _顾客ID = 0;
            _班组ID = 0;
            _强制仓库ID = 0;
            _销售方式 = "";
            _日期 = DateTime.MinValue;
            _票号 = "";
            _时间 = DateTime.MinValue;
            _操作员 = "";
            _业务员 = "";
            _收款员 = "";
            _品种数 = 0;
            _付款方式 = "";
            _收银 = 0;
            _收款额 = 0;
            _欠款额 = 0;
            _优惠额 = 0;
            _销售金额 = 0;
            _成本金额 = 0;
            _利润 = 0;
            _票状态 = "";
            _备注 = "";
            _单据号 = "";
            _订单票ID = 0;
            _付款说明 = "";
            _评价 = "";
            _退入仓库ID = 0;
            _仓库ID = 0;
            _本次积分 = 0;
            _打印次数 = 0;
        }

        /// <summary>
        /// Fields are assigned one after another in the order below, with no rollback. If a Parse
        /// throws partway through, the fields before it keep their new values and the rest keep
        /// their old ones. A null dr throws NullReferenceException at the first check.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // n receives each column's index but is only compared with zero; IndexOf returns -1
            // when the table has no column of that name.
            int n;
            // The IndexOf test must come first. The && stops before dr[...] runs, and indexing a
            // DataRow by a name its table lacks throws ArgumentException. Int columns pass through
            // text: a stored 7 becomes "7" and then 7, while text that int.Parse rejects, such as
            // "7.5", throws FormatException.
            if ((n = dr.Table.Columns.IndexOf("销售票ID")) >= 0 && dr["销售票ID"] != DBNull.Value) { this._销售票ID = int.Parse(dr["销售票ID"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("顾客ID")) >= 0 && dr["顾客ID"] != DBNull.Value) { this._顾客ID = int.Parse(dr["顾客ID"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("班组ID")) >= 0 && dr["班组ID"] != DBNull.Value) { this._班组ID = int.Parse(dr["班组ID"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("强制仓库ID")) >= 0 && dr["强制仓库ID"] != DBNull.Value) { this._强制仓库ID = int.Parse(dr["强制仓库ID"].ToString()); }
            // A string column's ToString returns its text unchanged, so an empty string in the row
            // simply replaces the empty default.
            if ((n = dr.Table.Columns.IndexOf("销售方式")) >= 0 && dr["销售方式"] != DBNull.Value) { this._销售方式 = dr["销售方式"].ToString(); }
            // Dates round-trip through text in the current culture. DateTime.ToString() with no
            // format omits fractions of a second, so a stored 10:15:30.250 comes back as 10:15:30.
            if ((n = dr.Table.Columns.IndexOf("日期")) >= 0 && dr["日期"] != DBNull.Value) { this._日期 = DateTime.Parse(dr["日期"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("票号")) >= 0 && dr["票号"] != DBNull.Value) { this._票号 = dr["票号"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("时间")) >= 0 && dr["时间"] != DBNull.Value) { this._时间 = DateTime.Parse(dr["时间"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("操作员")) >= 0 && dr["操作员"] != DBNull.Value) { this._操作员 = dr["操作员"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("业务员")) >= 0 && dr["业务员"] != DBNull.Value) { this._业务员 = dr["业务员"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("收款员")) >= 0 && dr["收款员"] != DBNull.Value) { this._收款员 = dr["收款员"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("品种数")) >= 0 && dr["品种数"] != DBNull.Value) { this._品种数 = int.Parse(dr["品种数"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("付款方式")) >= 0 && dr["付款方式"] != DBNull.Value) { this._付款方式 = dr["付款方式"].ToString(); }
            // Decimal columns also pass through current-culture text. A stored 12.50 becomes
            // "12.50" and parses back to 12.50, but text written with a different decimal
            // separator would throw FormatException.
            if ((n = dr.Table.Columns.IndexOf("收银")) >= 0 && dr["收银"] != DBNull.Value) { this._收银 = decimal.Parse(dr["收银"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("收款额")) >= 0 && dr["收款额"] != DBNull.Value) { this._收款额 = decimal.Parse(dr["收款额"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("欠款额")) >= 0 && dr["欠款额"] != DBNull.Value) { this._欠款额 = decimal.Parse(dr["欠款额"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("优惠额")) >= 0 && dr["优惠额"] != DBNull.Value) { this._优惠额 = decimal.Parse(dr["优惠额"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("销售金额")) >= 0 && dr["销售金额"] != DBNull.Value) { this._销售金额 = decimal.Parse(dr["销售金额"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("成本金额")) >= 0 && dr["成本金额"] != DBNull.Value) { this._成本金额 = decimal.Parse(dr["成本金额"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("利润")) >= 0 && dr["利润"] != DBNull.Value) { this._利润 = decimal.Parse(dr["利润"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("票状态")) >= 0 && dr["票状态"] != DBNull.Value) { this._票状态 = dr["票状态"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("备注")) >= 0 && dr["备注"] != DBNull.Value) { this._备注 = dr["备注"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("单据号")) >= 0 && dr["单据号"] != DBNull.Value) { this._单据号 = dr["单据号"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("订单票ID")) >= 0 && dr["订单票ID"] != DBNull.Value) { this._订单票ID = int.Parse(dr["订单票ID"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("付款说明")) >= 0 && dr["付款说明"] != DBNull.Value) { this._付款说明 = dr["付款说明"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("评价")) >= 0 && dr["评价"] != DBNull.Value) { this._评价 = dr["评价"].ToString(); }
            if ((n = dr.Table.Columns.IndexOf("退入仓库ID")) >= 0 && dr["退入仓库ID"] != DBNull.Value) { this._退入仓库ID = int.Parse(dr["退入仓库ID"].ToString()); }
            // IndexOf matches the whole column name, so 仓库ID is looked up separately from 退入仓库ID
            // and 强制仓库ID, and each fills only its own field.
            if ((n = dr.Table.Columns.IndexOf("仓库ID")) >= 0 && dr["仓库ID"] != DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); }
            if ((n = dr.Table.Columns.IndexOf("本次积分")) >= 0 && dr["本次积分"] != DBNull.Value) { this._本次积分 = decimal.Parse(dr["本次积分"].ToString()); }
            // 打印次数 is read like the other int columns; this class only stores the value and never
            // changes it itself.
            if ((n = dr.Table.Columns.IndexOf("打印次数")) >= 0 && dr["打印次数"] != DBNull.Value) { this._打印次数 = int.Parse(dr["打印次数"].ToString()); }
        }
    }
}
