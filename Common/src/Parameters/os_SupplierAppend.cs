using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// The rows of o_SupplierAppend that a query returned.
    /// </summary>
    public class os_SupplierAppend
    {
        public o_SupplierAppend[] objs;
        public bool isValid;

        public os_SupplierAppend()
        {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// Reads Tables[0]. A null set, no tables or no rows returns false and leaves objs and
        /// isValid as they were.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0)
                return false;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
                return false;
            isValid = true;
            objs = new o_SupplierAppend[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_SupplierAppend();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
