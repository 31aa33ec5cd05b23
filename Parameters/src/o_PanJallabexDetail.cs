/*
 * Holds one row of detail data as typed fields and fills them from a DataRow. The constructor sets
 * every mapped field to zero or an empty string. Mapping then overwrites only the fields whose
 * column is present and not DBNull, so absent or null columns keep their earlier values. 是否清空 is
 * outside both steps and is changed only through its property.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_PanJallabexDetail
    {
        /// <summary>
        /// Backing fields for the properties below; each one except _是否清空 is written by both the
        /// constructor and Mapping.
        /// </summary>
        private int _盘点明细ID;
        private int _盘点批ID;
        private int _商品ID;
        private string _批号;
        private decimal _库存数量;
        private decimal _盘点数量;
        /// <summary>
        /// _差异数量 is read from its own column in Mapping and is never computed here from _库存数量 and
        /// _盘点数量, so the three can disagree if the source row does.
        /// </summary>
        private decimal _差异数量;
        private string _操作员;
        private int _供应商ID;
        /// <summary>
        /// Neither the constructor nor Mapping sets this, so it starts at the bool default of
        /// false.
        /// </summary>
        private bool _是否清空;
        /// <summary>
        /// 记录ID
        /// </summary>
        public int 盘点明细ID
        {
            get { return _盘点明细ID; }
            set { _盘点明细ID = value; }
        }
        /// <summary>
        /// 盘点批ID
        /// </summary>
        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal 库存数量
        {
            get { return _库存数量; }
            set { _库存数量 = value; }
        }
        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal 盘点数量
        {
            get { return _盘点数量; }
            set { _盘点数量 = value; }
        }
        /// <summary>
        /// 差异数量
        /// </summary>
        public decimal 差异数量
        {
            get { return _差异数量; }
            set { _差异数量 = value; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

        #region o_PanJallabexDetail 类的构造函数
        /// <summary>
        /// Sets the values that Mapping falls back on when a column is missing or DBNull; strings
        /// start empty rather than null.
        /// </summary>
        public o_PanJallabexDetail()
        {
            //记录ID
            _盘点明细ID = 0;
            //盘点批ID
            _盘点批ID = 0;
            //商品ID
            _商品ID = 0;
            //批号
            _批号 = "";
            //库存数量
            _库存数量 = 0;
            //盘点数量
            _盘点数量 = 0;
            //差异数量
            _差异数量 = 0;
            //操作员
            _操作员 = "";
            //供应商ID
            _供应商ID = 0;
        }
        #endregion

        #region o_PanJallabexDetail 类的映射函数
        /// <summary>
        /// Copies values from dr into the fields by column name. For each column, IndexOf returning
        /// -1 means the table lacks it, and the field is left untouched; a DBNull value is skipped
        /// the same way. Numeric fields are converted through ToString and Parse, so text that is
        /// not a valid number in the current culture throws. For example, a value of 12.5 mapped to
        /// an int field makes int.Parse throw FormatException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Only the sign of this index is checked; the value itself is then read by column
            // name.
            int colIndex = -1;

            colIndex = dr.Table.Columns.IndexOf("FdianID");
            if (colIndex >= 0)
            {
                if (dr["FdianID"] != System.DBNull.Value)
                {
                    _盘点明细ID = int.Parse(dr["FdianID"].ToString());
                }
            }
            colIndex = dr.Table.Columns.IndexOf("FpandianPici");
            if (colIndex >= 0)
            {
                if (dr["FpandianPici"] != System.DBNull.Value)
                {
                    _盘点批ID = int.Parse(dr["FpandianPici"].ToString());
                }
            }
            colIndex = dr.Table.Columns.IndexOf("Fgoodid");
            if (colIndex >= 0)
            {
                if (dr["Fgoodid"] != System.DBNull.Value)
                {
                    _商品ID = int.Parse(dr["Fgoodid"].ToString());
                }
            }
            colIndex = dr.Table.Columns.IndexOf("Fpihao");
            if (colIndex >= 0)
            {
                if (dr["Fpihao"] != System.DBNull.Value)
                {
                    // Strings are taken as ToString output with no trimming, so any whitespace in
                    // the source is kept.
                    _批号 = dr["Fpihao"].ToString();
                }
            }
            colIndex = dr.Table.Columns.IndexOf("Fkucun");
            if (colIndex >= 0)
            {
                if (dr["Fkucun"] != System.DBNull.Value)
                {
                    _库存数量 = decimal.Parse(dr["Fkucun"].ToString());
                }
            }
            colIndex = dr.Table.Columns.IndexOf("Fpandian");
            if (colIndex >= 0)
            {
                if (dr["Fpandian"] != System.DBNull.Value)
                {
                    _盘点数量 = decimal.Parse(dr["Fpandian"].ToString());
                }
            }
            colIndex = dr.Table.Columns.IndexOf("FchayiNum");
            if (colIndex >= 0)
            {
                if (dr["FchayiNum"] != System.DBNull.Value)
                {
                    _差异数量 = decimal.Parse(dr["FchayiNum"].ToString());
                }
            }
            colIndex = dr.Table.Columns.IndexOf("Foperate");
            if (colIndex >= 0)
            {
                if (dr["Foperate"] != System.DBNull.Value)
                {
                    _操作员 = dr["Foperate"].ToString();
                }
            }
            colIndex = dr.Table.Columns.IndexOf("Fgys");
            if (colIndex >= 0)
            {
                if (dr["Fgys"] != System.DBNull.Value)
                {
                    _供应商ID = int.Parse(dr["Fgys"].ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// Plain flag with no column behind it; Mapping never reads or writes it.
        /// </summary>
        public bool 是否清空
        {
            get
            {
                return _是否清空;
            }
            set
            {
                _是否清空 = value;
            }
        }
    }
}
