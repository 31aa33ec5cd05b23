/*
 * Converts the first table of a DataSet into an array of o_Soldalix_In objects, one per row in row
 * order, and sets isValid when that table has at least one row.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Soldalix_In
    {
        public o_Soldalix_In[] objs;

      
        public bool isValid;

        public os_Soldalix_In()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // A null set, a set with no tables, or an empty first table returns false and leaves
            // objs and isValid unchanged.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            DataTable objTable = ds.Tables[0];
            objs = new o_Soldalix_In[objTable.Rows.Count];
            for (int i = 0; i < objTable.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_In();
                objs[i].Mapping(objTable.Rows[i]);
            }
            return true;
        }
    }
}
