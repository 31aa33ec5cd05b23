/*
 * Holds one row of the Soldalix_Out_Order table as typed fields behind plain get/set properties.
 * The constructor sets every numeric field to 0 and the text field to an empty string. Mapping
 * then overwrites only the fields whose column exists in the row's table and holds a non-null
 * value, so anything absent keeps its earlier value.
 */
using System;
using System.Data;

namespace Parameters
{
    ///<summary>
    /// Table Name: Soldalix_Out_Order
    /// Description:订票出账明细
    ///</summary>
    public class o_Soldalix_Out_Order
    {
        #region member fields

        /// <summary>
        /// Backing fields, one per column; each property reads and writes its field directly, with
        /// no validation.
        /// </summary>
        private int _订单帐ID;
        private int _订单票ID;
        private int _商品ID;
        private decimal _数量;
        private decimal _售价;
        private string _帐备注;
        private decimal _折扣;

        #endregion
        #region public properties

        public int 订单帐ID
        {
            get
            {
                return this._订单帐ID;                
            }
            set
            {
                this._订单帐ID = value;
            }
        }
        public int 订单票ID
        {
            get
            {
                return this._订单票ID;                
            }
            set
            {
                this._订单票ID = value;
            }
        }
        public int 商品ID
        {
            get
            {
                return this._商品ID;                
            }
            set
            {
                this._商品ID = value;
            }
        }
        public decimal 数量
        {
            get
            {
                return this._数量;                
            }
            set
            {
                this._数量 = value;
            }
        }
        public decimal 售价
        {
            get
            {
                return this._售价;                
            }
            set
            {
                this._售价 = value;
            }
        }
        public string 帐备注
        {
            get
            {
                return this._帐备注;                
            }
            set
            {
                this._帐备注 = value;
            }
        }
        public decimal 折扣
        {
            get
            {
                return this._折扣;                
            }
            set
            {
                this._折扣 = value;
            }
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructors of o_Soldalix_Out_Order class. 
        /// </summary>
        public o_Soldalix_Out_Order()
        {
            // These defaults are what a caller sees for any column that Mapping skips, so a
            // missing or null 数量 reads as 0 rather than raising an error.
            this._订单帐ID = 0;
            this._订单票ID = 0;
            this._商品ID = 0;
            this._数量 = 0;
            this._售价 = 0;
            this._帐备注 = "";
            this._折扣 = 0;
        }

        #endregion

        /// <summary>
        /// Each column is looked up by name with IndexOf, so a DataRow from a query that selects
        /// only some columns maps without throwing. Values are converted by parsing their
        /// ToString() text, so an integer column holding text such as 3.5 makes Int32.Parse throw
        /// FormatException, and a value above 2147483647 throws OverflowException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("订单帐ID") >= 0)
            {
                // A DBNull value is skipped rather than converted, leaving the field at the
                // constructor default or at whatever an earlier Mapping call stored.
                if (dr["订单帐ID"] != System.DBNull.Value)
                {
                    this._订单帐ID = Int32.Parse(dr["订单帐ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("订单票ID") >= 0)
            {
                if (dr["订单票ID"] != System.DBNull.Value)
                {
                    this._订单票ID = Int32.Parse(dr["订单票ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("商品ID") >= 0)
            {
                if (dr["商品ID"] != System.DBNull.Value)
                {
                    this._商品ID = Int32.Parse(dr["商品ID"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("数量") >= 0)
            {
                if (dr["数量"] != System.DBNull.Value)
                {
                    // decimal.Parse and a decimal's ToString both use the current culture, so when
                    // the column holds a decimal its text converts back within the same culture.
                    this._数量 = decimal.Parse(dr["数量"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("售价") >= 0)
            {
                if (dr["售价"] != System.DBNull.Value)
                {
                    this._售价 = decimal.Parse(dr["售价"].ToString());
                }
            }
            if (dr.Table.Columns.IndexOf("帐备注") >= 0)
            {
                if (dr["帐备注"] != System.DBNull.Value)
                {
                    // The remark is copied as text with no parsing, so any non-null column type
                    // maps without an exception.
                    this._帐备注 = dr["帐备注"].ToString();
                }
            }
            if (dr.Table.Columns.IndexOf("折扣") >= 0)
            {
                if (dr["折扣"] != System.DBNull.Value)
                {
                    this._折扣 = decimal.Parse(dr["折扣"].ToString());
                }
            }
        }
    }
}
