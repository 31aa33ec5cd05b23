using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[db_ChangeGroup]: shift handovers (交接班).
    /// </summary>
    public class db_ChangeGroup : base_db
    {
        private const string Table = "db_ChangeGroup";
        private static readonly string[] Fields = { "交班操作员", "接班操作员", "changTime", "交班金额", "收款金额", "备注" };

        private static object[] Values(o_ChangeGroup obj1)
        {
            return new object[] { obj1.交班操作员, obj1.接班操作员, obj1.changTime, obj1.交班金额, obj1.收款金额, obj1.备注 };
        }

        public bool Insert(o_ChangeGroup obj1, ref int autoID)
        {
            return db_Command.Insert(Table, Fields, Values(obj1), ref autoID);
        }

        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM db_ChangeGroup" + SqlCond.Where(cond));
        }

        // The current shift: the audited sales tickets that no handover has closed yet, the
        // same tickets that Update_销售票班组 puts into the shift when it is handed over.
        private const string 本班销售票 = " FROM 销售票 WHERE (班组ID=0 OR 班组ID IS NULL) AND 票状态=?";

        /// <summary>
        /// The discounts given in the current shift.
        /// </summary>
        public decimal Select_优惠额_交接班()
        {
            DataSet ds = db_Command.Select("SELECT SUM(优惠额)" + 本班销售票, FrmState.审);
            return ds == null ? 0 : Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// The takings of the current shift per payment method (付款方式, also as 付款方式_交接班
        /// for the handover grid, and 金额).
        /// </summary>
        public DataSet SelectStatShouKuanByOperator()
        {
            return db_Command.Select("SELECT 付款方式,付款方式 AS 付款方式_交接班,SUM(收款额) AS 金额" + 本班销售票 + " GROUP BY 付款方式", FrmState.审);
        }

        /// <summary>
        /// The sales tickets of the current shift, under the column names of the handover grid.
        /// </summary>
        public DataSet SelectShouKuanByOperator()
        {
            return db_Command.Select("SELECT 销售票.*,T_Customer.顾客名称,销售票.收款额 AS totalPrice,销售票.付款方式 AS name"
                + " FROM 销售票 LEFT JOIN T_Customer ON 销售票.顾客ID=T_Customer.ID"
                + " WHERE (销售票.班组ID=0 OR 销售票.班组ID IS NULL) AND 销售票.票状态=? ORDER BY 销售票.时间", FrmState.审);
        }

        /// <summary>
        /// Puts every audited sales ticket that no shift has closed yet into shift int_班组ID.
        /// </summary>
        public bool Update_销售票班组(int int_班组ID)
        {
            return db_Command.Execute("UPDATE 销售票 SET 班组ID=? WHERE (班组ID=0 OR 班组ID IS NULL) AND 票状态=?", int_班组ID, FrmState.审);
        }
    }
}
