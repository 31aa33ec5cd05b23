/*
 * Collection of o_RoleRight built from a DataSet's first table; objs stays null and isValid false
 * until Mapping succeeds.
 */
using System;
using System.Data;
namespace Parameters
{
    public class os_RoleRight
    {
        public os_RoleRight()
        {
            isValid = false;
        }

        public o_RoleRight[] objs;
        public bool isValid;

      

        #region 数据映射
        /// <summary>
        /// Only Tables[0] is read, and rows map in order, so three rows give objs[0] to objs[2]
        /// matching rows 0 to 2.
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

            DataTable dt = ds.Tables[0];

            if (dt.Rows.Count < 1)
            {
                return false;
            }

            isValid = true;

            objs = new o_RoleRight[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_RoleRight();
            }

            int k = 0;

            foreach (DataRow dr in dt.Rows)
            {
                objs[k].Mapping(dr);

                k++;
            }

            return true;
        }
        #endregion
    }
}
