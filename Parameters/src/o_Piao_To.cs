/*
 * Holds one 调库票 header row: a transfer from 从仓库ID to 到仓库ID with its total 调库金额. The constructor
 * sets neutral defaults, and Mapping copies in the columns a DataRow has, converting each one
 * through its text form.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One row of 调库票, the stock transfer ticket; its lines are o_Soldalix_To rows in 帐调单.
    /// </summary>
    public class o_Piao_To
    {
        private int _调库票ID;
        /// <summary>
        /// 从仓库ID and 到仓库ID are independent ints; nothing here stops them from being equal or 0.
        /// </summary>
        private int _从仓库ID;
        private int _到仓库ID;
        private DateTime _日期;
        private string _票号;
        /// <summary>
        /// 调库金额 is copied as stored; this class does not sum it from any detail lines.
        /// </summary>
        private decimal _调库金额;
        private string _票状态;
        private string _备注;
        public int 调库票ID
        {
            get { return _调库票ID; }
            set { _调库票ID = value; }
        }
        public int 从仓库ID
        {
            get { return _从仓库ID; }
            set { _从仓库ID = value; }
        }
        public int 到仓库ID
        {
            get { return _到仓库ID; }
            set { _到仓库ID = value; }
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
        public decimal 调库金额
        {
            get { return _调库金额; }
            set { _调库金额 = value; }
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

        /// <summary>
        /// A fresh object has both warehouse IDs at 0 and 日期 at DateTime.MinValue until Mapping
        /// finds those columns.
        /// </summary>
        public o_Piao_To()
        {
            _调库票ID = 0;
            _从仓库ID = 0;
            _到仓库ID = 0;
            _日期 = DateTime.MinValue;
            _票号 = "";
            _调库金额 = 0;
            _票状态 = "";
            _备注 = "";
        }

        /// <summary>
        /// Fills the fields whose column is in the row and not DBNull; the others keep their values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each line is skipped when its column is absent or DBNull, so the field keeps its
            // earlier value. int.Parse throws FormatException for text that is not an integer.
            if (dr.Table.Columns.IndexOf("调库票ID") >= 0 && dr["调库票ID"] != DBNull.Value) { this._调库票ID = int.Parse(dr["调库票ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("从仓库ID") >= 0 && dr["从仓库ID"] != DBNull.Value) { this._从仓库ID = int.Parse(dr["从仓库ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("到仓库ID") >= 0 && dr["到仓库ID"] != DBNull.Value) { this._到仓库ID = int.Parse(dr["到仓库ID"].ToString()); }
            // Dates round-trip through current-culture text and keep whole seconds only.
            if (dr.Table.Columns.IndexOf("日期") >= 0 && dr["日期"] != DBNull.Value) { this._日期 = DateTime.Parse(dr["日期"].ToString()); }
            if (dr.Table.Columns.IndexOf("票号") >= 0 && dr["票号"] != DBNull.Value) { this._票号 = dr["票号"].ToString(); }
            if (dr.Table.Columns.IndexOf("调库金额") >= 0 && dr["调库金额"] != DBNull.Value) { this._调库金额 = decimal.Parse(dr["调库金额"].ToString()); }
            // 票状态 is copied as text, with no check against a set of allowed states.
            if (dr.Table.Columns.IndexOf("票状态") >= 0 && dr["票状态"] != DBNull.Value) { this._票状态 = dr["票状态"].ToString(); }
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) { this._备注 = dr["备注"].ToString(); }
        }
    }
}
