/*
 * Records customer loyalty-point redemptions and adjustments. Each method checks the customer and
 * balance, writes a point delta to the customer row through biz_Customer.Update_顾客, reloads the
 * customer to read the new balance, and adds an o_JiFen_DuiXian record through
 * biz_JiFen_DuiXian.Add. SaveJiFenDuiHuan may ask for confirmation in a dialog, wraps the update
 * and insert in one base_db transaction, and returns an error message or an empty string.
 * SaveJiFenZheXian turns a cash amount into points using global_Set.JiFen_ZheXian and has no
 * transaction of its own.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;
using Frame;
namespace Parameters.XiaoShou
{
    public static class 积分
    {

        /// <summary>
        /// 整个顾客兑现流程中从保存消费记录中重构出来的，是根据销售页面点击兑现积分按钮--》弹出兑现积分页面-->保存积分兑现总计程序
        /// </summary>
        /// <param name="sCustomerID">顾客ID</param>
        /// <param name="sDuiXianShangpin">兑现商品</param>
        /// <param name="dXiaoHaoJiFen">消耗积分</param>
        /// <param name="sRemark">备注</param>
        /// <param name="strType">积分兑现/积分调整</param>
        /// <returns></returns>
        public static string SaveJiFenDuiHuan(string sCustomerID, string sDuiXianShangpin, decimal dXiaoHaoJiFen, string sRemark, string strType)
        {
            // An empty ID and an ID that matches no customer both return the same "no customer
            // selected" message.
            if (sCustomerID == "")
            {
                return "保存失败，你还没有选择顾客.";
            }
            o_Customer o_customer = biz_Customer.Query_oByID(sCustomerID);//< 查询顾客对象
            if (o_customer == null)
            {
                return "保存失败，你还没有选择顾客.";
            }
            o_JiFen_DuiXian o_duixian = new o_JiFen_DuiXian();

            o_duixian.操作员 = Frame.global_Set.sNowOperatorName;//< 操作人
            o_duixian.兑现商品ID = 0;
            o_duixian.日期 = DateTime.Now.Date;
            o_duixian.顾客ID = o_customer.顾客ID;
            o_duixian.兑现商品 = sDuiXianShangpin;

            // Redemption stores the amount negated so that it subtracts points; adjustment stores
            // it as given, so it can add or remove points. Any other strType leaves 消耗积分 unset
            // here.
            if (strType == "兑现")
            {
                o_duixian.消耗积分 = -dXiaoHaoJiFen;
            }
            if (strType == "调整")
            {
                o_duixian.消耗积分 = dXiaoHaoJiFen;
            }
            o_duixian.备注 = sRemark;
            o_duixian.积分兑现或积分调整 = strType;//< 积分兑现/积分调整

            // This check uses the balance loaded above. For example, a balance of 50 and a
            // redemption of 80 give 50 + (-80) = -30, so nothing is saved.
            if (o_customer.积分 + o_duixian.消耗积分 < 0)
            {
                return "你所兑换积分大于客户总和，请重新选择兑换项！";
            }

            if (strType == "兑现")
            {
                // The dialogs only show when isApp is false. Cancel returns "", the same value as
                // a successful save.
                if (!Frame.global_Set.isApp)
                {
                    if (MessageBox.Show("消耗积分为0吗？如不为0，取消此次操作，请先取消此次消费，再重新结算！", "消耗积分信息", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return "";
                }
            }
            else if (strType == "调整")
            {
                if (!Frame.global_Set.isApp)
                {
                    if (MessageBox.Show("这名客户的积分为负积分，是否取消兑换，更换其他位置的积分兑换？", "兑换提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return "";
                }
            }

            // The balance update and the record insert share this transaction, so a failure in
            // either one rolls back both.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The delta is passed as text, for example "-80" for a redemption of 80.
                string sTemp = string.Concat("", o_duixian.消耗积分.ToString());
                // 保存积分兑现记录
                if (!biz_Customer.Update_顾客(sTemp, sCustomerID))//< 保存所有项目,操作顾客表.
                {
                    throw new Exception("兑换积分大于客户总和，存储失败，请重新选择兑换项");
                }
                // The customer is reloaded so that 积分余额 holds the stored balance. A negative
                // result throws, which rolls back the update.
                o_customer = biz_Customer.Query_oByID(sCustomerID);
                o_duixian.积分余额 = o_customer.积分;
                if (o_duixian.积分余额 < 0)
                    throw new Exception("你所兑换积分大于客户总和，请重新选择兑换项！");
                if (!biz_JiFen_DuiXian.Add(o_duixian))
                {
                    throw new Exception("保存积分兑现记录操作失败");
                }

                // 完成保存
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                // The error is rolled back and its message is returned instead of being rethrown.
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }

        /// <summary>
        /// 整个顾客兑现流程中从保存消费记录中重构出来的，是根据销售页面点击兑现积分按钮--》弹出兑现积分页面-->保存积分折现总计程序
        /// </summary>
        /// <param name="int_CustomerID">顾客ID</param>
        /// <param name="deci_积分折现金额">要折现的金额</param>
        /// <param name="销售票ID">销售票ID</param>
        /// <returns></returns>
        public static string SaveJiFenZheXian(int int_CustomerID, decimal deci_积分折现金额, int 销售票ID)
        {
            o_Customer o_customer = null;// < 操作变量
            decimal dec_消耗积分;// < 操作变量
            o_JiFen_DuiXian o_duixian = null;// < 操作变量
            // IDs below 1 are treated as no customer selected.
            if (int_CustomerID >= 1)
            {
                o_customer = biz_Customer.Query_oByID(int_CustomerID.ToString());
                if (o_customer == null)
                {
                    return "保存失败，你还没有选择顾客.";
                }
                else
                {
                    // Points consumed are the amount times the rate. For example, an amount of 10
                    // at a rate of 100 gives 1000 points, and this is refused if the balance is
                    // below 1000.
                    dec_消耗积分 = (deci_积分折现金额) * Frame.global_Set.JiFen_ZheXian;
                    if ((o_customer.积分 - dec_消耗积分) < 0)
                        return "你所兑换积分大于客户总和，请重新选择兑换项！";
                }
            }
            else
            {
                return "保存失败，你还没有选择顾客.";
            }
           
            // 生成兑现记录对象（兑现积分记录）
            o_duixian = new o_JiFen_DuiXian();
            o_duixian.顾客ID = int_CustomerID;
            o_duixian.操作员 = Frame.global_Set.sNowOperatorName;//< 操作人
            o_duixian.兑现商品ID = 0;
            o_duixian.日期 = DateTime.Now.Date;
            // The points are stored negated, as a redemption, and the record is tagged "兑现" and
            // linked to the sales ticket.
            o_duixian.消耗积分 = -dec_消耗积分;
            o_duixian.备注 = string.Concat("额面", deci_积分折现金额.ToString(), "积分折算");
            o_duixian.积分兑现或积分调整 = "兑现";
            o_duixian.销售票ID = 销售票ID;
            string sTemp1 = string.Concat("", o_duixian.消耗积分.ToString());

            // 保存积分兑现记录
            if (!biz_Customer.Update_顾客(sTemp1, int_CustomerID.ToString()))//< 保存所有项目,操作顾客表.
            {
                // This method opens no transaction and catches nothing, so this exception and the
                // ones below reach the caller.
                throw new Exception("兑换积分大于客户总和，存储失败，请重新选择兑换项");
            }
            // After reloading, 积分余额 records the balance that follows this deduction.
            o_customer = biz_Customer.Query_oByID(int_CustomerID.ToString());
            o_duixian.积分余额 = o_customer.积分;
            if (o_duixian.积分余额 < 0)
                throw new Exception("你所兑换积分大于客户总和，请重新选择兑换项！");
            if (!biz_JiFen_DuiXian.Add(o_duixian))
            {
                throw new Exception("保存积分兑现记录操作失败");
            }
            // An empty string means the customer update and the record insert both succeeded.
            return "";
        }
    }
}
