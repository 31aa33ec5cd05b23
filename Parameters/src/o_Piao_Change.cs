/*
 * Holds the fifteen values of one o_Piao_Change record in private fields behind plain get/set
 * properties, and fills them from a DataRow. The constructor first calls
 * cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.bmV7cbWzUL71I. It then sets every field to zero, an empty
 * string or DateTime.MinValue, so Mapping only has to overwrite fields whose cells are not DBNull.
 * Mapping gets each column name from LookupString, which passes an integer key to
 * btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA, and parses the cell's text into the field's
 * type. os_Piao_Change builds one instance this way for each row of a table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{    
	public partial class o_Piao_Change
	{		
		/// <summary>
		/// Each backing field keeps its constructor default unless Mapping finds a non-null cell
		/// for it.
		/// </summary>
		private int _转换票ID;
		private int _商品ID;
		private int _仓库ID;
		private string _拆分或合并;
		private DateTime _日期;
		private DateTime _时间;
		private string _票号;
		private string _操作员;
		private string _经办人;
		private decimal _数量;
		private decimal _单价;
		private decimal _金额;
		private string _批号;
		private string _备注;
		private int _票供应商ID;
		
		/// <summary>
		/// The properties read and write their fields directly with no checks, so callers can
		/// overwrite any mapped value, including setting strings to null.
		/// </summary>
		public int 转换票ID {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _转换票ID ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _转换票ID = value;
          }
		}
		public int 商品ID {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _商品ID ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _商品ID = value;
          }
		}
		public int 仓库ID {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _仓库ID ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _仓库ID = value;
          }
		}
		public string 拆分或合并 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _拆分或合并 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _拆分或合并 = value;
          }
		}
		public DateTime 日期 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _日期 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _日期 = value;
          }
		}
		public DateTime 时间 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _时间 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _时间 = value;
          }
		}
		public string 票号 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _票号 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _票号 = value;
          }
		}
		public string 操作员 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _操作员 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _操作员 = value;
          }
		}
		public string 经办人 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _经办人 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _经办人 = value;
          }
		}
		public decimal 数量 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _数量 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _数量 = value;
          }
		}
		public decimal 单价 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _单价 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _单价 = value;
          }
		}
		public decimal 金额 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _金额 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _金额 = value;
          }
		}
		public string 批号 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _批号 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _批号 = value;
          }
		}
		public string 备注 {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _备注 ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _备注 = value;
          }
		}
		public int 票供应商ID {
          [MethodImpl(MethodImplOptions.NoInlining)] get
          {
              return _票供应商ID ;
          }
          [MethodImpl(MethodImplOptions.NoInlining)] set
          {
              _票供应商ID = value;
          }
		}

		/// <summary>
		/// The external call runs before any field is assigned. The defaults set here are exactly
		/// what a DBNull cell leaves in place after Mapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
public o_Piao_Change()
		{
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.bmV7cbWzUL71I();
            _转换票ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            _拆分或合并 = "";
            // DateTime.MinValue marks a date or time that has not been read. Both 日期 and 时间 start
            // there.
            _日期 = System.DateTime.MinValue;
            _时间 = DateTime.MinValue;
            _票号 = "";
            _操作员 = "";
            _经办人 = "";
            _数量 = 0;
            _单价 = 0;
            _金额 = 0;
            _批号 = "";
            _备注 = "";
            _票供应商ID = 0;
        }
		
	
		/// <summary>
		/// Copies the row column by column in a fixed order. The row's table must contain every
		/// looked-up column, because indexing a DataRow by an unknown column name throws. If a
		/// parse throws partway through, fields assigned earlier keep their new values and later
		/// ones keep their previous values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
public void Mapping(DataRow dr)
		{
            // LookupString(266) is evaluated twice, once for the null test and once for the read,
            // so it must return the same name both times.
            if (dr[LookupString(266)] != System.DBNull.Value)
            {
                // The cell is turned into text and parsed back: an integer cell holding 42 gives
                // "42" and then 42. Text that is not a whole number, such as "4.0", makes
                // int.Parse throw FormatException.
                _转换票ID = int.Parse(dr[LookupString(266)].ToString());
            }
            if (dr[LookupString(158)] != System.DBNull.Value)
            {
                _商品ID = int.Parse(dr[LookupString(158)].ToString());
            }
            if (dr[LookupString(280)] != System.DBNull.Value)
            {
                _仓库ID = int.Parse(dr[LookupString(280)].ToString());
            }
            if (dr[LookupString(292)] != System.DBNull.Value)
            {
                // String fields take the cell's ToString output as it is, so a column of another
                // type is stored as its text form.
                _拆分或合并 = dr[LookupString(292)].ToString();
            }
            if (dr[LookupString(306)] != System.DBNull.Value)
            {
                // DateTime.Parse reads the text with the current culture. The round trip from the
                // cell's ToString output works only when both steps run under the same culture
                // settings.
                _日期 = DateTime.Parse(dr[LookupString(306)].ToString());
            }
            if (dr[LookupString(170)] != System.DBNull.Value)
            {
                _时间 = DateTime.Parse(dr[LookupString(170)].ToString());
            }
            if (dr[LookupString(314)] != System.DBNull.Value)
            {
                _票号 = dr[LookupString(314)].ToString();
            }
            if (dr[LookupString(322)] != System.DBNull.Value)
            {
                _操作员 = dr[LookupString(322)].ToString();
            }
            if (dr[LookupString(332)] != System.DBNull.Value)
            {
                _经办人 = dr[LookupString(332)].ToString();
            }
            if (dr[LookupString(178)] != System.DBNull.Value)
            {
                // decimal.Parse keeps the digits of the cell text, so a cell holding 12.50 becomes
                // the decimal 12.50. This relies on the culture's decimal separator being the same
                // for ToString and Parse.
                _数量 = decimal.Parse(dr[LookupString(178)].ToString());
            }
            if (dr[LookupString(342)] != System.DBNull.Value)
            {
                _单价 = decimal.Parse(dr[LookupString(342)].ToString());
            }
            if (dr[LookupString(194)] != System.DBNull.Value)
            {
                _金额 = decimal.Parse(dr[LookupString(194)].ToString());
            }
            if (dr[LookupString(202)] != System.DBNull.Value)
            {
                _批号 = dr[LookupString(202)].ToString();
            }
            if (dr[LookupString(102)] != System.DBNull.Value)
            {
                _备注 = dr[LookupString(102)].ToString();
            }
            if (dr[LookupString(350)] != System.DBNull.Value)
            {
                _票供应商ID = int.Parse(dr[LookupString(350)].ToString());
            }
        }

        /// <summary>
        /// Maps an integer key to a column name through the external method. Mapping depends on
        /// each key giving a stable name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal static string LookupString(int key)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(key);
        }
	}		
}
