/*
 * Turns the first table of a DataSet into an array of o_PanJallabex, one per row, each filled by
 * its own Mapping, and sets isValid only when that table has rows.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_PanJallabex
    {
        public o_PanJallabex[] objs;
        public bool isValid;

        public os_PanJallabex()
        {
            this.isValid = false;
        }

        public bool Mapping(System.Data.DataSet ds)
        {
            // On null, tableless or rowless input, Mapping returns false and leaves objs and
            // isValid as they were, so on a new object objs stays null.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;

            DataTable datatable;

            datatable = ds.Tables[0];
            if (datatable.Rows.Count < 1) return false;

            this.isValid = true;

            objs = new o_PanJallabex[datatable.Rows.Count];
            for (int i = 0; i < datatable.Rows.Count; i++)
            {
                objs[i] = new o_PanJallabex();
                objs[i].Mapping(datatable.Rows[i]);
            }
            return true;
        }
    }
}
