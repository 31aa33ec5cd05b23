/*
 * Carries one shift-handover record between a DataRow and the rest of the program. The constructor
 * sets neutral defaults, and Mapping overwrites only the fields whose columns are present and not
 * DBNull. Each non-string value is turned into text and parsed back, so parsing follows the
 * current culture.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One shift handover (交接班) in db_ChangeGroup. Sales tickets closed by it carry its
    /// 班组ID in 销售票.班组ID.
    /// </summary>
    public class o_ChangeGroup
    {
        private int _班组ID;
        private string _交班操作员;
        private string _接班操作员;
        private DateTime _changTime;
        private decimal _交班金额;
        private decimal _收款金额;
        private string _备注;
        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }
        public string 交班操作员
        {
            get { return _交班操作员; }
            set { _交班操作员 = value; }
        }
        public string 接班操作员
        {
            get { return _接班操作员; }
            set { _接班操作员 = value; }
        }
        public DateTime changTime
        {
            get { return _changTime; }
            set { _changTime = value; }
        }
        public decimal 交班金额
        {
            get { return _交班金额; }
            set { _交班金额 = value; }
        }
        public decimal 收款金额
        {
            get { return _收款金额; }
            set { _收款金额 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// changTime starts at DateTime.MinValue, which is what remains when the row has no
        /// changTime column or holds DBNull there.
        /// </summary>
        public o_ChangeGroup()
        {
            _班组ID = 0;
            _交班操作员 = "";
            _接班操作员 = "";
            _changTime = DateTime.MinValue;
            _交班金额 = 0;
            _收款金额 = 0;
            _备注 = "";
        }

        /// <summary>
        /// Fills the fields whose column is in the row and not DBNull; the others keep their values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The IndexOf test comes first because the DataRow indexer throws for an unknown
            // column name, and && skips the read when the column is absent. int.Parse accepts only
            // whole-number text, so a value whose text is 5.0 throws FormatException.
            if (dr.Table.Columns.IndexOf("班组ID") >= 0 && dr["班组ID"] != DBNull.Value) { this._班组ID = int.Parse(dr["班组ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("交班操作员") >= 0 && dr["交班操作员"] != DBNull.Value) { this._交班操作员 = dr["交班操作员"].ToString(); }
            if (dr.Table.Columns.IndexOf("接班操作员") >= 0 && dr["接班操作员"] != DBNull.Value) { this._接班操作员 = dr["接班操作员"].ToString(); }
            // The DateTime is written as current-culture text and parsed back. The default text
            // form stops at whole seconds, so any milliseconds are dropped.
            if (dr.Table.Columns.IndexOf("changTime") >= 0 && dr["changTime"] != DBNull.Value) { this._changTime = DateTime.Parse(dr["changTime"].ToString()); }
            if (dr.Table.Columns.IndexOf("交班金额") >= 0 && dr["交班金额"] != DBNull.Value) { this._交班金额 = decimal.Parse(dr["交班金额"].ToString()); }
            if (dr.Table.Columns.IndexOf("收款金额") >= 0 && dr["收款金额"] != DBNull.Value) { this._收款金额 = decimal.Parse(dr["收款金额"].ToString()); }
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) { this._备注 = dr["备注"].ToString(); }
        }
    }
}
