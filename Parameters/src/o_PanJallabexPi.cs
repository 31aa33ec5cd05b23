/*
 * Holds one stocktake batch row from tbPanJallabexPi, carrying 盘点ID and 仓库ID alongside the batch's
 * own 盘点批ID. The constructor sets neutral defaults. Mapping copies a DataRow in field by field,
 * turning every non-string value into text and parsing it back, so the result depends on the
 * current culture and on the text being well formed.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// One batch (盘点批) of a stocktake in tbPanJallabexPi; its lines are o_PanJallabexDetail rows.
    /// </summary>
    public class o_PanJallabexPi
    {
        private int _盘点批ID;
        private int _盘点ID;
        private int _仓库ID;
        private string _批名称;
        private string _商品条件;
        private string _盘点人员;
        private string _备注;
        private DateTime _开始时间;
        /// <summary>
        /// 盘点进度 is an int with no range enforced here; Mapping sets it from whatever integer text
        /// the row holds.
        /// </summary>
        private int _盘点进度;
        private string _操作员;
        private string _盘点单位_面向库存;
        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }
        public int 盘点ID
        {
            get { return _盘点ID; }
            set { _盘点ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public string 批名称
        {
            get { return _批名称; }
            set { _批名称 = value; }
        }
        public string 商品条件
        {
            get { return _商品条件; }
            set { _商品条件 = value; }
        }
        public string 盘点人员
        {
            get { return _盘点人员; }
            set { _盘点人员 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public DateTime 开始时间
        {
            get { return _开始时间; }
            set { _开始时间 = value; }
        }
        public int 盘点进度
        {
            get { return _盘点进度; }
            set { _盘点进度 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public string 盘点单位_面向库存
        {
            get { return _盘点单位_面向库存; }
            set { _盘点单位_面向库存 = value; }
        }

        /// <summary>
        /// 开始时间 starts at DateTime.MinValue and 盘点进度 at 0, and these values remain when a row lacks
        /// those columns or holds DBNull.
        /// </summary>
        public o_PanJallabexPi()
        {
            _盘点批ID = 0;
            _盘点ID = 0;
            _仓库ID = 0;
            _批名称 = "";
            _商品条件 = "";
            _盘点人员 = "";
            _备注 = "";
            _开始时间 = DateTime.MinValue;
            _盘点进度 = 0;
            _操作员 = "";
            _盘点单位_面向库存 = "";
        }

        /// <summary>
        /// Fills the fields whose column is in the row and not DBNull; the others keep their values.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // An ID that is DBNull keeps its old value rather than becoming 0, so mapping two rows
            // into one object can carry the first row's ID over.
            if (dr.Table.Columns.IndexOf("盘点批ID") >= 0 && dr["盘点批ID"] != DBNull.Value) { this._盘点批ID = int.Parse(dr["盘点批ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("盘点ID") >= 0 && dr["盘点ID"] != DBNull.Value) { this._盘点ID = int.Parse(dr["盘点ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); }
            if (dr.Table.Columns.IndexOf("批名称") >= 0 && dr["批名称"] != DBNull.Value) { this._批名称 = dr["批名称"].ToString(); }
            // 商品条件 is stored as plain text and is not interpreted here.
            if (dr.Table.Columns.IndexOf("商品条件") >= 0 && dr["商品条件"] != DBNull.Value) { this._商品条件 = dr["商品条件"].ToString(); }
            if (dr.Table.Columns.IndexOf("盘点人员") >= 0 && dr["盘点人员"] != DBNull.Value) { this._盘点人员 = dr["盘点人员"].ToString(); }
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) { this._备注 = dr["备注"].ToString(); }
            // The value is turned into current-culture text and parsed back, which keeps the date
            // and the time to the second but drops milliseconds.
            if (dr.Table.Columns.IndexOf("开始时间") >= 0 && dr["开始时间"] != DBNull.Value) { this._开始时间 = DateTime.Parse(dr["开始时间"].ToString()); }
            // int.Parse accepts only whole-number text: 3 parses, while a value whose text is 3.5
            // throws FormatException.
            if (dr.Table.Columns.IndexOf("盘点进度") >= 0 && dr["盘点进度"] != DBNull.Value) { this._盘点进度 = int.Parse(dr["盘点进度"].ToString()); }
            if (dr.Table.Columns.IndexOf("操作员") >= 0 && dr["操作员"] != DBNull.Value) { this._操作员 = dr["操作员"].ToString(); }
            if (dr.Table.Columns.IndexOf("盘点单位_面向库存") >= 0 && dr["盘点单位_面向库存"] != DBNull.Value) { this._盘点单位_面向库存 = dr["盘点单位_面向库存"].ToString(); }
        }
    }
}
