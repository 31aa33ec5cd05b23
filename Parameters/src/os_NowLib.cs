/*
 * Builds one o_NowLib per row of a DataSet's first table, kept in objs in the same row order.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
   public class os_NowLib
    {
	   public o_NowLib[] objs;
       public bool isValid = false;

       public os_NowLib()
       {

       }

       /// <summary>
       /// 映射所有指定的值
       /// </summary>
       public bool Mapping(System.Data.DataSet ds)
       {
           // Returns false for a null DataSet, no table or no rows, leaving objs and isValid as
           // they were; isValid is only ever set to true.
           if (ds == null) return false;
           if (ds.Tables.Count < 1) return false;
           if (ds.Tables[0].Rows.Count < 1) return false;
           isValid = true;
           System.Data.DataTable t = ds.Tables[0];
           objs = new o_NowLib[t.Rows.Count];
           for (int i = 0; i < t.Rows.Count; i++)
           {
               objs[i] = new o_NowLib();
               objs[i].Mapping(t.Rows[i]);
           }
           return true;

       }

    }
}
