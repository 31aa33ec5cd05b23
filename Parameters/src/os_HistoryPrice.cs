/*
 * Turns the first table of a DataSet into an array of o_HistoryPrice, one element per row in row
 * order. isValid becomes true only once the array is allocated.
 */
using System;
using System.Data;

namespace Parameters
{
    
    public class os_HistoryPrice
    {
        public o_HistoryPrice[] objs;
        public bool isValid;

        public os_HistoryPrice()
        {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// A null DataSet, an empty Tables collection or a zero-row first table returns false and
        /// leaves the earlier objs and isValid in place. Any tables after the first are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
                return false;
            isValid = true;
            objs = new o_HistoryPrice[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_HistoryPrice();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;

        }
    }
}
