/*
 * Builds print jobs for a receipt or payment record and for price tags, each shown through a
 * Frm_PrintBase dialog. print_收付款 reads the record through the small getters in the region below.
 * It looks up the counterparty as a customer or a supplier depending on the record type. It then
 * pushes the values both as named report parameters and as a one-row DataTable, and opens the
 * dialog modally. print_打印价签 hands an optional table straight to the PriceTag template, and both
 * methods set everything on the form before ShowDialog is called.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace Common
{
    //1.221 打印财务模块:收付款
    public static partial class ToPrint
    {
        /// <summary>
        /// Prints one voucher on the CwTemple01_建行.frx template; it returns without showing
        /// anything when the record is null or its unit id is below 1, so the lookups further down
        /// only ever receive a positive id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_收付款(Parameters.o_YingSF_rec oRec, printType printtype)
        {
            // Only one of these is filled, chosen by the record type; the other stays null and is
            // not read.
            Parameters.o_Customer oCstm = null;
            Parameters.o_Supplier oSpl = null;

            // Values that only one branch sets keep the empty string, so a supplier voucher prints
            // blank telephone, contact and address, and a customer voucher prints a blank supplier
            // name.
            String Main_Name_建行 = "", Unit_Name_建行 = "", Tel_建行 = "", Info_建行 = "", Add_Info_建行 = "", Spl_Info_建行 = "", 型号_建行 = "";
            // Counterparty balance, taken from the customer's receivable or the supplier's
            // payable, and printed next to the record amount.
            Decimal dec_result = 0;
            String sAmtType = "";
            Int32 IntUnit = 0;
            String sRecType = "";

            if (oRec == null)
            {
                return;
            }
            if (GetUnitId(oRec) < 1)
            {
                return;
            }

            sRecType = GetRecType(oRec);
            // Exact string comparison on the type text; any other value, including null, falls
            // through to the last branch.
            if (sRecType == "收款")
            {
                型号_建行 = GetText(32008);
                IntUnit = GetUnitId(oRec);
                oCstm = FindCustomer(IntUnit.ToString());
                Main_Name_建行 = GetCustomerName(oCstm);
                dec_result = GetCustomerBalance(oCstm);
                Unit_Name_建行 = GetCustomerUnit(oCstm);
                sAmtType = GetText(32018);
                Tel_建行 = GetCustomerTel(oCstm);
                Info_建行 = GetCustomerInfo(oCstm);
                Add_Info_建行 = GetCustomerAddress(oCstm);
            }
            else if (sRecType == "付款")
            {
                // Supplier side: the unit id is resolved in the supplier table, and the balance is
                // the payable amount.
                型号_建行 = GetText(32026);
                IntUnit = GetUnitId(oRec);
                oSpl = FindSupplier(IntUnit.ToString());
                Main_Name_建行 = GetSupplierName(oSpl);
                dec_result = GetSupplierBalance(oSpl);
                Unit_Name_建行 = GetSupplierUnit(oSpl);
                Spl_Info_建行 = GetSupplierInfo(oSpl);
                sAmtType = GetText(2408);
            }
            else
            {
                // The fallback treats the unit as a customer, exactly as the 收款 branch does, but
                // it takes the title text of the 付款 branch.
                型号_建行 = GetText(32026);
                IntUnit = GetUnitId(oRec);
                oCstm = FindCustomer(IntUnit.ToString());
                Main_Name_建行 = GetCustomerName(oCstm);
                dec_result = GetCustomerBalance(oCstm);
                Unit_Name_建行 = GetCustomerUnit(oCstm);
                sAmtType = GetText(32018);
                Tel_建行 = GetCustomerTel(oCstm);
                Info_建行 = GetCustomerInfo(oCstm);
                Add_Info_建行 = GetCustomerAddress(oCstm);
            }

            // The form is created from the template file name, the title text and the caller's
            // print mode; all parameters and data below are set on it before it is shown.
            Frm_PrintBase frm1 = new Frm_PrintBase("CwTemple01_建行.frx", 型号_建行, printtype);

            //打印参数
            SetParameter(frm1, GetText(32036), Main_Name_建行);
            SetParameter(frm1, GetText(13422), GetBookkeeper(oRec));
            SetParameter(frm1, "datav", GetRecDate(oRec).ToString("yyyy年MM月dd日"));
            SetParameter(frm1, GetText(32100), GetComment(oRec));
            // Amount in words, produced by ToChineseMoney with displayZero set to false.
            SetParameter(frm1, "amt_big", GetAmountInWords(oRec));
            // Amounts are formatted with two decimals, so 1234.5 becomes 1234.50.
            SetParameter(frm1, GetText(13392), GetAmount(oRec).ToString("0.00"));
            SetParameter(frm1, GetText(32160), GetAuditor(oRec));
            SetParameter(frm1, GetText(32192), GetRecMny(oRec).ToString("0.00"));
            SetParameter(frm1, GetText(32224), dec_result.ToString("0.00"));
            SetParameter(frm1, "printUP_Column_single", ToMoneyText(GetRecMny(oRec), false));
            SetParameter(frm1, GetText(12940), GetOperator(oRec));
            SetParameter(frm1, GetText(13048), GetCode(oRec));
            SetParameter(frm1, GetText(13612), Tel_建行);
            SetParameter(frm1, GetText(13546), Info_建行);
            SetParameter(frm1, GetText(13578), Add_Info_建行);

            //打印数据表
            DataTable dt = new DataTable();
            // Column names mix looked-up texts and fixed literals; the row below must use the same
            // keys, because the DataRow indexer throws on an unknown column name.
            dt.Columns.Add(GetText(32286), typeof(String));
            dt.Columns.Add(GetText(32298), typeof(String));
            dt.Columns.Add(GetText(32308), typeof(String));
            dt.Columns.Add("comment", typeof(String));
            dt.Columns.Add(GetText(32330), typeof(String));
            dt.Columns.Add(GetText(4696), typeof(String));
            dt.Columns.Add(GetText(32340), typeof(Decimal));
            dt.Columns.Add("amtmny", typeof(Decimal));
            dt.Columns.Add("amt_t", typeof(Decimal));
            dt.Columns.Add("guimen", typeof(String));
            dt.Columns.Add("oper", typeof(String));
            dt.Columns.Add("CstmName", typeof(String));
            dt.Columns.Add("code", typeof(String));
            dt.Columns.Add("SplName", typeof(String));
            dt.Columns.Add(GetText(32406), typeof(String));
            dt.Columns.Add(GetText(1004), typeof(String));
            dt.Columns.Add(GetText(1090), typeof(String));
            dt.Columns.Add(GetText(32422), typeof(String));

            // A single row repeats most of the parameter values, plus the unit name, supplier name
            // and amount type.
            DataRow dr = dt.NewRow();
            dr[GetText(32286)] = Main_Name_建行;
            dr[GetText(32298)] = GetBookkeeper(oRec);
            dr[GetText(32308)] = GetRecDate(oRec).ToString("yyyy年MM月dd日");
            dr["comment"] = GetComment(oRec);
            dr[GetText(32330)] = GetAmountInWords(oRec);
            dr[GetText(4696)] = GetAuditor(oRec);
            dr[GetText(32340)] = GetRecMny(oRec);
            dr["amtmny"] = dec_result;
            dr["amt_t"] = GetAmount(oRec).ToString("0.00");
            dr["guimen"] = ToMoneyText(GetRecMny(oRec), false);
            dr["oper"] = GetOperator(oRec);
            dr["CstmName"] = Unit_Name_建行;
            dr["code"] = GetCode(oRec);
            dr["SplName"] = Spl_Info_建行;
            dr[GetText(32406)] = sAmtType;
            dr[GetText(1004)] = Tel_建行;
            dr[GetText(1090)] = Info_建行;
            dr[GetText(32422)] = Add_Info_建行;
            // The row is attached before the table is handed to the form.
            dt.Rows.Add(dr);

            //创建打印数据列表
            SetPrintData(frm1, dt);

            // Modal call: it returns only after the dialog is closed.
            frm1.ShowDialog();
        }

        /// <summary>
        /// 打印价签：每行一张价签，数据表的列对应价签模板 PriceTag 的字段。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_打印价签(DataTable dt)
        {
            // Always opens in preview-and-print mode; a null table still opens the dialog, just
            // without data.
            Frm_PrintBase frm = new Frm_PrintBase("PriceTag", "价签打印", printType.prType_预览_打印);
            if (dt != null)
            {
                frm.fill_From_DataTable(dt);
            }

            frm.ShowDialog();
        }

        #region 收付款记录的取值
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetText(int id)
        {
            // Turns a numeric id into text through ol99ukmDA; every label, column name and
            // parameter name built from a number in this class goes through here.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Each getter reads one field of the record, so the print method never touches the
        /// record's fields directly.
        /// </summary>
        private static int GetUnitId(Parameters.o_YingSF_rec oRec) { return oRec.单位ID; }
        private static string GetRecType(Parameters.o_YingSF_rec oRec) { return oRec.收款或付款; }
        private static string GetBookkeeper(Parameters.o_YingSF_rec oRec) { return oRec.收款人; }
        private static DateTime GetRecDate(Parameters.o_YingSF_rec oRec) { return oRec.日期; }
        private static string GetComment(Parameters.o_YingSF_rec oRec) { return oRec.备注; }
        private static decimal GetAmount(Parameters.o_YingSF_rec oRec) { return oRec.金额; }
        /// <summary>
        /// GetAmount, GetRecMny and GetAmountInWords all read the same 金额 field, so the numeric,
        /// formatted and written amounts on the voucher describe one value.
        /// </summary>
        private static decimal GetRecMny(Parameters.o_YingSF_rec oRec) { return oRec.金额; }
        private static string GetAmountInWords(Parameters.o_YingSF_rec oRec) { return ToMoneyText(oRec.金额, false); }
        private static string GetAuditor(Parameters.o_YingSF_rec oRec) { return oRec.付款人; }
        private static string GetOperator(Parameters.o_YingSF_rec oRec) { return oRec.操作员; }
        private static string GetCode(Parameters.o_YingSF_rec oRec) { return oRec.单据号; }

        /// <summary>
        /// Both the amount in words and the 'guimen' and 'printUP_Column_single' values come
        /// through this wrapper with displayZero set to false.
        /// </summary>
        private static string ToMoneyText(decimal amount, bool displayZero) { return Frame.My_数据转换.ToChineseMoney(amount, displayZero); }

        /// <summary>
        /// The customer is found by the unit id passed as a string.
        /// </summary>
        private static Parameters.o_Customer FindCustomer(string id) { return Parameters.biz_Customer.Query_oByID(id); }
        private static string GetCustomerName(Parameters.o_Customer o) { return o.顾客名称; }
        /// <summary>
        /// The name and the unit getters both return 顾客名称, so those two printed fields show the
        /// same text.
        /// </summary>
        private static string GetCustomerUnit(Parameters.o_Customer o) { return o.顾客名称; }
        private static decimal GetCustomerBalance(Parameters.o_Customer o) { return o.应收额; }
        private static string GetCustomerTel(Parameters.o_Customer o) { return o.联系电话; }
        private static string GetCustomerInfo(Parameters.o_Customer o) { return o.联系人; }
        private static string GetCustomerAddress(Parameters.o_Customer o) { return o.顾客地址; }

        /// <summary>
        /// The supplier is found by the unit id passed as a string, the same id that a customer
        /// lookup would use.
        /// </summary>
        private static Parameters.o_Supplier FindSupplier(string id) { return Parameters.biz_Supplier.Query_oByID(id); }
        private static string GetSupplierName(Parameters.o_Supplier o) { return o.名称; }
        private static string GetSupplierUnit(Parameters.o_Supplier o) { return o.名称; }
        private static decimal GetSupplierBalance(Parameters.o_Supplier o) { return o.应付额; }
        /// <summary>
        /// All three supplier text getters return 名称.
        /// </summary>
        private static string GetSupplierInfo(Parameters.o_Supplier o) { return o.名称; }

        /// <summary>报表参数：同名的静态框显示该值</summary>
        private static void SetParameter(Frm_PrintBase frm, string name, string value) { frm.set_控件赋值(name, value); }

        /// <summary>
        /// Loads the table into the form; print_收付款 calls it once, after all parameters have been
        /// set.
        /// </summary>
        private static void SetPrintData(Frm_PrintBase frm, DataTable dt) { frm.fill_From_DataTable(dt); }
        #endregion
    }
}
