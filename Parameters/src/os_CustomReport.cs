/*
 * Maps the first table of a DataSet to an array of o_CustomReport, one per row in row order.
 */
using System;

namespace Parameters
{
    public class os_CustomReport
    {
        public bool isValid = false;
        public o_CustomReport[] objs;

        public bool Mapping(System.Data.DataSet ds)
        {
            // Null, table-less or empty input returns false without setting isValid or objs.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            System.Data.DataTable dt = ds.Tables[0];
            // isValid is set before any row is parsed, so an exception from a row leaves it true.
            isValid = true;
            objs = new o_CustomReport[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_CustomReport();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
