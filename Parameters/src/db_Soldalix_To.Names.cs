using Frame.Map;

namespace Parameters
{
    /// <summary>
    /// The table and key columns that db_Soldalix_To's SQL names; the table is the one its
    /// constructor opens (帐调单, as the tree's other SQL for these lines names it).
    /// </summary>
    public partial class db_Soldalix_To
    {
        private const string DBCOLUMNNAME_调库帐ID = "调库帐ID";
        private const string DBCOLUMNNAME_调库票ID = "调库票ID";

        private base_table dbTable;

        private string DBTABLE_Soldalix_To
        {
            get { return dbTable.TableName; }
        }
    }
}
