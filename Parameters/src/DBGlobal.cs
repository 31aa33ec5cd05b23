using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Checks on the tables behind the biz_ classes.
    /// </summary>
    public static class DBGlobal
    {
        /// <summary>
        /// Whether the table of a biz_ class (its name without "biz_", e.g. CustomerTree) answers a
        /// query on the current connection.
        /// </summary>
        public static bool biz_TableExist(Type bizType)
        {
            string table = bizType.Name.StartsWith("biz_") ? bizType.Name.Substring(4) : bizType.Name;
            return base_db.dbFunction.GetDataSet("SELECT COUNT(*) FROM " + table) != null;
        }
    }
}
