using System;
using System.Collections.Generic;
using System.Data;


namespace Parameters
{
    /// <summary>
    /// List of o_Supplier objects
    /// --> DO NOT MODIFY. This code is generated.    
    /// </summary>
    public class os_Supplier
    {
        /// <summary>
        /// Initializes a new instance of the 
        /// Parameters.os_Supplier class.
        /// </summary>
        public os_Supplier()
        {
            // fields initialization
            this.isValid = false;
        }


        /// <summary>
        ///  Maps the data from a DataSet to the o_Supplier components
        ///  --> DO NOT MODIFY. This code is generated.
        /// </summary>
        /// <param name="ds">DataSet containing some data</param>
        /// <returns>
        ///  true if the mapping of the DataSet content is successful; 
        ///  otherwise, false.
        /// </returns>
        public bool Mapping(DataSet ds)
        {
            // Null input, no tables or an empty first table all return false.
            if (ds == null)
            {
                // nothing to do ...
            }
            else if (ds.Tables.Count == 0)
            {
                // validity needs to be checked at the higher level
            }
            else if (ds.Tables[0].Rows.Count < 1)
            {
                // nothing to do ...
            }
            else
            {
                // Only set true here; a later call finding no rows returns false but keeps the
                // earlier isValid and objs.
                this.isValid = true;

                // Further tables are ignored.
                DataTable dt = ds.Tables[0];
                this.objs = new o_Supplier[dt.Rows.Count];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.objs[i] = new o_Supplier();
                    this.objs[i].Mapping(dt.Rows[i]);
                }

                return true;
            }

            return false;
        }


        /// <summary>
        /// Null until a call finds rows; then one entry per row of the first table, in row order.
        /// </summary>
        public o_Supplier[] objs;
        public bool isValid;
    }
}
