/*
 * Turns the first table of a role query DataSet into an o_Role array, one object per row in row
 * order, and sets isValid once rows are found. Mapping must succeed before objs is read, because
 * objs stays null until then.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Parameters
{
    /// <summary>
    /// 角色信息列表参数实体
    /// </summary>
    public class os_Role
    {
        public o_Role[] objs;	// 角色对象数组
        public bool isValid;		// 结果集是否有效标志

        public os_Role()
        {
            {
                #region add
                isValid = false;
                #endregion

            }
        }
        /// <summary>
        /// 将角色信息的结果集DataSet根据行顺序映射到本对象列表
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            // A null DataSet, one with no tables, or an empty first table all return false without
            // changing objs or isValid.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            else
            {
                isValid = true;
            }
            dt = ds.Tables[0];

            objs = new o_Role[dt.Rows.Count];            // 建立角色对象的数组，长度与结果集行数相同
            int i;
            i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Each row gets a fresh o_Role, so a DBNull column in that row keeps the default 0
                // or empty string.
                objs[i] = new o_Role();
                objs[i].Mapping(dr);
                i++;
            }
            return true;
		}
    }
}
