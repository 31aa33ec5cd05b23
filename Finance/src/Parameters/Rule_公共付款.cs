/*
 * Builds a fixed set of payment-window settings from an enumFinanceRec value: the constructor
 * matches the type against six cases and calls setAll once to fill every field, leaving all four
 * strings empty.
 */
namespace Parameters
{
    public class Rule_公共付款
    {
        public enumFinanceRec thisPayType;
        public string 顾客或供应商;
        public string 付款窗口标题;
        public string 应收付额显示文字;
        public bool is允许欠款;
        public bool is允许优惠;
        public string 输入正负限制;
        public bool is允许0付款;
        public bool Is优惠手输入;

        /// <summary>
        /// Types outside the six checked values skip every setAll call, so the bools stay false and
        /// the strings stay null rather than empty. The checks are separate ifs, but each compares
        /// against a distinct value, so at most one runs.
        /// </summary>
        public Rule_公共付款(enumFinanceRec IniPayType)
        {
            thisPayType = IniPayType;
            if (IniPayType == enumFinanceRec.配件销售)
            {
                setAll("", "", "", false, "", false, false, true);
            }
            if (IniPayType == enumFinanceRec.配件退货)
            {
                setAll("", "", "", false, "", false, false, false);
            }
            if (IniPayType == enumFinanceRec.配件采购)
            {
                // 配件采购 is the only case that turns on is允许欠款, is允许优惠 and is允许0付款 together.
                setAll("", "", "", true, "", true, true, false);
            }
            if (IniPayType == enumFinanceRec.维修清算)
            {
                setAll("", "", "", true, "", false, true, false);
            }
            if (IniPayType == enumFinanceRec.其他收款)
            {
                setAll("", "", "", false, "", false, false, true);
            }
            if (IniPayType == enumFinanceRec.采购退货)
            {
                setAll("", "", "", false, "", false, false, false);
            }
        }

        /// <summary>
        /// Argument order differs from field order: 输入正负限制_ comes before is允许优惠_. For example, in
        /// 维修清算 the sixth argument, false, sets is允许优惠, and the seventh, true, sets is允许0付款.
        /// </summary>
        private void setAll(string 顾客或供应商_, string 付款窗口标题_, string 应收付额显示文字_, bool is允许欠款_, string 输入正负限制_, bool is允许优惠_, bool is允许0付款_, bool Is_优惠手输入_)
        {
            顾客或供应商 = 顾客或供应商_;
            付款窗口标题 = 付款窗口标题_;
            应收付额显示文字 = 应收付额显示文字_;
            is允许欠款 = is允许欠款_;
            is允许优惠 = is允许优惠_;
            输入正负限制 = 输入正负限制_;
            is允许0付款 = is允许0付款_;
            Is优惠手输入 = Is_优惠手输入_;
        }
    }
}
