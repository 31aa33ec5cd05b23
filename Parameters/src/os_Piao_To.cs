/*
 * Turns the rows of a DataSet's first table into an array of o_Piao_To, one element per row, each
 * filled by that element's own Mapping call.
 */
using System.Data;

namespace Parameters
{
    public class os_Piao_To
    {

        public o_Piao_To[] objs;
        public bool isValid;

        public os_Piao_To()
        {
            // Stays false until Mapping finds at least one row.
            isValid = false;

        }
        /// <summary>
        /// Returns false and leaves objs and isValid unchanged for a null DataSet, no tables, or an
        /// empty first table.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count <= 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable tab = ds.Tables[0];
            objs = new o_Piao_To[tab.Rows.Count];
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                objs[i] = new o_Piao_To();
                objs[i].Mapping(tab.Rows[i]);

            }
            return true;
        }

    }
}
