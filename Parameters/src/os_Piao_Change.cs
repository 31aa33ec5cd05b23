/*
 * Turns the first table of a DataSet into an array of o_Piao_Change, one per row, and records in
 * isValid whether rows were mapped.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{    
	public partial class os_Piao_Change
	{
		/// <summary>
		/// objs stays null until Mapping succeeds. After a successful call, its length equals the
		/// first table's row count.
		/// </summary>
		public o_Piao_Change[] objs;
		public bool isValid;

		[MethodImpl(MethodImplOptions.NoInlining)]
public os_Piao_Change()
		{
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.bmV7cbWzUL71I();
            isValid = false;
        }
		
	
		/// <summary>
		/// Returns false without changing objs or isValid when the set is null, has no tables, or
		/// has an empty first table. Values left by an earlier successful call therefore remain.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
public bool Mapping(DataSet ds)
		{
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            // isValid is set before the loop, so it is already true if a row's Mapping throws.
            isValid = true;
            DataTable dt = ds.Tables[0];
            objs = new o_Piao_Change[dt.Rows.Count];
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                objs[row] = new o_Piao_Change();
                objs[row].Mapping(dt.Rows[row]);
            }
            return true;
        }
	}		
}
