/*
 * Routes print requests for purchase receipts, sales bills and return invoices to a concrete print
 * form or TempExcel printer. Each method tests, in a fixed order, the report type string, the
 * settings on Frame.global_Set and, for templates three to six, the bill code prefix read through
 * the Parameters business classes. The first branch that matches either shows its form modally or
 * prints, and then returns. Because branches are tested top to bottom, reordering them changes
 * which printer a given combination of settings reaches. Template two gets a two-part form, and
 * other report types fall through to the generic Frm_Print.
 */
using System;
using Parameters;
using System.Windows.Forms;

namespace Common
{
    public static partial class ToPrint
    {
        

        /// <summary>
        /// 采购打印入口
        /// </summary>
        /// <param name="PiaoInID">采购票ID</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="Is_新商品入库">是否入库点</param>
        /// <param name="printtype">打印方式</param>
        public static void print_采购打印(int PiaoInID, string reportType, bool Is_新商品入库, printType printtype)
        {

            

            #region 第三种模版 合并打印

            if (reportType == "第三种模版" || reportType == "第四种模版" || reportType == "第五种模版" || reportType == "第六种模版")
            {

                // os is read only for its 入库方式 field, which becomes the boolean passed to each
                // form below: true only when it equals 国内采购入库.
                var os = Parameters.biz_Piao_In.Query_oByID(PiaoInID + "");

               

                #region //入库查位模式 根据打印模式和订单主二限定主返回不同的模版
                // With PrintMode 2 the split depends on MainTitle alone. MainTitle 2 gives
                // Frm_采购入库查位打印 and any other value gives Frm_采购入库查位打印2, so the bill code test
                // below is never reached in PrintMode 2.
                if (Frame.global_Set.PrintMode == 2 && Frame.global_Set.MainTitle == 2 )//入库模式 主题2 打印模式 2
                {
                    Frm_采购入库查位打印 frm2 = new Frm_采购入库查位打印(PiaoInID.ToString(), os.入库方式 == "国内采购入库" ? true : false, reportType);

                    frm2.ShowDialog();

                  

                    return;
                } 
                else if (Frame.global_Set.PrintMode == 2 && Frame.global_Set.MainTitle != 2)
                {
                    Frm_采购入库查位打印2 frm3 = new Frm_采购入库查位打印2(PiaoInID.ToString(), os.入库方式 == "国内采购入库" ? true : false, reportType);

                    frm3.ShowDialog();
                    return;
                }
                #endregion
                #region
                // PrintMode 3 takes this large-format path only when MainTitle and ReportStyle are
                // both 2. For example, PrintMode 3 with ReportStyle 1 drops through to the bill
                // code test.
                if (Frame.global_Set.PrintMode == 3 && Frame.global_Set.MainTitle == 2 && Frame.global_Set.ReportStyle == 2)
                {
                    Frm_采购入库查位打印 frm = new Frm_采购入库查位打印(PiaoInID.ToString(), os.入库方式 == "国内采购入库" ? true : false, reportType);
                    frm.LargeFormat = true;
                    // LargeFormat and print_系统加密罗盘 are applied before ShowDialog because this
                    // method does not touch the form again once the modal dialog opens.
                    frm.print_系统加密罗盘();
                    frm.ShowDialog();
                    return;
                }
                #endregion
                // The bill code is fetched in a separate query, and only its prefix is tested.
                string billCode = Parameters.biz_Piao_In.Query_sBillCode(PiaoInID.ToString());

               

                // Codes starting with CG get the same form as the MainTitle 2 branch, but without
                // LargeFormat.
                if (billCode.StartsWith("CG"))//采购入库
                {
                    Frm_采购入库查位打印 frm4 = new Frm_采购入库查位打印(PiaoInID.ToString(), os.入库方式 == "国内采购入库" ? true : false, reportType);
                    frm4.print_系统加密罗盘();
                    frm4.ShowDialog();
                    return;

                }
                // Any other bill code under templates three to six returns without showing a form,
                // so these receipts never reach the generic Frm_Print.
                return;
            }
            #endregion

            #region 第二种模版
            // The two-part form is keyed only by the ID, and the other arguments are not passed to
            // it.
            if (reportType == "第二种模版")
            {
                Frm_采购打印_两联 frm = new Frm_采购打印_两联(PiaoInID.ToString());

                frm.ShowDialog();
                return;
            }

            
            #endregion

            // Report types other than templates two to six end here, and the second constructor
            // argument is fixed to true for purchases.
            Frm_Print frm1 = new Frm_Print(PiaoInID, true);
           

            // These settings are copied onto the form so they are in place before the modal dialog
            // opens.
            frm1.is_新商品入库 = Is_新商品入库;
            frm1.reportFilterType = reportType;
            frm1.printtype = printtype;


           // 用小标签分隔打印模式 则跳转到分隔打印
            if (Frame.global_Set.is_repartPrint)
            {
                // The global is_repartPrint switch can only turn the tab split mode on; when it is
                // false the property keeps the form's own value.
                frm1.Is_tab_repartPrint = true; 
            }

            
            frm1.ShowDialog();
        }


        /// <summary>
        /// 销售打印/反审
        /// </summary>
        /// <param name="PiaoOutID">销售票ID</param>
        /// <param name="IsPOSPrint">是否POS打印</param>
        /// <param name="reportType">报表类型</param>
        /// <param name="title">打印标题</param>
        /// <param name="Preferential">优惠额</param>
        /// <param name="Receivable">实付款额</param>
        /// <param name="IsPrintAmountInWords">是否要打印人民币大写</param>
        /// <param name="IsDirectPrint">是否直接打印</param>
        public static void print_销售打印(int PiaoOutID, bool IsPOSPrint, string reportType, string title, string Preferential, string Receivable,
           bool IsPrintAmountInWords, bool IsDirectPrint)
        {



            #region 第三种模版
            // For sales this block branches first on the bill code prefix (HT contracts, XS sales)
            // and then on paper and print settings.
            if (reportType == "第三种模版" || reportType == "第四种模版" || reportType == "第五种模版" || reportType == "第六种模版")
            {
                // The bill code is passed through Frame.SqlConvert.AccessSql before its prefix is
                // tested.
                string billCode = Frame.SqlConvert.AccessSql(Parameters.biz_Piao_Out.Query_oByID(PiaoOutID.ToString()).单据号);

              

                #region
                bool isSunka = false;
                // The sale is looked up again to get 顾客ID, and the customer name is compared with
                // 散卡. The resulting flag keeps several branches below away from 散卡 sales and
                // changes the multi-part output.
                if (Parameters.biz_Customer.Query_oByID(Parameters.biz_Piao_Out.Query_oByID(PiaoOutID.ToString()).顾客ID.ToString()).顾客名称 == "散卡")
                {
                    isSunka = true;
                }
                // HT is tested before XS. Every path inside the HT block returns, even when no
                // setting matches.
                if (billCode.StartsWith("HT"))//合同
                {
                    // This form is shown only on the multi-part or fennora path for a buyer who is
                    // not walk-in.
                    Frm_销售合同打印 frm = new Frm_销售合同打印(PiaoOutID.ToString());
                    //双面打印模式1 销售合同 有套印纸
                    if (Frame.global_Set.NowFormLinrType == "销售合同A4线" && Frame.global_Set.Paper_spec == "A4_210X297" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 2)
                    {


                        // With line type 销售合同A4线 on A4 paper in PrintMode 1, ReportStyle 2 picks
                        // the overprint printer and ReportStyle 1 picks the plain printer below.
                        // Other ReportStyle values skip both.
                        TempExcel.print_A4销售合同打印_套打 p = new TempExcel.print_A4销售合同打印_套打(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }

                    //双面打印模式1 销售合同 无套印纸
                    if (Frame.global_Set.NowFormLinrType == "销售合同A4线" && Frame.global_Set.Paper_spec == "A4_210X297" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 1)
                    {
                        TempExcel.print_A4销售合同打印 p = new TempExcel.print_A4销售合同打印(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }
                    //双面打印模式1 销售合同 有套印纸
                    if (Frame.global_Set.Paper_spec == "订制212.82X139.07" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 2)
                    {
                        // The custom 212.82X139.07 checks ignore NowFormLinrType. ReportStyle 2
                        // gives the half-A4 overprint, and ReportStyle 1 reuses the plain A4
                        // contract printer.
                        TempExcel.print_A4销售合同打印_半A4 p = new TempExcel.print_A4销售合同打印_半A4(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }

                    //双面打印模式1 销售合同 无套印纸
                    if (Frame.global_Set.Paper_spec == "订制212.82X139.07" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 1)
                    {
                        TempExcel.print_A4销售合同打印 p = new TempExcel.print_A4销售合同打印(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }

                    // 西玛 paper matches on PrintMode 1 regardless of ReportStyle.
                    if (Frame.global_Set.Paper_spec == "A4-L西玛" && Frame.global_Set.PrintMode == 1) //西玛
                    {
                        Frm_销售合同打印_西玛 frm0 = new Frm_销售合同打印_西玛(PiaoOutID.ToString());
                        frm0.LargeFormat = true;
                        frm0.print_系统加密罗盘();
                        frm0.ShowDialog();
                        return;
                    }



                    //双面打印3
                    if (Frame.global_Set.Paper_spec == "A4_210X297" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 3)
                    {
                        // ReportStyle 3 on A4 reaches this branch whatever the line type, because
                        // the earlier A4 checks need ReportStyle 1 or 2.
                        TempExcel.print_A4销售合同打印_套打_自定义打印 p = new TempExcel.print_A4销售合同打印_套打_自定义打印(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }



                    // In multi-part and 浪莎 modes, the contract form created above is shown only
                    // for a named customer. For 散卡, two dialogs appear one after the other
                    // instead.
                    if (Frame.global_Set.PrintMode == enum_Set.多联打印 || Frame.global_Set.PrintMode == enum_Set.浪莎打印)
                    {

                        if (isSunka)
                        {
                            Frm_销售内销发票打印 frmSZCL = new Frm_销售内销发票打印(PiaoOutID.ToString());
                            frmSZCL.LargeFormat = true;
                            //不需要再显示一次窗口
                            frmSZCL.isshowForm = false;
                            // The invoice form is told not to show itself again and to print
                            // directly. The contract form, carrying the isSunka flag, opens only
                            // after the invoice dialog closes.
                            frmSZCL.isDirectPrint = true;
                            
                            frmSZCL.ShowDialog();
                            Frm_销售合同打印 frm1 = new Frm_销售合同打印(PiaoOutID.ToString(), isSunka);
                            frm1.ShowDialog();
                        }
                        else
                        {
                            frm.ShowDialog();
                        }

                        return;
                    }





                    // A contract that matches no setting returns without printing.
                    return;
                }


                //销售票据处理
                if (billCode.StartsWith("XS"))
                {
                    #region
                    Frm_销售内销发票打印 frm = new Frm_销售内销发票打印(PiaoOutID.ToString(),  title);
                    // print_系统加密罗盘 runs before any branch is tested, so it happens even when a
                    // TempExcel printer below produces the output and this form is never shown.
                    frm.print_系统加密罗盘();
                  
                    //双面打印模式1 销售 有套印纸
                    if (Frame.global_Set.NowFormLinrType == "销售程序纸内销发票" && Frame.global_Set.Paper_spec == "A4_210X297" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 2 && isSunka==false)
                    {
                        TempExcel.print_A4销售发票打印_程序纸 p = new TempExcel.print_A4销售发票打印_程序纸(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }
                    // When 系统加密 is 加密 and 莎莉卡纸 is off, a named customer's sale goes to the plain
                    // A4 printer before any paper test. The later paper branches therefore apply
                    // only to 散卡 sales or to other settings.
                    if (Frame.global_Set.Is_系统加密 == "加密" && Frame.global_Set.print_莎莉卡纸==false && isSunka==false) //套打 
                    {
                        TempExcel.print_A4销售发票打印 p = new TempExcel.print_A4销售发票打印(PiaoOutID.ToString());
                        p.printtype = printtype;

                        p.print();
                        return;
                    }


                    //双面打印模式1 销售发票 无套印纸 订制纸212.82X139.07
                    if (Frame.global_Set.Paper_spec == "订制212.82X139.07" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 1)
                    {
                        // The custom 212.82X139.07 paper and the A5 custom paper with ReportStyle
                        // 1 both use the same plain printer as the 加密 branch.
                        TempExcel.print_A4销售发票打印 p = new TempExcel.print_A4销售发票打印(PiaoOutID.ToString());
                        p.printtype = printtype;

                        p.print();
                        return;
                    }



                    if (Frame.global_Set.Paper_spec == "A4-L西玛" && Frame.global_Set.PrintMode == 1) //西玛
                    {
                        TempExcel.print_A4销售发票打印_西玛 p = new TempExcel.print_A4销售发票打印_西玛(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }
                    //双面a5
                    if (Frame.global_Set.Paper_spec == "A5订制212.82X139.07" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 1)
                    {
                        TempExcel.print_A4销售发票打印 p = new TempExcel.print_A4销售发票打印(PiaoOutID.ToString());
                        p.printtype = printtype;


                        p.print();
                        return;
                    }

                    //双面打印3
                    if (Frame.global_Set.Paper_spec == "A4_210X297" && Frame.global_Set.PrintMode == 1 && Frame.global_Set.ReportStyle == 3 && isSunka==false)
                    {
                        // 散卡 is excluded here. A 散卡 sale with this setting then fails both
                        // PrintMode checks (mode is 1) and gets the invoice form.
                        TempExcel.print_A4销售发票_套打_自定义打印 p = new TempExcel.print_A4销售发票_套打_自定义打印(PiaoOutID.ToString());
                        p.printtype = printtype;
                        p.print();
                        return;
                    }

                    // PrintMode 2 and 3 reuse purchase-side forms, passing the sale ID and false.
                    if (Frame.global_Set.PrintMode == 2)
                    {
                        Frm_打印_查位采购 frm0 = new Frm_打印_查位采购(PiaoOutID.ToString(), false, reportType);

                        frm0.ShowDialog();
                        return;
                    }
                    if (Frame.global_Set.PrintMode == 3)
                    {
                        Frm_采购打印_大 frm0 = new Frm_采购打印_大(PiaoOutID.ToString(), false, reportType);

                        frm0.ShowDialog();
                        return;
                    }
                    // When no printer matched, the invoice form built at the top is shown.
                    frm.ShowDialog();
                    #endregion
                    return;
                }
                #endregion
            }
            #endregion

            #region 第二种模版 

            // A template three to six sale whose code starts with neither HT nor XS leaves the
            // block above without returning. It is not 第二种模版, so it ends in the generic Frm_Print.
            if (reportType == "第二种模版")
            {
                Frm_销售打印_两联 frm = new Frm_销售打印_两联(PiaoOutID.ToString());

                frm.ShowDialog();
                return;
            }
            #endregion
            // The generic form receives IsPOSPrint as its second argument and the report type as
            // FilterType.
            Frm_Print frm2 = new Frm_Print(PiaoOutID, IsPOSPrint);
          

            frm2.FilterType = reportType;
         
            frm2.ShowDialog();
        
        }

        /// <summary>
        /// 返回发票 导出/打印
        /// </summary>
        /// <param name="PiaoID">销售票ID</param>
        public static void print_返回发票(int PiaoID)
        {

            #region 第二种模版
            // The choice here compares the global Paper_spec setting with the template names,
            // since no report type argument is given.
            if (Frame.global_Set.Paper_spec == "第二种模版")
            {
                Frm_销售打印_两联 frmprint = new Frm_销售打印_两联(PiaoID.ToString());

                frmprint.ShowDialog();
                return;
            }
            #endregion

            #region  返回发票 门店
            // If Paper_spec matches neither name, the method returns without showing anything.
            if (Frame.global_Set.Paper_spec == "第三种模版")
            {
                //点击返回发票，只显示门店返回发票
                Frm_返回发票 frmprint = new Frm_返回发票(PiaoID.ToString());
                frmprint.ShowDialog();
                return;
            }
            #endregion
        }

    }
}
