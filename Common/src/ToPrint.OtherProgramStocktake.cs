/*
 * Prints an inventory sheet or report: it reads a batch or single record to get a reference date,
 * builds a SELECT text whose columns and WHERE clause depend on the type string, and opens it in a
 * modal Frm_PrintBase preview. The sign of the first argument picks which table the reference
 * record comes from, and so whether a repository filter is added. The connection string and report
 * template are set on the form after the query is built and before ShowDialog, which runs last.
 */
using System.Diagnostics;
namespace Common
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using Parameters;
    /// <summary>
    /// 提供表格打印功能接口
    /// </summary>
    public static partial class ToPrint
    {


        /// <summary>
        /// 打印盘点单
        /// type=盘点 移交 查账 自定盘点报表 查账报表  移交报表  现场一线一线三线盘点单 
        /// </summary>
        /// <param name="PanJallabexType"></param>
        /// <param name="LibID"></param>
        public static void print_盘点单(int PanJallabexPiID, int LibID, string PanJallabexType, string SQLcond)
        {
            string Where;
            DateTime Select_DateTime;
            string SQL;
            int iI;
            string Title;
            string bt;
            // P_PP is filled only when PanJallabexPiID is zero or positive, and P_PD only when it
            // is negative, so at most one of them is non-null after the lookup below.
            Parameters.o_PanJallabexPi P_PP = null;
            Parameters.o_PanJallabex P_PD = null;
            string rep = "";

            string str_库名 = null;

            // An empty type string returns before any database access or UI is shown.
            if (PanJallabexType == "")
                return;

            // Only "自定报表" gets its own title; every other type, including ones rejected further
            // down, first gets the default title.
            if (PanJallabexType == "自定报表")
                Title = "自定报表";
            else
                Title = "示范收藏馆藏品盘点表";

            // A non-negative id is a o_PanJallabexPi key; a negative id is the negated key of one
            // o_PanJallabex row, e.g. -7 reads o_PanJallabex with iD 7. A missing row in either
            // case ends the method silently.
            if (PanJallabexPiID >= 0)
            {
                P_PP = Dal.Dao.Session.Query<o_PanJallabexPi>((o_PanJallabexPi q) => (int?)q.iD == (int?)PanJallabexPiID).FirstOrDefault<o_PanJallabexPi>();
                if (P_PP == null)
                    return;
                Select_DateTime = P_PP.PanJallabexTime;

            }
            else
            {
                P_PD = Dal.Dao.Session.Query<o_PanJallabex>((o_PanJallabex q) => (int?)q.iD == (int?)-PanJallabexPiID).FirstOrDefault<o_PanJallabex>();
                if (P_PD == null)
                    return;
                Select_DateTime = P_PD.PD_Date;
                // rep holds the record's repository id and is only used by the inventory branch,
                // so it stays "" when the id is non-negative.
                rep = P_PD.RepositoryID.ToString();
            }


            if ((PanJallabexType == "盘点") || (PanJallabexType == "盘点报表") || (PanJallabexType == "一线盘点") || (PanJallabexType == "三线盘点") || (PanJallabexType == "现场盘点"))
            {
                // Math.Abs makes -7 and 7 both filter on PanJallabexPiID=7; only the negative form
                // also adds the repository condition.
                Where = " where PanJallabexPiID=" + Math.Abs(PanJallabexPiID);
                if (PanJallabexPiID < 0)
                {
                    Where = Where + " and LibPanJallabexPi.RepositoryID=" + rep;
                }
                SQL = "iD ,RFID,旧编号,FactWinCode as 文物编号,CaiJi_RFID, FensiNUM as 编号,文物名,Category,中文级别,文物年代,时代,文物质量,盘点次数,盘点日期,状态,Position";
            }
            else if ((PanJallabexType == "查账") || (PanJallabexType == "查账报表"))
            {
                // Single throws if no row or more than one row matches, unlike the FirstOrDefault
                // lookup above, so the batch must exist exactly once here.
                if (PanJallabexPiID >= 0)
                Select_DateTime = Dal.Dao.Session.Query<o_PanJallabexPi>((q) => q.iD == PanJallabexPiID).Single()
                       .PanJallabexTime;

                // Dates are wrapped in # as Access/Jet date literals and written with the current
                // culture's DateTime format; AddDays(1) lets records dated up to one day after the
                // reference time pass the <= test.
                Where = " where o_PanJallabex.PD_Date<=#" + Select_DateTime.AddDays(1) + "#" +
                           " and o_PanJallabex.RepositoryID= " + LibID +
                           " and o_PanJallabexPi.PD_Under='使用单位' ";
                if (PanJallabexPiID >= 0)
                {
                    Where = Where + " and (o_Panpiskfjk.PanJallabexPiID= " + PanJallabexPiID + " or o_PanJallabex.PanJallabexPiID= " + PanJallabexPiID + " )";
                }

                // SQLcond is appended as raw text right after the fixed conditions and before
                // ORDER BY, so it must start with its own connector such as " and ".
                if (String.IsNullOrEmpty(SQLcond))
                {

                }
                else
                {
                    Where = Where + SQLcond;
                }
                // Two column names are built from dates in yyyy-MM-dd form, the day before and the
                // day of the reference date, so those columns must exist in o_Panpiskfjk under
                // exactly those names.
                SQL = "o_PanJallabex.PD_Under 两分局,o_PanJallabex.PD_PH,o_PanJallabex.RFID,o_PanJallabex.旧号 as 旧编号,o_PanJallabex.PD_Name as 文物名称,o_PanJallabex.PD_BH as 文物编号,o_PanJallabex.PD_ZL as 文物质量,o_PanJallabex.PD_Class as 文物级别,o_PanJallabex.PD_Year as 文物年代,o_PanJallabex.PD_Period,o_PanJallabexPi.PanJallabexPiWen as 盘点发起,o_Panpiskfjk." + Select_DateTime.AddDays(-1).Date.ToString("yyyy-MM-dd") + " as 前次盘点,o_Panpiskfjk." + Select_DateTime.Date.ToString("yyyy-MM-dd") + " as 本次盘点,o_Panpiskfjk.编研,o_Panpiskfjk.上架,o_Panpiskfjk.出库,o_Panpiskfjk.档案,o_Panpiskfjk.档案箱柜,o_Panpiskfjk.修复,o_Panpiskfjk.拍照,o_Panpiskfjk.指定类,o_Panpiskfjk.实测基本质料,o_Panpiskfjk.实测基本位置,仍在项关键词项,错架未发现项,确实没有,位置不不一致,已更新,账中缺失,无编外新增,已更新_1,未更新";
                Where = Where + " ORDER BY o_PanJallabex.PD_Under";
            }
            else if ((PanJallabexType == "移交") || (PanJallabexType == "移交报表"))
            {
                // Unlike the audit branch this uses a strict < on the unshifted reference date and
                // keeps only rows with isFW=1.
                Where = " where o_PanJallabex.PD_Date<#" + Select_DateTime + "# and o_PanJallabex.RepositoryID=" + LibID + " and  o_PanJallabex.isFW=1  and o_PanJallabexPi.PD_Under='使用单位'";
                SQL = "o_PanJallabex.ID ,o_PanJallabex.RFID,o_PanJallabex.PanJallabexFlag as 丢失标记,o_PanJallabex.PD_DateLast as 上次盘点日期 ,o_PanJallabex.PanJallabexFlag as 盘点标识,o_PanJallabex.PD_Under as 两分局,o_PanJallabex.PD_PH as 盘点批号,o_PanJallabex.RFID,o_PanJallabex.PD_Name as 文物名称,o_PanJallabex.PD_BH as 文物编号,o_PanJallabex.旧号 as 计算机编号,o_PanJallabex.PD_ZL as 文物质量,o_PanJallabex.PD_Class as 文物级别,o_PanJallabex.PD_Year as 文物年代,o_PanJallabex.PD_Period,o_PanJallabexPi.PanJallabexPiWen as 移交理由";
                Where = Where + " ORDER BY o_PanJallabex.PD_Under";
            }
            else if (PanJallabexType == "自定报表")
            {
                Where = " where o_PanJallabex.PD_Date<#" + Select_DateTime + "# and o_PanJallabex.RepositoryID=" + LibID + " and o_PanJallabex.isFW=1";
                SQL = "o_PanJallabex.ID ,o_PanJallabex.RFID,o_PanJallabex.PanJallabexFlag as 丢失标记,o_PanJallabex.PD_DateLast as 上次盘点日期 ,o_PanJallabex.PanJallabexFlag as 盘点标识,o_PanJallabex.PD_Under as 两分局,o_PanJallabex.PD_PH as 盘点批号,o_PanJallabex.RFID,o_PanJallabex.PD_Name as 文物名称,o_PanJallabex.PD_BH as 文物编号,o_PanJallabex.旧号 as 计算机编号,o_PanJallabex.PD_ZL as 文物质量,o_PanJallabex.PD_Class as 文物级别,o_PanJallabex.PD_Year as 文物年代,o_PanJallabex.PD_Period,o_PanJallabexPi.PanJallabexPiWen as 移交理由";
                Where = Where + " ORDER BY o_PanJallabex.PD_Under";
            }
            else
            {
                // Any type not handled above shows a message box with the type and returns without
                // printing.
                MessageBox.Show("类型 " + PanJallabexType + "");
                return;
            }
            // The FROM list is fixed for every type; only the column list and WHERE text change
            // between branches.
            bt = "select " + SQL + " from o_PanJallabex,o_LibPanJallabexPi,o_PanJallabexPi " + Where;

            Frm_PrintBase prb;
            // Each branch, including the final else, builds the form with the same query, title
            // and preview-and-print mode.
            if (PanJallabexType == "盘点")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else if (PanJallabexType == "盘点报表")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else if (PanJallabexType == "一线盘点")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else if (PanJallabexType == "三线盘点")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else if (PanJallabexType == "现场盘点")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else if (PanJallabexType == "查账")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }

            else if (PanJallabexType == "查账报表")
            {

                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);

            }

            else if (PanJallabexType == "移交")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else if (PanJallabexType == "移交报表")
            {
                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }
            else
            {

                prb = new Frm_PrintBase(bt, Title, printType.prType_预览_打印);
            }

            prb.Connection_String = HelperPath.GetConnectStr(str_库名);
            // A deleted batch switches the form to the connection string for deleted data; this
            // can only happen for a non-negative id, since P_PP is null otherwise.
            if ((P_PP!=null)&&(P_PP.IsDeleted))
            {
                prb.Connection_String = HelperPath.GetDeletedConnectStr(str_库名);
            }
            prb.table_name = "o_PanJallabex";

            // The toolbar is turned on only for "查账报表" and "移交"; all other types keep the form's
            // default.
            if (PanJallabexType == "查账报表")
            {
                prb.Is_显示工具条 = true;
            }

            if (PanJallabexType == "移交")
            {
                prb.Is_显示工具条 = true;
            }

            // On an Access database only a trace line is written and no report template name is
            // set; otherwise the template is chosen from the type and SQLcond.
            if (Frame.global_Set.isAccessDatabase)
            {
                Trace.WriteLine("专家系统.ToPrint 进行点数打印...");
            }
            else
            {

                prb.SetStrReportName(i_GetModeFileName(PanJallabexType, SQLcond));
            }
            // ShowDialog blocks until the preview form is closed, so the method returns only after
            // printing or cancelling.
            prb.ShowDialog();

        }
    }
}
