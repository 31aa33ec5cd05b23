/*
 * Reconciles stored balances against totals rebuilt from detail records, covering stock, supplier
 * payables and prepayments, customer receivables and advances, serial-number counts and empty or
 * miscalculated documents. Each Get_ method loads the rows to be checked, and the caller passes
 * each row's stored figures to the matching Check_ method. Check_ methods return false on a
 * mismatch and hand the recomputed figure back through a ref parameter for display. Check_票据 is
 * meant to be called with steps 1 to 9 in order, filling one shared error array.
 */
using System;
using Frame;

namespace Common
{
    /// <summary>
    /// 检查系统中数据是否有错误
    /// </summary>
    public static class CheckData
    {
        /// <summary>
        /// Returns the first table of the query result, or null when the query returns no DataSet;
        /// the other Get_ methods follow the same pattern.
        /// </summary>
        public static System.Data.DataTable Get_当前商品库存()
        {
            Parameters.db_Goods ass = new Parameters.db_Goods();
            System.Data.DataSet ds = ass.Select_带库存信息的单品明细();
            if (ds == null) return null;
            return ds.Tables[0];
        }
        public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额, ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            // Both ref outputs start at zero, so they stay zero when the query returns null.
            deci_统计数量 = 0;
            deci_统计金额 = 0;
            Parameters.db_Goods goods = new Parameters.db_Goods();
            System.Data.DataSet ds = goods.Select_单品进销(str_商品ID);
            if (ds != null)
            {
                // Reads only the first row, so a DataSet whose first table has no rows would throw
                // here.
                deci_统计数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
            }
            // The cost-accounting setting picks the rule: 进销差价 compares quantity only and leaves
            // deci_统计金额 at zero; 加权平均 also compares amount; any other setting returns true with no
            // comparison.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.进销差价.ToString())
            {
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
            }
            else if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.加权平均.ToString())
            {
                //加权平均的情况
                if (ds != null)
                {
                    deci_统计金额 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["金额"]);
                }
                decimal deci_金额差 = Math.Abs(deci_统计金额 - deci_库存金额);
                if (deci_统计数量 != deci_库存数量)
                {
                    return false;
                }
                // The amount comparison allows a tolerance read through str_W, for example stored
                // 100.00 against computed 100.01 passes whenever the threshold is at least 0.01.
                if (deci_金额差 > Frame.DataType.strToDecimal(Frame.General.str_W("72642")))
                {
                    return false;
                }
            }

            // Reached for a match, or when the cost-accounting setting matches neither branch.
            return true;
        }

        public static System.Data.DataTable Get_所有供应商()
        {
            Parameters.db_Supplier ass = new Parameters.db_Supplier();
            System.Data.DataSet ds = ass.SelectByCond(Frame.General.str_W("72650"));
            if (ds == null) return null;
            return ds.Tables[0];
        }
        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_供应商应付额(str_供应商ID);
            // The opening payable is added to the computed side, so recorded payments plus opening
            // balance must equal the stored payable.
            deci_统计金额 += deci_期初应付额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }
        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_供应商应付额2(str_供应商ID) + deci_期初欠款额;
            if (deci_统计金额 != deci_应付额)
            {
                return false;
            }
            return true;
        }

        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, decimal deci_期初预付额, ref decimal deci_统计金额)
        {
            // Unlike the payable checks, the opening amount is subtracted from the stored side:
            // stored prepayment 500 with opening 200 passes only if the records total 300.
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_预付款(str_供应商ID);
            if (deci_统计金额 != (deci_预付款 - deci_期初预付额))
            {
                return false;
            }
            return true;
        }

        public static System.Data.DataTable Get_全部顾客()
        {
            Parameters.db_Customer ass = new Parameters.db_Customer();
            System.Data.DataSet ds = ass.SelectByCond(Frame.General.str_W("72690"));
            if (ds == null) return null;
            return ds.Tables[0];
        }
        public static System.Data.DataTable Get_全部启用了序列号管理且有库存的商品()
        {
            Parameters.db_Goods ass = new Parameters.db_Goods();
            System.Data.DataSet ds = ass.Select_全部启用了序列号管理且有库存的商品();
            if (ds == null) return null;
            return ds.Tables[0];
        }
        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {
            // Passes only when the count of stored serial numbers equals the stock quantity
            // exactly.
            dec_序列号数 = new Parameters.db_NowLib_serial().Select_商品序列号数(str_商品ID);
            if (dec_序列号数 != dec_库存数量)
            {
                return false;
            }
            return true;
        }
        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_顾客应收额(str_顾客ID) + deci_期初应收额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }
        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额, ref decimal deci_统计金额)
        {
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_顾客应收额2(str_顾客ID) + deci_期初欠款额;
            if (deci_统计金额 != deci_顾客应收)
            {
                return false;
            }
            return true;
        }
        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, decimal deci_期初预收款, ref decimal deci_统计金额)
        {
            deci_统计金额 = new Parameters.db_YingSF_rec().Select_预收款(str_顾客ID);
            // Same rule as Check_预付: the records must equal stored advance minus opening advance.
            if (deci_统计金额 != (deci_预收款 - deci_期初预收款))
            {
                return false;
            }
            return true;
        }

        public static int Check_票据(int i, ref int[] Array_错误)
        {
            // Stays zero for an unknown step, which also leaves Array_错误 untouched.
            int int_返回码 = 0;
            switch (i)
            {
                // Steps 1, 4, 6, 7, 8 and 9 overwrite their slot and steps 2, 3 and 5 add to it,
                // so step 1 must run before 2 and 3, and step 4 before 5, or old counts carry
                // over. The array needs at least six elements. Example: step 1 finds 2 and step 3
                // finds 1, so slot 0 holds 3.
                case 1:
                    int_返回码 = new Parameters.db_Piao_In().Select_空票_采购票();
                    Array_错误[0] = int_返回码;
                    break;
                case 2:
                    int_返回码 = new Parameters.db_Piao_In().Select_空票_采购票_新商品入库草稿();
                    Array_错误[0] = Array_错误[0] + int_返回码;
                    break;
                case 3:
                    int_返回码 = new Parameters.db_Piao_In().Select_票金额错误();
                    Array_错误[0] = Array_错误[0] + int_返回码;
                    break;
                case 4:
                    int_返回码 = new Parameters.db_Piao_Out().Select_空票();
                    Array_错误[1] = int_返回码;
                    break;
                case 5:
                    int_返回码 = new Parameters.db_Piao_Out().Select_票金额错误();
                    Array_错误[1] = Array_错误[1] + int_返回码;
                    break;
                case 6:
                    int_返回码 = new Parameters.db_Piao_To().Select_空票();
                    Array_错误[2] = int_返回码;
                    break;
                case 7:
                    int_返回码 = new Parameters.db_Piao_Change().Select_空票();
                    Array_错误[3] = int_返回码;
                    break;
                case 8:
                    int_返回码 = new Parameters.db_Piao_In_Order().Select_空票();
                    Array_错误[4] = int_返回码;
                    break;
                case 9:
                    int_返回码 = new Parameters.db_Piao_Out_Order().Select_空票();
                    Array_错误[5] = int_返回码;
                    break;
                default:
                    break;
            }
            // Returns only this step's count, while the array keeps the running total per document
            // type.
            return int_返回码;
        }
    }
}
