using System.Collections.Generic;

namespace Frame.Map
{
    /// <summary>
    /// The physical table behind each logical table name that a db_ class opens (db_Soldalix_To
    /// opens "帐调单"). A name that nobody has mapped is its own table.
    /// </summary>
    public static class base_map
    {
        public static readonly TableList gDBTableList = new TableList();
    }

    public class TableList : Dictionary<string, string>
    {
        public new string this[string logicalName]
        {
            get
            {
                string table;
                return TryGetValue(logicalName, out table) ? table : logicalName;
            }
            set { base[logicalName] = value; }
        }
    }

    /// <summary>
    /// One opened table: its physical name and the name of its column map.
    /// </summary>
    public class base_table
    {
        public base_table(string tableName, string tableMap)
        {
            TableName = tableName;
            TableMap = tableMap;
        }

        public string TableName { get; private set; }

        public string TableMap { get; private set; }
    }
}
