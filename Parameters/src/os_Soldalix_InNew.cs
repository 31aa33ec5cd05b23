/*
 * Turns the first table of a DataSet into one o_Soldalix_InNew per row, each filled through its
 * own Mapping call, and reports false without building the array for a null DataSet, no tables or
 * zero rows.
 */
using System.Data;

namespace Parameters
{
    public class os_Soldalix_InNew
    {
        public o_Soldalix_InNew[] objs;
        public bool isValid;
        public os_Soldalix_InNew()
        {
            isValid = false;
        }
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
            // isValid becomes true only here, before any row is mapped.
            if (ds.Tables[0].Rows.Count >= 1)
            {
                isValid = true;
            }
            else
            { return false; }
            System.Data.DataTable dt = ds.Tables[0];
            // Sized to the row count, so objs[h] lines up with row h.
            objs = new o_Soldalix_InNew[dt.Rows.Count];
            for (int h = 0; h < dt.Rows.Count; h++)
            {
                objs[h] = new o_Soldalix_InNew();
                objs[h].Mapping(dt.Rows[h]);
            }
            return true;
        }
    }
}
