/*
 * Each constant names one report kind's .grf file. Being const, the text is built into each
 * assembly that uses it, so a rename reaches that assembly only when it is rebuilt.
 */
namespace Common
{
    /// <summary>
    /// 各类单据报表在 ReportPath 下的文件名：下载网络报表 (FrmD_选择网络报表样式) 存入、打印时读出。
    /// </summary>
    public static class global_Pub
    {
        public const string _fileName_THReport = "退货报表.grf";
        public const string _fileName_PDReport = "盘点报表.grf";
        public const string _fileName_RKReport = "入库报表.grf";
        public const string _fileName_DBReport = "调拨报表.grf";
        public const string _fileName_BiBReport = "BiB格式.grf";
        public const string _fileName_SmallReportA = "小票格式A.grf";
        public const string _fileName_SmallReportB = "小票格式B.grf";
        public const string _fileName_JXCReport1 = "进销存格式1.grf";
        public const string _fileName_JXCReport2 = "进销存格式2.grf";
    }
}
