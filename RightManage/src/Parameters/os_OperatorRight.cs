/*
 * Turns the first table of a DataSet into an o_OperatorRight array with one entry per row, in row
 * order. isValid records whether any row was found.
 */
using System.Data;

namespace Parameters
{
    public class os_OperatorRight
    {
        public o_OperatorRight[] objs;
        public bool isValid;

        public os_OperatorRight()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false and leaves objs unassigned for a null DataSet, one with no tables, or an
        /// empty first table.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;

            if (ds.Tables[0].Rows.Count >= 1)
            {
                isValid = true;
            }
            else
            {
                return false;
            }

            DataTable dt = ds.Tables[0];

            objs = new o_OperatorRight[dt.Rows.Count];

            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_OperatorRight();
            }

            i = 0;
            // Each row's data is mapped into the object already created at the same index.
            foreach (DataRow dr in dt.Rows)
            {
                objs[i].Mapping(dr);
                i++;
            }

            return true;
        }
    }
}
