/*
 * Turns the first table of a DataSet into an o_GoodsBili array, one object per row in row order.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace Parameters
{
	public class os_GoodsBili
	{
		public os_GoodsBili()
		{
			isValid = false ;
		}

		/// <summary>
		/// A null set, a set with no tables, or an empty first table returns false and leaves objs
		/// and isValid untouched.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if(ds == null)
			{
				return false ;
			}
			if(ds.Tables.Count == 0)
			{
				return false ;
			}
			if(ds.Tables[0].Rows.Count < 1)
			{
				return false ;
			}
			isValid = true ;
			DataTable dt = ds.Tables[0];
			// A three-row table gives an objs array of length 3.
			objs = new o_GoodsBili[dt.Rows.Count];
			for(int i=0;i<dt.Rows.Count;i++)
			{
				objs[i] = new o_GoodsBili();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}

		public o_GoodsBili[] objs;
		public bool isValid;
	}
}
