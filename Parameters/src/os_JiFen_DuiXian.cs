/*
 * Turns the first table of a DataSet into an o_JiFen_DuiXian array, one element per row, in row
 * order.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// Objects 表 对象o_JiFen_DuiXian for C#
	/// </summary>
	public class os_JiFen_DuiXian
	{
		public os_JiFen_DuiXian() { isValid = false;objs = null; }
		public o_JiFen_DuiXian[] objs;
		#region Mapping
		/// <summary>
		/// Returns false and leaves objs and isValid untouched for a null set, no tables, or an
		/// empty first table. isValid is set before rows are mapped, so a throwing row leaves it
		/// true with a partly filled array.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if( ds == null )
			{
				return false;
			}
			else
			{
				if(ds.Tables.Count==0)
				{
					return false;
				}
				else
				{
					if( ds.Tables[0].Rows.Count < 1 )
					{
						return false;
					}
					else
					{
						isValid = true;
						DataTable dt = ds.Tables[0];
						objs = new o_JiFen_DuiXian[dt.Rows.Count];
						int i = 0;
						foreach (DataRow dr in dt.Rows)
						{
							objs[i] = new o_JiFen_DuiXian();
							objs[i].Mapping(dr);
							i++;
						}
						return true;
					}
				}
			}
		}	
		#endregion
		public bool isValid;
	}
}
