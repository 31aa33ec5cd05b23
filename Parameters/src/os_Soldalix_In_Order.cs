/*
 * Turns the first table of a DataSet into an array of o_Soldalix_In_Order, one per row in row
 * order, with isValid showing whether that mapping ran.
 */
using System;

using System.Data;

namespace Parameters
{
    public class os_Soldalix_In_Order
    {

        #region 属性
        public o_Soldalix_In_Order[] objs;
        /// <summary>
        /// objs stays null until Mapping succeeds.
        /// </summary>
        public bool isValid = false;
        #endregion


        public os_Soldalix_In_Order()
        {
            isValid = false;
        }

        /// <summary>
        /// 映射
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            // Null input, no tables or an empty first table all return false and leave isValid and
            // objs as they were.
            if (ds == null) return false;
            
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;

            isValid = true;
            DataTable dt = ds.Tables[0];
            // Index i holds row i; any tables after the first are ignored.
            objs = new o_Soldalix_In_Order[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Soldalix_In_Order();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }


    }

}
