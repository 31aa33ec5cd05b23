/*
 * Turns the first table of a DataSet into an array of o_Piao_In, one per row, each filled by its
 * own Mapping call.
 */
using System;
using System.Data;
namespace Parameters
{
	
	public class os_Piao_In //入口
	{
		
		public o_Piao_In[] objs;  
		public bool isValid;    
		public os_Piao_In()
		{
			isValid = false;
		}

		/// <summary>
		/// Returns false for a null DataSet, one with no tables, or an empty first table, leaving
		/// objs and isValid unchanged.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			#region 空值处理

			if (ds == null)
				return false;
			if (ds.Tables.Count == 0)
				return false;

			#endregion

			DataTable t = ds.Tables[0];
			if (t.Rows.Count < 1)
				return false;
			isValid = true;

			objs = new o_Piao_In[t.Rows.Count];
			for (int i = 0; i < t.Rows.Count; i++)
			{
				objs[i] = new o_Piao_In();
				objs[i].Mapping(t.Rows[i]);
			}
			return true;
		}

	}


}
