/*
 * Builds and shows print-preview dialogs for receipt or payment slips, income or expense vouchers,
 * price tags, purchase and sales ticket lists, delivery notes and express waybills. Each method
 * checks its input, then fills a Frm_PrintBase either with single values through SetValue or with
 * a query through Set_SQL, and shows it modally. Methods that take comma-separated ID strings pass
 * them through IsIdList before concatenating them into an "F_ID in (...)" clause. The delivery
 * note binds a second form as a detail sub-report of the header form.
 */
using System;
using System.Linq;
using System.Data;
using System.Runtime.CompilerServices;
using Parameters;
using grproLib;
using Frame;
using System.Windows.Forms;

namespace Common
{
    public static partial class ToPrint
    {
        /// <summary>
        /// 单据打印
        /// </summary>
        /// <param name="oPiao_Out"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(o_Piao_Out oPiao_Out, printType printtype)
        {
            // Nothing prints when the slip is missing or its counterparty id is below 1;
            // Convert.ToInt32 throws if WldwId is not numeric.
            if (oPiao_Out == null) return;
            if (Convert.ToInt32(oPiao_Out.WldwId) < 1) return;

            int ID = oPiao_Out.F_ID;
            o_YingSF_rec oYingsf = null;
            int i客户ID = Convert.ToInt32(oPiao_Out.WldwId);
            string s往来账户 = null;

            o_Customer oCustomer = null;

            // The voucher is fetched by the slip's F_ID and the customer by the counterparty id;
            // if either is missing, the method returns without showing anything.
            oYingsf = (o_YingSF_rec)CommonDbSource.dbC_Voucher_2005.pub_GetRec(ID.ToString());
            if (oYingsf == null) return;
            s往来账户 = "";
            oCustomer = (o_Customer)CommonDbSource.dbC_Customer.pub_GetRec(i客户ID.ToString());
            if (oCustomer == null) return;
            s往来账户 = oCustomer.C_Account;

            Frm_PrintBase frm = new Frm_PrintBase("outmny", PrmName.Program_Print, printtype);

            frm.SetValue("account", s往来账户);
            frm.SetValue("P_Type", oPiao_Out.Type_票类型名称);
            // The date is written in the Chinese year-month-day style with 年, 月 and 日 between the
            // parts.
            frm.SetValue("Date", oPiao_Out.D_单据日期.ToString("yyyy年MM月dd日"));
            frm.SetValue("ys_outmny", oYingsf.Moneys1.ToString());
            frm.SetValue("ys_outdz", oYingsf.Moneys2.ToString());
            frm.SetValue("client_account", oPiao_Out.S_BankAccount);
            frm.SetValue("cz_outsy", oPiao_Out.Sum_多票金额.ToString("0.00"));
            frm.SetValue("ser_yb", oCustomer.C_Balance.ToString("0.00"));
            // The same total that fills cz_outsy with two decimals is also passed through
            // cX_to_ddot for the mx20 field.
            frm.SetValue("mx20", yyb_Function.Function.cX_to_ddot(oPiao_Out.Sum_多票金额, false));
            // Summary and remark are joined with no separator.
            frm.SetValue(PrmName.P_F附件, oPiao_Out.S_摘要 + oPiao_Out.S_Remark);
            frm.SetValue("ys_BH", oPiao_Out.S_单据编号);
            frm.SetValue("wzjkk", oYingsf.S_Remark);

            // A one-column table with a single row holding "1" is built and handed to q_print
            // along with the form before the dialog opens.
            DataTable dt = new DataTable();
            dt.Columns.Add("F1", System.Type.GetType("System.String"));
            DataRow dr = dt.NewRow();
            dr["F1"] = "1";
            dt.Rows.Add(dr);

            q_print(frm, dt);

            frm.ShowDialog();

        }


        /// <summary>
        /// 收入支出打印
        /// </summary>
        /// <param name="str_费用记录ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收入支出打印(string str_费用记录ID)
        {
            if (!IsIdList(str_费用记录ID)) return;
            // The filter takes the form "<id field> = <argument>", and only the first returned row
            // is read below.
            DataSet ds = (DataSet)new db_FinanceRecord().pub_GetDataSet(PrmName.P_W费用记录ID + " = " + str_费用记录ID, 0);//按条件查询 
            if (ds == null) return;
            if (ds.Tables[0].Rows.Count < 1) return;

            Frm_PrintBase frm = new Frm_PrintBase("CompanyFee", "", printType.prType_预览_打印);

            // Only the exact value "收入" gives the income title; any other value, including an
            // empty one, gives the expense title.
            if (ds.Tables[0].Rows[0]["I_出纳类型"].ToString() == "收入")
            {
                frm.SetValue("zzz", "收  入  凭  证 ");
            }
            else
            {
                frm.SetValue("zzz", "支  出  凭  证 ");
            }

            DateTime date_DateTime = Convert.ToDateTime(ds.Tables[0].Rows[0]["D_录入日期"].ToString());
            decimal d_Piao_Out = Convert.ToDecimal(ds.Tables[0].Rows[0]["W_Money"]);

            // The amount uses the global money format string, and the same amount is also passed
            // through cX_to_ddot for mx20.
            frm.SetValue(PrmName.P_周一, d_Piao_Out.ToString(Frame.global_Set.JinE_LenString));
            frm.SetValue(PrmName.P_周二, date_DateTime.ToString("yyyy年MM月dd日"));
            frm.SetValue("ys_BH", ds.Tables[0].Rows[0]["W_单据编号"].ToString());
            frm.SetValue("mx20", yyb_Function.Function.cX_to_ddot(d_Piao_Out, false));
            frm.SetValue("client_account", ds.Tables[0].Rows[0]["W_BankAccount"].ToString());
            frm.SetValue(PrmName.P_周三, ds.Tables[0].Rows[0]["Type_费用名称"].ToString());
            frm.SetValue(PrmName.P_F附件, ds.Tables[0].Rows[0]["W_Remark"].ToString());
            frm.SetValue("CY_Name", ds.Tables[0].Rows[0]["W_经手人"].ToString());
            frm.ShowDialog();
        }

        /// <summary>
        /// 打印价签
        /// </summary>
        /// <param name="dt"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_打印价签(DataTable dt)
        {
            Frm_PrintBase frm = new Frm_PrintBase("PriceTag", PrmName.Program_PriceTag, printType.prType_预览_打印);
            // When dt is null, the price-tag dialog still opens, just without the table.
            if (dt != null)
            {
                frm.SetharacterMode(dt);

            }

            frm.ShowDialog();

        }


        /// <summary>
        /// 打印预览采购清单打印
        /// </summary>
        /// <param name="str_多票ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购清单打印(string str_多票ID)
        {
            // This empty check is needed because IsIdList returns true for "" (it has no
            // characters to reject).
            if (str_多票ID == "") return;
            if (!IsIdList(str_多票ID)) return;

            Frm_PrintBase frm = new Frm_PrintBase("PurchaseInboundList", "", printType.prType_预览_打印);
            string str_SQL = "select * from view_PieceOfInGoods where 1=1 ";
            // The 1=1 placeholder becomes the ID filter; for "3,5" the query ends in "where F_ID
            // in (3,5) ".
            str_SQL = str_SQL.Replace("1=1", "F_ID in (" + str_多票ID + ")");
            // The total is not summed from the query rows but computed separately by db_Piao_In
            // over the same ID string.
            decimal dec_合计 = new db_Piao_In().pub_GetSum(str_多票ID);

            frm.SetValue("el0", dec_合计.ToString(global_Set.SumSL_LenString));
            frm.Set_SQL(str_SQL);
            // Both the detail and summary flags are true only when video_ID is "1101".
            frm.SetValue("Is明细", CommonValue.video_ID == "1101" ? true : false);
            frm.SetValue("Is汇总", CommonValue.video_ID == "1101" ? true : false);
            frm.ShowDialog();

        }


        /// <summary>
        /// 打印预览销售清单打印
        /// </summary>
        /// <param name="str_多票ID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售清单打印(string str_多票ID)
        {
            if (str_多票ID == "") return;
            if (!IsIdList(str_多票ID)) return;

            Frm_PrintBase frm = new Frm_PrintBase("SalesTicketList", "", printType.prType_预览_打印);
            string str_SQL = "select * from view_PieceOfOutGoods  where  IsDelete=0 and 1=1 ";
            str_SQL = str_SQL.Replace("1=1", "F_ID in ( " + str_多票ID + ")");

            // For Access databases the SQL text is converted by pub_ToAccessSql before it runs.
            if (Frame.global_Set.isAccessDatabase)
            {
                str_SQL = frmPublic.pub_ToAccessSql(str_SQL);
            }

            DataSet ds = (DataSet)frame_D_Piao_Out.DBO_NewDataAccess.GetDataSet_Sql(str_SQL);
            decimal d_合计 = 0;
            string str_出货单ID = "";
            if (ds != null)
            {
                frm.SetharacterMode(ds.Tables[0]);
                // The view can return several rows with the same F_ID, so a "|id|" marker string
                // keeps only the first row of each F_ID in the total. For example, rows with F_ID
                // 7, 7, 9 and D_实发数 10, 10, 4 add up to 14. The pipes stop "|1|" from matching
                // inside "|12|".
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (str_出货单ID.Contains("|" + dr["F_ID"].ToString() + "|"))
                    {
                        continue;
                    }
                    d_合计 = PubFunction_Decimal.fDec_Add(d_合计,
                        Frame.comFunction.pub_Decimal(dr["D_实发数"].ToString()));
                    str_出货单ID = str_出货单ID + "|" + dr["F_ID"].ToString() + "|";
                }
                frm.SetValue("el0", d_合计.ToString(global_Set.SumSL_LenString));
            }
            frm.Is_显示工具条 = true;
            frm.ShowDialog();
            // The form is disposed once the modal dialog returns, unless it was already disposed.
            if (!frm.IsDisposed)
            {
                frm.Dispose();
            }
        }


        #region 发货单
        /// <summary>
        /// 发货单(只打印所选的出货单据！！！)
        /// </summary>
        /// <param name="str_出货单IDS">ID之间用逗号分割</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool print_发货单(string str_出货单IDS)
        {
            // An empty string is rejected here because IsIdList would accept it.
            if (str_出货单IDS == "")
            {
                return false;
            }
            if (!IsIdList(str_出货单IDS))
            {
                return false;
            }
            string str_SQL = "", str_ProgramID = "", str_SQL明细 = "";
            str_ProgramID = "FaHuoDan";
            Frm_PrintBase frm = new Frm_PrintBase(str_ProgramID, "Delivery", printType.prType_预览_打印);
            str_SQL = "select * from view_PieceOfOutGoods where IsDelete=0 and  F_ID in (" + str_出货单IDS + ") ";
            frm.Set_SQL(str_SQL);
            frm.Is_显示工具条 = true;

            // The detail form lists rows of the same IDs ordered by F_ID and is attached to the
            // header form as SubReport1. If attaching it fails, the method returns false without
            // showing anything.
            Frm_PrintBase frm明细 = new Frm_PrintBase("FaHuoDan_MX", "", printType.prType_预览_打印);
            str_SQL明细 = "select * from view_PieceOfOutGoodsDetail where F_ID in (" + str_出货单IDS + ") order by F_ID";
            frm明细.Set_SQL(str_SQL明细);
            if (!frm.pub_AddSubReport(frm明细, "SubReport1"))
            {
                return false;
            }
            // The method reports true only when the dialog closes with OK; any other result gives
            // false.
            if (frm.ShowDialog() == DialogResult.OK)
            {

                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 快递单(只打印所选的出货单据！！！)
        /// </summary>
        /// <param name="str_出货单IDS">ID之间用逗号分割</param>
        /// <param name="str_快递公司名称"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool print_快递单(string str_出货单IDS, string str_快递公司名称)
        {
            // An empty ID string returns false; IsIdList alone would let it through.
            if (str_出货单IDS != "")
            {

            }
            else
            {
                return false;
            }
            if (!IsIdList(str_出货单IDS))
            {
                return false;
            }
            string str_SQL = "", str_ProgramID = "";
            // The report template is picked by courier name; for example, "ABC" becomes the
            // program id "ABC_kuaidiDan".
            str_ProgramID = str_快递公司名称 + "_kuaidiDan";

            Frm_PrintBase frm = new Frm_PrintBase(str_ProgramID, "Express", printType.prType_预览_打印);
            str_SQL = "select * from view_PieceOfOutGoods where IsDelete=0 and  F_ID in (" + str_出货单IDS + ") ";
            if (Frame.global_Set.isAccessDatabase)
            {
                // On Access databases the query is replaced with one that has no IsDelete filter.
                str_SQL = "select * from view_PieceOfOutGoods where F_ID in (" + str_出货单IDS + ") ";
            }
            frm.Set_SQL(str_SQL);
            frm.Is_显示工具条 = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {

                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// ID列表只允许数字、逗号和空格
        /// </summary>
        private static bool IsIdList(string str_IDS)
        {
            // The check is per character only: null fails, while "" and strings like "12, 34" or
            // ",," pass, and "12;34" fails.
            if (str_IDS == null) return false;
            foreach (char ch in str_IDS)
            {
                if ((ch < '0' || ch > '9') && ch != ',' && ch != ' ') return false;
            }
            return true;
        }
    }
}
