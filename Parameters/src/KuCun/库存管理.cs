/*
 * Adjusts stock rows in the lib table and reports failure as a non-empty message string, with ""
 * meaning success. For an outbound change, Get_循环取库存批次 splits the quantity across existing
 * batches, oldest 入库日期 first, as negative rows. Do_批量减库存 then applies each row through SaveNowLib,
 * which finds the matching row with Select_NowLib and either modifies it or inserts a new one.
 * Inbound changes go through Do_循环加库存, which allows insertion. Under 批次成本核算 both paths end with
 * ComputeAndRefresh_成本核算; Clear0Db separately stamps, clears and purges zero-stock rows in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Frame;
using Frame.Database;

namespace Parameters.KuCun
{
	/// <summary>
	/// 库存管理operator 的摘要说明。
	/// </summary>
	public static class 库存管理
	{

        /// <summary>
        /// Builds an unsaved receipt or payment record from the parameter set; it is "收款" only when
        /// the FinanceRecordRule for the record type names "顾客" as the party, and "付款" otherwise.
        /// </summary>
        public static o_YingSF_rec get_YingSF_rec(stru_付款参数集 stru_信息)
        {
            o_YingSF_rec oYingSF_rec = new o_YingSF_rec();
            FinanceRecordRule yingshouRule = new FinanceRecordRule(stru_信息.财务记录类型);
            oYingSF_rec.收款或付款 = yingshouRule.顾客或供应商 == "顾客" ? "收款" : "付款";
            oYingSF_rec.付款人 = stru_信息.付款人;
            oYingSF_rec.操作员 = global_Set.sNowOperatorName;
            oYingSF_rec.单位ID = stru_信息.顾客或供应商ID;
            oYingSF_rec.备注 = stru_信息.备注;
            // The document number comes from Biz_Common.SelectMaxNum, keyed by the table name and
            // the business date.
            oYingSF_rec.单据号 = Biz_Common.SelectMaxNum("YingSF_rec", stru_信息.日期);
            oYingSF_rec.付款方式 = stru_信息.付款方式;
            oYingSF_rec.金额 = stru_信息.金额;
            oYingSF_rec.优惠额 = stru_信息.优惠额;
            oYingSF_rec.日期 = stru_信息.日期;
            oYingSF_rec.来源 = yingshouRule.付款记录来源;
            oYingSF_rec.收款人 = stru_信息.收款人;
            oYingSF_rec.已红冲 = 0;
            // 时间 is the wall-clock time the record is built, kept apart from the business 日期
            // copied above.
            oYingSF_rec.时间 = System.DateTime.Now;
            return oYingSF_rec;
        }

		/// <summary>
		/// 通用的调整库存的处理,要求传进商品ID和仓库ID
		/// </summary>
        /// <param name="list_变更库存"></param>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="deci_商品数量"></param>
        /// <remarks>如果成本核算启用批次成本核算，出库时需要刷新成本价</remarks>
        /// <returns>操作成功返回""，否则返回提示信息</returns>
        public static string Do_循环减库存(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_变更库存)
        {
            string ret;

            // The list is replaced by freshly split batch rows, so whatever the caller passed in
            // is discarded; when stock is short this returns before any row is written.
            ret = Get_循环取库存批次(int_仓库ID, int_商品ID, deci_商品数量, ref list_变更库存);
            if (ret != "")
                return ret;

            // Stops on the first non-empty message; rows saved before that point are not undone in
            // this method.
            ret = Do_批量减库存(int_商品ID, ref list_变更库存);
            if (ret != "")
                return ret;

            return "";
        }

        /// <summary>
        /// 库存管理: 逐条扣减变更库存
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        /// <remarks>如果成本核算启用批次成本核算，出库时需要刷新成本价</remarks>
        public static string Do_批量减库存(int int_商品ID, ref List<o_NowLib> list_变更库存)
        {
            string ret_totals;
            decimal deci_单品进价 = 0;

            foreach (o_NowLib oNowLib in list_变更库存)
            {
                // Sums 进价×数量 per row, each rounded to 2 places; outbound rows are negative, so
                // rows of -3 at 2.5 and -2 at 2.6 give -7.5 + -5.2 = -12.7.
                deci_单品进价 += Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2);

                // Insertion is forbidden and negative stock is disallowed, so a row whose stock
                // record cannot be found, or that would drive stock below zero, stops the loop.
                String strIsAdd = SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.禁止新增库存, false);
                if (strIsAdd.Trim() != "") return strIsAdd;
            }

            if (Frame.global_Set.str_成本核算 == Type_成本核算.批次成本核算.ToString())
            {
                // The cost refresh runs only after every row has saved, with the signed total
                // accumulated above.
                ret_totals = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_单品进价);
                if (ret_totals.Trim() != "") return ret_totals;
            }
            return "";
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_变更库存"></param>
        /// <param name="deci_总金额"></param>
        /// <remarks>根据库存变更情况进行增加或减少处理</remarks>
        /// <returns></returns>
        public static string Do_循环加库存(int int_商品ID, List<o_NowLib> list_变更库存, decimal deci_总金额)
        {
            string ret;
            // A null list is an error, but an empty list skips the loop and still reaches the cost
            // refresh.
            if (list_变更库存 == null)
                return "没有变更的库存";
            foreach (o_NowLib oNowLib in list_变更库存)
            {
                // 保存流程:
                // 1.如果没找到库存,则新建库存
                // 2.如果找到了,则以当前数量为基础,加上变更的数量之后,再作更新
                ret = SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
                if (ret.Trim() != "")
                    return ret;
            }
            if (Frame.global_Set.str_成本核算 == Type_成本核算.批次成本核算.ToString())
            {
                // Unlike the decrease path, the amount handed to the cost refresh is the caller's
                // deci_总金额, not a sum over the rows.
                ret = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_总金额);
                if (ret.Trim() != "")
                    return ret;
            }
            return "";
        }

        /// <summary>
        /// 按商品ID，仓库ID，批号，供应商ID，进价排序
        /// </summary>
        /// <returns></returns>
        private static int Sort_库存变更(object a1, object a2)
        {
            // Compares 商品ID, then 仓库ID, 批号, 供应商ID and finally 进价, returning at the first key that
            // differs, so rows sharing a grouping key sit next to each other.
            if (((o_NowLib)a1).商品ID.CompareTo(((o_NowLib)a2).商品ID) == 0)
            {
                if (((o_NowLib)a1).仓库ID.CompareTo(((o_NowLib)a2).仓库ID) == 0)
                {
                    if (((o_NowLib)a1).批号.CompareTo(((o_NowLib)a2).批号) == 0)
                    {
                        if (((o_NowLib)a1).供应商ID.CompareTo(((o_NowLib)a2).供应商ID) == 0)
                        {
                            return ((o_NowLib)a1).进价.CompareTo(((o_NowLib)a2).进价);
                        }
                        return ((o_NowLib)a1).供应商ID.CompareTo(((o_NowLib)a2).供应商ID);
                    }
                    return ((o_NowLib)a1).批号.CompareTo(((o_NowLib)a2).批号);
                }
                return ((o_NowLib)a1).仓库ID.CompareTo(((o_NowLib)a2).仓库ID);
            }
            return ((o_NowLib)a1).商品ID.CompareTo(((o_NowLib)a2).商品ID);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        /// <remarks>成本核算=批次成本核算时，不需要做进价处理</remarks>
        public static List<o_NowLib> Do_处理进价相同的变更库存(List<o_NowLib> list_变更库存)
        {
            if (Frame.global_Set.str_成本核算 == Type_成本核算.批次成本核算.ToString())
            {
                // Under batch costing the same list comes back unsorted and unmerged.
                return list_变更库存;
            }
            // Sorts the caller's list in place; the merge below only works because rows with equal
            // keys are now adjacent.
            list_变更库存.Sort(Sort_库存变更);
            List<o_NowLib> list_库存 = new List<o_NowLib>();
            int 商品ID = 0;
            int 仓库ID = 0;
            int 供应商ID = 0;
            string 批号 = "";
            decimal deci_进价 = 0;
            decimal deci_增减数量 = 0;
            o_NowLib lib = null;
            foreach (o_NowLib o in list_变更库存)
            {
                // 商品ID 0 marks "no group started yet", so the first row opens the first group.
                if (商品ID == 0)
                {
                    商品ID = o.商品ID;
                    仓库ID = o.仓库ID;
                    供应商ID = o.供应商ID;
                    批号 = o.批号;
                    deci_进价 = o.进价 * o.数量;
                    deci_增减数量 = o.数量;
                }
                else if (商品ID == o.商品ID && 仓库ID == o.仓库ID && 批号 == o.批号 && 供应商ID == o.供应商ID)
                {
                    deci_增减数量 += o.数量;
                    deci_进价 += o.进价 * o.数量;
                }
                else
                {
                    // A group whose quantities net to zero is dropped, which also keeps the
                    // division below from dividing by zero.
                    if (deci_增减数量 != 0)
                    {
                        lib = new o_NowLib();
                        lib.商品ID = 商品ID;
                        lib.仓库ID = 仓库ID;
                        lib.供应商ID = 供应商ID;
                        lib.批号 = 批号;
                        lib.数量 = deci_增减数量;
                        // Weighted average rounded to 4 places: +10 at 2.0 and +5 at 3.2 give (20
                        // + 16) / 15 = 2.4.
                        lib.进价 = Frame.CommFun.To_四舍五入(deci_进价 / deci_增减数量, 4);
                        list_库存.Add(lib);
                    }

                    商品ID = o.商品ID;
                    仓库ID = o.仓库ID;
                    供应商ID = o.供应商ID;
                    批号 = o.批号;
                    deci_进价 = o.进价 * o.数量;
                    deci_增减数量 = o.数量;
                }
            }

            // Flushes the last open group, which the loop never closes; an empty input list yields
            // an empty result.
            if (商品ID != 0 && deci_增减数量 != 0)
            {
                lib = new o_NowLib();
                lib.商品ID = 商品ID;
                lib.仓库ID = 仓库ID;
                lib.供应商ID = 供应商ID;
                lib.批号 = 批号;
                lib.数量 = deci_增减数量;
                lib.进价 = Frame.CommFun.To_四舍五入(deci_进价 / deci_增减数量, 4);
                list_库存.Add(lib);
            }

            // The merged rows are new objects carrying only the key fields, 数量 and 进价; every other
            // field keeps its default value.
            return list_库存;
        }

        /// <summary>
        /// 获取循环取库存批次
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="deci_商品数量"></param>
        /// <param name="list_批次库存"></param>
        /// <returns></returns>
        public static string Get_循环取库存批次(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_批次库存)
        {
            string ret_库存批次;

            // The ref list is always reassigned, so even on an error return the caller holds a new
            // list.
            list_批次库存 = new List<o_NowLib>();
            // A 仓库ID of 0 or less leaves out the warehouse filter, so batches are drawn from every
            // warehouse.
            ret_库存批次 = " WHERE 商品ID = " + int_商品ID.ToString();
            if (int_仓库ID > 0)
            {
                ret_库存批次 += " AND 仓库ID = " + int_仓库ID.ToString();
            }
            // Ordering by 入库日期 makes the loop below consume the oldest batches first.
            ret_库存批次 += " ORDER BY 入库日期";

            os_NowLib os_库存批次 = biz_NowLib.Query_osByCond(ret_库存批次);
            if (os_库存批次 == null)
            {
                // A null query result counts as no stock; the product is looked up only to word
                // the message.
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null) { return "商品ID" + int_商品ID + "不存在"; }
                return get_商品信息(oGoods) + "\r没有找到库存";
            }

            decimal deci_进价 = 0;
            if (global_Set.str_成本核算 == Type_成本核算.批次成本核算.ToString())
            {
                // Under batch costing every batch taken is priced at the product's average cost,
                // rounded to 4 places, instead of its own 进价.
                deci_进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(int_商品ID.ToString()), 4);
            }
            decimal d_数量 = deci_商品数量;

            // Stops once the requested quantity is fully allocated or the batches run out.
            for (int i = 0; (i < os_库存批次.objs.Length) && (d_数量 != 0); i++)
            {
                o_NowLib oNowLib = os_库存批次.objs[i];
                // Takes the smaller of what is still needed and what the batch holds, overwriting
                // the queried object's 数量: needing 7 from batches of 5 and 4 yields rows of -5 and
                // -2 and leaves 0.
                oNowLib.数量 = (d_数量 > oNowLib.数量) ? oNowLib.数量 : d_数量;
                d_数量 = d_数量 - oNowLib.数量;
                oNowLib.数量 = -oNowLib.数量;
                //需要刷新成本价
                if (global_Set.str_成本核算 == Type_成本核算.批次成本核算.ToString())
                {
                    oNowLib.进价 = deci_进价;
                }
                list_批次库存.Add(oNowLib);
            }
            // A remainder left after the last batch means stock is short; the partial rows stay in
            // the list, but the message tells the caller to stop.
            if (d_数量 != 0)
            {
                o_Goods oTemp = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oTemp == null) { return "商品ID" + int_商品ID + "不存在"; }
                return get_商品信息(oTemp) + "\r没有足够的库存";
            }

            return "";
        }

        /// <summary>
        /// 拿到一个表示商品的字符串,用于提示错误信息
        /// </summary>
        /// <param name="oGoods">该字符串来自一个商品对象</param>
        /// <returns>商品的字符串用于显示</returns>
        private static string get_商品信息(object oGoods)
        {
            // Appends 规格, 品牌 and 商家编码 in that order, each in parentheses and only when not empty,
            // after the 品名.
            string strBack = ((o_Goods)oGoods).品名;
            if (((o_Goods)oGoods).规格 != "")
            {
                strBack = strBack + "(" + ((o_Goods)oGoods).规格 + ")";
            }
            if (((o_Goods)oGoods).品牌 != "")
            {
                strBack = strBack + "(" + ((o_Goods)oGoods).品牌 + ")";
            }
            if (((o_Goods)oGoods).商家编码 != "")
            {
                strBack = strBack + "(" + ((o_Goods)oGoods).商家编码 + ")";
            }
            return strBack;
        }

		/// <summary>
		/// 根据客户传进来的oNowLib库存对象的商品ID,仓库ID,批号等信息,直接查找库存,并返回找到的库存对象
        /// 如果库存启用供应商，则库存查询时要根据供应商ID来查询
		/// </summary>
		/// <param name="oNowLib">该对象应该有商品ID,仓库ID,批号这三个属性有值</param>
        /// <returns>找到的库存对象</returns>
		public static o_NowLib Select_NowLib(o_NowLib oNowLib)
		{
			// Builds the WHERE condition by concatenation; which fields count toward a row's
			// identity depends on the global settings below.
			string strSQL_库存查询 = "where 商品ID = " + oNowLib.商品ID.ToString() + " and 仓库ID = " + oNowLib.仓库ID.ToString();

            // Doubling each single quote keeps a 批号 inside the SQL string literal.
            string str批号 = oNowLib.批号 == null ? null : oNowLib.批号.Replace("'", "''");
            // An empty 批号 also matches rows whose 批号 is NULL; a null 批号 takes this first branch
            // and matches only the empty string.
            if (oNowLib.批号 != "")
            {
                strSQL_库存查询 += " and 批号='" + str批号 + "'";
            }
            else
            {
                strSQL_库存查询 += " and (批号='" + str批号 + "' or 批号 is null)";
            }

            if (Frame.global_Set.str_成本核算 == Type_成本核算.按进价核算.ToString())
            {
                // Under 按进价核算 the price, formatted to 4 decimals, is part of the identity, so the
                // same batch at another price is a separate row.
                strSQL_库存查询 += " and 进价=" + oNowLib.进价.ToString("0.0000");
            }

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                // When stock is kept apart by supplier, 供应商ID is part of the identity as well.
                strSQL_库存查询 += " and 供应商ID=" + oNowLib.供应商ID.ToString();
            }

			return biz_NowLib.Query_oByCond(strSQL_库存查询);
		}
		


		/// <summary>
		/// 从界面上新建库存时调用,统一的保存库存,如果该商品该仓库没有库存则insert,否则update,成功返回"",不成功返回错误提示
		/// </summary>
		/// <param name="oNowLib">要增加或保存的库存的对象</param>
		/// <param name="isAddNew">当本次修改的库存在数据库里找不到的时候,是否做库存的add(新增)操作</param>
        /// <param name="bl_允许产生负库存">默认情况下,执行更新后,存储到数据库的库存如果有负数会报错.如果希望该时候不报错,将值置为true,否则为false</param>
        /// <returns>操作成功返回""，否则返回提示信息</returns>
		public static string SaveNowLib(o_NowLib oNowLib, 库存管理.Enum是否允许新增库存 isAddNew, bool bl_允许产生负库存)
		{
            o_NowLib oSaved = null;
            if (oNowLib == null)
            {
                return "要保存的库存为空,无法保存!";
            }

            // The product is loaded first; if it is missing, the message carries the price,
            // quantity and ID for diagnosis.
            o_Goods oGoods = biz_Goods.Query_oByID(oNowLib.商品ID.ToString());
            if (oGoods == null)
            {
                return "没有找到该商品,保存失败:进价" + oNowLib.进价.ToString("0.####")
                     + ",数量" + oNowLib.数量.ToString("0.####")
                     + ",商品ID" + oNowLib.商品ID.ToString()
                     + "\r";
            }
            //不计算库存的商品不做库存处理
            if (oGoods.不计算库存 == 1)
            {
                // Products flagged 不计算库存 report success without touching the lib table.
                return "";
            }

			//首先通过商品,仓库,批号等信息去数据库查询库存信息
			o_NowLib oInDB = Select_NowLib(oNowLib);
            // The row's 副数量 from before this change, or 0 when no row exists, is kept for the
            // message at the end.
            decimal deci_原副数量 = (oInDB != null) ? (oInDB).副数量 : 0;

			if (oInDB != null)   //如果通过条件在数据库里找到了库存信息,则用传入的数量与从数据库找到的库存数量相加,并存回到数据库里
			{
				(oInDB).数量 += (oNowLib).数量;
                (oInDB).副数量 += (oNowLib).副数量;

                // The shortage check fires only when the change itself is negative, so adding +1
                // to a row at -3 leaves -2 and is accepted.
                if (!bl_允许产生负库存)
                {
                    //如果本次调整后,该库存的当前数量小于0,则返回错误提示
                    if ((oInDB).数量 < 0 && oNowLib.数量 < 0)
                    {
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + "库存不足";
                    }
                    if ((oInDB).副数量 < 0 && oNowLib.副数量 < 0)
                    {
                        return "副数量库存不足";
                    }
                }

                // DateTime.MinValue and an empty string mean "not supplied", so only supplied
                // dates and serial numbers overwrite the stored row.
                if (oNowLib.入库日期 != System.DateTime.MinValue)
                {
                    oInDB.入库日期 = oNowLib.入库日期;
                }
                if (oNowLib.有效期 != System.DateTime.MinValue)
                {
                    oInDB.有效期 = oNowLib.有效期;
                }
                if (oNowLib.序列号 != "")
                {
                    oInDB.序列号 = oNowLib.序列号;
                }
                // When supplier is not part of the identity, an inbound change that names a
                // supplier overwrites the stored 供应商ID.
                if (!global_Set.Is_启用库存区分供应商 && oNowLib.数量 > 0 && oNowLib.供应商ID > 0)
                {
                    oInDB.供应商ID = oNowLib.供应商ID;
                }

                // A row holding stock again has 销完日期 reset to DateTime.MinValue.
                if ((oInDB).数量 != 0)
                {
                    (oInDB).销完日期 = System.DateTime.MinValue;
                }
				//存回至数据库中,如果提交失败,则表明并发操作
				if (!biz_NowLib.Modify(oInDB))
				{
					return "并发操作,操作失败,请再试一次";
				}
                oSaved = oInDB;
			}
            else
            {
                //库存不存在,此处准备向库存记录添加记录
                if (isAddNew == 库存管理.Enum是否允许新增库存.禁止新增库存)
                {
                    // With insertion forbidden, the message starts with the 提示 enum name and then
                    // gives product, warehouse, batch, price and, where enabled, supplier details.
                    return Frame.enum_Exception.提示.ToString() + "\r没有添加库存的权限：" + get_明细提示_找不到库存时(oNowLib);
                }

                if (!bl_允许产生负库存)
                {
                    // A new row may not start with a negative quantity or 副数量 unless negative
                    // stock is allowed.
                    if (oNowLib.数量 < 0)
                    {
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + "库存不足";
                    }
                    if (oNowLib.副数量 < 0)
                    {
                        return "副数量库存不足";
                    }
                }

                int 库存ID = 0;
                if (!biz_NowLib.Add(oNowLib, ref 库存ID))
                {
                    return "插入数据库失败";
                }
                // The new ID is written back into the caller's object, which then stands as the
                // saved row.
                oNowLib.库存ID = 库存ID;
                oSaved = oNowLib;
            }

            //数量为0但副数量不为0时,提示副数量不一致
            if (oSaved.数量 == 0 && oSaved.副数量 != 0 && Frame.global_Set.Is_启用副单位 == "是")
            {
                // This message is returned after the row has already been saved, so a non-empty
                // result here does not mean nothing was written; it applies only when 启用副单位 is the
                // string "是".
                o_Goods oSavedGoods = biz_Goods.Query_oByID(oSaved.商品ID.ToString());
                if (oSavedGoods == null)
                {
                    return "商品ID" + oSaved.商品ID.ToString() + "不存在";
                }
                // The 副数量 reported is the value from before the change, not the one just saved.
                return "商品[" + oSavedGoods.品名 + "]的库存数量为0,副数量为" + deci_原副数量.ToString("0.0000") + ",请检查";
            }
            return "";
        }

        /// <summary>
        /// 找不到库存时,拼出商品,仓库,批号,进价,供应商的明细提示
        /// </summary>
        /// <param name="oNowLib">库存对象</param>
        /// <returns>明细提示</returns>
        private static string get_明细提示_找不到库存时(object oNowLib)
        {
            // Joins the lines with "\r"; when a product, warehouse or supplier lookup fails, the
            // raw ID is shown in place of the name.
            string strBack = "";
            o_Goods oGoods = biz_Goods.Query_oByID(((o_NowLib)oNowLib).商品ID.ToString());
            if (oGoods == null)
            {
                strBack = strBack + "商品ID" + ((o_NowLib)oNowLib).商品ID.ToString();
            }
            else
            {
                strBack = strBack + oGoods.品名 + "(商品ID=" + ((o_NowLib)oNowLib).商品ID.ToString() + ") " + oGoods.品牌 + " " + oGoods.规格 + " " + oGoods.单位;
            }

            o_Lib oLib = biz_Lib.Query_oByID(((o_NowLib)oNowLib).仓库ID.ToString());
            if (oLib == null)
            {
                strBack = strBack + "\r仓库ID=" + ((o_NowLib)oNowLib).仓库ID.ToString();
            }
            else
            {
                strBack = strBack + "\r仓库:" + oLib.仓库名称 + "(ID=" + ((o_NowLib)oNowLib).仓库ID.ToString() + ")";
            }

            strBack = strBack + "\r批号='" + ((o_NowLib)oNowLib).批号 + "'";
            strBack = strBack + "\r进价:" + ((o_NowLib)oNowLib).进价;

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                // The supplier line is added only when stock is kept apart by supplier, matching
                // the lookup rule in Select_NowLib.
                o_Supplier oSupplier = biz_Supplier.Query_oByID(((o_NowLib)oNowLib).供应商ID.ToString());
                if (oSupplier == null)
                {
                    strBack = strBack + "\r供应商ID=" + ((o_NowLib)oNowLib).供应商ID.ToString();
                }
                else
                {
                    strBack = strBack + "\r供应商:" + oSupplier.名称 + "(ID=" + oSupplier.供应商ID.ToString() + ")";
                }
            }
            return strBack;
        }


        /// <summary>
		/// 通过调用该方法,可以清除掉保存在库存表中的0库存的记录,以免越积越多,在应用该方法时,清0的条件是当前条码库存为0   
		/// </summary>
		/// <returns></returns>
        static public string Clear0Db()
        {
            // Today's date as a yyyy-MM-dd literal, used to stamp 销完日期 and to compare with 入库日期.
            string strTimeNow = DateTime.Today.ToString("yyyy-MM-dd");
            Frame.Database.DBConnect db = Frame.Database.base_db.dbFunction;

            // All three steps share one transaction; any step that fails throws, the catch rolls
            // everything back and the message is returned.
            db.BeginTransaction();
            
            try
            {
                DateTime deciTime = DateTime.Today;
                // Cutoff is today minus i几天后清空0库存 days; with a setting of 7, zero rows whose 销完日期
                // falls more than 7 days before today are deleted.
                DateTime deciSetTime = deciTime.AddDays(-1 * (global_Set.i几天后清空0库存));
                string strDeciSetTime = deciSetTime.ToString("yyyy-MM-dd");
                string strSqlLog;

                //1. 删除售完时间早于设定天数的0库存记录
                strSqlLog = "select * from lib where 数量=0 and 销完日期<'" + strDeciSetTime + "'";
                // Each write is preceded by a count, so a step with no matching rows runs no
                // statement; a write returning false becomes an exception.
                if (db.GetRecordCount(strSqlLog) > 0)
                {
                    strSqlLog = "delete from lib where 数量=0 and 销完日期<'" + strDeciSetTime + "'";
                    if (!db.ExecuteSQL(strSqlLog))
                    {
                        throw new Exception("清空库存表中的废弃数据失败");
                    }
                }

                //2. 为新产生的0库存记录登记售完日期
                strSqlLog = "select * from lib where 数量=0 and 销完日期 is null";
                if (db.GetRecordCount(strSqlLog) > 0)
                {
                    // Only rows stocked in by today are stamped; because deletion runs first, a
                    // newly emptied row is deleted on a later run once its stamp passes the
                    // cutoff.
                    strSqlLog = "update lib set 销完日期='" + strTimeNow + "' where 数量=0 and 销完日期 is null and 入库日期<='" + strTimeNow + "'";
                    if (!db.ExecuteSQL(strSqlLog))
                    {
                        throw new Exception("登记0库存售完日期失败");
                    }
                }

                //3. 库存不为0的记录清除售完日期
                strSqlLog = "select * from lib where 数量<>0 and 销完日期 is not null";
                if (db.GetRecordCount(strSqlLog) > 0)
                {
                    // Rows restocked since being stamped lose their 销完日期, so they are no longer
                    // counted toward deletion.
                    strSqlLog = "update lib set 销完日期=null where 数量<>0 and 销完日期 is not null";
                    if (!db.ExecuteSQL(strSqlLog))
                    {
                        throw new Exception("清除库存售完日期失败");
                    }
                }

                db.Commit();
            }
            catch (Exception exError)
            {
                db.RollBack(exError);
                return exError.Message;
            }
            return "";
        }

        /// <summary>
        /// Passed to SaveNowLib to decide whether a missing stock row may be inserted (允许新增库存) or
        /// must be reported (禁止新增库存).
        /// </summary>
        public enum Enum是否允许新增库存 : int
        {
            禁止新增库存 = 0,
            允许新增库存 = 1,
        }
    }
}
