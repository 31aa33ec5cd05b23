/*
 * Turns sales orders and outgoing sales tickets into database records, one transaction per public
 * method, through the biz_ and db_ helpers. Each method starts a transaction on the shared
 * base_db.dbFunction connection and commits only after every header and line write has succeeded.
 * Any thrown exception is caught, the whole transaction is rolled back, and the exception message
 * is returned. The empty string means success, so callers must treat any other value, even a
 * single space, as failure. Where a record has both a header and lines, the header is written
 * first so that its generated ID can be stamped on each line.
 */
using System;
using Frame.Database;
using System.Windows.Forms;
using Parameters;


namespace Parameters.XiaoShou
{
    public static class 销售订单
    {
        /// <summary>
        /// 根据 已存在的 销售票  生成对应的采购订单票。
        /// 被 调用的 函数： 无
        /// </summary>
        /// <param name="str_订单票ID"></param>
        /// <param name="str_采购订单号"></param>
        /// <returns></returns>
        public static string Create_PiaoSoldalix_采购订单(string str_订单票ID, ref string str_采购订单号)
        {
            // The helper calls below must not be called outside this try block, because the catch
            // is what rolls back every write made since BeginTransaction.
            DBConnect conn = base_db.dbFunction;//用conn，可以完成一个事务处理，可以全部回滚
            conn.BeginTransaction();//这是数据库的事务开始
            try
            {
                o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(str_订单票ID);
                if (oPiaoOutOrder == null)
                    throw new Exception("没有查询出对应的订单项(str_订单票ID = '" + str_订单票ID + "'，对应的订单没有找到)。");

                // Loading the sales order lines must succeed with at least one row before anything
                // is written. An empty order is rejected here, so nothing is written and nothing
                // needs undoing.
                os_Soldalix_Out_Order os销售订单 = biz_Soldalix_Out_Order.Query_osByCond("订单票ID = " + str_订单票ID);
                if (os销售订单 == null || os销售订单.objs == null)
                    throw new Exception("没有查询出对应订单的帐数据。");

                if (os销售订单.objs.Length < 1)
                    throw new Exception("没有查询出对应订单的帐数据。");

                o_Piao_In_Order oPiaoInOrder = new o_Piao_In_Order();//生成一个订单票

                // The supplier ID is set only if a supplier with this exact name exists; otherwise
                // it is left at the object's default.
                o_Supplier got_供应商 = biz_Supplier.Query_oByCond("名称 = '销售订单自动生成'");
                if (got_供应商 != null)
                    oPiaoInOrder.供应商ID = got_供应商.供应商ID;
                // The remark keeps the sales order's remark and appends the source ticket number
                // and handler. A non-empty remark "R" gives "R；转入票号:…", and an empty one gives
                // just "转入票号:…".
                oPiaoInOrder.备注 = oPiaoOutOrder.备注 + (string.IsNullOrEmpty(oPiaoOutOrder.备注) ? "" : "；") + "转入票号:" + oPiaoOutOrder.票号 + "；经办人:" + oPiaoOutOrder.经办人;
                // A warehouse is set only in chain mode with a non-zero LimitLibID.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                    oPiaoInOrder.仓库ID = Frame.global_Set.LimitLibID;
                // This value is provisional and is overwritten with the count of lines actually
                // written.
                oPiaoInOrder.品种数 = oPiaoOutOrder.品种数;
                oPiaoInOrder.状态 = "草稿";//采购订单：草稿 → 已审核 → 已完成
                oPiaoInOrder.操作员 = oPiaoOutOrder.操作员;
                oPiaoInOrder.录入日期 = System.DateTime.Now;
                oPiaoInOrder.票号 = Biz_Common.SelectMaxNum("Piao_In_Order", System.DateTime.Now);
                // The header must be inserted before the lines, because each line needs the new
                // int_订单票ID.
                if (!biz_Piao_In_Order.Add(oPiaoInOrder, out int int_订单票ID))
                    throw new Exception("生成采购订单头档失败。");

                decimal dec_金额 = new decimal(0);
                int int_品种数 = 0;
                foreach (o_Soldalix_Out_Order os_Soldalix_In_Order in os销售订单.objs)
                {
                    o_Soldalix_In_Order o_帐_采购 = new o_Soldalix_In_Order();
                    o_帐_采购.订单票ID = int_订单票ID;
                    o_帐_采购.商品ID = os_Soldalix_In_Order.商品ID;

                    //根据 商品ID 获取默认进价..
                    o_Goods got_商品 = biz_Goods.Query_oByID(os_Soldalix_In_Order.商品ID.ToString());
                    if (got_商品 == null)
                    {
                        throw new Exception("没有查询出对应商品的采购信息，无法生成采购订单( 帐 商品ID=" + os_Soldalix_In_Order.商品ID.ToString() + ")。");
                    }
                    // Lines for goods flagged 不计算库存 = 1 are skipped: they get no purchase line and
                    // add nothing to the amount or the item count.
                    if (got_商品.不计算库存 == 1)//不计算库存的商品不生成采购
                    {
                        continue;
                    }

                    o_帐_采购.数量 = os_Soldalix_In_Order.数量;
                    o_帐_采购.进价 = got_商品.默认进价;
                    // Amount example: a line of 3 at 默认进价 2.5 plus a skipped line gives 订单金额 7.5
                    // and 品种数 1.
                    dec_金额 += o_帐_采购.进价 * o_帐_采购.数量;
                    o_帐_采购.帐备注 = os_Soldalix_In_Order.帐备注;
                    if (!biz_Soldalix_In_Order.Add(o_帐_采购))
                    {
                        throw new Exception("生成采购订单的帐( 帐 商品ID=" + os_Soldalix_In_Order.商品ID.ToString() + ")失败。");
                    }
                    int_品种数++;
                }
                // If every line was skipped, throwing here rolls back the header inserted above,
                // so no empty purchase order remains.
                if (int_品种数 == 0)
                    throw new Exception("销售订单中没有需要采购的库存商品，无法生成采购订单。");
                oPiaoInOrder.订单金额 = dec_金额;
                // The ID is copied onto the object so that Modify updates the header row that was
                // just inserted.
                oPiaoInOrder.订单票ID = int_订单票ID;
                oPiaoInOrder.品种数 = int_品种数;
                if (!biz_Piao_In_Order.Modify(oPiaoInOrder))
                {
                    throw new Exception("修改采购订单的订单金额和订单票ID失败。");
                }
                // The out number is set only on success; on any failure the caller's value is left
                // unchanged.
                str_采购订单号 = oPiaoInOrder.票号;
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
        /// 生成 销售出库单 的票和帐
        /// 被 调用的 函数： 无
        /// </summary>
        /// <param name="oPiaoOutN"></param>
        /// <param name="oSoldalixOutArray"></param>
        /// <returns></returns>
        public static string Create销售出库单(o_Piao_Out oPiaoOutN, o_Soldalix_Out[] oSoldalixOutArray)
        {
            DBConnect conn = base_db.dbFunction;//用conn，可以完成一个事务处理，可以全部回滚
            conn.BeginTransaction();//这是数据库的事务开始
            try
            {
                int int_AddedID = 0;
                // The ref parameter receives the new header ID, which is stored back on the
                // caller's object and then on each line.
                if (!biz_Piao_Out.Add(oPiaoOutN, ref int_AddedID))
                    throw new Exception("增加销售出库单的票信息出错(2)。");
                oPiaoOutN.销售票ID = int_AddedID;
                int int_序号 = 0;
                //处理数据
                foreach (o_Soldalix_Out o_帐 in oSoldalixOutArray)
                {
                    // Lines are numbered 1, 2, 3… in array order. An empty array commits a header
                    // with no lines.
                    o_帐.销售票ID = oPiaoOutN.销售票ID;
                    int_序号++;
                    o_帐.序号 = int_序号;
                    if (!biz_Soldalix_Out.Add(o_帐))
                        throw new Exception("增加销售出库单的帐信息出错。");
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
        /// <summary>
        /// 删除 销售订单 的票和帐
        /// 被 调用的 函数： 无
        /// </summary>
        /// <param name="oPiaoOutOrderID"></param>
        /// <returns></returns>
        public static string Delete_PiaoSoldalix_销售订单(string oPiaoOutOrderID)
        {
            DBConnect conn = base_db.dbFunction;//用conn，可以完成一个事务处理，可以全部回滚
            conn.BeginTransaction();//这是数据库的事务开始
            try
            {
                o_Piao_Out_Order o销售订单票 = biz_Piao_Out_Order.Query_oByID(oPiaoOutOrderID);
                if (o销售订单票 == null)
                    throw new Exception("在修改销售订单时，表示您是否已审核的票不存在(ID = " + oPiaoOutOrderID + ")。");
                // Status "2" (已完成) always blocks deletion. Status "1" (已审核) blocks it only when a
                // sales ticket refers to this order through 订单票ID. A draft ("") is deleted.
                if (o销售订单票.状态 == "2")
                    throw new Exception("修改的销售订单票状态已经为已完成(票号 = " + o销售订单票.票号 + ")，无法修改。");

                if (o销售订单票.状态 == "1")
                {
                    // The outgoing tickets are matched on the order's stored 订单票ID, not on the ID
                    // string passed in.
                    os_Piao_Out os_销售出库票 = biz_Piao_Out.Query_osByCond("订单票ID = " + o销售订单票.订单票ID.ToString());
                    if (os_销售出库票 != null)
                    {
                        if (os_销售出库票.objs.Length > 0)
                        {
                            throw new Exception("修改的销售订单票已经存在对应的销售出库票，无法修改。");
                        }
                    }
                }

                // Lines are deleted before the header. A failure in either step rolls back both.
                if (!(new db_Soldalix_Out_Order().DeleteByCond("订单票ID = " + oPiaoOutOrderID)))
                    throw new Exception("删除销售订单(票号 = " + o销售订单票.票号 + ")对应的帐出错。");

                if (!biz_Piao_Out_Order.Delete(oPiaoOutOrderID))//删除销售订单票头信息
                {
                    throw new Exception("删除销售订单(票号 = " + o销售订单票.票号 + ")的票信息出错。");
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
        /// <summary>
        /// 根据 已存在的 销售票  生成相同的一个新的票订单票。
        /// 被 调用的 函数： 无
        /// </summary>
        /// <param name="oldPiaoOutOrder"></param>
        /// <param name="newPiaoOutOrder"></param>
        /// <returns></returns>
        public static string Trans_复制销售订单(o_Piao_Out_Order oldPiaoOutOrder, o_Piao_Out_Order newPiaoOutOrder)
        {
            DBConnect conn = base_db.dbFunction;//用conn，可以完成一个事务处理，可以全部回滚
            conn.BeginTransaction();//这是数据库的事务开始
            try
            {
                // This check runs inside the try, after the transaction has started, so a null
                // source order is also reported through the rollback-and-message path.
                if (oldPiaoOutOrder == null)
                    throw new Exception("没有查询出对应的订单项(原销售订单不存在)。");

                int Added_Out_Order_ID;
                if (!(biz_Piao_Out_Order.Add(newPiaoOutOrder, out Added_Out_Order_ID)))
                    throw new Exception("复制生成新的销售订单头档失败。");
                else
                    newPiaoOutOrder.订单票ID = Added_Out_Order_ID;

                //生成新的单时，先占用一下单子
                if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, newPiaoOutOrder.订单票ID))
                {
                    // The message is a single space rather than an empty string, so the caller
                    // still sees a non-empty result and treats it as failure.
                    throw new Exception(" ");
                }

                // Lines are copied from the old order ID to the new one, which must already exist
                // from the Add above.
                if (!new db_Piao_Out_Order().Copy_帐明细_从历史到草稿(Added_Out_Order_ID.ToString(), oldPiaoOutOrder.订单票ID.ToString()))
                    throw new Exception("没有查询出帐明细。");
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
