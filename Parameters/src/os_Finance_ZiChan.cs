/*
 * Turns the first table of a DataSet into an array with one o_Finance_ZiChan per row, in row
 * order, and sets isValid when that table has rows.
 */
using System.Data;

namespace Parameters
{
    public class os_Finance_ZiChan
    {
        public o_Finance_ZiChan[] objs;
        public bool isValid;

        public os_Finance_ZiChan()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false for a null DataSet, no tables, or an empty first table, leaving objs and
        /// isValid unchanged; on a new object objs then stays null. Tables after the first are
        /// ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            int d;
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                isValid = true;
                DataTable dt = ds.Tables[0];
                objs = new o_Finance_ZiChan[dt.Rows.Count];
                for (d = 0; d < dt.Rows.Count; d++)
                {
                    objs[d] = new o_Finance_ZiChan();
                    objs[d].Mapping(dt.Rows[d]);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
