/*
 * Turns the first table of a DataSet into an array of o_doc_small_items, one per row, in row
 * order. isValid starts false and is set to true only by a Mapping call that finds at least one
 * row.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    public class os_doc_small_items
    {
        public o_doc_small_items[] objs;
        public bool isValid;
        public os_doc_small_items()
        {
            isValid = false;
        }
        /// <summary>
        /// Returns false and leaves objs and isValid untouched when there is no set, no table, or
        /// no row in the first table. Any other tables are ignored.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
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
            isValid = true;
            DataTable table = (ds).Tables[0];
            objs = new o_doc_small_items[(table).Rows.Count];
            for (int i = 0; i < (table).Rows.Count; i++)
            {
                objs[i] = new o_doc_small_items();
                objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }
}
