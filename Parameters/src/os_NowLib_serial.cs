/*
 * Turns the rows of a DataSet's first table into typed records: os_NowLib_serial builds one
 * o_NowLib_serial per row into objs, and each record copies whichever of its six columns the row's
 * table has.
 */
using System;
using System.Data;

namespace Parameters
{
	public class o_NowLib_serial
	{
		private string _序列号;
		private int _商品ID;
		private int _仓库ID;
		private string _状态;
		private decimal _进价;
		private string _备注;

		public string 序列号
		{
			get{ return _序列号; }
			set{ _序列号=value; }
		}

		public int 商品ID
		{
			get{ return _商品ID; }
			set{ _商品ID=value; }
		}

		public int 仓库ID
		{
			get{ return _仓库ID; }
			set{ _仓库ID=value; }
		}

		public string 状态
		{
			get{ return _状态; }
			set{ _状态=value; }
		}

		public decimal 进价
		{
			get{ return _进价; }
			set{ _进价=value; }
		}

		public string 备注
		{
			get{ return _备注; }
			set{ _备注=value; }
		}

		public o_NowLib_serial()
		{
			_序列号="";
			_商品ID=0;
			_仓库ID=0;
			_状态="";
			_进价=0;
			_备注="";
		}

		
		/// <summary>
		/// Absent or DBNull columns keep the constructor defaults; numeric columns are parsed from
		/// their text, so a non-numeric value throws.
		/// </summary>
		public void Mapping(DataRow dr)
		{
			{int i=dr.Table.Columns.IndexOf("序列号");if(i>=0){if(dr["序列号"]!=DBNull.Value) _序列号=dr["序列号"].ToString();}}
			{int i=dr.Table.Columns.IndexOf("商品ID");if(i>=0){if(dr["商品ID"]!=DBNull.Value) _商品ID=int.Parse(dr["商品ID"].ToString());}}
			{int i=dr.Table.Columns.IndexOf("仓库ID");if(i>=0){if(dr["仓库ID"]!=DBNull.Value) _仓库ID=int.Parse(dr["仓库ID"].ToString());}}
			{int i=dr.Table.Columns.IndexOf("状态");if(i>=0){if(dr["状态"]!=DBNull.Value) _状态=dr["状态"].ToString();}}
			{int i=dr.Table.Columns.IndexOf("进价");if(i>=0){if(dr["进价"]!=DBNull.Value) _进价=decimal.Parse(dr["进价"].ToString());}}
			{int i=dr.Table.Columns.IndexOf("备注");if(i>=0){if(dr["备注"]!=DBNull.Value) _备注=dr["备注"].ToString();}}
		}
	}

	public class os_NowLib_serial
	{

		/// <summary>
		/// Set true only by a Mapping call that finds rows; stays false otherwise.
		/// </summary>
		public bool isValid;
		public os_NowLib_serial()
		{
			isValid=false;
		}

		public o_NowLib_serial[] objs;

		/// <summary>
		/// Returns false, leaving objs and isValid untouched, for a null DataSet, no tables, or an
		/// empty first table.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if(ds==null) return false;
			if(ds.Tables.Count==0) return false;
			if(ds.Tables[0].Rows.Count<1) return false;
			isValid=true;
			DataTable dt=ds.Tables[0];
			// One slot per row, filled in row order; 3 rows give objs[0..2].
			objs=new o_NowLib_serial[dt.Rows.Count];
			for(int i=0;i<dt.Rows.Count;i++)
			{
				objs[i]=new o_NowLib_serial();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
	}
}
