/*
 * Holds one record as private fields, exposes each through a plain get/set property, and fills the
 * fields from a DataRow through Mapping. The constructor sets every field to a default first, and
 * Mapping overwrites only those columns that are not DBNull. Numeric and date columns are
 * converted by parsing the column value's string form. Column names match the property names
 * except 备注 and 供应商ID, which feed 帐备注 and 帐供应商ID.
 */
using System;


using Frame;
using System.Data;
using System.Data.OleDb;
using System.Web;

namespace Parameters
{
    /// <summary>
    /// 实体对象:入库帐(o_Soldalix_In)
    /// </summary>	
    public class o_Soldalix_In
    {
		#region Private Members

		private int _入库帐ID;
		private int _入库票ID;
		private int _商品ID;
		private int _序号;
		private DateTime _时间;
		private decimal _数量;
		private decimal _进价;
		private decimal _金额;
		private string _批号;
		private decimal _副数量;
		private string _序列号;
		private DateTime _有效期;
		private string _帐备注;
		private int _帐供应商ID;


		#endregion

        /// <summary>
        /// 初始化对象
        /// </summary>	
        public o_Soldalix_In()
        {
            // These defaults are what a property returns when Mapping finds DBNull for its column.
            // So zero, an empty string, or DateTime.MinValue in 时间 or 有效期 can mean the column was
            // null.
            _入库帐ID = 0;
            _入库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0;
            _金额 = 0;
            _批号 = "";
            _副数量 = 0;
            _序列号 = "";
            _有效期 = DateTime.MinValue;
            _帐备注 = "";
            _帐供应商ID = 0;

        }

		#region Public Properties

		///<summary>
		/// 获取或设置 入库帐ID
		///</summary>
		public int 入库帐ID
		{
			get{ return _入库帐ID;}
			set{ _入库帐ID = value;}
		}

		///<summary>
		/// 获取或设置 入库票ID
		///</summary>
		public int 入库票ID
		{
			get{ return _入库票ID;}
			set{ _入库票ID = value;}
		}

		///<summary>
		/// 获取或设置 商品ID
		///</summary>
		public int 商品ID
		{
			get{ return _商品ID;}
			set{ _商品ID = value;}
		}

		///<summary>
		/// 获取或设置 序号
		///</summary>
		public int 序号
		{
			get{ return _序号;}
			set{ _序号 = value;}
		}

		///<summary>
		/// 获取或设置 时间
		///</summary>
		public DateTime 时间
		{
			get{ return _时间;}
			set{ _时间 = value;}
		}

		///<summary>
		/// 获取或设置 数量
		///</summary>
		public decimal 数量
		{
			get{ return _数量;}
			set{ _数量 = value;}
		}

		///<summary>
		/// 获取或设置 进价
		///</summary>
		public decimal 进价
		{
			get{ return _进价;}
			set{ _进价 = value;}
		}

		///<summary>
		/// 获取或设置 金额
		///</summary>
		public decimal 金额
		{
			get{ return _金额;}
			set{ _金额 = value;}
		}

		///<summary>
		/// 获取或设置 批号
		///</summary>
		public string 批号
		{
			get{ return _批号;}
			set{ _批号 = value;}
		}

		///<summary>
		/// 获取或设置 副数量
		///</summary>
		public decimal 副数量
		{
			get{ return _副数量;}
			set{ _副数量 = value;}
		}

		///<summary>
		/// 获取或设置 序列号
		///</summary>
		public string 序列号
		{
			get{ return _序列号;}
			set{ _序列号 = value;}
		}

		///<summary>
		/// 获取或设置 有效期
		///</summary>
		public DateTime 有效期
		{
			get{ return _有效期;}
			set{ _有效期 = value;}
		}

		///<summary>
		/// 获取或设置 帐备注
		///</summary>
		public string 帐备注
		{
			get{ return _帐备注;}
			set{ _帐备注 = value;}
		}

		///<summary>
		/// 获取或设置 帐供应商ID
		///</summary>
		public int 帐供应商ID
		{
			get{ return _帐供应商ID;}
			set{ _帐供应商ID = value;}
		}


		#endregion

        /// <summary>
        /// The row must contain every column named here, because indexing a missing name throws.
        /// Fields are never reset here, so mapping a second row into the same object keeps earlier
        /// values wherever the new row holds DBNull.
        /// </summary>
        public void Mapping(DataRow dr){

            if (dr["入库帐ID"] != DBNull.Value)
            {
                 // Int32.Parse needs an integral string. A column whose text is "5" maps to 5,
                 // while text such as "5.00" throws a FormatException and stops the mapping
                 // partway, leaving earlier fields already set.
                 _入库帐ID = Int32.Parse(dr["入库帐ID"].ToString());
            }
            if (dr["入库票ID"] != DBNull.Value)
            {
                 _入库票ID = Int32.Parse(dr["入库票ID"].ToString());
            }
            if (dr["商品ID"] != DBNull.Value)
            {
                 _商品ID = Int32.Parse(dr["商品ID"].ToString());
            }
            if (dr["序号"] != DBNull.Value)
            {
                 _序号 = Int32.Parse(dr["序号"].ToString());
            }
            if (dr["时间"] != DBNull.Value)
            {
                 // ToString and DateTime.Parse both use the current culture, so the round trip
                 // depends on that culture reading back its own date format.
                 _时间 = DateTime.Parse(dr["时间"].ToString());
            }
            if (dr["数量"] != DBNull.Value)
            {
                 _数量 = Decimal.Parse(dr["数量"].ToString());
            }
            if (dr["进价"] != DBNull.Value)
            {
                 _进价 = Decimal.Parse(dr["进价"].ToString());
            }
            if (dr["金额"] != DBNull.Value)
            {
                 _金额 = Decimal.Parse(dr["金额"].ToString());
            }
            if (dr["批号"] != DBNull.Value)
            {
                 _批号 = dr["批号"].ToString();
            }
            if (dr["副数量"] != DBNull.Value)
            {
                 _副数量 = Decimal.Parse(dr["副数量"].ToString());
            }
            if (dr["序列号"] != DBNull.Value)
            {
                 _序列号 = dr["序列号"].ToString();
            }
            if (dr["有效期"] != DBNull.Value)
            {
                 _有效期 = DateTime.Parse(dr["有效期"].ToString());
            }
            // The database column is 备注, but the value is stored in _帐备注.
            if (dr["备注"] != DBNull.Value)
            {
                 _帐备注 = dr["备注"].ToString();
            }
            // The database column is 供应商ID, but the value is stored in _帐供应商ID.
            if (dr["供应商ID"] != DBNull.Value)
            {
                 _帐供应商ID = Int32.Parse(dr["供应商ID"].ToString());
            }

           
        }
    }
}
