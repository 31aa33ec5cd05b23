/*
 * Turns the first table of a DataSet into an array of o_Files, one per row and in row order. Other
 * tables in the DataSet are ignored.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Parameters
{
    public class os_Files
    {
        public o_Files[] objs;
        public bool isValid;

        public os_Files()
        {
            this.isValid=false;
        }



        /// <summary>
        /// Returns false and leaves objs unset and isValid false when the DataSet is null, has no
        /// tables or its first table has no rows.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            System.Data.DataTable dt=ds.Tables[0];
            this.objs = new o_Files[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_Files();
                  // Each row is mapped into a freshly built object, so its defaults apply.
                  this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }






    }
}
