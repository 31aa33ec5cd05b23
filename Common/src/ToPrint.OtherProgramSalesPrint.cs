/*
 * Builds and shows a print or preview form for one outgoing sales document, identified by
 * PiaoOutID. It picks a report template by format and points the form's detail section at a SQL
 * query for the document's lines. When the document record exists, it fills named print fields
 * from the record, its customer and its salesperson, and adds titles and footnotes. The record's
 * print counter is incremented only after the dialog returns OK with an actual print.
 */
using System;
using System.Linq;
using Frame;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 打印公共方法
    /// </summary>
    public static partial class ToPrint
    {

        /// <summary>
        /// 销售单据打印
        /// </summary>
        /// <param name="PiaoOutID">单据id号</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_销售打印(int PiaoOutID, bool IsPOSPrint, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint)
        {
            // Only negative ids stop here, before any form is created; zero goes through to the
            // lookups.
            if (PiaoOutID < 0)
            {
                return;
            }

            string sReportFormat;
            if (IsPOSPrint)
            {
                // sReportFormat chooses the template and is compared again later to pick field
                // layouts and suffixes, so both sources must hold names the later comparisons
                // expect.
                sReportFormat = global_Set.sReportStyle;
            }
            else
            {
                sReportFormat = global_Set.SellReportFormat;
            }
            string sReport = Frame.Service1.Web1.ws_SelectReportModelFile(Frame.Service1.Web1.enum_FunType.电脑销单模板, sReportFormat);
            Frm_PrintBase myForm = new Frm_PrintBase(sReport, "仓储管理", IsDirectPrint ? printType.直接打印 : printType.需要预览);

            //明细数据
            string sSql = GetText(18068);
            // The id is spliced into the query text by replacing a placeholder fragment, so the
            // detail query covers only this document's lines.
            sSql = sSql.Replace(GetText(12866), GetText(20104) + PiaoOutID.ToString());
            if (Frame.global_Set.isAccessDatabase)
            {
                // The query is rewritten into the Access dialect only when that database flag is
                // set; otherwise it is used unchanged.
                sSql = Frame.global_Set.ToAccessSql(sSql);
            }
            myForm.Set_Detail_SQL(sSql);

            // If no record is found, the form is still shown with only the detail query, and the
            // print counter is not touched afterwards.
            o_Piao_Out m = (o_Piao_Out)db_Piao_Out.GetModel(PiaoOutID.ToString());
            if (m != null)
            {
                //金额
                decimal dBalance = m.Db_JinE - m.Db_ShiShou;
                // The balance is Db_JinE minus Db_ShiShou, for example 100 - 80 = 20, formatted
                // with the same numeric format as the two amounts.
                string sBalance = dBalance.ToString(GetText(13138));
                string sAmount = m.Db_JinE.ToString(GetText(13138));
                string sPaid = m.Db_ShiShou.ToString(GetText(13138));
                if (IsPrintAmountInWords)
                {
                    // When amounts in words are requested, all three strings are replaced by
                    // Money.ToChinese text, and both layout branches below print these words in
                    // place of digits.
                    sBalance = (string)Money.ToChinese(dBalance, false);
                    sAmount = (string)Money.ToChinese(m.Db_JinE, false);
                    sPaid = (string)Money.ToChinese(m.Db_ShiShou, false);
                }
                myForm.Set_Print_Value(GetText(20164), sBalance);

                //单据信息
                myForm.Set_Print_Value(GetText(12968), m.DanHao);
                myForm.Set_Print_Value(GetText(12996), m.FaZhiShiJianU.ToString(GetText(13024)));
                myForm.Set_Print_Value(GetText(20192), m.ChuKuShiJian.ToString(GetText(20220)));
                myForm.Set_Print_Value(GetText(13048), m.FaZhiRenU);
                myForm.Set_Print_Value(GetText(20240), m.YeWuYuan);
                myForm.Set_Print_Value(GetText(20270), m.BeiZhuU);
                myForm.Set_Print_Value(GetText(13222), m.本次合计数量.ToString(GetText(2712)));
                myForm.Set_Print_Value(GetText(12940), m.KehuGuaSRu);
                // Each '|'-separated piece also gets its own key, numbered from 1, so "A|B" fills
                // the base key plus the keys ending in 1 and 2.
                string[] arrLines = m.KehuGuaSRu.Split(new char[] { '|' });
                for (int iLine = 0; iLine < arrLines.Length; iLine++)
                {
                    myForm.Set_Print_Value(string.Concat(GetText(12940), (object)(iLine + 1)), arrLines[iLine]);
                }

                //客户信息
                int iCustomerID = m.KeHuID;
                o_Customer mCus = (o_Customer)db_Customer.GetModel(iCustomerID.ToString());
                if (mCus == null)
                {
                    // A missing customer is replaced by an empty object, so every customer field
                    // is still written with the object's default values and does not throw.
                    mCus = new o_Customer();
                }
                myForm.Set_Print_Value(GetText(20300), mCus.KeHuMingCheng);
                myForm.Set_Print_Value(GetText(13546), mCus.LianXiRen);
                myForm.Set_Print_Value(GetText(13516), mCus.JallabexHua);
                myForm.Set_Print_Value(GetText(13612), mCus.DiZhi);
                myForm.Set_Print_Value(GetText(20332), mCus.XinYongDU.ToString(GetText(2712)));
                myForm.Set_Print_Value(GetText(20360), mCus.MiBao.ToString(GetText(13138)) + GetText(13216));
                myForm.Set_Print_Value(GetText(20394), mCus.ShouJi);
                myForm.Set_Print_Value(GetText(20422), mCus.ChuanZhen);
                myForm.Set_Print_Value(GetText(20450), mCus.BeiZhu);
                // The credit field and its companion are shown only for a positive Db_XinYongEDu;
                // for zero or negative values both are hidden.
                if (mCus.Db_XinYongEDu > 0)
                {
                    // The extra suffix is added only when sReportFormat matches the one format
                    // that the layout branch below also checks.
                    myForm.Set_Print_Value(GetText(20484), sReportFormat == GetText(20516) ? mCus.Db_XinYongEDu.ToString(GetText(2712)) + GetText(13216) : mCus.Db_XinYongEDu.ToString(GetText(2712)));
                    myForm.Set_Print_Visible(GetText(20484), true);
                    myForm.Set_Print_Visible(GetText(20526), true);
                }
                else
                {
                    myForm.Set_Print_Visible(GetText(20484), false);
                    myForm.Set_Print_Visible(GetText(20526), false);
                }

                // Both elements are enabled only when the global print mode equals that one value
                // and are disabled in every other mode.
                myForm.Set_Print_Enabled(GetText(13956), Frame.global_Set.sPrintMode == GetText(4932));
                myForm.Set_Print_Enabled(GetText(13966), Frame.global_Set.sPrintMode == GetText(4932));

                //业务员
                if (m.YeWuYuan != "")
                {
                    // Single quotes in the name are doubled, the usual escaping when text sits
                    // inside a quoted SQL literal. Null YeWuYuan passes the check above and
                    // becomes an empty string here.
                    o_Employee mEmployee = (o_Employee)db_Employee.GetModel(GetText(20558) + (m.YeWuYuan ?? "").Replace("'", "''") + GetText(650));
                    if (mEmployee != null)
                    {
                        // If no employee matches, this field is left unset.
                        myForm.Set_Print_Value(GetText(20574), mEmployee.JallabexHua);
                    }
                }

                // These four formats use the combined layout, with suffixed amounts and a single
                // discount pair; any other format takes the plain layout in the else branch.
                if (sReportFormat == GetText(20516) || sReportFormat == GetText(20608) || sReportFormat == GetText(20624) || sReportFormat == GetText(20640))
                {
                    myForm.Set_Print_Value(GetText(13316), GetText(13346) + m.PiaoHao);
                    decimal dTotal = m.Db_ZongJinE;
                    myForm.Set_Print_Value(GetText(20656), dTotal.ToString(GetText(13138)) + GetText(13260) + (string)Money.ToChinese(m.Db_ZongJinE, false) + GetText(13274));
                    myForm.Set_Print_Value(GetText(20688), sPaid + GetText(13150));
                    myForm.Set_Print_Value(GetText(20718), sAmount + GetText(13150));
                    myForm.Set_Print_Value(GetText(13422), m.ShouKuanFangShi);

                    string sDiscountTitle = "";
                    string sDiscount = "";
                    // Db_YouHui takes precedence. Db_MoLing is shown only when Db_YouHui is zero,
                    // for example 0 and 0.5 gives the second title. When both are zero, the title
                    // and value are blank.
                    if (m.Db_YouHui != 0)
                    {
                        sDiscountTitle = GetText(20746);
                        sDiscount = m.Db_YouHui.ToString(GetText(13138)) + GetText(13150);
                    }
                    else if (m.Db_MoLing != 0)
                    {
                        sDiscountTitle = GetText(20758);
                        sDiscount = m.Db_MoLing.ToString(GetText(13138)) + GetText(13150);
                    }
                    myForm.Set_Print_Value(GetText(20768), sDiscountTitle);
                    myForm.Set_Print_Value(GetText(20804), sDiscount);

                    //欠款
                    decimal dOwed = new db_YingSF_rec().Get_Balance(m.YingSFID.ToString());
                    // A zero balance blanks both owed fields. A nonzero balance sets only the
                    // value field, so the other key keeps whatever the template holds.
                    if (dOwed == 0)
                    {
                        myForm.Set_Print_Value(GetText(20838), "");
                        myForm.Set_Print_Value(GetText(20876), "");
                    }
                    else
                    {
                        myForm.Set_Print_Value(GetText(20876), dOwed.ToString(GetText(13138)) + GetText(13216));
                    }
                }
                else
                {
                    myForm.Set_Print_Value(GetText(13316), GetText(20914) + m.PiaoHao + GetText(5934));
                    myForm.Set_Print_Value(GetText(20656), m.Db_ZongJinE.ToString(GetText(13138)));
                    myForm.Set_Print_Value(GetText(20688), sPaid);
                    myForm.Set_Print_Value(GetText(13362), m.Db_YouHui.ToString(GetText(13138)));
                    myForm.Set_Print_Value(GetText(13392), m.Db_MoLing.ToString(GetText(13138)));
                    myForm.Set_Print_Value(GetText(20718), sAmount);

                    //欠款
                    decimal dOwed = new db_YingSF_rec().Get_Balance(m.YingSFID.ToString());
                    // Unlike the combined layout, this layout always prints the balance, including
                    // zero.
                    myForm.Set_Print_Value(GetText(20876), dOwed.ToString(GetText(13138)));
                }

                //标题与脚注
                if (sReportTitle1.Trim() != "")
                {
                    // Only this title is checked after trimming, so a whitespace-only second title
                    // or footnote is still written.
                    myForm.Set_Print_Value(GetText(20920), sReportTitle1);
                }
                else
                {
                    // The default title is the corporation name with one of two suffixes, chosen
                    // by DanJuLeiXing.
                    myForm.Set_Print_Value(GetText(20920), m.DanJuLeiXing == GetText(20938) ? Frame.global_Set.Corporation + GetText(20964) : Frame.global_Set.Corporation + GetText(20950));
                }
                if (sReportTitle2 != "")
                {
                    myForm.Set_Print_Value(GetText(20978), sReportTitle2);
                }
                if (sReportFootnote1 != "")
                {
                    myForm.Set_Print_Value(GetText(13452), sReportFootnote1);
                }
                if (sReportFootnote2 != "")
                {
                    myForm.Set_Print_Value(GetText(21008), sReportFootnote2);
                }
                // The document name includes the id, so each print job is named after its
                // document.
                myForm.Set_Document_Name(GetText(21038) + PiaoOutID.ToString());
            }

            myForm.Is_显示工具条 = true;
            myForm.IsPOSPrint = IsPOSPrint;   //只有POS打印
            // The counter is incremented only when the dialog returns OK, the form reports an
            // actual print, and a record was loaded. A preview closed without printing does not
            // count.
            if (myForm.ShowDialog() == DialogResult.OK && myForm._IsPrint && m != null)
            {
                //打印次数
                m.DaYinCiShu = m.DaYinCiShu + 1;
                m.Update(GetText(22164));
            }
            if (!myForm.IsDisposed)
            {
                myForm.Dispose();
            }
        }
    }
}
