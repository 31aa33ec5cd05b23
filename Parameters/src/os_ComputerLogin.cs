/*
 * Turns the first table of a DataSet into an array of o_ComputerLogin, one element per row in row
 * order. isValid is set only when that array is built.
 */
using System;
using System.Data;
namespace Parameters
{
    
    public class os_ComputerLogin
    {
        public o_ComputerLogin[] objs;
        public bool isValid;

        public os_ComputerLogin()
        {
            objs = null;
            isValid = false;
        }

        /// <summary>
        /// If the DataSet is null, has no tables, or its first table has no rows, this returns
        /// false and leaves objs and isValid unchanged. For a three-row table, objs has length
        /// three and objs[i] is mapped from row i.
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
            objs = new o_ComputerLogin[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_ComputerLogin();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;

        }
    }
}
