/*
 * Turns the first table of a DataSet into an o_Lib array, one object per row in row order, with
 * isValid marking that mapping began.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class os_Lib
    {
        partial void _constructor();

        public o_Lib[] objs;
        public bool isValid;
        public os_Lib()
        {
            _constructor();
            isValid=false;
        }

        /// <summary>
        /// Returns false and leaves objs and isValid unchanged for a null DataSet, no tables or an
        /// empty first table; later tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            int i=0;
            if(ds==null)
            {
                return false;
            }
            if(ds.Tables.Count==0)
            {
                return false;
            }
            if(ds.Tables[0].Rows.Count<1)
            {
                return false;
            }
            isValid=true;
            dt=ds.Tables[0];
            objs=new o_Lib[dt.Rows.Count];
            for(i=0;i<dt.Rows.Count;i++)
            {
                objs[i]=new o_Lib();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
