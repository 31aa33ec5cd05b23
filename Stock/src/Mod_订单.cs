/*
 * Turns purchase and sales orders into stock documents through two static methods that share the
 * same shape: validate the order, build a header, build one detail line per order row or stock
 * batch, hand both to a Parameters creation routine, then re-read the saved header by its 票号. Each
 * method reports every failure with a MessageBox and returns false, so it is meant to run on the
 * UI thread. The sales path also reads current stock (NowLib) and splits each order row across
 * batches by earliest 有效期.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Holds no state; both methods read the global settings in Frame.global_Set (chain mode,
    /// limited warehouse, current operator) at call time.
    /// </summary>
    public class Mod_订单
    {
        /// <summary>
        /// 从采购订单生成入库单
        /// </summary>
        /// <param name="oPiaoInOrder"></param>
        /// <param name="oPiaoInNew"></param>
        /// <returns></returns>
        public static bool do_从采购订单生成入库单(o_Piao_In_Order oPiaoInOrder, out o_Piao_In oPiaoInNew)
        {
            List<o_Soldalix_In> dtSoldalix = new List<o_Soldalix_In>();
            o_Soldalix_In oSoldalix;
            DataSet ds = null;

            // The out parameter is set to a new header before the item rows are checked, so after
            // a false return it may still hold an unsaved object; callers must go by the return
            // value.
            oPiaoInNew = null;
            if (oPiaoInOrder == null)
            {
                MessageBox.Show("采购订单信息为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            ///生成入库单
            oPiaoInNew = new o_Piao_In();
            oPiaoInNew.备注 = oPiaoInOrder.备注;
            // In chain mode with a limited warehouse, that warehouse replaces the order's own
            // 仓库ID; a LimitLibID of 0 means no limit.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                oPiaoInNew.仓库ID = Frame.global_Set.LimitLibID;
            }
            else
            {
                oPiaoInNew.仓库ID = oPiaoInOrder.仓库ID;
            }
            oPiaoInNew.操作员 = Frame.global_Set.sNowOperatorName;
            oPiaoInNew.供应商ID = oPiaoInOrder.供应商ID;
            oPiaoInNew.日期 = DateTime.Now.Date;
            // The ticket number is taken from SelectMaxNum for today's date and is later the only
            // key used to find the saved receipt again.
            oPiaoInNew.票号 = Biz_Common.SelectMaxNum("97012", DateTime.Now);
            oPiaoInNew.单据号 = oPiaoInOrder.单据号;
            // A new receipt waits for audit, which (like the stock-in list) knows a purchase as
            // "普通采购入库".
            oPiaoInNew.票状态 = "票待审核";
            oPiaoInNew.品种数 =oPiaoInOrder.品种数;
            oPiaoInNew.时间 = DateTime.Now;
            oPiaoInNew.入库方式 = "普通采购入库";
            // The header amount is copied from the order total, not summed from the detail lines
            // built below, so the two can differ if order rows changed.
            oPiaoInNew.入库金额 = oPiaoInOrder.订单金额;
            oPiaoInNew.订单票ID = oPiaoInOrder.订单票ID;
            oPiaoInNew.采购员 = oPiaoInOrder.经办人;

            ds = new Parameters.db_Soldalix_In_Order().SelectBy_订单票ID(oPiaoInOrder.订单票ID.ToString());

            // An order with no item rows is refused, so an empty receipt is never passed to the
            // creation routine.
            if (ds ==null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("该入库单没有商品信息", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                oSoldalix = new o_Soldalix_In();
                oSoldalix.进价 = Frame.DataType.decimal_from_obj(dr["进价"]);
                oSoldalix.批号 = "";
                oSoldalix.商品ID = Frame.DataType.int_from_obj(dr["商品ID"]);
                oSoldalix.时间 = DateTime.Now;
                oSoldalix.数量 = Frame.DataType.decimal_from_obj(dr["数量"]);
                // Line amount is price times quantity, e.g. 进价 12.5 × 数量 4 gives 金额 50; 批号 is left
                // empty because a purchase order carries no batch.
                oSoldalix.金额 = (oSoldalix.进价) * (oSoldalix.数量);
                oSoldalix.帐备注 = Frame.DataType.string_from_obj(dr["备注"]);
                dtSoldalix.Add(oSoldalix);
            }

            // An empty string from New_采购入库单 means success; any other text is shown to the user as
            // the error.
            string resultMsg = Parameters.CaiGou.采购订单.New_采购入库单(oPiaoInNew, dtSoldalix.ToArray());

            if (resultMsg != "")
            {
                MessageBox.Show(resultMsg, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Reloading by 票号 replaces the in-memory header with the stored record, so the caller
            // gets the saved values, including its database ID.
            oPiaoInNew = Parameters.biz_Piao_In.Query_oByCond("票号='" + oPiaoInNew.票号 + "'");

            if (oPiaoInNew == null)
            {
                MessageBox.Show("采购入库单生成出现错误", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 从销售订单生成销售单
        /// </summary>
        /// <param name="oPiaoOutOrder"></param>
        /// <param name="oPiaoOutNew"></param>
        /// <returns></returns>
        public static bool do_从销售订单生成销售单(o_Piao_Out_Order oPiaoOutOrder, out o_Piao_Out oPiaoOutNew)
        {
            oPiaoOutNew = null;
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("销售订单信息为空", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Collects the warehouses stock may be taken from; their order in this list is the
            // order in which shortages are filled later.
            List<int> dst_LibID = new List<int>();
            //连锁模式下使用限定仓库
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)
            {
                dst_LibID.Add(Frame.global_Set.LimitLibID);
            }

            //未限定仓库时选择出库仓库
            if (dst_LibID.Count == 0)
            {
                // Without a chain-mode limit the user picks warehouses; cancelling the dialog
                // aborts with false before any header is built.
                FrmD_选择指定仓库 o = new FrmD_选择指定仓库();
                if (o.ShowDialog() == DialogResult.OK)
                {
                    dst_LibID = o.仓库List;
                }
                else return false;
            }

            oPiaoOutNew = new o_Piao_Out();
            oPiaoOutNew.备注 = oPiaoOutOrder.备注;
            oPiaoOutNew.操作员 = Frame.global_Set.sNowOperatorName;
            oPiaoOutNew.顾客ID = oPiaoOutOrder.顾客ID;
            oPiaoOutNew.票号 = Biz_Common.SelectMaxNum("97013", DateTime.Now);
            oPiaoOutNew.单据号 = oPiaoOutOrder.单据号;
            // The sale starts in the new state with zero totals; totals and 品种数 are summed line by
            // line in the loop below.
            oPiaoOutNew.票状态 = FrmState.新增;
            oPiaoOutNew.品种数 = 0;
            oPiaoOutNew.日期 = DateTime.Now.Date;
            oPiaoOutNew.销售方式 = "正常销售";
            oPiaoOutNew.成本金额 = 0;
            oPiaoOutNew.销售金额 = 0;
            oPiaoOutNew.利润 = 0;
            oPiaoOutNew.时间 = DateTime.Now;
            oPiaoOutNew.订单票ID = oPiaoOutOrder.订单票ID;
            oPiaoOutNew.业务员 = oPiaoOutOrder.经办人;

            // Both warehouse fields are set only when exactly one warehouse applies; with several,
            // each detail line carries its own 仓库ID instead.
            if (dst_LibID.Count == 1)
            {
                oPiaoOutNew.强制仓库ID = dst_LibID[0];
            }

            if (dst_LibID.Count == 1)
            {
                oPiaoOutNew.仓库ID = dst_LibID[0];
            }

            List<o_Soldalix_Out> dtSoldalix = new List<o_Soldalix_Out>();
            DataSet ds = new Parameters.db_Soldalix_Out_Order().SelectBy_OutPiaoID2(oPiaoOutOrder.订单票ID.ToString(), "");
            // When this count is 0, an empty stock query does not stop the method.
            int ok = new db_Soldalix_Out_Order().Select_非不计库存商品种数(oPiaoOutOrder.订单票ID);
            DataSet dsLib = null;
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                // Builds a comma list for the SQL IN clause, e.g. IDs 3 and 5 give "3,5," and then
                // "3,5" after TrimEnd.
                string strLibID = "";
                foreach (int id in dst_LibID)
                {
                    strLibID += id + ",";
                }
                strLibID = strLibID.TrimEnd(',');
                // Loads stock rows only for goods on this order and only in the chosen warehouses;
                // the per-goods filtering happens in memory later.
                dsLib = new db_NowLib().SelectByCond(" where 商品ID in(select 商品ID from Soldalix_Out_Order where 订单票ID=" + oPiaoOutOrder.订单票ID + ") and 仓库ID in(" + strLibID + ")");

                if (ok != 0 && (dsLib == null || dsLib.Tables.Count == 0 || dsLib.Tables[0].Rows.Count == 0))
                {
                    MessageBox.Show("没有找到商品库存信息");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("没有找到订单商品信息", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            string resultMessage = "";
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                decimal Num1 = Frame.DataType.decimal_from_obj(dr["数量"]);
                int goodsID = Frame.DataType.int_from_obj(dr["商品ID"].ToString());
                decimal xsPrice = Frame.DataType.decimal_from_obj(dr["售价"]);
                decimal discount = Frame.DataType.decimal_from_obj(dr["折扣"]);
                string remark = dr["帐备注"].ToString();
                o_Goods oGoods = biz_Goods.Query_oByID(goodsID.ToString());
                if (oGoods == null)
                {
                    MessageBox.Show("查询商品信息出错");
                    continue;
                }
                // Goods flagged 不计算库存 = 1 take no stock: one line for the full quantity, with 进价,
                // 批号, 仓库ID, supplier and 有效期 taken from a newly constructed o_NowLib rather than
                // from any stock row.
                if (oGoods.不计算库存 == 1)
                {
                    o_NowLib oNowLibNew = new Parameters.o_NowLib();
                    o_Soldalix_Out oSoldalix = new o_Soldalix_Out();
                    oSoldalix.数量 = Num1;
                    oSoldalix.进价 = oNowLibNew.进价;
                    oSoldalix.卖价 = xsPrice;
                    oSoldalix.成本金额 = (oSoldalix.数量) * (oSoldalix.进价);
                    oSoldalix.销售金额 = (oSoldalix.数量) * (oSoldalix.卖价);
                    oSoldalix.利润 = (oSoldalix.销售金额) - (oSoldalix.成本金额);
                    oSoldalix.批号 = oNowLibNew.批号;
                    oSoldalix.商品ID = goodsID;
                    oSoldalix.仓库ID = oNowLibNew.仓库ID;
                    oSoldalix.帐供应商ID = oNowLibNew.供应商ID;
                    oSoldalix.有效期 = oNowLibNew.有效期;
                    oSoldalix.折扣 = discount;
                    oSoldalix.帐备注 = remark;
                    oSoldalix.时间 = DateTime.Now;
                    // A line with selling price 0 is flagged as a gift (1); any other price gives
                    // 0.
                    oSoldalix.赠品标志 = (oSoldalix.卖价 == 0 ? 1 : 0);

                    oPiaoOutNew.销售金额 = oPiaoOutNew.销售金额 + (oSoldalix.销售金额);
                    oPiaoOutNew.成本金额 = oPiaoOutNew.成本金额 + (oSoldalix.成本金额);
                    oPiaoOutNew.利润 = oPiaoOutNew.利润 + (oSoldalix.利润);
                    oPiaoOutNew.品种数 = oPiaoOutNew.品种数 + 1;
                    dtSoldalix.Add(oSoldalix);
                }
                else
                {
                    // actCount is the quantity still to place; it falls as batches are used.
                    decimal actCount = Num1;
                    foreach (int libID in dst_LibID)
                    {
                        //按仓库过虑再按有效期排序
                        DataView dv = dsLib.Tables[0].DefaultView;
                        // Filters the shared stock view to this goods item and warehouse and sorts
                        // by 有效期 ascending, so earliest-expiring batches are used first; reusing
                        // DefaultView is harmless because RowFilter and Sort are reset on every
                        // pass.
                        dv.RowFilter = "商品ID=" + goodsID + " and 仓库ID=" + libID;
                        dv.Sort = "有效期 asc";
                        DataTable dtab = dv.ToTable();
                        DataSet dsBatch = new DataSet();
                        dsBatch.Tables.Add(dtab);
                        if (dsBatch.Tables[0] == null || dsBatch.Tables[0].Rows.Count == 0)
                        {
                            continue;
                        }

                        os_NowLib osNowLib = new os_NowLib();
                        osNowLib.Mapping(dsBatch);
                        o_NowLib[] nowLibs = osNowLib.objs;

                        //生成销售单帐目信息
                        for (int i = 0; i < nowLibs.Length; i++)
                        {
                            o_NowLib oNowLibNew = nowLibs[i];
                            // Batches with zero or negative stock are skipped and add no line.
                            if (oNowLibNew.数量 <= 0) continue;

                            o_Soldalix_Out oSoldalix = new o_Soldalix_Out();
                            decimal outCount = 0;
                            // Takes the whole remainder from a batch that can cover it, else
                            // drains the batch. Example: need 10, batches 4, 0, 8 gives a line of
                            // 4 (left 6), skips the 0, then a line of 6 (left 0), so 品种数 grows by
                            // 2.
                            if (oNowLibNew.数量 >= actCount)
                            {
                                outCount = actCount;
                                actCount = 0;
                            }
                            else
                            {
                                outCount = oNowLibNew.数量;
                                actCount = actCount - outCount;
                            }
                            oSoldalix.数量 = outCount;
                            oSoldalix.进价 = oNowLibNew.进价;
                            oSoldalix.卖价 = xsPrice;
                            oSoldalix.成本金额 = (oSoldalix.数量) * (oSoldalix.进价);
                            oSoldalix.销售金额 = (oSoldalix.数量) * (oSoldalix.卖价);
                            oSoldalix.利润 = (oSoldalix.销售金额) - (oSoldalix.成本金额);
                            oSoldalix.批号 = oNowLibNew.批号;
                            oSoldalix.有效期 = oNowLibNew.有效期;
                            oSoldalix.商品ID = goodsID;
                            oSoldalix.仓库ID = oNowLibNew.仓库ID;
                            oSoldalix.帐供应商ID = oNowLibNew.供应商ID;
                            oSoldalix.折扣 = discount;
                            oSoldalix.帐备注 = remark;
                            oSoldalix.时间 = DateTime.Now;
                            oSoldalix.赠品标志 = (oSoldalix.卖价 == 0 ? 1 : 0);

                            oPiaoOutNew.销售金额 = oPiaoOutNew.销售金额 + (oSoldalix.销售金额);
                            oPiaoOutNew.成本金额 = oPiaoOutNew.成本金额 + (oSoldalix.成本金额);
                            oPiaoOutNew.利润 = oPiaoOutNew.利润 + (oSoldalix.利润);
                            oPiaoOutNew.品种数 = oPiaoOutNew.品种数 + 1;
                            dtSoldalix.Add(oSoldalix);

                            // Stops reading batches once the quantity is covered; the check after
                            // the inner loop likewise stops trying further warehouses.
                            if (actCount <= 0) break;
                        }

                        if (actCount <= 0) break;
                    }

                    //判断库存数是否足够
                    if (actCount > 0)
                    {
                        // Quantity still left after all warehouses means stock was short; the
                        // lines already built stay, and the product name is collected for the
                        // warning.
                        resultMessage += oGoods.品名 + ",";
                    }
                }
            }

            // If no line was built at all, for example when every stocked item had no usable
            // batch, nothing is created.
            if (dtSoldalix.Count == 0)
            {
                MessageBox.Show("没有可以出库的商品");
                return false;
            }

            resultMessage = resultMessage.TrimEnd(',');
            if (resultMessage != "")
            {
                // Short items only warn: OK creates the sale with the partial quantities, Cancel
                // returns false.
                if (MessageBox.Show("创建销售单是发现以下错误,是否继续?\r\n" + resultMessage, "错误提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                {
                    return false;
                }
            }

            // As with purchases, an empty string from Create销售出库单 means the sale was saved; other
            // text is the error shown.
            string srrAllLibID = Parameters.XiaoShou.销售订单.Create销售出库单(oPiaoOutNew, dtSoldalix.ToArray());
            if (srrAllLibID != "")
            {
                MessageBox.Show(srrAllLibID, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Re-reads the stored sale by 票号 so the caller receives the persisted header; not
            // finding it counts as failure.
            oPiaoOutNew = Parameters.biz_Piao_Out.Query_oByCond("票号='" + oPiaoOutNew.票号 + "'");
            if (oPiaoOutNew == null)
            {
                MessageBox.Show("销售单生成出现错误", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
    }
}
