using System;
using Frame.Database;

namespace Parameters.CaiGou
{
    /// <summary>
    /// 采购订单: turning a purchase order into its 入库单.
    /// </summary>
    public static class 采购订单
    {
        /// <summary>
        /// 生成 采购入库单 的票和帐 in one transaction. Returns "" on success, else the error message.
        /// </summary>
        public static string New_采购入库单(o_Piao_In oPiaoInN, o_Soldalix_In[] oSoldalixInArray)
        {
            DBConnect conn = base_db.dbFunction;
            conn.BeginTransaction();
            try
            {
                int int_AddedID = 0;
                if (!biz_Piao_In.Add(oPiaoInN, ref int_AddedID))
                    throw new Exception("增加采购入库单的票信息出错。");
                oPiaoInN.入库票ID = int_AddedID;

                int int_序号 = 0;
                foreach (o_Soldalix_In o_帐 in oSoldalixInArray)
                {
                    o_帐.入库票ID = oPiaoInN.入库票ID;
                    int_序号++;
                    o_帐.序号 = int_序号;
                    if (!biz_Soldalix_In.Add(o_帐))
                        throw new Exception("增加采购入库单的帐信息出错。");
                }

                conn.Commit();
                return "";
            }
            catch (Exception ex)
            {
                conn.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
