/*
 * Turns the first table of a DataSet into an array of o_PanJallabexDetail, one per row.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_PanJallabexDetail
    {
        /// <summary>
        /// Null until a Mapping call succeeds; after that, its length equals the row count of the
        /// first table.
        /// </summary>
        public o_PanJallabexDetail[] objs;

        public bool isValid;

        #region os_PanJallabexDetail 类的构造函数
        public os_PanJallabexDetail()
        {
            isValid = false;
        }
        #endregion

        #region os_PanJallabexDetail 类的映射函数
        /// <summary>
        /// Returns false, changing neither objs nor isValid, for a null set, no tables or an empty
        /// first table; later tables are ignored.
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

            isValid = true;

            DataTable dt = ds.Tables[0];

            objs = new o_PanJallabexDetail[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanJallabexDetail();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
        #endregion
    }
}
