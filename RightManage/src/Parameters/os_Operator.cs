/*
 * Turns the first table of a DataSet into an array of o_Operator, one per row in row order.
 * isValid is set to true only after every row has been mapped. Callers should check the return
 * value or isValid before reading objs.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class os_Operator
    {
        public o_Operator[] objs;
        public bool isValid;

        public os_Operator()
        {
            this.isValid = false;
        }

        /// <summary>
        /// Returns false for a null set, a set with no tables or an empty first table, leaving objs
        /// and isValid unchanged. Any tables after the first are ignored.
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
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            DataTable table = ds.Tables[0];
            // The array matches the row count, so 3 rows give objs[0] to objs[2]. If a row's
            // Mapping throws, objs has already been replaced but isValid is not set.
            this.objs = new o_Operator[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Operator();
                this.objs[i].Mapping(table.Rows[i]);
            }
            this.isValid = true;
            return true;
        }
    }
}
