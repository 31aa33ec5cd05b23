using System.Data;

namespace Parameters
{
    /// <summary>
    /// List of sales order lines (Soldalix_Out_Order).
    /// </summary>
    public class os_Soldalix_Out_Order
    {
        public o_Soldalix_Out_Order[] objs;
        public bool isValid;

        public os_Soldalix_Out_Order()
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
            objs = new o_Soldalix_Out_Order[tab.Rows.Count];
            for (int i = 0; i < tab.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_Out_Order();
                objs[i].Mapping(tab.Rows[i]);
            }
            return true;
        }
    }
}
