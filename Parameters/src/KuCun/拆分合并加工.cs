/*
 * Records stock conversions between related goods (splits, merges, unit conversions and
 * processing) as one conversion ticket (o_Piao_Change) plus detail rows (o_Soldalix_Change), and
 * changes stock to match. Each public method opens a transaction on base_db.dbFunction and saves
 * the ticket first to get the 转换票ID that each detail carries. It then removes source stock, adds
 * target stock and writes the details, and commits at the end. Any failure inside the try becomes
 * an exception, is rolled back, and its message is returned; an empty string means success. When
 * global_Set.str_成本核算 selects the weighted-average method, prices are recomputed from average
 * cost, and the SaveNowLib-based paths also pass each amount to ComputeAndRefresh_成本核算.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters.KuCun;

namespace Parameters.KuCun
{
    /// <summary>
    /// 拆分合并加工类
    /// </summary>
    public static class 拆分合并加工
    {
        /// <summary>
        /// 商品拆分、合并、单位转换
        /// </summary>
        /// <param name="oPiaoChange">转换票对像</param>
        /// <param name="lst_oSoldalixChange">转换帐对像集合</param>
        /// <param name="str_模块拆分or单位转换">拆分、合并、还是单位转换，传入”加工单“不会进行单价运算</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ChangeGoods(o_Piao_Change oPiaoChange, List<o_Soldalix_Change> lst_oSoldalixChange, string str_模块拆分or单位转换)
        {
            // Null arguments and an empty detail list throw before any transaction opens, so they
            // reach the caller as exceptions rather than as a returned message.
            if (oPiaoChange == null || lst_oSoldalixChange == null)
            {
                throw new Exception("ChangeGoods(o_Piao_Change oPiaoChange, List<Soldalix_Change> lst_oSoldalixChange) 中 入口参数不可以为空");
            }
            if (lst_oSoldalixChange.Count < 1)
            {
                throw new Exception("保存拆分合并加工明细时，不能为空。");
            }

            // Everything below shares one transaction: the ticket, its details and every stock
            // change are committed together, or all rolled back together in the catch.
            base_db.dbFunction.BeginTransaction();
            string str = "";
            try
            {
                int int_转换票ID = 0;//返回的转换票ID

                // The ticket is saved first because the ID it returns through the ref argument is
                // copied onto each detail below.
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_转换票ID))
                {
                    throw new Exception("保存转换票失败。");
                }

                oPiaoChange.转换票ID = int_转换票ID;

                //操作转换票，如果是拆分商品的话就用转换票增减库存
                if (oPiaoChange.拆分或合并 == "拆分")
                {
                    //只有采用加权平均价计算库存时才重新计算一次单价
                    //一般为区域管理系统或集团总店采用加权平均价方法的管理方式
                    if (global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
                    {
                        // For a split the ticket is the source side. Under weighted average its
                        // price is replaced by the current average cost rounded to 4 decimals, and
                        // the amount is re-derived to 2 decimals. Example: cost 2.34567 and 数量 10
                        // give 单价 2.3457 and 金额 23.46, and then the row is updated. Unlike the
                        // detail branches below, this recalculation does not check str_模块拆分or单位转换.
                        oPiaoChange.单价 = CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(oPiaoChange.商品ID.ToString()), 4);

                        oPiaoChange.金额 = CommFun.To_四舍五入(oPiaoChange.单价 * oPiaoChange.数量, 2);

                        if (!biz_Piao_Change.Modify(oPiaoChange, "int_商品修改"))
                        {
                            throw new Exception("修改转换表失败！");
                        }
                    }

                    //只有转换票才需要在此操作，由于转化票需要即使返回负数库存查询，所以不可以在转化票表中直接控制返回负数
                    //库存，我们将返回负数库存的方法放到增减库存时让他返回负数库存。这样就不用在增减库存时进行单独的判断。
                    str = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.禁止新增库存);
                    // The ticket's stock change runs before any detail, with new stock records
                    // disallowed. PiaoChange_增减库存 throws on failure itself, so when this check is
                    // reached str is empty.
                    if (str != "")
                    {
                        throw new Exception(str);
                    }
                }

                // Used only for a merge under 模块拆分 with weighted average: it collects the negated
                // amounts of all details, and after the loop this total becomes the ticket amount.
                // Otherwise it stays 0 and is never read.
                decimal dec_增减后拆分出金额 = 0;
                // Receives each saved detail's new ID and is reused across iterations.
                int int_帐ID = 0;

                foreach (o_Soldalix_Change item in lst_oSoldalixChange)
                {
                    // Links each detail to the ticket saved above; this must happen before Add so
                    // that the stored row carries the ticket ID.
                    item.转换票ID = oPiaoChange.转换票ID;

                    if (!biz_Soldalix_Change.Add(item, ref int_帐ID))
                    {
                        throw new Exception("保存转换帐出错！");
                    }

                    item.转换帐ID = int_帐ID;


                    if (oPiaoChange.拆分或合并 == "合并")
                    {
                        //只有采用加权平均价计算库存时才重新计算一次单价
                        //一般为区域管理系统或集团总店采用加权平均价方法的管理方式
                        if (str_模块拆分or单位转换 == "模块拆分" && global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
                        {
                            // In a merge the details are the sources. Each gets the current
                            // average cost and amount = price × quantity, and its negated amount
                            // is added to the running total. Example: 单价 2.5 and 数量 -4 give 金额
                            // -10, which adds 10 to dec_增减后拆分出金额.
                            item.单价 = CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(item.商品ID.ToString()), 4);

                            item.金额 = CommFun.To_四舍五入(item.单价 * item.数量, 2);

                            if (!biz_Soldalix_Change.Modify(item, "int_商品修改"))
                            {
                                throw new Exception("修改转换表失败！");
                            }

                            dec_增减后拆分出金额 = dec_增减后拆分出金额 + item.金额 * -1;
                        }

                        // Merge sources change stock with new records disallowed, like the split
                        // ticket. The helper throws on failure, so the Trim check only ever sees
                        // an empty result.
                        str = SoldalixChange_增减库存(item, 库存管理.Enum是否允许新增库存.禁止新增库存);
                        if (str.Trim() != "")
                        {
                            throw new Exception(str);
                        }
                    }

                    if (oPiaoChange.拆分或合并 == "拆分")
                    {
                        //只有采用加权平均价计算库存时才重新计算一次单价
                        //一般为区域管理系统或集团总店采用加权平均价方法的管理方式
                        if (str_模块拆分or单位转换 == "模块拆分" && global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
                        {
                            // In a split the details are the targets. Every detail receives the
                            // whole ticket amount negated, and its price is that amount divided by
                            // its own quantity. Example: ticket 金额 -100 and detail 数量 50 give 金额
                            // 100 and 单价 2.0000. A detail with 数量 0 raises DivideByZeroException,
                            // which the catch turns into a rollback and a returned message.
                            item.金额 = oPiaoChange.金额 * -1;
                            item.单价 = CommFun.To_四舍五入(item.金额 / item.数量, 4);
                            if (!biz_Soldalix_Change.Modify(item, "int_商品修改"))
                            {
                                throw new Exception("修改转换表失败！");
                            }
                        }

                        // Split targets may create new stock records, unlike the ticket side.
                        str = SoldalixChange_增减库存(item, 库存管理.Enum是否允许新增库存.允许新增库存);
                        if (str.Trim() != "")
                        {
                            throw new Exception(str);
                        }
                    }
                }

                if (oPiaoChange.拆分或合并 == "合并")
                {
                    //只有采用加权平均价计算库存时才重新计算一次单价
                    //一般为区域管理系统或集团总店采用加权平均价方法的管理方式
                    if (str_模块拆分or单位转换 == "模块拆分" && global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
                    {
                        // The merge ticket is the target, so its amount is the collected total and
                        // its price is that total over the ticket's own quantity; for example, 10
                        // over 数量 2 gives 5.0000. This must run after the loop because it needs
                        // every detail's amount. A zero ticket quantity ends in the catch.
                        oPiaoChange.金额 = dec_增减后拆分出金额;

                        oPiaoChange.单价 = CommFun.To_四舍五入(dec_增减后拆分出金额 / oPiaoChange.数量, 4);

                        if (!biz_Piao_Change.Modify(oPiaoChange, "int_商品修改"))
                        {
                            throw new Exception("修改转换表失败！");
                        }
                    }

                    //只有转换票才需要在此操作，由于转化票需要即使返回负库存查询，所以不可以在转化票表中直接控制返回负数
                    //库存，我们将返回负数库存的方法放到增减库存时让他返回负数库存。这样就不用在增减库存时进行单独的判断。
                    str = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                    // The merge ticket's stock change comes last, once its amount is final, and it
                    // may create a new stock record.
                    if (str != "")
                    {
                        throw new Exception(str);
                    }
                }

                // Commit runs only after the ticket, every detail and every stock change have
                // succeeded; the empty return tells callers it worked.
                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                // Any exception from the block, including messages thrown by the helpers, undoes
                // all writes made since BeginTransaction and is returned as text instead of being
                // rethrown.
                base_db.dbFunction.RollBack(exc);
                return exc.Message;
            }
        }



        /// <summary>
        /// 转换帐增减库存
        /// </summary>
        /// <param name="oSoldalixChange"></param>
        /// <param name="Enum_是否允许新增库存"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string SoldalixChange_增减库存(object oSoldalixChange, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            // Any object other than o_Soldalix_Change throws InvalidCastException. A null passes the
            // cast and fails at the next member access.
            o_Soldalix_Change oSoldalix = (o_Soldalix_Change)oSoldalixChange;

            // Builds a stock record from the detail: its price becomes 进价, its 帐供应商ID becomes the
            // supplier, and the current date from Biz_Common becomes the entry date.
            o_NowLib oNowLib = new o_NowLib();
            oNowLib.仓库ID = oSoldalix.仓库ID;
            oNowLib.商品ID = oSoldalix.商品ID;
            oNowLib.进价 = oSoldalix.单价;
            oNowLib.批号 = oSoldalix.批号;
            oNowLib.数量 = oSoldalix.数量;
            oNowLib.供应商ID = oSoldalix.帐供应商ID;
            oNowLib.入库日期 = Biz_Common.CurrentDate().Date;

            // The third argument is false here and in every other SaveNowLib call in this file. A
            // non-blank result is turned into an exception so that ChangeGoods's catch rolls back.
            string str_更改库存结果 = 库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);

            if (str_更改库存结果.Trim() != "")
            {
                throw new Exception(str_更改库存结果);
            }

            //用增减进价的方式使采用加权平均价方法计算进价
            if (global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
            {
                int int_商品ID = oSoldalix.商品ID;
                // Under weighted average, the detail's 金额 is passed to the cost routine for its
                // product after the quantity change has been saved. In the 模块拆分 case this amount
                // was recalculated by ChangeGoods just before the call.
                str_更改库存结果 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), oSoldalix.金额);
                if (str_更改库存结果.Trim() != "")
                {
                    throw new Exception(str_更改库存结果);
                }
            }

            // Reached only when nothing failed, because every failure leaves by exception;
            // callers' string checks therefore always see "".
            return "";
        }


        /// <summary>
        /// 转换票增减库存
        /// </summary>
        /// <param name="oPiaoChange"></param>
        /// <param name="Enum_是否允许新增库存"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string PiaoChange_增减库存(Object oPiaoChange, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            // This follows the same steps as SoldalixChange_增减库存, using the ticket's fields and
            // 票供应商ID.
            o_Piao_Change oPiao = (o_Piao_Change)oPiaoChange;

            o_NowLib oNowLib = new o_NowLib();
            oNowLib.仓库ID = oPiao.仓库ID;
            oNowLib.商品ID = oPiao.商品ID;
            oNowLib.进价 = oPiao.单价;
            oNowLib.批号 = oPiao.批号;
            oNowLib.数量 = oPiao.数量;
            oNowLib.供应商ID = oPiao.票供应商ID;
            oNowLib.入库日期 = Biz_Common.CurrentDate().Date;

            string str_更改库存结果 = 库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);

            if (str_更改库存结果.Trim() != "")
            {
                throw new Exception(str_更改库存结果);
            }

            //用增减进价的方式使采用加权平均价方法计算进价
            if (global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
            {
                int int_商品ID = oPiao.商品ID;
                // The ticket's 金额 here is whatever ChangeGoods last assigned; for a merge under
                // 模块拆分 with weighted average, that is the negated sum of the source amounts.
                str_更改库存结果 = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), oPiao.金额);
                if (str_更改库存结果.Trim() != "")
                {
                    throw new Exception(str_更改库存结果);
                }
            }

            return "";
        }

        /// <summary>
        /// 商品拆分
        /// </summary>
        /// <param name="int_仓库ID">拆分仓库</param>
        /// <param name="int_商品ID_拆前">拆分的商品，一般为原料ID</param>
        /// <param name="deci_拆前数量">拆前数量</param>
        /// <param name="int库存ID">如为零，就减默认批号为空的库存否则就减当前库存ID的库存</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品拆分(int int_仓库ID, int int_商品ID_拆前, decimal deci_拆前数量, int int库存ID)
        {
            // 检测基础信息 是否存在商品
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID_拆前.ToString());
            // Every check up to BeginTransaction only reads data and returns a message, so a
            // rejected split changes nothing.
            if (oGoods == null) return "不存在商品，数据不完整或损坏，ID：" + int_商品ID_拆前;

            // 检测库存关系设置是否正确-----------------------------------
            os_GoodsBili oGoodsBili = biz_GoodsBili.Query_osByCond("where 上级ID=" + int_商品ID_拆前);
            if (oGoodsBili == null) return "商品未添加库存拆分商品关系，商品资料中设置的可拆分状态不匹配";
            // The source product must appear as 上级ID in exactly one ratio row; more than one row
            // is rejected.
            if (oGoodsBili.objs.Length > 1)
            {
                return "商品添加库存拆分商品关系，商品资料中设置的可拆分状态不匹配";
            }

            o_GoodsBili oGoodsBiliPar = oGoodsBili.objs[0];

            // A zero ratio is rejected here because the price is divided by it below.
            if (oGoodsBiliPar.拆分比例 == 0) return "拆分比例不可以为0！";

            // The single ratio row names the child product that the stock turns into.
            int int_商品ID_拆后 = oGoodsBiliPar.下级ID;

            o_Goods oGoods拆后 = biz_Goods.Query_oByID(int_商品ID_拆后.ToString());
            if (oGoods拆后 == null) return "拆分后商品不存在，数据不完整或损坏，ID：" + oGoodsBiliPar.下级ID;
            // 检测库存关系设置是否正确-----------------------------------

            // 检测库存是否充足-----------------------------------
            decimal dec_拆后库存数量 = 0;
            os_NowLib oNowLib库存objs = null;

            // With 库存ID 0 the check uses the product's total in this warehouse; otherwise it uses
            // only the quantity of that one stock row. For example, a row holding 3 cannot supply
            // a split of 5, even if other rows hold more.
            if (int库存ID == 0)
            {
                dec_拆后库存数量 = new db_NowLib().SelectByID_库存数量(int_商品ID_拆前, int_仓库ID);
                oNowLib库存objs = biz_NowLib.Query_osByCond("where 商品ID = " + int_商品ID_拆前 + " and 仓库ID = " + int_仓库ID);
            }
            else
            {
                os_NowLib oNowLib库存 = biz_NowLib.Query_osByCond("where ID=" + int库存ID);
                if (oNowLib库存 == null || oNowLib库存.objs.Length == 0) return "ID[" + int库存ID + "]无库存信息";
                dec_拆后库存数量 = oNowLib库存.objs[0].数量;
                oNowLib库存objs = oNowLib库存;
            }


            // Insufficient stock returns before any write, reporting the available amount with two
            // decimals.
            if (dec_拆后库存数量 < deci_拆前数量) return "仓库库存不足" + dec_拆后库存数量.ToString("0.00");
            if (oNowLib库存objs == null) return "未查询到库存信息，商品ID：" + int_商品ID_拆前;
            // 检测库存是否充足-----------------------------------

            //启动整张内存表事务，保证出入库一致性
            base_db.dbFunction.BeginTransaction();

            try
            {
                o_Piao_Change oPiaoChange = new o_Piao_Change();
                oPiaoChange.拆分或合并 = "拆分";
                oPiaoChange.仓库ID = int_仓库ID;
                // The ticket carries no product (商品ID 0); both sides of the split are recorded
                // only as detail rows under it.
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("转化票ID", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = global_Set.sNowOperatorName;
                oPiaoChange.备注 = "模块拆分产品";

                int int_转换票ID = 0;
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_转换票ID))
                {
                    throw (new Exception("转换票表数据保存不成功！"));
                }
                oPiaoChange.转换票ID = int_转换票ID;


                //计算摊入库成本并且扣

                List<o_NowLib> lstNow = null;
                string str_更改库存结果 = "";

                // Removes the source stock. With 库存ID 0, Do_循环减库存 fills lstNow through the ref
                // argument. Otherwise the named row is loaded, its 数量 is set to the negative split
                // quantity, and it is passed to Do_批量减库存. Either way, lstNow then holds the rows
                // used for the source details and for the new stock.
                if (int库存ID == 0)
                {
                    str_更改库存结果 = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_拆前, deci_拆前数量, ref lstNow);
                }
                else
                {
                    o_NowLib oNowLib库存 = biz_NowLib.Query_oByID(int库存ID.ToString());
                    if (oNowLib库存 == null) throw new Exception("未查询到库存，库存ID：" + int库存ID);
                    // The negative quantity marks a deduction; the sign flip in the conversion
                    // loop below relies on it.
                    oNowLib库存.数量 = -deci_拆前数量;
                    lstNow = new List<o_NowLib>();
                    lstNow.Add(oNowLib库存);
                    str_更改库存结果 = 库存管理.Do_批量减库存(int_商品ID_拆前, ref lstNow);
                }

                if (str_更改库存结果 != "") throw (new Exception(str_更改库存结果));

                // Sum of the source details' amounts. With negative quantities, as set in the 库存ID
                // branch, it is negative, and it is negated below into the value passed to
                // Do_循环加库存.
                decimal dec_总价 = 0;
                foreach (o_NowLib item in lstNow)
                {
                    #region 保存拆分前数据----------------------------------------
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = int_商品ID_拆前;
                    oSoldalixChange.仓库ID = int_仓库ID;
                    oSoldalixChange.数量 = item.数量;

                    //下面保存的交易进出价格是为了在加工、拆分、退货拒收的时候
                    //计算回扣，查出回扣需要商品、供应商和交易进出价有关的数据才能算出来
                    oSoldalixChange.单价 = item.进价;
                    // Amount rounded to two decimals; for example, 进价 20 and 数量 -5 give -100.00.
                    oSoldalixChange.金额 = CommFun.To_四舍五入(item.进价 * item.数量, 2);
                    oSoldalixChange.批号 = item.批号;
                    oSoldalixChange.帐供应商ID = item.供应商ID;
                    #endregion

                    dec_总价 = dec_总价 + oSoldalixChange.金额;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw (new Exception("转换帐表数据保存不成功！"));
                    }
                }

                // Turns the removed value into the value to add: -100 becomes 100.
                dec_总价 = -dec_总价;

                //按拆分比例换算成拆后商品的库存
                foreach (o_NowLib item in lstNow)
                {
                    item.商品ID = int_商品ID_拆后;
                    // The entries are reused in place for the child product. The price is divided
                    // by the ratio (4 decimals) and the quantity is multiplied by it with the sign
                    // flipped. With ratio 10, 进价 20 and 数量 -5 become 2.0000 and 50, keeping the
                    // value at 100.
                    item.进价 = CommFun.To_四舍五入(item.进价 / oGoodsBiliPar.拆分比例, 4);
                    item.数量 = item.数量 * oGoodsBiliPar.拆分比例 * -1;
                }

                //加入转换以后的入库库存
                str_更改库存结果 = 库存管理.Do_循环加库存(int_商品ID_拆后, lstNow, dec_总价);

                // The converted entries and the total value were just added as child-product
                // stock, before the target details are written; a failure message aborts and rolls
                // back.
                if (str_更改库存结果 != "") throw (new Exception(str_更改库存结果));

                //进行转换帐条目创建
                foreach (o_NowLib item in lstNow)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = int_商品ID_拆后;
                    // Target details take the warehouse from the entry itself, and their amount is
                    // recomputed from the rounded price, so the sum can differ from dec_总价 by
                    // rounding.
                    oSoldalixChange.仓库ID = item.仓库ID;
                    oSoldalixChange.数量 = item.数量;

                    oSoldalixChange.单价 = item.进价;
                    oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    oSoldalixChange.批号 = item.批号;
                    oSoldalixChange.帐供应商ID = item.供应商ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw (new Exception("转换帐表数据保存不成功！"));
                    }
                }

                //提交整张表的内存操作
                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                base_db.dbFunction.RollBack(exc);
                return exc.Message;
            }
        }

        /// <summary>
        /// 商品合并
        /// </summary>
        /// <param name="int_仓库ID">合并仓库</param>
        /// <param name="int_商品ID_合并前">合并前的商品</param>
        /// <param name="deci_合并前数量">合并前数量</param>
        /// <param name="库存ID">如为零，就按商品和仓库减库存否则就减当前库存ID的库存</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品合并(int int_仓库ID, int int_商品ID_合并前, decimal deci_合并前数量, int 库存ID)
        {
            // 检测基础信息 是否存在商品
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID_合并前.ToString());
            if (oGoods == null) return "不存在商品，数据不完整或损坏，ID：" + int_商品ID_合并前;

            // 检测库存关系设置是否正确-----------------------------------
            os_GoodsBili oGoodsBili = biz_GoodsBili.Query_osByCond("where 下级ID=" + int_商品ID_合并前);
            if (oGoodsBili == null) return "商品未添加库存拆分商品关系，商品资料中设置的可拆分状态不匹配";
            // Here the source is the child (下级ID) and must appear in exactly one ratio row; that
            // row's 上级ID is the merged product.
            if (oGoodsBili.objs.Length > 1)
            {
                return "商品添加库存拆分商品关系，商品资料中设置的可拆分状态不匹配";
            }

            o_GoodsBili oGoodsBiliPar = oGoodsBili.objs[0];

            // A zero ratio is rejected because the quantity is divided by it below.
            if (oGoodsBiliPar.拆分比例 == 0) return "拆分比例不可以为0！";

            o_Goods oGoods下级 = biz_Goods.Query_oByID(oGoodsBiliPar.下级ID.ToString());
            if (oGoods下级 == null) return "拆分后商品不存在，数据不完整或损坏，ID：" + oGoodsBiliPar.下级ID;

            int int_商品ID_合并后 = oGoodsBiliPar.上级ID;
            // 检测库存关系设置是否正确-----------------------------------

            // 检测库存是否充足-----------------------------------
            os_NowLib oNowLib;
            // With a stock ID, only the row's existence is checked, not its quantity, and a
            // missing row throws straight to the caller because no transaction is open yet. With
            // 库存ID 0, the warehouse total must cover the merge.
            if (库存ID != 0)
            {
                oNowLib = biz_NowLib.Query_osByCond("where ID = " + 库存ID);
                if (oNowLib == null || oNowLib.objs.Length == 0) throw new Exception("未查询到库存，库存ID：" + 库存ID);
            }
            else
            {
                decimal dec_合并后库存数量 = new db_NowLib().SelectByID_库存数量(int_商品ID_合并前, int_仓库ID);

                if (dec_合并后库存数量 < deci_合并前数量) return "仓库库存不足" + dec_合并后库存数量.ToString("0.00");

                oNowLib = biz_NowLib.Query_osByCond("where 商品ID = " + int_商品ID_合并前 + " and 仓库ID = " + int_仓库ID);
                if (oNowLib == null) return "未查询到库存信息，商品ID：" + int_商品ID_合并前;
            }
            // 检测库存是否充足-----------------------------------

            //启动整张内存表事务，保证出入库一致性
            base_db.dbFunction.BeginTransaction();

            try
            {
                o_Piao_Change oPiaoChange = new o_Piao_Change();
                oPiaoChange.拆分或合并 = "合并";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("转化票ID", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = global_Set.sNowOperatorName;
                oPiaoChange.备注 = "模块拆分产品";

                int int_转换票ID = 0;
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_转换票ID))
                {
                    throw (new Exception("转换票表数据保存不成功！"));
                }
                oPiaoChange.转换票ID = int_转换票ID;

                //计算摊入库成本并且扣

                List<o_NowLib> lstNow = null;
                string str_更改库存结果 = "";

                // Source stock is removed by the same two paths as in Do_商品拆分; in the 库存ID branch
                // the row's quantity is set to the negative merge quantity.
                if (库存ID == 0)
                {
                    str_更改库存结果 = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_合并前, deci_合并前数量, ref lstNow);
                }
                else
                {
                    o_NowLib oNowLib库存 = biz_NowLib.Query_oByID(库存ID.ToString());
                    if (oNowLib库存 == null) throw new Exception("未查询到库存，库存ID：" + 库存ID);
                    oNowLib库存.数量 = -deci_合并前数量;
                    lstNow = new List<o_NowLib>();
                    lstNow.Add(oNowLib库存);
                    str_更改库存结果 = 库存管理.Do_批量减库存(int_商品ID_合并前, ref lstNow);
                }

                if (str_更改库存结果 != "") throw (new Exception(str_更改库存结果));

                decimal dec_总价 = 0;
                foreach (o_NowLib item in lstNow)
                {
                    #region 保存合并前数据----------------------------------------
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = int_商品ID_合并前;
                    oSoldalixChange.仓库ID = int_仓库ID;
                    oSoldalixChange.数量 = item.数量;

                    //下面保存的交易进出价格是为了在加工、拆分、退货拒收的时候
                    //计算回扣，查出回扣需要商品、供应商和交易进出价有关的数据才能算出来
                    oSoldalixChange.单价 = item.进价;
                    // Amount = price × quantity rounded to two decimals; the negated sum becomes
                    // the value added to the merged product.
                    oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    oSoldalixChange.批号 = item.批号;
                    oSoldalixChange.帐供应商ID = item.供应商ID;
                    #endregion

                    dec_总价 = dec_总价 + oSoldalixChange.金额;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw (new Exception("转换帐表数据保存不成功！"));
                    }
                }

                dec_总价 = -dec_总价;

                //按拆分比例换算成合并后商品的库存
                foreach (o_NowLib item in lstNow)
                {
                    item.商品ID = int_商品ID_合并后;
                    // Reverse of the split conversion: the price is multiplied by the ratio, and
                    // the quantity is divided by it (4 decimals) with the sign flipped. With ratio
                    // 10, 进价 2 and 数量 -50 become 20.0000 and 5. A quantity that is not a multiple
                    // of the ratio, such as -7, gives 0.7 of the merged product.
                    item.进价 = CommFun.To_四舍五入(item.进价 * oGoodsBiliPar.拆分比例, 4);
                    item.数量 = -CommFun.To_四舍五入(item.数量 / oGoodsBiliPar.拆分比例, 4);
                }

                //查询具有同样进价的商品
                List<o_NowLib> lst转换库存 = 库存管理.Do_处理进价相同的变更库存(lstNow);

                //查询的不能够重复如果出现重复都会重复处理的，
                if (lst转换库存.Count > lstNow.Count)
                {
                    // The combined list may not hold more entries than the list it was built from;
                    // a larger count aborts and rolls back the whole merge.
                    throw new Exception("查询转换商品库存时出现单据不平，请重新进行转换以免出现信息不统一现象！");
                }

                //加入转换以后的入库库存
                str_更改库存结果 = 库存管理.Do_循环加库存(int_商品ID_合并后, lst转换库存, dec_总价);

                // Stock is added from lst转换库存, not lstNow, and the target details below come from
                // the same list, so stock and details match.
                if (str_更改库存结果 != "") throw (new Exception(str_更改库存结果));

                //进行转换帐条目创建

                foreach (o_NowLib item in lst转换库存)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    oSoldalixChange.商品ID = int_商品ID_合并后;
                    oSoldalixChange.仓库ID = item.仓库ID;
                    oSoldalixChange.数量 = item.数量;

                    oSoldalixChange.单价 = item.进价;
                    // The target amount is recomputed from the converted price and quantity; for
                    // example, 20.0000 × 5 gives 100.00.
                    oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    oSoldalixChange.批号 = item.批号;
                    oSoldalixChange.帐供应商ID = item.供应商ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw (new Exception("转换帐表数据保存不成功！"));
                    }
                }

                //提交整张表的内存操作
                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                base_db.dbFunction.RollBack(exc);
                return exc.Message;
            }
        }

        /// <summary>
        /// 加工
        /// </summary>
        /// <param name="oPiaoChange">转换票</param>
        /// <param name="list_原料">原料列表,Lib_库存列表数组，是因为同一批商品可以对应不同的库存</param>
        /// <param name="dt_产品">产品表，固定格式，库存加工界面的产品列表表格就是这个类型</param>
        /// <param name="Int_加工后仓库ID">产品入库的仓库</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_加工(o_Piao_Change oPiaoChange, List<o_NowLib>[] list_原料, DataTable dt_产品, int Int_加工后仓库ID)
        {

            // There are no argument checks: a null ticket, list or table fails inside the try and
            // comes back as the exception message after rollback.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                string str = "";

                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("转化票ID", Biz_Common.CurrentDate());

                int i_条 = 0;//返回转换票ID

                // Saving the ticket first yields the ID stamped on every raw-material and product
                // detail.
                if (!biz_Piao_Change.Add(oPiaoChange, ref i_条))
                {
                    throw new Exception("Do_加工 中 保存转换票出错");
                }

                oPiaoChange.转换票ID = i_条;

                #region 原料转换出库

                // 转换加工 批量转换出库
                for (int i = 0; i < list_原料.Length; i++)
                {
                    // Each inner list holds the stock rows of one raw material, so the product is
                    // read from its first entry; an empty inner list fails here and rolls
                    // everything back.
                    int int_商品ID = list_原料[i][0].商品ID;

                    o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());

                    if (oGoods == null)
                    {
                        throw new Exception("不存在商品，数据不完整或损坏，ID：" + int_商品ID);
                    }

                    //不计算库存的商品不减少库存
                    if (oGoods.不计算库存 != 1)
                    {

                        // Goods with 不计算库存 = 1 skip the stock reduction but still get detail rows
                        // below. Do_批量减库存 takes the list by ref, and the details are written from
                        // the list it leaves in that slot.
                        str = 库存管理.Do_批量减库存(int_商品ID, ref list_原料[i]);

                        if (str != "")
                        {
                            throw new Exception(str);
                        }
                    }

                    for (int j = 0; j < list_原料[i].Count; j++)
                    {
                        o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                        oSoldalixChange.仓库ID = list_原料[i][j].仓库ID;
                        oSoldalixChange.单价 = list_原料[i][j].进价;
                        oSoldalixChange.批号 = list_原料[i][j].批号;
                        oSoldalixChange.商品ID = list_原料[i][j].商品ID;
                        // Quantity and price are copied from the stock entry as they stand, so the
                        // sign of 数量 is whatever the caller or Do_批量减库存 set; the amount is rounded
                        // to two decimals.
                        oSoldalixChange.数量 = list_原料[i][j].数量;
                        oSoldalixChange.金额 = CommFun.To_四舍五入(list_原料[i][j].数量 * list_原料[i][j].进价, 2);
                        oSoldalixChange.帐供应商ID = list_原料[i][j].供应商ID;
                        oSoldalixChange.转换票ID = oPiaoChange.转换票ID;

                        if (!biz_Soldalix_Change.Add(oSoldalixChange))
                        {
                            throw new Exception("保存转换帐出错！");
                        }
                    }
                }
                #endregion

                #region 产品转换入库

                //取转换帐上的供应商ID作为产品的帐供应商ID
                int int_供应商ID = new db_Soldalix_Change().Select_供应商ID(oPiaoChange.转换票ID.ToString());

                // The supplier ID above is looked up by ticket ID after the raw-material details
                // have been written, so it is drawn from those rows and must stay after that loop.
                // Each product detail gets that ID, while the stock record itself gets supplier 0.
                o_NowLib oNowLib = null;

                // 转换加工 批量转换入库
                foreach (System.Data.DataRow dr in dt_产品.Rows)
                {
                    // The table must have the columns 产品ID, 进价, 批号, 原料比例 and 有效期; a missing column
                    // throws and rolls back.
                    int int_商品ID = DataType.int_from_obj(dr["产品ID"]);

                    oNowLib = new o_NowLib();

                    oNowLib.仓库ID = Int_加工后仓库ID;

                    // The price is formatted to two decimals and converted back through
                    // DataType.decimal_from_obj; for example, 3.456 is formatted as "3.46".
                    oNowLib.进价 = DataType.decimal_from_obj(DataType.decimal_from_obj(dr["进价"]).ToString("0.00"));

                    oNowLib.批号 = DataType.string_from_obj(dr["批号"]);

                    oNowLib.入库日期 = DateTime.Now.Date;

                    oNowLib.商品ID = int_商品ID;

                    // The product quantity is taken from the 原料比例 column.
                    oNowLib.数量 = DataType.decimal_from_obj(dr["原料比例"]);

                    oNowLib.供应商ID = 0;

                    // Only a non-empty 有效期 is copied, and the cell must then hold a DateTime for
                    // the cast to succeed; otherwise the exception rolls back the whole batch.
                    if (DataType.string_from_obj(dr["有效期"]) != "")
                    {
                        oNowLib.有效期 = (DateTime)dr["有效期"];
                    }

                    o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());

                    if (oGoods == null)
                    {
                        throw new Exception("不存在商品，数据不完整或损坏，ID：" + int_商品ID);
                    }

                    //不计算库存的商品不增加库存
                    if (oGoods.不计算库存 != 1)
                    {
                        // Products with 不计算库存 = 1 get no stock or cost change, only a detail row;
                        // other products may create a new stock record.
                        str = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);

                        if (str.Trim() != "")
                        {
                            throw new Exception(str);
                        }

                        if (global_Set.str_成本核算 == Type_成本核算.加权平均价.ToString())
                        {
                            int int_成本商品ID = oNowLib.商品ID;
                            // Under weighted average, the product's value is price × quantity
                            // rounded to two decimals (3.46 × 4 = 13.84), and it is passed to the
                            // cost routine.
                            str = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_成本商品ID.ToString(), CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2));

                            if (str != "")
                            {
                                throw new Exception(str);
                            }
                        }
                    }

                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.仓库ID = oNowLib.仓库ID;
                    oSoldalixChange.单价 = oNowLib.进价;
                    oSoldalixChange.批号 = oNowLib.批号;
                    oSoldalixChange.商品ID = oNowLib.商品ID;
                    oSoldalixChange.数量 = oNowLib.数量;
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    // This detail amount is price × quantity without the two-decimal rounding used
                    // on the other details in this file.
                    oSoldalixChange.金额 = oSoldalixChange.单价 * oSoldalixChange.数量;
                    oSoldalixChange.帐供应商ID = int_供应商ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("保存转换帐出错！");
                    }
                }
                #endregion

                // The commit covers the ticket, all raw-material removals and all product
                // additions together.
                Frame.Database.base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);
                return exc.Message;
            }
        }
    }
}
