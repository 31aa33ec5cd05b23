/*
 * Records a payment to a supplier against one or more purchase tickets inside one database
 * transaction. It adds a payment header record, then, for each ticket, checks its status and
 * supplier, adds the paid and discount amounts, lowers the amount owed and writes a detail row
 * linked to the header ID. It then optionally checks the supplier's prepayment, updates the
 * supplier with a summary text, writes a ledger entry and commits. Any exception rolls back and
 * its message is returned in the result rather than thrown.
 */
using System;
using Parameters;

using Frame.Database;


namespace Parameters.CaiWu
{
    public static class 采购付款
    {
        //*****************************************对采购的付款*********************************************

        /// <summary>
        /// 保存事务  1.保存一条付款记录  2.修改票的付款额,优惠额,欠款额
        /// </summary>
        /// <param name="stru_收款信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_供应商_对采购票收款(stru_付款参数集 stru_收款信息)
        {
            stru_付款返回 stru_返回 = new stru_付款返回();

            // Filled by Add through ref, then reused as the link for every detail row and for the
            // ledger entry.
            int i付款记录ID = 0;

            DBConnect db_trans = base_db.dbFunction;
            db_trans.BeginTransaction();

            try
            {


                o_YingSF_rec obj_save = Parameters.KuCun.库存管理.get_YingSF_rec(stru_收款信息); //获得要 存的付款大记录 对象



                //保存付款大记录
                if (biz_YingSF_rec.Add(obj_save, ref i付款记录ID) == false)
                {
                    throw new Exception("保存付款记录失败");
                }

                // Checked only after the header is added, so an empty list depends on the rollback
                // to remove that header.
                if (stru_收款信息.票付款明细.Length < 1)
                {
                    throw new Exception("没有要付款的票明细");
                }



                //修改 票的   欠款额,优惠额
                foreach (stru_单票付款信息 单票付款 in stru_收款信息.票付款明细)  //循环每张票 
                {

                    //修改 票表的   欠款额,优惠额
                    o_Piao_In obj_票 = biz_Piao_In.Query_oByID(单票付款.票ID.ToString());


                    // One ticket that is not 正常 or belongs to another supplier aborts the whole
                    // payment, including tickets already changed in this loop.
                    if (obj_票.票状态 != "正常")
                    {
                        throw new Exception(obj_票.票号 + "的状态不为正常,不能付款");
                    }

                    if (obj_票.供应商ID != stru_收款信息.顾客或供应商ID)
                    {
                        throw new Exception(obj_票.票号 + "明细中的供应商ID与要付款的明细供应商不一致");
                    }

          
                    // Example: owed 1000, paid 600, discount 50 gives 付款额 +600, 优惠额 +50 and 欠款额
                    // 350.
                    obj_票.付款额 = obj_票.付款额 + 单票付款.付款额;
                    obj_票.优惠额 = obj_票.优惠额 + 单票付款.优惠额;
                    //票欠款额

                    obj_票.欠款额 = obj_票.欠款额 - 单票付款.付款额 - 单票付款.优惠额;   //这样计算有误差的话  要以后台为准



                    if (biz_Piao_In.Modify(obj_票, "付款额,优惠额,欠款额") == false)
                    {
                        throw new Exception("修改状态为出库中的票欠款额失败");
                    }


                    //*******对保存付款明细表 赋值*******

                    o_YingSF_rec_detail obj_付款明细 = new o_YingSF_rec_detail();

                    obj_付款明细.付款记录ID = i付款记录ID;
                    obj_付款明细.关联票ID = 单票付款.票ID;
                    obj_付款明细.修改金额 = 单票付款.付款额;
                    obj_付款明细.修改优惠额 = 单票付款.优惠额;

                    if (biz_YingSF_rec_detail.Add(obj_付款明细) == false)
                    {
                        throw new Exception("添加收款详细记录失败");
                    }


                }


                string strInfo = "本次付给供应商" + stru_收款信息.金额.ToString() + "元 优惠" + stru_收款信息.优惠额.ToString();

                if (stru_收款信息.使用预付款) //如果 使用了预付款  
                {


                    // An empty string means the prepayment covers 金额; any other text becomes
                    // strMsg through the catch.
                    string strError = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(stru_收款信息.顾客或供应商ID.ToString(), stru_收款信息.金额);

   

                    //把数据库中 的预存款额 减掉窗体中填的 值  
                    if (strError != "")
                    {
                        throw new Frame.NoSendMessageException(strError);
                    }

                    // Here the amount is only added to the summary text that goes to Update_供应商
                    // below.
                    strInfo = strInfo + "元，可以使用使用预付款抵扣,可以扣除预付款额" + stru_收款信息.金额.ToString();
                }



                if(biz_Supplier.Update_供应商(strInfo, stru_收款信息.顾客或供应商ID.ToString())==false)
                {
                   throw new System.Exception("保存类型为 门店 的 客户的 预付款额 的修改事务失败");
                }





                //保存收支流水账
                Biz_Finance.Save_FinanceRecord(stru_收款信息, i付款记录ID);

                stru_返回.Int_付款记录ID = i付款记录ID;
                // An empty strMsg tells the caller the payment succeeded.
                stru_返回.strMsg = "";

                // Commit runs only after every write above has succeeded.
                db_trans.Commit();

            

            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                stru_返回.strMsg = ex.Message;
            }

            return stru_返回;
        }


    }

}
