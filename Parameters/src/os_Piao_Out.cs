/*
 * Builds an array of o_Piao_Out objects from the first table of a DataSet, one per row, each
 * filled by that object's own Mapping.
 */
using System;
using System.Data;
namespace Parameters
{
    public class os_Piao_Out
    {
        public o_Piao_Out[] objs;
        public bool isValid;
        public os_Piao_Out()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // A null set, no tables or an empty first table each return false and leave objs and
            // isValid unchanged; any tables after the first are ignored.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count < 1)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            isValid = true;
            DataTable tb = ds.Tables[0];
            this.objs = new o_Piao_Out[tb.Rows.Count];
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_Out();
                this.objs[i].Mapping(tb.Rows[i]);
            }
            return true;
        }
    }
}
