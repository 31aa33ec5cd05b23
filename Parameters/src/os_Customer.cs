/*
 * Maps the first table of a DataSet into an array of o_Customer, one element per row, each filled
 * by o_Customer.Mapping.
 */
using System.Data;

namespace Parameters
{
    ///<summary>
    /// Table Name: Customer
    /// Description:客户信息
    ///</summary>
    public class os_Customer
    {
        public o_Customer[] objs;
        public bool isValid;

        public os_Customer()
        {
            this.objs = null;
            this.isValid = false;
        }

        /// <summary>
        /// Returns false for a null DataSet, no tables or zero rows, leaving objs and isValid
        /// unchanged. For a table with 3 rows it builds a 3-element array and sets isValid to true.
        /// </summary>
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
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count >= 1)
            {
                this.isValid = true;
                this.objs = new o_Customer[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    objs[i] = new o_Customer();
                    objs[i].Mapping(dt.Rows[i]);
                }
                return true;
            }
            return false;
        }
    }
}
