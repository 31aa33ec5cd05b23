using System.Data;

namespace Parameters
{
    /// <summary>
    /// List of payment records (YingSF_rec).
    /// </summary>
    public class os_YingSF_rec
    {
        public o_YingSF_rec[] objs;
        public bool isValid;

        public os_YingSF_rec()
        {
            isValid = false;
        }

        /// <summary>
        /// One object per row of the first table. Returns false for no data set, no tables or no
        /// rows, and then leaves objs and isValid as they were.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable tab = ds.Tables[0];
            objs = new o_YingSF_rec[tab.Rows.Count];
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                objs[i] = new o_YingSF_rec();
                objs[i].Mapping(tab.Rows[i]);
            }
            return true;
        }
    }
}
