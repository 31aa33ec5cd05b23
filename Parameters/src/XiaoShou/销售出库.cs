/*
 * Runs the life of a sales-out ticket: deleting a draft ticket, auditing it, reversing an audit,
 * checking return eligibility, and copying a ticket into a new return or sale ticket. Auditing
 * covers stock, cost, serial numbers, customer prices, points, payment records and an optional
 * WeChat/Alipay charge. The transactional entry points (delete, audit, reverse audit and the two
 * copy methods) each open a transaction on base_db.dbFunction and commit only when every step
 * succeeded. On any exception they roll back and return its message, so an empty string means
 * success. Private helpers report failure by returning a non-empty message, which the caller turns
 * into an exception so that the rollback happens. Audit and reverse audit mirror each other
 * through a sign flag on stock and cost changes and a negated points and spending update.
 */
using System;
using Frame;
using Frame.Database;
using System.Data;
using Parameters;
using Parameters.ShangPin;
using Parameters.KuCun;
using Parameters.CaiWu;
namespace Parameters.XiaoShou
{
   /// <summary>
   /// Has no fields; all state lives in the database and in the shared transaction on
   /// base_db.dbFunction, so helpers that write data must run inside an entry point's
   /// BeginTransaction/Commit pair.
   /// </summary>
   public static class 销售出库
    {
       
       #region 删除

       /// <summary>
       /// Deletes a ticket and its ledger rows in one transaction; returns "" on success or the
       /// error message after rollback.
       /// </summary>
       public static string Delete_PiaoSoldalix_销售出库(string oPiaoOutID)
       {
           base_db.dbFunction.BeginTransaction();
           try
           {
               o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(oPiaoOutID);

               if (oPiaoOut == null)
               {
                   throw new NoSendMessageException("对不起，找不到编号:" + oPiaoOutID + "的票");
               }

               // Only an audited ticket is refused here; a ticket in any other state can be
               // deleted.
               if (oPiaoOut.票状态 == FrmState.审)
               {
                   throw new NoSendMessageException("提示:" + "编号:" + oPiaoOut.票号 + "的票 已经不是新增票，不允许删除！");
               }

               // Ledger rows are deleted before the ticket row, and Commit runs only after both
               // deletions report success; a failure in either throws, and the catch rolls both
               // back.
               if (!biz_Soldalix_Out.DeleteByPiao(oPiaoOutID))
               {
                   throw new NoSendMessageException("删除账出错,票号:" + oPiaoOut.票号);
               }
               else
               {
                   if (!biz_Piao_Out.Delete(oPiaoOutID))
                   {
                       throw new NoSendMessageException("删除票出错,票号:" + oPiaoOut.票号);
                   }
                   base_db.dbFunction.Commit();
               }
               return "";
           }
           catch (System.Exception ee)
           {
               base_db.dbFunction.RollBack(ee);
               return ee.Message;
           }
       }
       #endregion

       #region 审核

       /// <summary>
       /// Audits a ticket and, for WeChat or Alipay sales, charges the customer's mobile payment
       /// code before committing. auditing_销售审核_直接抛出异常 runs first, so the charge is only requested
       /// after the stock, ledger, points and payment rows were all written without error. A failed
       /// charge throws and rolls all of that back. The payment record IDs filled in by the audit
       /// and the trade numbers returned by the charge are written onto finance records in the
       /// finally block, which runs after Commit or RollBack alike.
       /// </summary>
       public static string Auditing_Trans_销售审核(stru_销售收款参数集 stru_销售收款)
        {
            int int_票ID = 0;
            int int_付款记录ID_微信支付 = 0;
            int int_付款记录ID_支付宝支付 = 0;
            string str_微信支付交易号 = "";
            string str_支付宝支付交易号 = "";
            string str_移动支付商户订单号 = "";
            int_票ID = stru_销售收款.Int_票ID;
            // Merchant order number: "SD", the current time to the millisecond as 17 digits, then
            // a random number from 1000 to 9999 (Next's upper bound is exclusive), so 23
            // characters in all. It is built before the transaction and shared by both mobile
            // channels and the finally block.
            str_移动支付商户订单号 = "SD" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + new Random().Next(1000, 10000).ToString();
            base_db.dbFunction.BeginTransaction();
            try
            {
                auditing_销售审核_直接抛出异常(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);
                o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
                if (oPiaoOut == null)
                {
                    throw new NoSendMessageException("对不起，找不到票,审核失败");
                }

                // The ticket is loaded again after the audit; only these two sale methods trigger
                // a mobile charge.
                if (oPiaoOut.销售方式 == PayMentString.to_支付宝支付
                    || oPiaoOut.销售方式 == PayMentString.to_微信支付)
                {
                   string str_error= do_微信支付_支付宝支付(str_移动支付商户订单号,stru_销售收款 , ref str_微信支付交易号 ,ref str_支付宝支付交易号);
                   if (str_error != "")
                   {
                       throw new NoSendMessageException("微信/支付宝支付 出错:" + str_error);
                   }
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                stru_销售收款.Int_票ID = int_票ID;
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            finally
            {
                do_保存销售票_微信返回交易号_支付宝返回交易号(int_付款记录ID_微信支付, int_付款记录ID_支付宝支付, str_微信支付交易号, str_支付宝支付交易号, str_移动支付商户订单号);
            }
        }

        /// <summary>
        /// Performs every database step of an audit and signals any failure by throwing, leaving
        /// transaction handling to the caller. It first validates the ticket, customer and ledger
        /// rows. Each ledger row then gets its cost, stock, history price and serial numbers
        /// updated. After that come the ticket header, points, payments, the prepaid surplus, and
        /// finally a ticket/ledger consistency check. The two ref parameters receive the IDs of the
        /// WeChat and Alipay payment records written by Save_顾客_销售付款.
        /// </summary>
        public static void auditing_销售审核_直接抛出异常(stru_销售收款参数集 stru_销售收款,ref int int_付款记录ID_微信支付,ref int int_付款记录ID_支付宝支付)
        {
            o_Piao_Out oPiaoOut = biz_Piao_Out.Query_PiaoByID(stru_销售收款.Int_票ID.ToString());
            os_Soldalix_Out osSoldalix_Out = null;

            if (oPiaoOut == null)
            {
                throw new Exception("对不起，找不到票");
            }

            // Only a ticket still in the 新增 state can be audited, so auditing twice is rejected.
            if (oPiaoOut.票状态 != FrmState.新增)
            {
                throw new Exception("对不起，该票不是新增票，不能审核");
            }

            o_Customer oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
            if (oCustomer == null)
            {
                throw new Exception("对不起，系统找不到顾客,顾客ID=" + oPiaoOut.顾客ID.ToString());
            }
            // A ticket without any ledger rows cannot be audited.
            osSoldalix_Out = biz_Soldalix_Out.Query_osByCond("销售票ID="+oPiaoOut.销售票ID.ToString());
            if(osSoldalix_Out ==null || osSoldalix_Out.objs==null||osSoldalix_Out.objs.Length<1)
            {
                throw new Exception("对不起,没有找到销售账");
            }

            string str_先保存销售票后保存退货票的结果 = "";
            decimal deci_总成本金额 = 0;
            decimal deci_总利润 = 0;
            // Average cost is recomputed only when the global cost mode is 批发成本核算 and the sale is
            // paid by Alipay or WeChat. In every other case the ledger's stored 进价 and 成本金额 are
            // kept and the ticket's cost and profit totals are left untouched.
            bool is_计算平均成本 = global_Set.str_成本核算 == Type_成本核算.批发成本核算.ToString()
                && (oPiaoOut.销售方式 == PayMentString.to_支付宝支付 || oPiaoOut.销售方式 == PayMentString.to_微信支付);

            #region 保存销售账

            foreach (o_Soldalix_Out oSoldalix_Out in osSoldalix_Out.objs)
            {
                // The ticket's return warehouse overrides each row's value, so that the stock and
                // serial-number changes below target it.
                if (oPiaoOut.退入仓库ID > 0)
                {
                    oSoldalix_Out.退入仓库ID = oPiaoOut.退入仓库ID;
                }
                if (is_计算平均成本)
                {
                    #region  成本核算
                    // Example: an average cost of 2.5 and a quantity of 4 give 进价 2.5 and 成本金额 10;
                    // with 销售金额 12 the row's 利润 is 2. Values pass through To_四舍五入 with 4 and 2
                    // decimal places. The row is saved, and its cost and profit are summed for the
                    // ticket header.
                    oSoldalix_Out.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalix_Out.商品ID.ToString()), 4);
                    oSoldalix_Out.成本金额 = Frame.CommFun.To_四舍五入(oSoldalix_Out.进价 * oSoldalix_Out.数量, 2);
                    #endregion
                    #region  设置利润
                    oSoldalix_Out.利润 = oSoldalix_Out.销售金额 - oSoldalix_Out.成本金额;
                    #endregion
                    if(!biz_Soldalix_Out.Modify(oSoldalix_Out,FrmState.审))
                    {
                        throw new Exception("保存销售账失败");
                    }
                    #region 设置总成本额
                    deci_总成本金额 = deci_总成本金额 + oSoldalix_Out.成本金额;
                    #endregion
                    #region 设置总利润
                    deci_总利润 += oSoldalix_Out.利润;
                    #endregion
                }
                // true negates the quantity, so a row of 5 units takes 5 out of stock; under
                // 批发成本核算 the call also recomputes the product's cost.
                str_先保存销售票后保存退货票的结果 = SoldalixOut_增减库存(oSoldalix_Out, true);
                if (str_先保存销售票后保存退货票的结果 != "")
                {
                    throw new throw_Exception(str_先保存销售票后保存退货票的结果, enum_业务.销售);
                }
                #region 保存卖价
                // The customer's last price is recorded only for ordinary sales: not for 库存出库 or
                // 赠送 tickets, not for the default customer, and not when the row's 卖价 is zero.
                if (oPiaoOut.销售方式 != PayMentString.库存出库
                    && oPiaoOut.销售方式 != "赠送"
                    && oCustomer.是否默认顾客 != 1
                    && oSoldalix_Out.卖价 != 0)
                {
                    DateTime Dt_时间;
                    try
                    {
                        // Combines the ticket's date with the row's time of day; if the combined
                        // text cannot be parsed, the row's own time is used unchanged.
                        Dt_时间 = DateTime.Parse(oPiaoOut.日期.Date.ToString("yyyy-MM-dd") + oSoldalix_Out.时间.ToString(" HH:mm:ss"));
                    }
                    catch
                    {
                        Dt_时间 = oSoldalix_Out.时间;
                    }
                    Update_商品历史价(oSoldalix_Out.商品ID, oPiaoOut.顾客ID, Dt_时间, oSoldalix_Out.卖价);
                }
                #endregion
                #region 更改 序列号状态
                // WeChat and 赠送 tickets skip serial-number updates.
                if (oPiaoOut.销售方式 != PayMentString.to_微信支付 && oPiaoOut.销售方式 != "赠送")
                {
                    // The row's 仓库ID is swapped to the return warehouse only for the serial-number
                    // call and restored afterwards, so the in-memory row keeps its original
                    // warehouse.
                    int int_仓库ID = oSoldalix_Out.仓库ID;
                    if (oSoldalix_Out.退入仓库ID > 0)
                    {
                        oSoldalix_Out.仓库ID = oSoldalix_Out.退入仓库ID;
                    }
                    // The serial-number type is 出库 for 库存出库 tickets and 退货 for every other sale
                    // method reaching this point.
                    str_先保存销售票后保存退货票的结果 = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(oSoldalix_Out, (oPiaoOut.销售方式 == PayMentString.库存出库 ? SerialNumberType.出库 : SerialNumberType.退货).ToString());
                    if (str_先保存销售票后保存退货票的结果.Trim() != "")
                    {
                        throw new Exception(str_先保存销售票后保存退货票的结果);
                    }
                    oSoldalix_Out.仓库ID = int_仓库ID;
                }
                #endregion
            }
            #endregion

            #region 保存销售票

            oPiaoOut.票状态 = FrmState.审;
            oPiaoOut.收款员 = stru_销售收款.S收款人;
            oPiaoOut.付款说明 = stru_销售收款.str_付款说明;
            // 付款方式 sums up the receipts: none gives "未付款", one gives its method, and several give
            // the first method that is not "优惠". If every receipt is "优惠", it stays empty.
            oPiaoOut.付款方式 = "";
            oPiaoOut.优惠额 = stru_销售收款.deci_优惠额;
            if (stru_销售收款.stru_收款方式.Length == 0)
            {
                oPiaoOut.付款方式 = "未付款";
            }
            else if (stru_销售收款.stru_收款方式.Length == 1)
            {
                oPiaoOut.付款方式 = stru_销售收款.stru_收款方式[0].付款方式;
            }
            else
            {
                foreach (stru_销售一种收款信息 stru_工作 in stru_销售收款.stru_收款方式)
                {
                    if (stru_工作.付款方式 != "优惠")
                    {
                        oPiaoOut.付款方式 = stru_工作.付款方式;
                        break;
                    }
                }
            }
            // Header cost and profit are overwritten only in the same case in which the rows were
            // recomputed above.
            if (is_计算平均成本)
            {
                oPiaoOut.成本金额 = deci_总成本金额;
                oPiaoOut.利润 = deci_总利润;
            }
            if (!biz_Piao_Out.Modify(oPiaoOut, FrmState.审))
            {
                throw new Exception("保存销售票失败");
            }

            #endregion

            #region 保存积分折现, 累计消费金额 累计积分
            // Points and cumulative spending are not kept for the default customer.
            if (oCustomer.是否默认顾客 != 1)
            {
                decimal deci_积分折现金额 = 0;
                // Each "积分折现" receipt is saved separately and its amount summed, so points
                // redeemed as payment are taken out of the spending and points computed below.
                for (int int_循环参数 = 0; int_循环参数 < stru_销售收款.stru_收款方式.Length; int_循环参数++)
                {
                    if (stru_销售收款.stru_收款方式[int_循环参数].付款方式 != "积分折现")
                    {
                        continue;
                    }
                    str_先保存销售票后保存退货票的结果 = 积分.SaveJiFenZheXian(oPiaoOut.顾客ID, stru_销售收款.stru_收款方式[int_循环参数].金额, oPiaoOut.销售票ID);
                    if (str_先保存销售票后保存退货票的结果 != "")
                    {
                        throw new Exception(str_先保存销售票后保存退货票的结果);
                    }
                    deci_积分折现金额 = deci_积分折现金额 + stru_销售收款.stru_收款方式[int_循环参数].金额;
                }
                str_先保存销售票后保存退货票的结果 = Update_顾客积分_累计消费金额_累计积分(oPiaoOut, oCustomer, false, deci_积分折现金额);
                if (str_先保存销售票后保存退货票的结果 != "")
                {
                    throw new Exception(str_先保存销售票后保存退货票的结果);
                }
            }
            #endregion

            #region 保存顾客预付/销售收款

            // Writes one payment record per receipt, adjusts prepaid and debt, and fills in the
            // mobile payment record IDs that the caller needs in its finally block.
            str_先保存销售票后保存退货票的结果 = Save_顾客_销售付款(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);
            if (str_先保存销售票后保存退货票的结果 != "")
            {
                throw new Exception(str_先保存销售票后保存退货票的结果);
            }
            #endregion

            #region 计算是否有剩余的金额，如果有，则作为客户的预收款
            // When enabled, change marked for prepaid (deci_进预收款 above zero) becomes a cash
            // prepaid entry for the customer. It is filed under the asset category named 预收款 and
            // dated with the ticket.
            if (Frame.global_Set.is_找零自动变成预收款 && stru_销售收款.deci_进预收款 > 0)
            {
                stru_付款参数集 stru_work = new stru_付款参数集();
                stru_work.付款方式 = "现金";
                stru_work.备注 = "销售票号=" + oPiaoOut.票号 + "结账生成";
                stru_work.顾客或供应商ID = stru_销售收款.顾客ID;
                stru_work.金额 = stru_销售收款.deci_进预收款;
                stru_work.财务记录类型 = enumFinanceRec.顾客_预收;
                stru_work.日期 = oPiaoOut.日期;
                stru_work.优惠额 = 0;
                stru_work.资产分类ID = biz_Finance_ZiChan.Query_oByCond("名称 ='预收款'").资产分类ID;

                int int_work= 0;
                #region 保存单据
                str_先保存销售票后保存退货票的结果 = 预收预付.save_顾客_预收款(stru_work, ref int_work);
                if (str_先保存销售票后保存退货票的结果 != "")
                {
                    throw new Exception(str_先保存销售票后保存退货票的结果);
                }
                #endregion
            }
            #endregion

            // Runs last so the check sees the ticket header and ledger rows as saved by every step
            // above; a non-empty message aborts the audit.
            str_先保存销售票后保存退货票的结果 = new db_Piao_Out().Check_票帐数据一致性(oPiaoOut.销售票ID);
            if (str_先保存销售票后保存退货票的结果 != "")
            {
                throw new Exception(str_先保存销售票后保存退货票的结果);
            }
        }

        /// <summary>
        /// Records every receipt in stru_收款方式 and updates customer balances and the ticket's
        /// payment totals. Returns "" on success or the first failure message. It does not undo
        /// earlier steps itself and relies on the caller's rollback. The parameter is typed object
        /// and cast back to stru_销售收款参数集.
        /// </summary>
        private static string Save_顾客_销售付款(object stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
        {
            int int_work = 0;
            stru_销售收款参数集 stru_work = (stru_销售收款参数集)stru_销售收款;
            stru_付款参数集 stru_work_付款;
            o_YingSF_rec oYingSF_rec = null;
            o_YingSF_rec_detail oYingSF_rec_detail = null;
            string str_work = "";
            for (int int_循环参数 = 0; int_循环参数 < stru_work.stru_收款方式.Length; int_循环参数++)
            {
                // Each receipt becomes a stru_付款参数集 carrying the shared date, record type,
                // customer, payer, payee and note, plus its own method, amount, discount, asset
                // category and prepaid flag.
                stru_work_付款 = new stru_付款参数集();
                stru_work_付款.日期 = stru_work.日期;
                stru_work_付款.财务记录类型 = stru_work.财务记录类型;
                stru_work_付款.付款方式 = stru_work.stru_收款方式[int_循环参数].付款方式;
                stru_work_付款.顾客或供应商 = stru_work.S顾客;
                stru_work_付款.顾客或供应商ID = stru_work.顾客ID;
                stru_work_付款.金额 = stru_work.stru_收款方式[int_循环参数].金额;
                stru_work_付款.使用预付款 = stru_work.stru_收款方式[int_循环参数].使用预付款;
                stru_work_付款.优惠额 = stru_work.stru_收款方式[int_循环参数].优惠额;
                stru_work_付款.资产分类ID = stru_work.stru_收款方式[int_循环参数].资产分类ID;
                stru_work_付款.付款人 = stru_work.S付款人;
                stru_work_付款.收款人 = stru_work.S收款人;
                stru_work_付款.备注 = stru_work.str_备注;

                #region 保存付款记录
                oYingSF_rec = Parameters.KuCun.库存管理.get_YingSF_rec(stru_work_付款);
                int_work = 0;
                // Add returns the new record's ID in int_work, which links the detail row and the
                // finance record below.
                if (!biz_YingSF_rec.Add(oYingSF_rec, ref int_work))
                {
                    return "保存付款记录失败";
                }

                // If several receipts use WeChat (or Alipay), the ID of the last one is kept.
                if (PayMentString.Is_微信支付(stru_work_付款.付款方式))
                {
                    int_付款记录ID_微信支付 = int_work;
                }

                if (PayMentString.Is_支付宝支付(stru_work_付款.付款方式))
                {
                    int_付款记录ID_支付宝支付 = int_work;
                }

                oYingSF_rec_detail = new o_YingSF_rec_detail();
                oYingSF_rec_detail.付款记录ID = int_work;
                oYingSF_rec_detail.关联票ID = stru_work.Int_票ID;
                oYingSF_rec_detail.修改金额 = stru_work_付款.金额;
                oYingSF_rec_detail.修改优惠额 = stru_work_付款.优惠额;
                if (!biz_YingSF_rec_detail.Add(oYingSF_rec_detail))
                {
                    return "保存记录表失败";
                }
                #endregion

                #region 使用预付款 检查
                // Paying from prepaid first checks that the customer's balance covers the amount,
                // then subtracts it from 预收款.
                if (stru_work_付款.使用预付款)
                {
                    str_work = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(stru_work.顾客ID.ToString(), stru_work_付款.金额);
                    if (str_work != "")
                    {
                        return str_work;
                    }
                    if (!biz_Customer.Update_顾客("预收款=预收款-" + stru_work_付款.金额.ToString(), stru_work.顾客ID.ToString()))
                    {
                        return "保存顾客预收款失败";
                    }
                }
                #endregion
                #region 保存收入
                Biz_Finance.Save_FinanceRecord(stru_work_付款, int_work);
                #endregion
            }
            #region 保存顾客欠款
            // A non-zero 欠款额 is added to the customer's debt once, after all receipts; a negative
            // value lowers the debt.
            if (stru_work.deci_欠款额 != 0)
            {
                if (!biz_Customer.Update_顾客("欠款额=欠款额+" + stru_work.deci_欠款额.ToString(), stru_work.顾客ID.ToString()))
                {
                    return "保存顾客失败!";
                }
            }
            #endregion
            #region 更改票的付款
            // The ticket's received, discount, debt and till amounts and its payment note are
            // written last, from the parameter set rather than from the individual receipts.
            if (!new db_Piao_Out().Update_票的付款(stru_work.Int_票ID.ToString(),
                stru_work.deci_收款额.ToString(), stru_work.deci_优惠额.ToString(), stru_work.deci_欠款额.ToString(), stru_work.deci_收银.ToString(), stru_work.str_付款说明))
            {
                return "保存应付票失败";
            }
            #endregion
            return "";
        }

        /// <summary>
        /// Charges each WeChat or Alipay receipt through Frame.biz_移动支付, using the shared merchant
        /// order number; receipts with other methods are skipped. Each mobile receipt needs a
        /// positive amount and a non-empty payment code. On the first failure, the trade number for
        /// that channel is cleared and the message returned, so the caller rolls back and the
        /// finally block stores no number for that channel.
        /// </summary>
        private static string do_微信支付_支付宝支付(object str_移动支付商户订单号, object stru_销售收款, ref string str_微信返回交易号, ref string str_支付宝返回交易号)
        {
            stru_销售收款参数集 stru_work = (stru_销售收款参数集)stru_销售收款;

            for (int int_循环参数 = 0; int_循环参数 < stru_work.stru_收款方式.Length; int_循环参数++)
            {

                stru_销售一种收款信息 stru_工作 = stru_work.stru_收款方式[int_循环参数];
                decimal deci_支付金额 = stru_工作.金额;
                string str_手机支付码 = stru_工作.str_手机支付码;

                if (PayMentString.Is_微信支付(stru_工作.付款方式))
                {
                    if (deci_支付金额 <= 0)
                    {
                        return "微信支付" + deci_支付金额 + "金额必须大于0元;";
                    }

                    if (str_手机支付码.Length < 1)
                    {
                        return "对不起,微信手机支付码丢失;";
                    }

                    // The provider's trade number comes back through the ref parameter; a later
                    // receipt on the same channel overwrites it.
                    string str_work_微信 = Frame.biz_移动支付.do_微信支付((string)str_移动支付商户订单号, deci_支付金额, str_手机支付码, ref str_微信返回交易号);
                    if (str_work_微信 != "")
                    {
                        str_微信返回交易号 = "";
                        return str_work_微信;
                    }
                }
                else if (PayMentString.Is_支付宝支付(stru_工作.付款方式))
                {
                    if (deci_支付金额 <= 0)
                    {
                        return "支付宝支付" + deci_支付金额 + "金额必须大于0元;";
                    }

                    if (str_手机支付码.Length < 1)
                    {
                        return "对不起,支付宝手机支付码丢失;";
                    }

                    string str_work_支付宝 = Frame.biz_移动支付.do_支付宝支付((string)str_移动支付商户订单号, deci_支付金额, str_手机支付码, ref str_支付宝返回交易号);
                    if (str_work_支付宝 != "")
                    {
                        str_支付宝返回交易号 = "";
                        return str_work_支付宝;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Stores the mobile trade numbers and the merchant order number on the finance records
        /// tied to the given payment record IDs. Each channel is handled only when its trade number
        /// is non-empty and its record ID is above zero. Each lookup-and-modify is tried up to
        /// three times: a missing record or a failed Modify uses up one attempt, and a successful
        /// Modify ends the loop. Running out of attempts reports nothing.
        /// </summary>
        private static void do_保存销售票_微信返回交易号_支付宝返回交易号(int int_付款记录ID_微信支付交易号, int int_付款记录ID_支付宝支付交易号,object str_微信返回交易号, object str_支付宝返回交易号, object str_移动支付商户订单号)
        {
            int int_work = 0;
            o_FinanceRecord oFR_微信 = null;
            o_FinanceRecord oFR_支付宝 = null;

            if ((string)str_微信返回交易号 == "" && (string)str_支付宝返回交易号 == "")
            {
                return;
            }
            if (int_付款记录ID_微信支付交易号 < 1 && int_付款记录ID_支付宝支付交易号 < 1)
            {
                return;
            }

            if ((string)str_微信返回交易号 != "" && int_付款记录ID_微信支付交易号 > 0)
            {
                int_work = 3;
                while (int_work > 0)
                {
                    int_work--;
                    oFR_微信 = biz_FinanceRecord.Query_oByCond("付款记录ID=" + int_付款记录ID_微信支付交易号);
                    if (oFR_微信 == null)
                    {
                        continue;
                    }
                    oFR_微信.移动支付交易号 = (string)str_微信返回交易号;
                    oFR_微信.移动支付商户订单号 = (string)str_移动支付商户订单号;
                    if (biz_FinanceRecord.Modify(oFR_微信, FrmState.新增))
                    {
                        break;
                    }
                }
            }

            // The Alipay part returns early instead of being nested, so it runs whether or not the
            // WeChat update above succeeded.
            if ((string)str_支付宝返回交易号 == "" || int_付款记录ID_支付宝支付交易号 <= 0)
            {
                return;
            }

            int_work = 3;
            while (int_work > 0)
            {
                int_work--;
                oFR_支付宝 = biz_FinanceRecord.Query_oByCond("付款记录ID=" + int_付款记录ID_支付宝支付交易号);
                if (oFR_支付宝 == null)
                {
                    continue;
                }
                oFR_支付宝.移动支付交易号 = (string)str_支付宝返回交易号;
                oFR_支付宝.移动支付商户订单号 = (string)str_移动支付商户订单号;
                if (biz_FinanceRecord.Modify(oFR_支付宝, FrmState.新增))
                {
                    return;
                }
            }
        }
        #endregion

        #region 反审核

        /// <summary>
        /// Reverses an audit in one transaction: restores stock and serial numbers, undoes points
        /// and spending, voids payment records, clears the debt and resets the ticket's payment
        /// fields. It refuses tickets that are not audited or that have a non-zero 班组ID.
        /// Kill_顾客_销售付款 also refuses tickets that have a return recorded against them.
        /// </summary>
        public static string Auditing_Trans_销售反审核(string str_票ID)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_Out oPiaoOut = biz_Piao_Out.Query_PiaoByID(str_票ID);
                if (oPiaoOut == null)
                {
                    throw new NoSendMessageException("对不起，找不到票");
                }
                if (oPiaoOut.票状态 != FrmState.审)
                {
                    throw new NoSendMessageException("对不起,该票还没有审核,不能反审核!");
                }
                if (oPiaoOut.班组ID != 0)
                {
                    throw new NoSendMessageException("对不起,该票已经交班,不能反审核!");
                }

                // The state is set back to 新增 first, through the Modify overload that takes "反审核".
                // Everything after runs in the same transaction, so a later failure restores the
                // audited state.
                oPiaoOut.票状态 = FrmState.新增;
                if (!biz_Piao_Out.Modify(oPiaoOut, "反审核"))
                {
                    throw new NoSendMessageException("对不起,修改票状态失败");
                }

                string str_work = "";
                os_Soldalix_Out osSoldalix_Out = biz_Soldalix_Out.Query_osByCond("销售票ID=" + oPiaoOut.销售票ID.ToString());
                if (osSoldalix_Out == null || osSoldalix_Out.objs == null || osSoldalix_Out.objs.Length < 1)
                {
                    throw new NoSendMessageException("对不起,没有找到销售账");
                }

                foreach (o_Soldalix_Out oSoldalix_Out in osSoldalix_Out.objs)
                {
                    if (oPiaoOut.退入仓库ID > 0)
                    {
                        oSoldalix_Out.退入仓库ID = oPiaoOut.退入仓库ID;
                    }
                    // false keeps the sign positive, so the quantity sold goes back into stock
                    // and, under 批发成本核算, the cost is added back.
                    str_work = SoldalixOut_增减库存(oSoldalix_Out, false);
                    if (str_work != "")
                    {
                        throw new throw_Exception(str_work, enum_业务.销售);
                    }
                    if (oPiaoOut.销售方式 != PayMentString.to_微信支付 && oPiaoOut.销售方式 != "赠送")
                    {
                        int int_仓库ID = oSoldalix_Out.仓库ID;
                        if (oSoldalix_Out.退入仓库ID > 0)
                        {
                            oSoldalix_Out.仓库ID = oSoldalix_Out.退入仓库ID;
                        }
                        // The serial-number type here is 出库 for Alipay tickets and 退货 otherwise.
                        str_work = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(oSoldalix_Out, (oPiaoOut.销售方式 == PayMentString.to_支付宝支付 ? SerialNumberType.出库 : SerialNumberType.退货).ToString());
                        if (str_work.Trim() != "")
                        {
                            throw new Exception(str_work);
                        }
                        oSoldalix_Out.仓库ID = int_仓库ID;
                    }
                    // Every reversed row is written to the log with the ticket number and date.
                    SaveLog_SoldalixOut(oSoldalix_Out, "反审核,票号:" + oPiaoOut.票号 + ",日期:" + oPiaoOut.日期.ToString("yyyy-MM-dd"));
                }

                o_Customer oCustomer = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
                if (oCustomer == null)
                {
                    throw new Exception("对不起，系统找不到顾客,顾客ID=" + oPiaoOut.顾客ID.ToString());
                }

                if (oCustomer.是否默认顾客 != 1)
                {
                    #region 累计消费金额 累计积分 
                    decimal deci_积分折现金额 = new decimal(0);
                    // If the payment note mentions 积分, the redeemed amount is read back from the
                    // redemption record's 备注. The code removes "积分折现金额:" and "元" and parses the
                    // rest, so a 备注 of "积分折现金额:30元" yields 30.
                    if (oPiaoOut.付款说明.Contains("积分"))
                    {
                        o_JiFen_DuiXian oJiFen_DuiXian = biz_JiFen_DuiXian.Query_oByCond("销售票ID=" + oPiaoOut.销售票ID);
                        if (oJiFen_DuiXian == null)
                        {
                            throw new Exception("对不起,没有找到积分兑现记录");
                        }
                        oJiFen_DuiXian.备注 = oJiFen_DuiXian.备注.Replace("积分折现金额:", "");
                        oJiFen_DuiXian.备注 = oJiFen_DuiXian.备注.Replace("元", "");
                        deci_积分折现金额 = Frame.DataType.strToDecimal(oJiFen_DuiXian.备注);

                        #region 删除兑换积分单
                        if (!biz_JiFen_DuiXian.Delete(oJiFen_DuiXian.兑现记录ID.ToString()))
                        {
                            throw new Exception("删除积分兑现记录失败");
                        }
                        #endregion
                        #region 返回积分
                        if (!new db_Customer().Update_顾客("积分=积分+" + (oJiFen_DuiXian.消耗积分 * -1).ToString(), oPiaoOut.顾客ID.ToString()))
                        {
                            throw new Exception("保存顾客积分失败");
                        }
                        #endregion
                    }
                    // Mirrors the audit's spending total with a negative sign: 销售金额 200, 优惠额 20
                    // and 30 redeemed give -(200 - 20 - 30) = -150. The ticket's stored 本次积分 is
                    // subtracted as well.
                    decimal deci_累计_work = (oPiaoOut.销售金额 - oPiaoOut.优惠额 - deci_积分折现金额) * -1;
                    if (!new db_Customer().Updata_顾客积分_累计消费金额_累计积分((oPiaoOut.本次积分 * -1).ToString(), oPiaoOut.顾客ID.ToString(), deci_累计_work.ToString()))
                    {
                        throw new Exception("保存顾客(更改最后消费时间、消费金额、积分),错误!");
                    }
                    #endregion
                }

                // Voids payment records and reverses prepaid and debt. It runs after the stock and
                // points steps, so its refusal when a return exists still rolls those back through
                // the catch.
                str_work = Kill_顾客_销售付款(oPiaoOut.销售票ID.ToString(), oPiaoOut.顾客ID.ToString(), oPiaoOut.欠款额);
                if (str_work != "")
                {
                    throw new Exception(str_work);
                }

                #region 反审核销售票
                // The payment fields are cleared so the ticket can be audited again with new
                // receipts.
                oPiaoOut.收款额 = 0;
                oPiaoOut.收银 = 0;
                oPiaoOut.欠款额 = 0;
                oPiaoOut.优惠额 = 0;
                oPiaoOut.付款方式 = "";
                oPiaoOut.付款说明 = "";
                oPiaoOut.收款员 = "";
                if (!biz_Piao_Out.Modify(oPiaoOut))
                {
                    throw new NoSendMessageException("对不起,修改票失败");
                }
                #endregion
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #region 反销售
        /// <summary>
        /// Voids every 销售出库 payment record whose 单据编号 is the ticket ID, then subtracts the ticket's
        /// debt from the customer. Records from other sources are skipped, except that a 销售退货
        /// record stops the reversal with a message. A voided record paid from prepaid has its
        /// amount returned to the customer's 预收款. Each voided record is saved with 已红冲 = 1, the
        /// time and the operator. Its finance record is then killed, and a failure there throws
        /// instead of returning.
        /// </summary>
        private static string Kill_顾客_销售付款(object str_票ID, object str_顾客ID, decimal deci_欠款额)
        {
            string str_work = "";
            os_YingSF_rec osYingSF_rec = null;
            o_YingSF_rec oYingSF_rec = null;
            o_YingSF_rec[] oYingSF_rec_objs;
            int int_work = 0;
            osYingSF_rec = biz_YingSF_rec.Query_应收付记录("单据编号=" + (string)str_票ID);
            if (osYingSF_rec != null)
            {
                oYingSF_rec_objs = osYingSF_rec.objs;
                for (int_work = 0; int_work < oYingSF_rec_objs.Length; int_work++)
                {
                    oYingSF_rec = oYingSF_rec_objs[int_work];
                    if (oYingSF_rec.来源 != "销售出库")
                    {
                        if (oYingSF_rec.来源 == "销售退货")
                        {
                            return "对不起,该票已经有退货,不能反审核!";
                        }
                        continue;
                    }

                    if (oYingSF_rec.付款方式 == "预收款")
                    {
                        if (!biz_Customer.Update_顾客("预收款=预收款+" + oYingSF_rec.金额.ToString(), oYingSF_rec.单位ID.ToString()))
                        {
                            return "保存顾客失败!";
                        }
                    }

                    oYingSF_rec.已红冲 = 1;
                    oYingSF_rec.作废时间 = DateTime.Now;
                    oYingSF_rec.作废人员 = global_Set.sNowOperatorName;
                    if (!biz_YingSF_rec.Modify(oYingSF_rec,FrmState.审))
                    {
                        return "保存应付欠款帐单失败!";
                    }
                    str_work = Biz_Finance.Kill_FinanceRecord(oYingSF_rec.付款记录ID, oYingSF_rec.金额);
                    if (str_work.Trim() != "")
                    {
                        throw new Exception(str_work);
                    }
                }
            }
            if (deci_欠款额 != 0)
            {
                if (!biz_Customer.Update_顾客("欠款额=欠款额-" + deci_欠款额.ToString(), (string)str_顾客ID))
                {
                    return "保存顾客失败!";
                }
            }
            return "";
        }
        #endregion

        #region 增减库存
        /// <summary>
        /// 按销售账增减库存，批发成本核算时重新核算商品成本
        /// </summary>
        /// <param name="bl_数量成本取反">审核时为true，反审核时为false</param>
        /// <returns></returns>
        private static string SoldalixOut_增减库存(object oSoldalixOut, bool bl_数量成本取反)
        {
            // Builds a stock change from one ledger row and applies it. The return warehouse is
            // used when one is set, and only then may a new stock row be created; otherwise the
            // row's own warehouse is used. Quantity and secondary quantity are negated when
            // bl_数量成本取反 is true: 5 becomes -5 on audit and stays 5 on reversal. Allow产生负库存 decides
            // whether stock may go negative.
            o_Soldalix_Out oSoldalix_Out = (o_Soldalix_Out)oSoldalixOut;
            bool is_退入仓库 = oSoldalix_Out.退入仓库ID > 0;
            o_NowLib oNowLib = new o_NowLib();
            string str_work = "";
            oNowLib.仓库ID = is_退入仓库 ? oSoldalix_Out.退入仓库ID : oSoldalix_Out.仓库ID;
            oNowLib.商品ID = oSoldalix_Out.商品ID;
            oNowLib.进价 = oSoldalix_Out.进价;
            oNowLib.批号 = oSoldalix_Out.批号;
            oNowLib.供应商ID = oSoldalix_Out.帐供应商ID;
            oNowLib.数量 = oSoldalix_Out.数量 * (bl_数量成本取反 ? -1 : 1);
            oNowLib.副数量 = oSoldalix_Out.副数量 * (bl_数量成本取反 ? -1 : 1);

            str_work = Parameters.KuCun.库存管理.SaveNowLib(oNowLib,
                is_退入仓库 ? 库存管理.Enum是否允许新增库存.允许新增库存 : 库存管理.Enum是否允许新增库存.禁止新增库存,
                Frame.global_Set.Allow产生负库存);
            if (str_work.Trim() != "")
            {
                return str_work;
            }

            // Cost is recomputed only under 批发成本核算; the row's 成本金额 is passed with the same sign as
            // the quantity.
            if (global_Set.str_成本核算 != Type_成本核算.批发成本核算.ToString())
            {
                return "";
            }

            str_work = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(oSoldalix_Out.商品ID.ToString(), oSoldalix_Out.成本金额 * (bl_数量成本取反 ? -1 : 1));
            if (str_work.Trim() != "")
            {
                return str_work;
            }
            return "";
        }

        /// <summary>
        /// Keeps one price per product and customer, holding the latest sale. A missing entry is
        /// added; an existing one is replaced only when Dt_时间 is strictly later than its stored
        /// time. A zero price changes nothing.
        /// </summary>
        private static string Update_商品历史价(int str_商品ID, int str_顾客ID, DateTime Dt_时间, decimal deci_卖价)
        {
            string str_work = "商品ID=" + str_商品ID.ToString() + " and 顾客ID=" + str_顾客ID.ToString();
            if (deci_卖价 == 0)
            {
                return "";
            }
            o_HistoryPrice oHistoryPrice = biz_HistoryPrice.Query_oByCond(str_work);
            if (oHistoryPrice == null)
            {
                oHistoryPrice = new o_HistoryPrice();
                oHistoryPrice.顾客ID = str_顾客ID;
                oHistoryPrice.商品ID = str_商品ID;
                oHistoryPrice.购买价格 = deci_卖价;
                oHistoryPrice.购买时间 = Dt_时间;
                if (!biz_HistoryPrice.Add(oHistoryPrice))
                {
                    return "商品ID=" + str_商品ID + "添加历史价格出错";
                }
            }
            else
            {
                if (Dt_时间 <= oHistoryPrice.购买时间)
                {
                    return "";
                }
                oHistoryPrice.购买价格 = deci_卖价;
                oHistoryPrice.购买时间 = Dt_时间;
                if (!biz_HistoryPrice.Modify(oHistoryPrice))
                {
                    return "商品ID=" + str_商品ID + "更新价格出错";
                }
            }
            return "";
        }

        /// <summary>
        /// Computes the points and spending for a ticket and adds them to the customer, negated
        /// when is_反审核操作 is true. The paid ratio scales the points: 销售金额 200, 优惠额 20 and 30
        /// redeemed give (200 - 20 - 30) / 200 = 0.75, and spending of 150. A zero 销售金额 leaves the
        /// ratio at 0 instead of dividing by zero.
        /// </summary>
        private static string Update_顾客积分_累计消费金额_累计积分(object oPiaoOut, object oCustomer, bool is_反审核操作, decimal deci_积分折现金额)
        {
            o_Piao_Out oPiao_work = (o_Piao_Out)oPiaoOut;
            o_Customer oCustomer_work = (o_Customer)oCustomer;
            decimal deci_累计_work = 0;
            decimal deci_消费积分 = 0;
            decimal deci_实收比例 = 0;

            if (oPiao_work.销售金额 != 0)
            {
                deci_实收比例 = (oPiao_work.销售金额 - oPiao_work.优惠额 - deci_积分折现金额) / oPiao_work.销售金额;
            }
            deci_消费积分 = return_积分(oPiaoOut, oCustomer, deci_积分折现金额, deci_实收比例);
            deci_累计_work = oPiao_work.销售金额 - oPiao_work.优惠额 - deci_积分折现金额;

            deci_消费积分 = deci_消费积分 * (is_反审核操作 ? -1 : 1);
            deci_累计_work = deci_累计_work * (is_反审核操作 ? -1 : 1);

            // With custom customer points enabled, customers who are not full members earn no
            // points but still add to their spending.
            if (Frame.global_Set.is_启用顾客积分自定义 && oCustomer_work.是否正式会员 == 0)
            {
                deci_消费积分 = 0;
            }

            if (deci_消费积分 == 0 && deci_累计_work == 0)
            {
                return "";
            }

            if (!new db_Customer().Updata_顾客积分_累计消费金额_累计积分(deci_消费积分.ToString(), oPiao_work.顾客ID.ToString(), deci_累计_work.ToString()))
            {
                return "保存顾客(更改最后消费时间、消费金额、积分),错误!";
            }

            // The ticket's 本次积分 is saved only when points were earned; this is the value the
            // reverse audit subtracts later.
            if (deci_消费积分 == 0)
            {
                return "";
            }
            oPiao_work.本次积分 = deci_消费积分;
            if (!biz_Piao_Out.Modify(oPiao_work, FrmState.审))
            {
                throw new Exception("保存销售票积分失败");
            }
            return "";
        }

        /// <summary>
        /// Points are the fixed per-product points on the ticket plus the amount-based points from
        /// the ticket total, both queried with the special-price setting and the paid ratio.
        /// </summary>
        private static decimal return_积分(object oPiaoOut, object oCustomer, decimal deci_积分折现金额, decimal dec_实收比例)
        {
            decimal dec_积分折线 = 0;
            decimal deci_总金额 = 0;
            decimal deci_消费积分 = 0;
            string str_销售票ID = ((o_Piao_Out)oPiaoOut).销售票ID.ToString();
            dec_积分折线 = new db_Piao_Out().get_商品固定积分_销售票(str_销售票ID, global_Set.Allow特价商品积分, dec_实收比例);
            deci_总金额 = new db_Piao_Out().get_销售票总金额(str_销售票ID, global_Set.Allow特价商品积分, true, dec_实收比例);
            deci_消费积分 = JiFen_ComputeJiFenJinE(deci_总金额);
            return dec_积分折线 + deci_消费积分;
        }
        #endregion

        #region 积分折现 公共代码
        /// <summary>
        /// 这个方法将消费金额转换成消费积分
        /// </summary>
        /// <returns></returns>
        private static decimal JiFen_ComputeJiFenJinE(decimal dFuKuanJinE)
        {
            // Converts an amount into points at JiFen_JinE per point and cuts the result, rather
            // than rounding it, to JiFen_XiaoShu decimals by slicing its text. Example: 123.45
            // with JiFen_JinE 10 gives "12.3450000000", and with 1 decimal the first 4 characters,
            // "12.3", are kept. A JiFen_JinE of 0 yields 0 points.
            decimal dJiFenJinE;
            int iWeiShu = 0;
            string str_work = "";
            if (global_Set.JiFen_JinE == 0)
            {
                return 0;
            }
            dJiFenJinE = dFuKuanJinE / global_Set.JiFen_JinE;
            iWeiShu = global_Set.JiFen_XiaoShu;
            str_work = dJiFenJinE.ToString("0.0000000000");
            str_work = str_work.Substring(0, str_work.IndexOf(".") + iWeiShu + 1);
            return Frame.DataType.decimal_from_obj(str_work);
        }
        #endregion

        #endregion

        #region 反销售检查 

        #region 检查超过销售退货天数

        /// <summary>
        /// 此功能是检验哪些数据不符合退货规则
        /// </summary>
        /// <returns></returns>
        public static DataTable Check_超期销售退货(o_Piao_Out oPiaoOut)
        {
            // Returns a table with a single 说明 column holding one message per product that breaks
            // the return rules; an empty table means every product passed. If the quantity query
            // yields nothing, a single "no products" row is returned.
            DataTable dataTable_work = new DataTable();
            DataSet dataSet_work = null;
            DataRow dataRow_work=null;

            DataTable dataTable_temp=null;
            decimal deci_数量 = 0;
            string str_work = "";

            DataRow dataRow_return_columns = null;

            //当查出有错误行后，会将行中不符合的说明返回

            dataTable_work.Columns.Add("说明", System.Type.GetType("System.String"));
            dataSet_work = new db_Soldalix_Out().Query_销售商品数量(oPiaoOut.销售票ID.ToString());
            if (dataSet_work == null || dataSet_work.Tables[0] == null)
            {
                dataRow_work = dataTable_work.NewRow();
                dataRow_work["说明"] = "对不起,没有找到销售商品";
                dataTable_work.Rows.Add(dataRow_work);
                return dataTable_work;
            }

            dataTable_temp = dataSet_work.Tables[0];

            foreach (DataRow dataRow_temp2 in dataTable_temp.Rows)
            {
                deci_数量 = Frame.DataType.decimal_from_obj(dataRow_temp2["数量"]);
                str_work = Check_超期销售退货(oPiaoOut, deci_数量, dataRow_temp2["商品ID"].ToString());
                if (str_work != "")
                {
                    dataRow_return_columns = dataTable_work.NewRow();
                    dataRow_return_columns["说明"] = str_work;
                    dataTable_work.Rows.Add(dataRow_return_columns);
                }
            }

            return dataTable_work;
        }

        /// <summary>
        /// Checks one product of the ticket against the value Select_销售帐明细 returns for this
        /// customer and product over the last i销售几天后不能退货 days up to today. A result of zero or less
        /// is reported as past the return period. A result below the negated quantity, such as -6
        /// against a quantity of 5, is reported as returning more than was sold. Each message
        /// starts with a line break so messages can be joined.
        /// </summary>
        private static string Check_超期销售退货(object oPiaoOut, decimal deci_总数量, object str_商品ID)
        {
            string str_work_Return = "";
            decimal deci_work = 0;
            o_Goods oGoods = null;
            string[] ArrStr_temp = new string[8];
            ArrStr_temp[0] = "日期>='";
            ArrStr_temp[1] = DateTime.Now.AddDays(-global_Set.i销售几天后不能退货).ToString("yyyy-MM-dd");
            ArrStr_temp[2] = "' and 日期<='";
            ArrStr_temp[3] = DateTime.Now.ToString("yyyy-MM-dd");
            ArrStr_temp[4] = "' and 商品ID=";
            ArrStr_temp[5] = (string)str_商品ID;
            ArrStr_temp[6] = " and 顾客ID=";
            ArrStr_temp[7] = ((o_Piao_Out)oPiaoOut).顾客ID.ToString();

            deci_work = new db_Piao_Out().Select_销售帐明细(string.Concat(ArrStr_temp));

            if (deci_work <= 0)
            {
                oGoods = biz_Goods.Query_oByID((string)str_商品ID);
                string[] ArrStr_temp_work = new string[6];
                ArrStr_temp_work[0] = str_work_Return;
                ArrStr_temp_work[1] = "\r\n";
                ArrStr_temp_work[2] = oGoods.品名;
                ArrStr_temp_work[3] = " 已销售超过 ";
                ArrStr_temp_work[4] = global_Set.i销售几天后不能退货.ToString();
                ArrStr_temp_work[5] = "天,不能退货";
                return string.Concat(ArrStr_temp_work);
            }

            if (deci_work < -deci_总数量)
            {
                oGoods = biz_Goods.Query_oByID((string)str_商品ID);
                return str_work_Return + "\r\n" + oGoods.品名 + " 退货数量超过了销售数量";
            }

            return str_work_Return;
        }
        #endregion



        #endregion

        #region 保存日志

        /// <summary>
        /// Writes one line describing a ledger row to the SQL log, with the extra message appended
        /// after a space when it is non-empty; a null row writes nothing.
        /// </summary>
        public static void SaveLog_SoldalixOut(o_Soldalix_Out oSoldalixOut, string strMsg)
        {
            string strLog = "";

            if (oSoldalixOut == null)
            {
                return;
            }

            strLog = "销售帐ID:" + oSoldalixOut.销售帐ID + " 销售票ID:" + oSoldalixOut.销售票ID
                + " 商品ID:" + oSoldalixOut.商品ID + " 数量:" + oSoldalixOut.数量
                + " 仓库ID:" + oSoldalixOut.仓库ID + " 批号:" + oSoldalixOut.批号
                + " 进价:" + oSoldalixOut.进价 + " 卖价:" + oSoldalixOut.卖价
                + " 供应商ID:" + oSoldalixOut.帐供应商ID + " 时间:" + oSoldalixOut.时间.ToString("yyyy-MM-dd");
            if (strMsg != "")
            {
                strLog = strLog + " " + strMsg;
            }
            Frame.SaveLog.Write_Sql(strLog + "\r\n");
        }
        #endregion

        #region 退货

        /// <summary>
        /// 据选择的一个销售票 创建 一个退货票，并复制该票的账目明细
        /// </summary>
        /// <param name="oPiaoOut">选择的销售票</param>
        /// <param name="oPiaoOutN">新建的退货票</param>
        /// <returns></returns>
        public static string CreateAllPiaoOut_销售退货(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
        {
            // Adds the return ticket, stores its new ID on oPiaoOutN, marks it busy, and copies
            // the source ticket's ledger rows onto it dated today, passing -1 as the last
            // argument. A failure at any step, including setting the busy state, rolls back the
            // new ticket.
            base_db.dbFunction.BeginTransaction();
            try
            {

                #region 新建退货票

                if (oPiaoOut == null)
                {
                    throw new Exception("对不起，该票已经被删除了！");
                }

                int int_work = 0;
                if (!biz_Piao_Out.Add(oPiaoOutN, ref int_work))
                {
                    throw new Exception("对不起，新建退票失败！");
                }
                else
                {
                    oPiaoOutN.销售票ID = int_work;
                }
                #endregion

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售退货, oPiaoOutN.销售票ID))
                {
                    #region 保存账目表

                    if (!new db_Soldalix_Out().Copy_Add_帐明细(
                        int_work.ToString(),
                        oPiaoOut.销售票ID.ToString(),
                        DateTime.Now.ToString("yyyy-MM-dd"),
                        -1))
                    {
                        throw new Exception("保存账目表失败!");
                    }
                    #endregion
                    base_db.dbFunction.Commit();
                    return "";
                }
                else
                {
                    throw new Exception("保存忙状态失败!");
                }
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 据选择的一个销售票 创建 一个销售票，并复制该票的账目明细
        /// </summary>
        public static string CreateAllPiaoOut_销售出库(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
        {
            // Same steps as the return version, except the copy passes 1 as the last argument and
            // the busy state is recorded under 销售出库.
            base_db.dbFunction.BeginTransaction();
            try
            {

                #region 新建销售票

                if (oPiaoOut == null)
                {
                    throw new Exception("对不起，该票已经被删除了！");
                }

                int int_work = 0;
                if (!biz_Piao_Out.Add(oPiaoOutN, ref int_work))
                {
                    throw new Exception("对不起，新建销售票失败！");
                }
                oPiaoOutN.销售票ID = int_work;
                #endregion

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, oPiaoOutN.销售票ID))
                {
                    #region 保存账目表
                    if (!new db_Soldalix_Out().Copy_Add_帐明细(int_work.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd"), 1))
                    {
                        throw new Exception("保存账目表失败!");
                    }
                    #endregion
                    base_db.dbFunction.Commit();
                    return "";
                }
                else
                {
                    throw new Exception("保存忙状态失败!");
                }
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

    }
}
