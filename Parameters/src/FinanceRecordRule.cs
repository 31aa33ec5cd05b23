/*
 * Turns a payment type into the settings for one preset: counterparty kind, income or expense,
 * note text, whether the asset amount is sign-inverted, the allowed sign of input and the payment
 * record source. The constructor picks the preset and stores the type, and a type matched by
 * neither chain leaves every setting at its default.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using Frame;
using Frame.Database;
using Parameters.CaiWu;

namespace Parameters
{
    /// <summary>
    /// 界面显示的对应的类，以便后台处理的文件
    /// </summary>
    public class FinanceRecordRule
    {
        public enumFinanceRec thisPayType;
        public string 顾客或供应商;
        public string 收入或支出;
        public string 备注内容;
        /// <summary>
        /// Every supplier preset sets this to true and every customer preset sets it to false.
        /// </summary>
        public bool is资产金额取反;
        public string 输入正负限制;
        public string 付款记录来源;
        /// <summary>
        /// The supplier chain and the customer chain run one after the other, and each type sets
        /// values in at most one of them.
        /// </summary>
        public FinanceRecordRule(enumFinanceRec IniPayType)
        { 
            //控制选项
            if (IniPayType == enumFinanceRec.供应商_期初)//收款
            {
                setAll("供应商", "收入", "", true, "限定为零或正数", "供应商_收欠款");
            }
            else if (IniPayType == enumFinanceRec.供应商_退货)//收款
            {
                setAll("供应商", "收入", "退货退款", true,"限定为零或正数", "供应商_付货款");
            }
            else if (IniPayType != enumFinanceRec.供应商_采购)
            {
                    if (IniPayType == enumFinanceRec.供应商_应付)
                    {
                        setAll("供应商", "支出", "", true,"限定为零或正数", "供应商_付货款");
                    }
                    else if (IniPayType == enumFinanceRec.供应商_预付)
                    {
                        setAll("供应商", "支出", "", true, "限定为零或正数", "供应商_付预付款");
                    }
            }
            else//采购
            {
                // 采购 is the only preset that requires negative input.
                setAll("供应商", "支出", "退货退款", true,"限定为负数","供应商_付货款");
            }
            if (IniPayType == enumFinanceRec.顾客_期初)
            {
                // Customer 期初 is marked as 支出 with zero-or-negative input, the opposite of
                // supplier 期初's 收入 with zero-or-positive input.
                setAll("顾客", "支出", "", false,"限定为零或负数","顾客_收欠款");
            }
            else if (IniPayType == enumFinanceRec.顾客_销售)
            {
                setAll("顾客", "收入", "销售收款", false, "限定为零或正数", "顾客_付货款");
            }
            else if (IniPayType == enumFinanceRec.顾客_退货)
            {
                setAll("顾客", "收入", "退货收款", false, "限定为零或正数", "顾客_付货款");
            }
            else if (IniPayType == enumFinanceRec.顾客_应收)
            {
                setAll("顾客", "收入", "", false, "限定为零或负数", "顾客_付货款");
            }
            else if (IniPayType == enumFinanceRec.顾客_预收)
            {
                setAll("顾客", "支出", "", false,"限定为零或负数","顾客_付预付款");
            }
            thisPayType = IniPayType;
        }
        /// <summary>
        /// All six settings are assigned together, so each preset sets every one of them.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 收入或支出_, string 备注内容_, bool is资产金额取反_, string 输入正负限制_,string 付款记录来源_)
        {
            顾客或供应商 = 顾客或供应商_;
            收入或支出 = 收入或支出_;
            备注内容 = 备注内容_;
            is资产金额取反 = is资产金额取反_;
            输入正负限制 = 输入正负限制_;
            付款记录来源 = 付款记录来源_;
        }
    }
}
