/*
 * Groups POS settings as public fields with defaults. The constructor assigns each field before
 * OnCreated runs, so any hook implementation sees these defaults and may override them.
 */
namespace Frame
{
    public partial class class_POS设置_不需保存
    {
        /// <summary>Hook for code that adds to this class; without one the call does nothing.</summary>
        partial void OnCreated(class_POS设置_不需保存 instance);

        public string sMoneyBoxPort;
        public string sCustomerDisplayPort;
        public int iAutoUnLockMoneyBox;
        public string sReportStyle;
        public string sReportTitle1;
        public string sReportTitle2;
        public string sReportFootnote1;
        public string sReportFootnote2;
        public int iPrintPiaoWithPay;
        public string Pos_OutLib;
        public bool Pos_OutLib_Fixed;
        public string PosKey;

        public class_POS设置_不需保存()
        {
            this.sMoneyBoxPort = "str_5976";
            this.sCustomerDisplayPort = "str_5988";
            this.iAutoUnLockMoneyBox = 1;
            this.sReportStyle = "str_6022";
            // Titles, footnotes and Pos_OutLib start as empty strings rather than null, so string
            // calls on them do not throw before they are set.
            this.sReportTitle1 = "";
            this.sReportTitle2 = "";
            this.sReportFootnote1 = "";
            this.sReportFootnote2 = "";
            this.iPrintPiaoWithPay = 1;
            this.Pos_OutLib = "";
            this.Pos_OutLib_Fixed = true;
            this.PosKey = "str_6046";
            // Called last so the hook's changes are not overwritten by the defaults above.
            OnCreated(this);
        }
    }
}
