/*
 * Audits and deletes stock-transfer tickets between warehouses. AuditingPiaoTo checks a ticket,
 * loads its detail lines and, in one database transaction, moves each line out of the source
 * warehouse or into the destination warehouse, depending on the requested mode. It also refreshes
 * weighted-average cost and serial numbers, then advances the ticket status. Stock changes go
 * through getNowLib, which builds a stock record from a line, and SoldalixTo_增减库存, which saves it
 * and updates cost. Public methods return an empty string on success or an error message
 * otherwise.
 */
using System;
using System.Runtime.CompilerServices;

using Frame;
using Frame.Database;



namespace Parameters.KuCun
{
    public class 调库管理
    {

        #region 审核项

        /// <summary>
        /// Returns "" on success or a message explaining why the ticket was rejected or why the
        /// transaction was rolled back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 输入调库票ID，输出该怎么出这个调库票
        /// </summary>
        /// <returns has_err="Y"></returns>
        public static string AuditingPiaoTo(string s调库票ID, string s调库方式)
        {
            o_Piao_To oPiaoTo = biz_Piao_To.Query_oByID(s调库票ID);

            if (oPiaoTo == null)
                return "该调库票不存在";

            // A completed ticket cannot be audited again in either mode.
            if (oPiaoTo.票状态 == "完成")
                return "该调库票已审核过";

            // An already shipped ticket may still be received with the inbound mode, but not
            // shipped twice.
            if (oPiaoTo.票状态 == "已调出" && s调库方式 == "从本仓库调到目标仓")
                return "该调库票已调出";

            os_Soldalix_To Soldalix = biz_Soldalix_To.Query_osByCond("调库票ID=" + oPiaoTo.调库票ID.ToString());

            if (Soldalix == null || Soldalix.objs == null || Soldalix.objs.Length < 1)
                return "该调库票没有提交需调库的明细";


            DBConnect DB_ = Frame.Database.base_db.dbFunction;

            // The transaction starts only after the read-only checks, so their early returns need
            // no rollback.
            DB_.BeginTransaction();
            try
            {
                decimal deci_调库金额总计 = 0;

                foreach (o_Soldalix_To oSoldalixTo in Soldalix.objs)
                {
                    string s_检查继续调库提示1;

                    if (s调库方式.Contains("从本仓库调到目标仓"))
                    {
                        // Under weighted average, the line price is replaced by the current
                        // average cost rounded to 4 places, and the amount by price times quantity
                        // rounded to 2, e.g. 3.12344 gives 3.1234, and times 10 gives 31.23.
                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均.ToString())
                        {
                            oSoldalixTo.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oSoldalixTo.商品ID.ToString()), 4);
                            oSoldalixTo.金额 = Frame.CommFun.To_四舍五入(oSoldalixTo.进价 * oSoldalixTo.数量, 2);
                            if (!biz_Soldalix_To.Modify(oSoldalixTo, "调库,"))
                                throw new Exception("修改单据状态时出错!");

                            deci_调库金额总计 = deci_调库金额总计 + oSoldalixTo.金额;
                        }

                        // Outbound: negated quantities against the source warehouse, with no new
                        // stock rows allowed, so the save subtracts from existing stock.
                        s_检查继续调库提示1 = 调库管理.SoldalixTo_增减库存(oSoldalixTo, oPiaoTo.从仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, System.DateTime.MinValue);
                        if (s_检查继续调库提示1.Trim() != "")
                            throw new Exception(s_检查继续调库提示1);
                    }

                    if (s调库方式.Contains("从其他仓库调入本仓库"))
                    {
                        DateTime dt_调库后有效期 = DateTime.MinValue;

                        // Reads the item's current record in the source warehouse only to carry
                        // its expiry date over to the destination.
                        o_NowLib oNowLib_调入本仓库 = getNowLib(oSoldalixTo, oPiaoTo.从仓库ID, true);
                        o_NowLib oNL_SoldalixTo_库存 = 库存管理.Select_NowLib(oNowLib_调入本仓库);

                        if (oNL_SoldalixTo_库存 != null && oNL_SoldalixTo_库存.有效期 != System.DateTime.MinValue)
                            dt_调库后有效期 = oNL_SoldalixTo_库存.有效期;

                        // Inbound: positive quantities into the destination warehouse, where a
                        // missing stock row may be created.
                        s_检查继续调库提示1 = 调库管理.SoldalixTo_增减库存(oSoldalixTo, oPiaoTo.到仓库ID, 库存管理.Enum是否允许新增库存.允许新增库存, false, dt_调库后有效期);

                        if (s_检查继续调库提示1.Trim() != "")
                            throw new Exception(s_检查继续调库提示1);
                    }

                    // Serial numbers are saved for every line, whichever mode was chosen.
                    s_检查继续调库提示1 = Parameters.ShangPin.序列号.Save_SoldalixTo_序列号(oSoldalixTo, oPiaoTo.到仓库ID, s调库方式);
                    if (s_检查继续调库提示1.Trim() != "")
                        throw new Exception(s_检查继续调库提示1);
                }

                // If the mode contains both phrases, the later check wins and the status becomes
                // "完成".
                string s_票状态 = "";
                if (s调库方式.Contains("从本仓库调到目标仓"))
                    s_票状态 = "已调出";
                if (s调库方式.Contains("从其他仓库调入本仓库"))
                    s_票状态 = "完成";
                if (s_票状态 == "")
                    throw new Exception("调库方式不正确");

                oPiaoTo.票状态 = s_票状态;
                // The ticket total is overwritten only for outbound under weighted average,
                // matching the per-line amounts recomputed above.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均.ToString() && s调库方式.Contains("从本仓库调到目标仓"))
                    oPiaoTo.调库金额 = deci_调库金额总计;
                if (!biz_Piao_To.Modify(oPiaoTo, "调库完成，生成新的帐目记录!"))
                    throw new Exception("在调用biz_Piao_To.Modify方法修改信息时出错，请检查调库票ID是否存在。");

                // A non-empty result from the ticket/ledger consistency check aborts the whole
                // audit.
                string s_数据一致性提示 = new db_Piao_To().Check_票帐数据一致性(oPiaoTo.调库票ID);
                if (s_数据一致性提示 != "")
                    throw new Exception(s_数据一致性提示);

                DB_.Commit();
                return "";
            }
            catch (System.Exception myE)
            {
                DB_.RollBack(myE);
                return myE.Message;
            }
        }

        #endregion

        #region 写库存

        /// <summary>
        /// The flag negates quantity and secondary quantity but never price, e.g. quantity 5
        /// becomes -5; the supplier comes from the line's 帐供应商ID.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 从Zhang记录，生成一条nowlib库存记录
        /// </summary>
        /// <param name="oSoldalixTo"></param>
        /// <returns></returns>
        public static o_NowLib getNowLib(o_Soldalix_To oSoldalixTo, int Int_仓库ID, bool bl_数量成本取反)
        {
            o_NowLib oNL = new o_NowLib();
            oNL.商品ID = oSoldalixTo.商品ID;
            oNL.批号 = oSoldalixTo.批号;
            oNL.副数量 = oSoldalixTo.副数量 * (bl_数量成本取反 ? -1 : 1);
            oNL.仓库ID = Int_仓库ID;
            oNL.数量 = oSoldalixTo.数量 * (bl_数量成本取反 ? -1 : 1);
            oNL.进价 = oSoldalixTo.进价;
            oNL.供应商ID = oSoldalixTo.帐供应商ID;
            return oNL;
        }

        /// <summary>
        /// 把ZhangToList的数据写入库存
        /// </summary>
        /// <param name="Enum_是否允许新增库存">允许时，如果库存中没有该品种，会新增一条</param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private static string SoldalixTo_增减库存(object oSoldalixTo, int Int_仓库ID, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, DateTime dt有效期)
        {

            // The line is passed as object and cast back to o_Soldalix_To here.
            var v = getNowLib((o_Soldalix_To)oSoldalixTo, Int_仓库ID, bl_数量成本取反);

            // MinValue means no expiry date is carried over.
            if (dt有效期 != System.DateTime.MinValue)
                v.有效期 = dt有效期;

            // Only when new rows are allowed is the entry date stamped with today.
            if (Enum_是否允许新增库存 == 库存管理.Enum是否允许新增库存.允许新增库存)
                v.入库日期 = Biz_Common.CurrentDate();

            string s = 库存管理.SaveNowLib(v, Enum_是否允许新增库存, false);
            if (s.Trim() != "")
                return s;

            // The cost amount uses the same sign as the quantity, so outbound removes value from
            // the pooled cost.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均.ToString())
            {
                s = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(((o_Soldalix_To)oSoldalixTo).商品ID.ToString(), ((o_Soldalix_To)oSoldalixTo).金额 * (bl_数量成本取反 ? -1 : 1));
                if (s.Trim() != "")
                    return s;
            }

            return "";
        }

        #endregion


        /// <summary>
        /// 删除调库票 
        /// 如果票亖已经完成则要求先恢复为草稿
        /// </summary>
        /// <returns has_err="Y"></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string DelToLib_PiaoSoldalix(string oPiaoToID)
        {
            Frame.Database.DBConnect DFL_ = Frame.Database.base_db.dbFunction;
            // Only draft tickets are deleted; detail lines go before the ticket header, all inside
            // one transaction.
            DFL_.BeginTransaction();
            try
            {

                o_Piao_To Piao_To = biz_Piao_To.Query_oByID(oPiaoToID);
                if (Piao_To == null)
                    throw new Exception("该ID：" + oPiaoToID + "不存在,请确认。");
                if (Piao_To.票状态 != "草稿")
                    throw new Exception("此调库[" + Piao_To.票号 + "]的状态不允许删除!");

                if (!biz_Soldalix_To.DeleteByPiao(oPiaoToID))
                    throw new Exception("调库[" + Piao_To.票号 + "]的帐目删除失败!");
                if (!biz_Piao_To.Delete(oPiaoToID))
                    throw new Exception("调库票[" + Piao_To.票号 + "]出错！不能删除记录。");
                DFL_.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                // Rolls back through base_db.dbFunction, the same source DFL_ was taken from.
                Frame.Database.base_db.dbFunction.RollBack(e);
                return e.Message;
            }

        }
    }

}
