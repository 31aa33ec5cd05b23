using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// The rows of o_CustomerTree that a query returned.
    /// </summary>
    public class os_CustomerTree
    {
        public o_CustomerTree[] objs;
        public bool isValid;

        public os_CustomerTree()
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
            return Mapping(new DataView(ds.Tables[0]));
        }

        /// <summary>
        /// One object per row that the view shows, in its order. No rows returns false and leaves
        /// objs and isValid as they were.
        /// </summary>
        public bool Mapping(DataView dv)
        {
            if (dv == null || dv.Count < 1)
                return false;
            isValid = true;
            objs = new o_CustomerTree[dv.Count];
            for (int i = 0; i < dv.Count; i++)
            {
                objs[i] = new o_CustomerTree();
                objs[i].Mapping(dv[i].Row);
            }
            return true;
        }
    }
}
