/*
 * Validates and applies serial-number changes for stock receipts, sales outbound documents and
 * warehouse transfers. Each public Check_ method loads a document's lines, packs each line's
 * product ID, comma-separated serials and quantity into a list, and hands it to the shared checker
 * together with a mode of "增加" or "删除". The checker returns "" when every rule passes, otherwise a
 * message. The Save/增减 methods then split the same serial strings and add, delete or modify rows
 * in the in-stock serial table one serial at a time. They return at the first failure, and rows
 * already changed before that point stay changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
namespace Parameters.ShangPin
{
    #region 序列号管理

    public static class 序列号
    {
        //检查序列号                                str_增加或删除用 严格用 "增加" 表示增加序列号，用"删除" 表示删除序列号
        static string check_序列号(List<stru_多序列号检查> lst_多序列号信息,object str_增加或删除)
        {   
            // A warehouse ID of 0 means the in-stock serial lookup below gets no warehouse
            // condition.
            return check_序列号_仓库(lst_多序列号信息,str_增加或删除,0);
        }
        //检查序列号                                str_增加或删除用 严格用 "增加" 表示增加序列号，用"删除" 表示删除序列号                仓库ID根据指定仓库来检查 如果仓库ID是0 不需要检查
        static string check_序列号_仓库(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除,int int仓库ID)
        {
            if (lst_多序列号信息 == null)
                return "进入程序错误!! 序列号检测错误";
            // Keys are every serial in the whole document, so a serial repeated on two different
            // lines is also caught as a duplicate when Add throws.
            Dictionary<string, int> dic当前单里所有序列号 = new Dictionary<string, int>();
            

            foreach (stru_多序列号检查 o1 in lst_多序列号信息)
            {
                // A line with an empty serial string skips the count check here; whether its
                // product needs serials is checked further down.
                if (o1.str_多序列号.Length >= 1)//检查该移动是否填写了序列号
                {                       
                    // Trimming before splitting: ",A,B," gives ["A","B"], count 2, while "," trims
                    // to "" and splits into one empty element, which the next line turns into a
                    // count of 0.
                    string[] arr_多序列号 = o1.str_多序列号.Trim(',').Split(',');
                    int int_数量 = arr_多序列号.Length;
                    if (int_数量 == 1 && arr_多序列号[0] == "")
                        int_数量 = 0;
                    // The quantity is compared by absolute value, so a line of -2 with "A,B"
                    // passes.
                    if (int_数量 != Math.Abs(o1.deci_数量))//获取数量并且与序列号格式检查数量比较是否一致 
                        return Biz_Common.get_商品信息提示("序列号与数量不符:" + Math.Abs(o1.deci_数量).ToString() + "个",o1.Int_商品ID);

                    foreach (string str in arr_多序列号)//检查序列号是否有重复的
                        try { dic当前单里所有序列号.Add(str, 0); }
                        catch { return Biz_Common.get_商品信息提示("序列号有重复:" + str,o1.Int_商品ID); }
                }
            }
            //检查商品是否都是有序列号的

            Dictionary<int, o_Goods> dic商品资料 = new Dictionary<int, o_Goods>();
            // Builds a list such as "3,5,3," for an IN condition; the trailing comma is trimmed
            // before the query.
            string str商品ID列表 = "";
            foreach (stru_多序列号检查 o in lst_多序列号信息)
                str商品ID列表 += o.Int_商品ID.ToString() + ",";
            if(str商品ID列表.Length>0)
            {
                os_Goods osGoods = biz_Goods.Query_osByCond("商品ID in (" + str商品ID列表.Trim(',') + ")");
                if (osGoods != null)
                {
                    if (osGoods.objs != null)
                    {
                        foreach (o_Goods oGoods in osGoods.objs)
                        {
                            dic商品资料.Add(oGoods.商品ID, oGoods);
                        }
                    }
                }
            }
            // A product absent from the loaded goods makes the dictionary indexer throw, which the
            // catch reports as error code 1.
            foreach (stru_多序列号检查 o in lst_多序列号信息)
            {
                try
                {
                    // 启用序列号 = 1 requires serials and 0 forbids them; any other value passes.
                    if (dic商品资料[o.Int_商品ID].启用序列号 == 1 && o.str_多序列号.Length < 1)//如果商品管理是有序列号管理的
                        return dic商品资料[o.Int_商品ID].品名 + " 此商品为序列号管理!";
                    else if (dic商品资料[o.Int_商品ID].启用序列号 == 0 && o.str_多序列号.Length > 0)//该商品统一序列号管理
                        return dic商品资料[o.Int_商品ID].品名 + " 此商品不应有序列号信息!";
                }
                catch { return Biz_Common.get_商品信息提示( "序列号与商品信息不符 错误编码:1", o.Int_商品ID); }
            }


            //检查所有的在库中的商品序列号
            string str_where = "";
            // Only a positive warehouse ID narrows the stock lookup; with 0 the condition string
            // stays empty.
            if (int仓库ID > 0)
            {
                str_where += " and 仓库ID=" + int仓库ID.ToString();
            }
            os_NowLib_serial os在库序列号 = biz_NowLib_serial.Query_osByCond(str_where);
            Dictionary<string, bool> dic序列号及状态 = new Dictionary<string, bool>();
            if (os在库序列号 != null)//序列号及状态
            {
                if (os在库序列号.objs != null)
                {
                    foreach (o_NowLib_serial o in os在库序列号.objs)
                    {
                        // Each stored serial maps to true when its status is "在库" and false for
                        // any other status.
                        dic序列号及状态.Add(o.序列号, o.状态 == "在库");
                    }
                }
            }
            //str_增加或删除 新增一个参数用于区分是处理增加或者删除序列号

            if ((string)str_增加或删除 == "增加")
            {
                // Adding fails if the serial exists in the table at all, whatever its status.
                foreach (string str in dic当前单里所有序列号.Keys)//检查
                {
                    if (dic序列号及状态.ContainsKey(str))
                        return "已存在序列号:" + str + " 无法添加该序列号!";
                }
            }
            if ((string)str_增加或删除 == "删除")
            {
                // Deleting requires the serial to exist and its status not to be "在库"; an existing
                // row whose status is "在库" is rejected.
                foreach (string str in dic当前单里所有序列号.Keys)//检查
                {
                    if (!dic序列号及状态.ContainsKey(str))
                        return "不存在序列号:" + str;
                    else if (dic序列号及状态[str])
                        return "已存在序列号:" + str + " 无法删除该序列号!";
                }
            }
            // Also reached when the mode is neither "增加" nor "删除", in which case no stock check is
            // made.
            return "";
        }
        #region 关于序列号操作的几个函数
        //检查入库票是否存在该序列号
        //入库检验之前应该先计算出序列号的数量，需要判断数量是否与商品数量相同
        //返回""表示检验通过! 返回 其他为 检查结果
        public static string Check_InLib_序列号(int int_入库票ID, string str入库方式, bool is_反审核)
        {
            List<stru_多序列号检查> lst_多序列号信息  = new List<stru_多序列号检查>();//整个入库单的序列号检验
            os_Soldalix_In osSoldalix_In = biz_Soldalix_In.Query_osByCond("入库票ID=" + int_入库票ID.ToString());
            stru_多序列号检查 o = new stru_多序列号检查();
            string str_多序列号检查方式;
            // A null result, a null array or, below, an empty array all give "无货物".
            if (osSoldalix_In == null || osSoldalix_In.objs == null)
                return "无货物";
            if (osSoldalix_In.objs.Length >= 1)
            {
                foreach (o_Soldalix_In o1 in osSoldalix_In.objs)
                    {
                        o.Int_商品ID = o1.商品ID;
                        o.str_多序列号 = o1.序列号;
                        o.deci_数量 = o1.数量;
                        lst_多序列号信息.Add(o);
                    }
            }
            else
            { return "无货物"; }
            
            // Mode table: on reverse audit, 换货 checks as 删除 and every other method as 增加; on
            // normal audit it is the opposite, so 换货 checks as 增加 and the rest as 删除.
            if (is_反审核)
            {
                if (str入库方式 == "换货")
                {
                    str_多序列号检查方式 = "删除";
                }
                else
                {
                    str_多序列号检查方式 = "增加";
                }
            }
            else
            {
                if (str入库方式 == "换货")
                {
                    str_多序列号检查方式 = "增加";
                }
                else
                {
                    str_多序列号检查方式 = "删除";
                }
                
            }

            // No warehouse is passed, so stock serials in every warehouse are considered.
            return check_序列号(lst_多序列号信息, str_多序列号检查方式);
            
        }
        public static string SoldalixIn_增减序列号(o_Soldalix_In oSoldalixIn, int Int_仓库ID, string str_增加或删除)
        {
            // Serials are stored comma-separated; empty pieces from doubled commas are skipped in
            // the loop.
            string[] str_serial = oSoldalixIn.序列号.Trim(',').Split(',');//多个序列号会用','分隔
            string temp;
            o_NowLib_serial oserial = new o_NowLib_serial();
            // The purchase price is set once and shared by every serial of this receipt line.
            oserial.进价 = oSoldalixIn.进价;
            for (int i = 0; i < str_serial.Length; i++)
            {
                temp = str_serial[i];
                if (temp == "")
                    continue;
                // A mode other than "增加" or "删除" changes nothing and the method returns "".
                if (str_增加或删除 == "增加")
                {
                    oserial.商品ID = oSoldalixIn.商品ID;
                    oserial.仓库ID = Int_仓库ID;
                    oserial.序列号 = temp;
                    if (!biz_NowLib_serial.Add(oserial))
                    {
                        return "错误代码 序列号:-1 记录新增错误!";
                    }
                }
                if (str_增加或删除 == "删除")
                {
                    // Single quotes in the serial are doubled so it stays a valid SQL string
                    // literal.
                    string str_条件 = "仓库ID=" + Int_仓库ID.ToString() + " and 序列号='" + temp.Replace("'", "''") + "' and 商品ID=" + oSoldalixIn.商品ID.ToString();
                    // With cost accounting switched on, the stored row must also carry the same
                    // purchase price.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.开启.ToString())
                    {
                        str_条件 += " and 进价=" + oSoldalixIn.进价.ToString();
                    }
                    if (biz_NowLib_serial.Query_oByCond(str_条件) == null)
                    {
                        return "错误代码 序列号:-2 记录不存在(" + temp + ")";
                    }
                    // The delete is keyed by serial alone, after the existence check above has
                    // matched warehouse, product and, when enabled, price.
                    if (!biz_NowLib_serial.Delete(temp))
                    {
                        return "错误代码 序列号:-4 记录删除错误!";
                    }
                }
            }
            return "";
        }
        //出库单序列号检查
        public static string Check_OutLib_序列号(int int销售票ID, string str_增加或删除)
        {
            List<stru_多序列号检查> lst_多序列号信息 = new List<stru_多序列号检查>();//整个出库单的序列号检验
            os_Soldalix_Out os = biz_Soldalix_Out.Query_osByCond("销售票ID=" + int销售票ID.ToString());
            // Only a null result is handled here; the line array is read directly below.
            if (os == null)
                return "没有出库记录";
            o_Soldalix_Out[] oinfo = os.objs;
            stru_多序列号检查 o = new stru_多序列号检查();
            lst_多序列号信息 = new List<stru_多序列号检查>();
            foreach (o_Soldalix_Out o1 in oinfo)
            {
                o.Int_商品ID = o1.商品ID;
                o.str_多序列号 = o1.序列号;
                o.deci_数量 = o1.数量;
                lst_多序列号信息.Add(o);
            }
            // Checked across all warehouses, with the caller choosing the mode.
            return check_序列号(lst_多序列号信息,str_增加或删除);
        }
        public static string Save_SoldalixOut_序列号(o_Soldalix_Out oSoldalixOut, string str_增加或删除)
        {
            string[] str_serial = oSoldalixOut.序列号.Trim(',').Split(',');
            string temp;
            o_NowLib_serial oserial = new o_NowLib_serial();
            for (int i = 0; i < str_serial.Length; i++)
            {
                oserial.仓库ID = oSoldalixOut.仓库ID;   
                temp = str_serial[i];
                if (temp == "")
                    continue;
                if (str_增加或删除 == "删除")
                {
                    // Same condition as the receipt path: warehouse, escaped serial, product, and
                    // price when cost accounting is on.
                    string str_条件 = "仓库ID=" + oSoldalixOut.仓库ID.ToString() + " and 序列号='" + temp.Replace("'", "''") + "' and 商品ID=" + oSoldalixOut.商品ID.ToString();
                    if (global_Set.str_成本核算 == Type_成本核算.开启.ToString())
                    {
                        str_条件 += " and 进价=" + oSoldalixOut.进价.ToString();
                    }
                    if (biz_NowLib_serial.Query_oByCond(str_条件) == null)
                    {
                        return "错误代码 序列号:-2 记录不存在(" + temp + ")";
                    }
                    if (!biz_NowLib_serial.Delete(temp))
                    {
                        return "错误代码 序列号:-4 记录删除错误!";
                    }
                }
                else if (str_增加或删除 == "增加")
                {
                    oserial.商品ID = oSoldalixOut.商品ID;
                    oserial.仓库ID = oSoldalixOut.仓库ID;
                    oserial.序列号 = temp;
                    // Unlike the receipt path, the price is copied per serial from the outbound
                    // line.
                    oserial.进价 = oSoldalixOut.进价;
                    if (!biz_NowLib_serial.Add(oserial))
                    {
                        return "错误代码 序列号:-1 记录新增错误!";
                    }
                }
            }
            return "";
        }
        //调库单序列号检查
        //现在出库之后可以调库
        public static string Check_ToLib_序列号(int int调库票ID,string s调库方式,int 从仓库ID,int 到仓库ID)
        {           

            List<stru_多序列号检查> lst_多序列号信息 = new List<stru_多序列号检查>();//整个出库单的序列号检验
            os_Soldalix_To os = biz_Soldalix_To.Query_osByCond("调库票ID=" + int调库票ID.ToString());
            // An empty transfer document returns the same message as a missing one.
            if (os == null || os.objs == null || os.objs.Length < 1)
                return "没有出库记录";
            o_Soldalix_To[] oinfo = os.objs;
            stru_多序列号检查 o = new stru_多序列号检查();
            lst_多序列号信息 = new List<stru_多序列号检查>();
            foreach (o_Soldalix_To o1 in oinfo)
            {
                o.Int_商品ID = o1.商品ID;
                o.str_多序列号 = o1.序列号;
                o.deci_数量 = o1.数量;
                lst_多序列号信息.Add(o);
            }
            string str;

            // A direct transfer must pass both checks: the serials must be removable under the 删除
            // rules in the source warehouse and addable in the destination.
            if (s调库方式 == ((int)Frame.type_调库方式.直通).ToString())//调出仓库和调入仓库都检查
            {
                str = check_序列号_仓库(lst_多序列号信息, "删除", 从仓库ID);//检查是否可以库存中可以出库
                if (str != "")
                    return str;
                str = check_序列号_仓库(lst_多序列号信息, "增加", 到仓库ID);
                if (str != "")
                    return str;

                // With cost accounting on, only the first serial of each line is compared against
                // a stored row with the line's purchase price.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.开启.ToString())
                {
                    foreach (o_Soldalix_To oTo in oinfo)
                    {
                        string[] str_serial = oTo.序列号.Trim(',').Split(',');
                        if (str_serial == null || str_serial.Length < 1 || str_serial[0] == "")
                            continue;
                        if (biz_NowLib_serial.Query_oByCond("序列号='" + str_serial[0].Replace("'", "''") + "' and 进价=" + oTo.进价.ToString()) == null)
                            return "序列号:" + str_serial[0] + " 进价不符!";
                    }
                }
                return "";
            }
            // A borrow transfer checks only that the serials can be added to the destination
            // warehouse.
            if (s调库方式 == ((int)Frame.type_调库方式.借调).ToString())//只检查调入仓库
            {
                return check_序列号_仓库(lst_多序列号信息, "增加", 到仓库ID);
            }
            // Any other mode code is rejected with the code echoed back.
            return "未知调库方式:" + s调库方式;
            
        }

        public static string Save_SoldalixTo_序列号(o_Soldalix_To oSoldalixTo,int Int_到仓库ID, string s调库方式)
        {           
            string[] str_serial = oSoldalixTo.序列号.Trim(',').Split(',');
            string temp;
            o_NowLib_serial oserial = new o_NowLib_serial();
            o_NowLib_serial o_原来仓库 = new o_NowLib_serial();

            // Contains is used rather than equality, so a mode string holding both codes runs both
            // loops below.
            if (s调库方式.Contains(((int)Frame.type_调库方式.直通).ToString()))//序列号恢复在库状态
            {
                for (int i = 0; i < str_serial.Length; i++)
                {
                    temp = str_serial[i];
                    if (temp == "")
                        continue;
                    oserial.序列号 = temp;
                    // For a direct transfer, each matching serial row is set back to status "在库";
                    // its warehouse is not set here.
                    oserial.状态 = "在库";
                    if (!biz_NowLib_serial.Modify(oserial, "序列号='" + temp.Replace("'", "''") + "'"))
                    {
                        return "序列号状态修改错误!";
                    }
                }
            }
            if (s调库方式.Contains(((int)Frame.type_调库方式.借调).ToString()))//序列号转到调入仓库
            {
                for (int i = 0; i < str_serial.Length; i++)
                {
                    temp = str_serial[i];
                    if (temp == "")
                        continue;
                    // For a borrow transfer, the status is cleared and the warehouse becomes the
                    // destination.
                    o_原来仓库.序列号 = temp;
                    o_原来仓库.状态 = "";
                    o_原来仓库.仓库ID = Int_到仓库ID;
                    if (!biz_NowLib_serial.Modify(o_原来仓库, "序列号='" + temp.Replace("'", "''") + "'"))
                    {
                        return "序列号仓库修改错误!";
                    }
                }
            }
            // "" means every serial was updated.
            return "";

        }

        #endregion
    }
    #endregion
}
