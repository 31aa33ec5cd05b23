/*
 * Maps every row of a DataSet's first table into an o_Finance_JingYing array in row order, and
 * marks the batch valid once at least one row exists.
 */
using System.Data;

namespace Parameters
{
    public class os_Finance_JingYing
    {
        public o_Finance_JingYing[] objs;
        public bool isValid;

        public os_Finance_JingYing()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false for null, table-less or empty input without touching objs or isValid, so a
        /// failed call keeps the results of an earlier successful one.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count >= 1)
            {
                isValid = true;
            }
            else
            {
                return false;
            }

            DataTable dt = ds.Tables[0];
            objs = new o_Finance_JingYing[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Finance_JingYing();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
