/*
 * Purchase-order operations on the shared connection base_db.dbFunction. New_采购入库单 and Delete_采购订单
 * each run their writes in one transaction and return the error as a message rather than throwing
 * it. The two Check_采购订单单品唯一性 overloads read an order's lines and name the goods that appear more
 * than once. The 状态 constants are the values an order's 状态 is compared to.
 */
using System;
using System.Data;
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
                // The ticket is written first because its new key, returned through int_AddedID,
                // becomes the 入库票ID of every line below.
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
                // Any failure, whether thrown here or by the calls above, rolls back the ticket
                // and every line already added, and its message goes back to the caller.
                conn.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 删除 采购订单 的票和帐。已完成的订单、已生成入库单的订单不能删除。Returns "" on success.
        /// </summary>
        public static string Delete_采购订单(string str_订单票ID)
        {
            DBConnect conn = base_db.dbFunction;
            conn.BeginTransaction();
            try
            {
                o_Piao_In_Order oOrder = biz_Piao_In_Order.Query_oByID(str_订单票ID);
                if (oOrder == null)
                    throw new Exception("订单不存在(ID = " + str_订单票ID + ")。");
                if (oOrder.状态 == 状态_已完成)
                    throw new Exception("订单(票号 = " + oOrder.票号 + ")已完成，不能删除。");
                // Any 入库单 that still points at the order blocks deletion; after that check, the
                // order's lines are removed before its ticket.
                if (biz_Piao_In.Query_osByCond("a.订单票ID = " + oOrder.订单票ID) != null)
                    throw new Exception("订单(票号 = " + oOrder.票号 + ")已生成入库单，请先删除入库单。");
                if (!new db_Soldalix_In_Order().DeleteByCond("订单票ID = " + oOrder.订单票ID))
                    throw new Exception("删除采购订单(票号 = " + oOrder.票号 + ")的帐出错。");
                if (!new db_Piao_In_Order().Delete(oOrder.订单票ID.ToString()))
                    throw new Exception("删除采购订单(票号 = " + oOrder.票号 + ")的票出错。");
                conn.Commit();
                return "";
            }
            catch (Exception ex)
            {
                conn.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 一张订单中同一商品只能有一行：返回 "" 或重复商品的提示。
        /// </summary>
        public static string Check_采购订单单品唯一性(string str_订单票ID)
        {
            DataSet ds = new db_Soldalix_In_Order().SelectBy_订单票ID(str_订单票ID);
            return ds == null ? "读取订单明细失败。" : Check_采购订单单品唯一性(ds.Tables[0]);
        }

        /// <summary>
        /// The rows carry 商品ID and 品名; each goods that comes more than once is named once.
        /// </summary>
        public static string Check_采购订单单品唯一性(DataTable dt帐)
        {
            var seen = new System.Collections.Generic.HashSet<string>();
            var repeated = new System.Collections.Generic.List<string>();
            foreach (DataRow dr in dt帐.Rows)
            {
                string id = Convert.ToString(dr["商品ID"]);
                string name = Convert.ToString(dr["品名"]);
                // HashSet.Add returns false on a repeated 商品ID, and repeated holds names, so each
                // name is listed once; for example, rows with 商品ID 1, 2, 1, 1 and 品名 A, B, A, A
                // give "订单中商品重复：A".
                if (!seen.Add(id) && !repeated.Contains(name))
                    repeated.Add(name);
            }
            return repeated.Count == 0 ? "" : "订单中商品重复：" + string.Join("、", repeated.ToArray());
        }

        /// <summary>采购订单的状态：草稿 → 已审核 → 已完成 (Query 的采购订单查询按这些值过滤)。</summary>
        public const string 状态_草稿 = "草稿";
        public const string 状态_已审核 = "已审核";
        public const string 状态_已完成 = "已完成";
    }
}
