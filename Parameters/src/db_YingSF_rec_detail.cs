/*
 * Records, in YingSF_rec_detail_adv, the tickets a payment record settles. Insert binds the four
 * values as parameters through db_Command, and SelectByCond reads rows by the caller's condition
 * through dbFunction.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 数据库表[YingSF_rec_detail_adv]: which tickets a payment record (YingSF_rec) settles, and by how much.
    /// </summary>
    public class db_YingSF_rec_detail : base_db
    {
        private const string Table = "YingSF_rec_detail_adv";
        /// <summary>
        /// 付款记录ID points to the payment and 关联票ID to the ticket; the order matches Values.
        /// </summary>
        private static readonly string[] Fields = { "付款记录ID", "关联票ID", "修改金额", "修改优惠额" };

        private static object[] Values(o_YingSF_rec_detail obj1)
        {
            return new object[] { obj1.付款记录ID, obj1.关联票ID, obj1.修改金额, obj1.修改优惠额 };
        }

        public bool Insert(o_YingSF_rec_detail obj1)
        {
            return db_Command.Insert(Table, Fields, Values(obj1));
        }

        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("SELECT * FROM YingSF_rec_detail_adv" + SqlCond.Where(cond));
        }
    }
}
