/*
 * Keeps each goods item's inventory cost under a weighted-average scheme. The goods table holds
 * the total stock amount (库存总金额), and the stock table (NowLib) holds per-batch quantities and
 * purchase prices. The average cost is total amount divided by total quantity, and it is written
 * back to the stock rows through Update_平均进价. The service methods report success as an empty
 * string and failure as a message. The conversion methods instead throw on failure. Switching from
 * individual to weighted costing runs in this order: convert the goods amounts, merge duplicate
 * batches, then refresh all average prices.
 */
using System;
using Frame;
using Frame.Database;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 成本核算流程
    /// 平均加权 个别计价法
    /// </summary>
    public static class 成本核算
    {
        /// <summary>
        /// 获取 原商品 的平均成本价
        /// </summary>
        /// <param name="str_商品ID">商品(原商品)ID</param>
        /// <returns></returns>
        public static decimal Get_平均成本价(string str_商品ID)
        {
            // Stays 0 when stock is zero and the ID is not numeric or no batch row is found.
            decimal deci_平均成本价 = 0;//最终的平均成本价
            o_Goods oGoods = biz_Goods.Query_oByID(str_商品ID);
            // An unknown goods ID yields 0 rather than an exception.
            if (oGoods == null)
            {
                return 0;
            }
            //取得 库存表 中的总库存 和 总金额
            decimal deci_总库存;
            db_NowLib db = new db_NowLib();
            deci_总库存 = db.SelectByID_库存数量(str_商品ID);
            // With zero stock the average cannot be divided out, so the purchase price of a stock
            // batch is used instead.
            if (deci_总库存 == 0)
            {
                //当商品库存不足时 取出 库存批次 的 进价
                int int_商品ID;
                // The query condition is built as text, so only an ID that parses as an int is put
                // into it; any other ID leaves the result at 0.
                if (int.TryParse(str_商品ID, out int_商品ID))
                {
                    o_NowLib oNowLib = biz_NowLib.Query_oByCond("商品ID=" + int_商品ID);
                    if (oNowLib != null)
                    {
                        deci_平均成本价 = oNowLib.进价;
                    }
                }
            }
            else
            {
                // Example: a total amount of 250 over 100 units gives an average cost of 2.5.
                deci_平均成本价 = oGoods.库存总金额 / deci_总库存;
            }
            return deci_平均成本价;
        }

        /// <summary>
        /// 结算入库 并刷新成本核算
        /// </summary>
        /// <param name="str_商品Id"></param>
        /// <param name="deci_增减金额"></param>
        /// <returns></returns>
        public static string ComputeAndRefresh_成本核算(string str_商品Id, decimal deci_增减金额)
        {
            o_Goods oGoods = biz_Goods.Query_oByID(str_商品Id);
            // Goods flagged with 不计算库存 = 1 are skipped and reported as success.
            if (oGoods.不计算库存 == 1)
            {
                return "";
            }
            //计算原商品的( 金额 + 成本价)
            decimal oldGoodsJinE = 0;//原商品的金额
            decimal oldGoodsCost = 0;//原商品的成本价
            // Example: a stored amount of 1000 with a change of -200 gives a new total of 800.
            oldGoodsJinE = oGoods.库存总金额 + deci_增减金额;
            string strSql = " 库存总金额 = " + oldGoodsJinE.ToString();
            // The amount is saved before quantity is checked, so the new total stays stored even
            // when the average cannot be refreshed.
            if (!new db_Goods().Update_字段值(strSql, str_商品Id))
            {
                return "";
            }
            decimal totalNum = new db_NowLib().SelectByID_库存数量(str_商品Id);
            // With zero quantity this returns success, but the average price in the stock table is
            // left as it was.
            if (totalNum == 0)
            {
                return "";
            }
            //新的进价
            oldGoodsCost = oldGoodsJinE / totalNum;

            // Success returns an empty string; otherwise the message is returned.
            if (new db_NowLib().Update_平均进价(str_商品Id, oldGoodsCost))
            {
                return "";
            }
            return "选定的不存在!";
        }

        /// <summary>
        /// 调价 并修改 成本核算
        /// </summary>
        /// <param name="oPriceChange"></param>
        /// <returns></returns>
        public static string Adjust_CostPrice(o_PriceChange oPriceChange)
        {
            o_Goods oGoods;
            //取出 调时数量
            oPriceChange.当时数量 = new db_NowLib().SelectByID_库存数量(oPriceChange.商品ID.ToString());
            if (oPriceChange.当时数量 == 0)
            {
                return "库存数量为零时不能调价,如库存出现错误请先进行盘检!";
            }
            //保证不出现脏读
            Frame.Database.DBConnect conMain = Frame.Database.base_db.dbFunction;
            conMain.BeginTransaction();
            try
            {
                int int_商品ID = oPriceChange.商品ID;
                oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                oPriceChange.当时金额 = oGoods.库存总金额;
                oPriceChange.时间 = DateTime.Now;
                // Example: an amount of 600 over 200 units gives a pre-adjustment price of 3; an
                // after price of 3.5 makes the new total 700.
                oPriceChange.调前进价 = oGoods.库存总金额 / oPriceChange.当时数量;
                oGoods.库存总金额 = oPriceChange.当时数量 * oPriceChange.调后进价;
                if (!biz_PriceChange.Add(oPriceChange))
                    throw new Exception("系统出错,调价记录没添加!");
                if (!biz_Goods.Modify(oGoods, oGoods.商品ID.ToString()))
                    throw new Exception("系统出错,商品表总金额没更新!");
                //更新 零售价格表
                if (!new db_NowLib().Update_平均进价(oGoods.商品ID.ToString(), oPriceChange.调后进价))
                {
                    throw new Exception("系统出错,零售价格表进价没更新!");
                }
                conMain.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Any of the thrown messages is handed back to the caller after the rollback.
                conMain.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 个别计价法 转换 成 平均加权
        /// </summary>
        public static string Convert_个别计价法_To_平均加权(bool bl_区分供应商)
        {
            if (!new db_Goods().Update_转换成本核算方式_库存金额())
            {
                throw new Frame.NoSendMessageException("购,未变成平均加权,没更新商品表的总进价！");
            }
            // Passing false for price makes batches that differ only in purchase price merge into
            // one.
            string strError = Deal_批次合并(false, bl_区分供应商);
            if (strError != "")
            {
                throw new Exception(strError);
            }
            //更新 零售价格表
            if (!new db_NowLib().Update_All_平均进价())
            {
                throw new Frame.NoSendMessageException("购,未变成平均加权,没更新零售价格表！");
            }
            // This check runs only on a non-Access database.
            if (!global_Set.isAccessDatabase)
            {
                if (!biz_ComputerLogin.Check_非本机的登录())
                {
                    throw new Frame.NoSendMessageException("购,未变成平均加权,没重构 个别盘点！");
                }
            }
            return "";
        }

        /// <summary>
        /// 合并库存批次 不区分供应商
        /// </summary>
        public static string Convert_不区分供应商(bool bl_区分进价)
        {
            // Supplier is never a merge key here; price is one only when requested.
            string strError = Deal_批次合并(bl_区分进价, false);
            if (strError != "")
            {
                throw new Exception(strError);
            }
            if (!global_Set.isAccessDatabase)
            {
                if (!biz_ComputerLogin.Check_非本机的登录())
                {
                    throw new Exception("购,未变成平均加权,没重构 个别盘点！");
                }
            }
            return "";
        }

        #region 个别计价法 转换 成 平均加权
        /// <summary>
        /// 处理 批次合并处理
        /// </summary>
        /// <param name="bl_进价区分">区分进价</param>
        /// <param name="bl_供应商区分">区分供应商</param>
        /// <returns>字符串</returns>
        static string Deal_批次合并(bool bl_进价区分, bool bl_供应商区分)
        {
            // int_母体 indexes the row that absorbs matches. bl_Exit records whether that row holds
            // merged quantities not yet saved.
            os_NowLib oDuplicate = biz_NowLib.Query_库存批次重复(bl_进价区分, bl_供应商区分);
            //被叠加的母体记录
            int int_母体 = 0;
            //母体是否还需要保存
            bool bl_Exit = false;
            //如果oDuplicate.objs.Length 为 0 或 1 不需要重新修改
            if (oDuplicate != null && oDuplicate.objs.Length > 1)
            {
                //循环 重复的记录
                for (int j = 1; j < oDuplicate.objs.Length; j++)
                {
                    o_NowLib o母体 = oDuplicate.objs[int_母体];
                    o_NowLib o当前 = oDuplicate.objs[j];
                    // Each row is compared only with the current parent, so matching rows merge
                    // only when they are adjacent in the query result.
                    if (o母体.商品ID == o当前.商品ID && o母体.仓库ID == o当前.仓库ID && o母体.批号 == o当前.批号
                        && (bl_进价区分 == false || o母体.进价 == o当前.进价)
                        && (bl_供应商区分 == false || o母体.供应商ID == o当前.供应商ID))
                    {
                        //把 当前 记录 加到 母体 记录
                        o母体.数量 = o母体.数量 + o当前.数量;
                        o母体.副数量 = o母体.副数量 + o当前.副数量;
                        //删除 当前 数据
                        if (!biz_NowLib.Delete(o当前.库存ID.ToString()))
                        {
                            return "删除重复库存批次记录失败!";
                        }
                        bl_Exit = true;
                    }
                    else
                    {
                        //修改 母体 记录的数量
                        if (!biz_NowLib.Modify(o母体))
                        {
                            return "请先进行盘检!";
                        }
                        //当前记录成为新的母体
                        int_母体 = j;
                        bl_Exit = false;
                    }
                }
            }
            // Example: for rows A, B, B, row A is saved when B appears, the second B merges into
            // the first, and this step saves that B.
            if (bl_Exit)
            {
                if (!biz_NowLib.Modify(oDuplicate.objs[int_母体]))
                {
                    return "请先进行盘检!";
                }
            }
            return "";
        }
        #endregion 修改库存批次重复记录.

        #region 平均加权 转换 成 个别计价法
        /// <summary>
        /// 平均加权 转换 成 个别计价法
        /// </summary>
        /// <returns></returns>
        public static string Convert_平均加权_To_个别计价法()
        {
            // The stock-table method does all the work; failure throws instead of returning a
            // message.
            if (!new db_NowLib().Update_库存序列号表中的进价为平均进价())
            {
                throw new Exception("进,没变成个别计价法,购,还原库存序列号表中的进价失败");
            }
            return "";
        }
        #endregion
    }
}
