using System.Data;

namespace Common
{
    /// <summary>
    /// 报表数据填充
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Appends one report record per row of the table. Each column goes to the report field of
        /// the same name; DBNull goes in as an empty value.
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport report, DataTable dt)
        {
            grproLib.GRRecordset recordset = report.DetailGrid.Recordset;
            foreach (DataRow row in dt.Rows)
            {
                recordset.Append();
                foreach (DataColumn column in dt.Columns)
                {
                    grproLib.IGRField field = report.FieldByName(column.ColumnName);
                    if (field != null)
                    {
                        field.Value = row[column];
                    }
                }
                recordset.Post();
            }
        }

        /// <summary>
        /// 报表组件的正版注册（启动时调用）。The engine's licence key is not part of this tree and none is
        /// made here: the registration never passes, and the engine runs unregistered.
        /// </summary>
        public static bool GridppReport_正版注册()
        {
            return false;
        }
    }
}
