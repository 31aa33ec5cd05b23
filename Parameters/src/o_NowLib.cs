/*
 * Holds one stock record as typed fields and fills them from a DataRow. The constructor first
 * gives every field a default, and Mapping then overwrites each field whose column is not DBNull,
 * so a null column keeps its default. Each non-null value is turned into a string and parsed back
 * into the field's type. Mapping reads thirteen columns by name, so the row's table must contain
 * all of them.
 */
using System;
using System.Data;
namespace Parameters
{     
	/// <summary>
	/// 实体类：所有当前库存信息
	///</summary>
		public class o_NowLib
		{			
				private int _库存ID;
				private int _商品ID;
				private int _仓库ID;
				private string _批号;
				private decimal _进价;
				private decimal _数量;
				private DateTime _入库日期;
				private DateTime _销完日期;
				private string _备注;
				private decimal _副数量;
				private string _序列号;
				private DateTime _有效期;
				private int _供应商ID;
				public int 库存ID
				{
					set{ _库存ID=value;}
					get{return _库存ID;}
				}
				public int 商品ID
				{
					set{ _商品ID=value;}
					get{return _商品ID;}
				}
				public int 仓库ID
				{
					set{ _仓库ID=value;}
					get{return _仓库ID;}
				}
				public string 批号
				{
					set{ _批号=value;}
					get{return _批号;}
				}
				public decimal 进价
				{
					set{ _进价=value;}
					get{return _进价;}
				}
				public decimal 数量
				{
					set{ _数量=value;}
					get{return _数量;}
				}
				public DateTime 入库日期
				{
					set{ _入库日期=value;}
					get{return _入库日期;}
				}
				public DateTime 销完日期
				{
					set{ _销完日期=value;}
					get{return _销完日期;}
				}
				public string 备注
				{
					set{ _备注=value;}
					get{return _备注;}
				}
				public decimal 副数量
				{
					set{ _副数量=value;}
					get{return _副数量;}
				}
				public string 序列号
				{
					set{ _序列号=value;}
					get{return _序列号;}
				}
				public DateTime 有效期
				{
					set{ _有效期=value;}
					get{return _有效期;}
				}
				public int 供应商ID
				{
					set{ _供应商ID=value;}
					get{return _供应商ID;}
				}
				/// <summary>
				/// 缺省构造函数
				/// </summary>
                public o_NowLib()
				{
					// Numbers start at 0, text at "" and dates at DateTime.MinValue, so a date
					// that reads as MinValue after Mapping came from a null column.
					_库存ID=0;
					_商品ID=0;
					_仓库ID=0;
					_批号="";
					_进价=0;
					_数量=0;
					_入库日期=DateTime.MinValue;
					_销完日期=DateTime.MinValue;
					_备注="";
					_副数量=0;
					_序列号="";
					_有效期=DateTime.MinValue;
					_供应商ID=0;

				}

				/// <summary>
				/// A missing column makes the DataRow indexer throw ArgumentException, and text
				/// that does not parse makes Parse throw FormatException; either way the fields set
				/// before it keep their new values.
				/// </summary>
				public void Mapping(DataRow dr)
				{
				
				
					if(dr["库存ID"]!=System.DBNull.Value)
					{
						 _库存ID= int.Parse(dr["库存ID"].ToString());
					}
					if(dr["商品ID"]!=System.DBNull.Value)
					{
						 _商品ID= int.Parse(dr["商品ID"].ToString());
					}
					if(dr["仓库ID"]!=System.DBNull.Value)
					{
						 _仓库ID= int.Parse(dr["仓库ID"].ToString());
					}
					if(dr["批号"]!=System.DBNull.Value)
					{
						 _批号= dr["批号"].ToString();
					}
					if(dr["进价"]!=System.DBNull.Value)
					{
						 // ToString and decimal.Parse both use the current culture, so 12.50 in a
						 // comma-decimal culture becomes "12,50" and parses back to 12.50.
						 _进价= decimal.Parse(dr["进价"].ToString());
					}
					if(dr["数量"]!=System.DBNull.Value)
					{
						 _数量= decimal.Parse(dr["数量"].ToString());
					}
					if(dr["入库日期"]!=System.DBNull.Value)
					{
						 // DateTime.ToString() in its default format has no fractional seconds, so
						 // 10:05:30.750 comes back as 10:05:30.
						 _入库日期= DateTime.Parse(dr["入库日期"].ToString());
					}
					if(dr["销完日期"]!=System.DBNull.Value)
					{
						 _销完日期= DateTime.Parse(dr["销完日期"].ToString());
					}
					if(dr["备注"]!=System.DBNull.Value)
					{
						 _备注= dr["备注"].ToString();
					}
					if(dr["副数量"]!=System.DBNull.Value)
					{
						 _副数量= decimal.Parse(dr["副数量"].ToString());
					}
					if(dr["序列号"]!=System.DBNull.Value)
					{
						 _序列号= dr["序列号"].ToString();
					}
					if(dr["有效期"]!=System.DBNull.Value)
					{
						 _有效期= DateTime.Parse(dr["有效期"].ToString());
					}
					if(dr["供应商ID"]!=System.DBNull.Value)
					{
						 _供应商ID= int.Parse(dr["供应商ID"].ToString());
					}
				}

		}
}
