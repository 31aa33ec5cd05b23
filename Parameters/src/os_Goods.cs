/*
 * Converts the first table of a DataSet into an array of o_Goods, one per row, with each row's
 * fields filled by o_Goods.Mapping.
 */
using System.Data;

namespace Parameters
{
    public class os_Goods
    {
        public o_Goods[] objs;
        public bool isValid;
        public os_Goods()
        {
            isValid = false;
        }
        /// <summary>
        /// Returns false for a null DataSet, no tables or an empty first table, leaving objs and
        /// isValid unchanged.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count != 0)
            {
                if (ds.Tables[0].Rows.Count >= 1)
                {
                    // Set before the rows are mapped.
                    isValid = true;
                }
                else
                    return false;
            }
            else
                return false;
            DataTable dt = ds.Tables[0];
            objs = new o_Goods[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Goods();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
