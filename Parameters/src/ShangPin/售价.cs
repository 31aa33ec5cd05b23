/*
 * Works out unit prices for goods: a discount factor, a customer's selling price, an inbound
 * purchase price, and warning text when a sale price falls under a limit or cost. Selling prices
 * start in a Compute_销售价格 overload, which either loads goods and customer by ID or takes them as
 * objects and rounds the result through Frame.CommFun. Both overloads call Compute_售价, which tries
 * 特价, then the customer's history price, then the 售价方案 setting, branching to the reference-price
 * picker or the discount calculator. Every method except the two check methods reads shared
 * settings from Frame.global_Set, so their results follow those settings.
 */
using System.Windows.Forms;


namespace Parameters.ShangPin
{
    public static class 售价
    {
        /// <summary>
        /// Returns a multiplier, not a price, where 1 means no discount; it is 1 whenever 售价方案 is
        /// not 按折扣.
        /// </summary>
        public static decimal return_折扣(o_Goods oGoods, o_Customer oCustomer)
	    { 
		    decimal decimal_折扣_商品 = 0;
		    decimal decimal_折扣_会员 = 0;
		    if (Frame.global_Set.is_售价方案 != "按折扣")
		    {
			    return 1;
		    }
		    string str_折扣规则 = Frame.global_Set.str_折扣规则;
		    decimal_折扣_商品 = oGoods.商品折扣;


		    //找会员折扣	
		    if (oCustomer != null && oCustomer.顾客类型ID > 0)
		    {
                int int_折扣_会员ID = oCustomer.顾客类型ID;
			        // A customer type that is not found leaves the member factor at 0, which every
			        // rule below treats as having no member discount.
			        o_CustomerType o = biz_CustomerType.Query_oByID(int_折扣_会员ID.ToString()) ;
			        if (o != null)
				         decimal_折扣_会员 = o.折扣;
		    }


		    // Factors are compared directly: with goods 0.8 and member 0.9, 折扣价较低者 returns 0.8.
		    // Under 商品折扣优先, a goods factor of 0 falls through to 1 without trying the member
		    // factor.
		    if (str_折扣规则 == "商品折扣优先" && decimal_折扣_商品 != 0)
		    {
			    return decimal_折扣_商品;
		    }

		    if (str_折扣规则 == "折扣价较高者" && decimal_折扣_会员 != 0)
		    {
			    return decimal_折扣_会员;
		    }

		    if (str_折扣规则 == "折扣价较低者")
		    {
			    if (decimal_折扣_商品 != 0 && decimal_折扣_会员 != 0)
			    {
				    return (decimal_折扣_商品 < decimal_折扣_会员) ? decimal_折扣_商品 : decimal_折扣_会员;
			    }
			    if (decimal_折扣_商品 != 0)
			    {
				    return decimal_折扣_商品;
			    }
			    if (decimal_折扣_会员 != 0)
			    {
				    return decimal_折扣_会员;
			    }
		    }
		    return 1;
	    }

	    /// <summary>
	    /// 计算商品的销售价格
	    /// </summary>
	    /// <param name="sCustomerID"></param>
	    /// <param name="sGoodsID"></param>
	    /// <returns></returns>
	    public static decimal Compute_销售价格(string sCustomerID, string sGoodsID)
	    {
		    o_Customer oCustomer = null;
		    o_Goods oGoods;
		    oGoods = biz_Goods.Query_oByID(sGoodsID); //商品

		    if (oGoods == null)
			    return 0;

		    // IDs that Frame.DataType.strToInt turns into 0 or less are priced as having no
		    // customer, so no history price or 售价自定 choice applies.
		    if (Frame.DataType.strToInt(sCustomerID) <= 0)
			    oCustomer = null;
		    else
			    oCustomer = biz_Customer.Query_oByID(sCustomerID);//顾客


		    // This overload returns the price without the rounding that the object overload
		    // applies.
		    return Compute_售价(Frame.global_Set.is_售价方案,
					    Frame.global_Set.str_折扣规则, 
					    oGoods,
					    oCustomer);
	    }


	    /// <summary>
	    /// 计算商品的销售价格，并按规则四舍五入
	    /// </summary>
	    /// <param name="oCustomer"></param>
	    /// <param name="oGoods"></param>
	    /// <returns></returns>
	    public static decimal Compute_销售价格(o_Goods oGoods, o_Customer oCustomer)
	    {

		    return Frame.CommFun.Deal_售价按规则四舍五入(
			    Compute_售价(Frame.global_Set.is_售价方案,
			    Frame.global_Set.str_折扣规则,
			    oGoods,
			    oCustomer));

	    }

        public static decimal Compute_售价(string str_售价方案,
                                          string str_折扣规则,
                                          o_Goods oGoods,
                                          o_Customer oCustomer)
        {
            o_HistoryPrice oh;
            //特价优先
            if (oGoods.是否特价商品 == 1)
            {
                return oGoods.特价; 
            }

            // A history price is only looked up when isDefaultPrice_History is on and the customer
            // is not the default one; a record that is found overrides the whole 售价方案.
            if (oCustomer != null && Frame.global_Set.isDefaultPrice_History && oCustomer.是否默认顾客 != 1)
            {
                oh = biz_HistoryPrice.Query_oByCond("顾客ID=" + oCustomer.顾客ID.ToString() + " And 商品ID=" + oGoods.商品ID.ToString());
                if (oh != null)
                    return oh.购买价格;
            }

            // With 售价自定 but no customer, this branch is skipped and the goods fall through to 零售价.
            if (str_售价方案 == "售价自定" && oCustomer != null)
            {
                return Compute_售价_选定价格(oGoods, oCustomer.选定价格);
            }
            else if (str_售价方案 == "按折扣")
            {
                return Compute_售价_折扣计算(oGoods, oCustomer, str_折扣规则);
            }
            else
            {
                return  oGoods.零售价;
            }
             
        }

        private static decimal Compute_售价_折扣计算(object oGoods, 
                                            object oCustomer, 
                                            object str_折扣规则)
        {
            decimal d_售价_商品 = 0;
            decimal d_售价_会员 = 0;
            bool bool_有_商品折扣 = false;
            bool bool_有_会员折扣 = false;
            o_CustomerType oCustomerType;
            int int_折扣_会员ID = 0;
            o_Goods goods = (o_Goods)oGoods;

            // A factor of 0 means the goods have no discount; otherwise the price is 零售价 times the
            // factor, e.g. 100 × 0.8 = 80.
            if (goods.商品折扣 != 0)
            {
                d_售价_商品 = goods.零售价 * goods.商品折扣;
                bool_有_商品折扣 = true;
            }

            if (oCustomer != null && ((o_Customer)oCustomer).顾客类型ID > 0)
            {
                int_折扣_会员ID = ((o_Customer)oCustomer).顾客类型ID;
                oCustomerType = biz_CustomerType.Query_oByID(int_折扣_会员ID.ToString());
                // A customer type that is found counts as a member discount when its factor is
                // not 0.
                if (oCustomerType != null && oCustomerType.折扣 != 0)
                {
                    d_售价_会员 = goods.零售价 * oCustomerType.折扣;
                    bool_有_会员折扣 = true;
                }
            }

            // With goods price 80 and member price 90, 折扣价较低者 returns 80. 折扣价较高者 takes the member
            // price whenever one exists, without comparing amounts. If neither discount exists or
            // the rule is not one of the three, 零售价 is returned.
            if ((string)str_折扣规则 == "商品折扣优先")
            {
                if (bool_有_商品折扣)
                    return d_售价_商品;
                if (bool_有_会员折扣)
                    return d_售价_会员;
            }
            if ((string)str_折扣规则 == "折扣价较高者")
            {
                if (bool_有_会员折扣)
                    return d_售价_会员;
                if (bool_有_商品折扣)
                    return d_售价_商品;
            }
            if ((string)str_折扣规则 == "折扣价较低者")
            {
                if (bool_有_商品折扣 && bool_有_会员折扣)
                    return (d_售价_商品 < d_售价_会员) ? d_售价_商品 : d_售价_会员;
                if (bool_有_商品折扣)
                    return d_售价_商品;
                if (bool_有_会员折扣)
                    return d_售价_会员;
            }
            return goods.零售价;
        }

	    /// <summary>
        /// 对非基本售价售价方案后选定的定价方式
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="str_选价规则"></param>
        /// <returns></returns>
        private static decimal Compute_售价_选定价格(object oGoods, 
                                                      object str_选价规则)
        {
            // Any choice other than the three named ones, including null, prices at 零售价.
            if ((string)str_选价规则 == "参考售价")
            {
                return ((o_Goods)oGoods).参考售价;
            }
            else if ((string)str_选价规则 == "参考价2")
            {
                return ((o_Goods)oGoods).参考价2;
            }
            else if ((string)str_选价规则 == "参考价3")
            {
                return ((o_Goods)oGoods).参考价3;
            }
            else
            {
                return ((o_Goods)oGoods).零售价;
            }

        }

	    /// <summary>
	    /// 计算进货价格
	    /// </summary>
	    /// <param name="oGoods"></param>
	    /// <returns></returns>
	    public static decimal Compute_入库价格( o_Goods oGoods )
	    {
		    if ( oGoods == null)
			    return 0;

		    // 默认进价 reads the stored price on the goods, 厂家进价 queries db_Soldalix_In, and 不折扣
		    // returns 0 and so gives no preset price.
		    if ( Frame.global_Set.type_入库价格输入 == "默认进价" ) //默认进价
		    {
			    return oGoods.默认进价;
		    }
		    else if ( Frame.global_Set.type_入库价格输入 == "厂家进价" )
		    {
			    return new db_Soldalix_In().Get_入库价格_最新进价(oGoods.商品ID);
		    }
		    else if ( Frame.global_Set.type_入库价格输入 == "不折扣" )
		    {
			    return 0;
		    }
		    else
		    {
                // For any other setting, the message box appears only when isApp is false; 0 is
                // returned either way.
                if (Frame.global_Set.isApp == false)
                {
		            MessageBox.Show("app不存在售价方案");
                }
		        return 0;
		    }
	    }

        /// <summary>
        /// 检查商品是否满足低价销售检查,只出结论，不处理
        /// </summary>
        /// <returns></returns>
        public static string check_商品低价销售检查_固定结论(decimal d_进价,
                                                            decimal d_卖价,
                                                            decimal d_普通限价,
                                                            decimal d_最低限价,
                                                            bool is_赠品,
                                                            string name_商品及规格,
                                                            bool Is_不计算库存,
                                                            bool _IsHave_低于普通限价销售权,
                                                            bool _IsHave_低于进价销售权)
        {
            // An empty result means the sale passes. Only the first failed check is reported: with
            // 进价 10, 卖价 8, 普通限价 9 and no 普通限价 right, the 普通限价 message is returned and the cost
            // check is never reached.
            string str_提示结论 = "";
            if (is_赠品)
            {
                return str_提示结论;
            }
            if (d_卖价 < d_普通限价 && _IsHave_低于普通限价销售权 == false)
            {
                str_提示结论 = str_提示结论 + name_商品及规格 + "已低于普通限价销售，请核实！";
                return str_提示结论;
            }
            // Unlike the other two limits, 最低限价 has no permission that lets a sale below it pass.
            if (d_卖价 < d_最低限价)
            {
                str_提示结论 = str_提示结论 + name_商品及规格 + "以低于最低限价销售，请核实！";
                return str_提示结论;
            }
            // The cost comparison is skipped for goods whose stock is not counted.
            if (Is_不计算库存 == false)
            {
                if (d_卖价 < d_进价 && _IsHave_低于进价销售权 == false)
                    str_提示结论 = str_提示结论 + name_商品及规格 + "已低于进价销售，请核实！";
            }

            return str_提示结论;
        }

        /// <summary>
        /// 检查商品是否可以低价销售
        /// </summary>
        /// <returns></returns>
        public static string check_商品低价销售检查_可选结论(decimal d_进价,
                                                            decimal d_卖价,
                                                            decimal d_普通限价,
                                                            decimal d_最低限价,
                                                            bool is_赠品,
                                                            string name_商品及规格,
                                                            bool Is_不计算库存)
        {
            // Same order as the fixed version, but it has no permission flags and no 最低限价 check,
            // and its messages leave off the 请核实 ending.
            string str_提示结论 = "";

            if (is_赠品)
            {
                return str_提示结论;
            }
            if (d_卖价 < d_普通限价)
            {
                str_提示结论 = str_提示结论 + name_商品及规格 + "已低于普通限价销售";
                return str_提示结论;
            }
            if (Is_不计算库存 == false)
            {
                if (d_卖价 < d_进价)
                    str_提示结论 = str_提示结论 + name_商品及规格 + "已低于进价销售";
            }
            return str_提示结论;
        }
    }
}
