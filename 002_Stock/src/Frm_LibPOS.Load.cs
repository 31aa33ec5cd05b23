using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using RightManage;
using Parameters;
using Finance;
using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        //电子秤识别
        private string return_电子称条件(ref string err)
        {
            try
            {
                // With the scale disabled, no condition is produced and err is left untouched.
                if((Frame.global_Set.is_启用电子秤==false))
                {
                    return "";
                }


                //电子秤识别
                string ele_Cal = "";
                int int_elecal = 0;
                if(Frame.global_Set.str_电子秤_金额!="")
                {
                    decimal deci_temp = 0;
                    int Index = 0;
                    // Each position setting must split into exactly two parts. Otherwise the
                    // lookup stops with a settings message.
                    if((Frame.global_Set.str_电子秤_单价.Split(',')).Length!=2)
                    {
                        err = "请检查系统设置参数中电子秤参数是否正确。";
                        return "";
                    }
                    if ((Frame.global_Set.str_电子秤_金额.Split(',')).Length != 2)
                    {
                        err = "请检查系统设置参数中电子秤参数是否正确。";
                        return "";
                    }
                    if ((Frame.global_Set.str_电子秤_商品条码.Split(',')).Length != 2)
                    {
                        err = "请检查系统设置参数中电子秤参数是否正确。";
                        return "";
                    }
                    // The settings hold 1-based "start,end" positions. Start is reduced by one to
                    // give a 0-based Substring index, and end is kept as the exclusive end. For
                    // example, "8,12" gives Substring(7, 5), which is characters 8 to 12.
                    int int_单价_开始 = Frame.global_Set.str_电子秤_单价.Split(',')[0].Tostring().Toint() - 1;
                    int int_单价_结束 = Frame.global_Set.str_电子秤_单价.Split(',')[1].Tostring().Toint();
                    
                    int int_金额_开始 = Frame.global_Set.str_电子秤_金额.Split(',')[0].Tostring().Toint() - 1;
                    int int_金额_结束 = Frame.global_Set.str_电子秤_金额.Split(',')[1].Tostring().Toint();

                    int int_商品条码_开始 = Frame.global_Set.str_电子秤_商品条码.Split(',')[0].Tostring().Toint() - 1;
                    int int_商品条码_结束 = Frame.global_Set.str_电子秤_商品条码.Split(',')[1].Tostring().Toint();

                    int int_小数位_金额 = Frame.global_Set.str_电子秤_金额_小数位.Tostring().Toint();
                    int int_小数位_单价 = Frame.global_Set.str_电子秤_单价_小数位.Tostring().Toint();

                    if (txt_商品编码.Tostring().Toint() >= int_单价_结束)
                    {
                        string str值;
                        // Drops the decimal digits from the price field, so only the whole part is
                        // read. For example, positions 8 to 12 with 2 decimals gives Substring(7,
                        // 12-7-2) = 3 digits.
                        str值 = txt_商品编码.Vint().Tostring().Substring(int_单价_开始, int_单价_结束 - int_单价_开始 - int_小数位_单价);
                        try
                        {
                            // A parse failure leaves both deci_temp and the stored unit price as
                            // they were.
                            deci_temp = long.Parse(str值);
                            _deci_电子称单价_当前商品 = deci_temp;
                        }
                        catch { }//不存异常

                        if((Frame.global_Set.str_电子秤_金额.Split(',')).Length==2)
                        {
                           string str值1;
                           str值1 = txt_商品编码.Vint().Tostring().Substring(int_金额_开始, int_金额_结束 - int_金额_开始 - int_小数位_金额 );
                            try
                            {
                                deci_temp = decimal.Parse(str值1);
                            }
                            catch { }//不存异常

                            // When the amount field parses above zero, the price digits become the
                            // lookup value. Otherwise the goods-code digits are used.
                            if(deci_temp>0)
                            {
                                ele_Cal = str值;
                                int_elecal = int_单价_结束;
                            }
                            else
                            {
                                string str值2;
                                str值2 = txt_商品编码.Vint().Tostring().Substring(int_商品条码_开始, int_商品条码_结束 - int_商品条码_开始);
                            
                                ele_Cal = str值2;
                                int_elecal = int_商品条码_结束;
                            }
                        }
                        else
                        {
                            string str值3;
                            str值3 = txt_商品编码.Vint().Tostring().Substring(int_商品条码_开始, int_商品条码_结束 - int_商品条码_开始);
                            
                            ele_Cal = str值3;
                            int_elecal = int_商品条码_开始;
                        }

                    }
                    {
                        string str值4;
                        // Takes the whole amount field, decimal digits included, so "01250" is
                        // stored as 1250 and not 12.50.
                        str值4 = txt_商品编码.Vint().Tostring().Substring(int_金额_开始, int_金额_结束 - int_金额_开始);
                         decimal order = 0;
                        try
                        {
                            // An empty amount field ends recognition with an empty condition and
                            // no error.
                            if (string.IsNullOrEmpty(str值4))
                            {
                                return "";
                            }
                            order = decimal.Parse(str值4);
                        }
                        catch
                        {
                        }
                    
                        // If parsing fails, the stored total amount is set to 0.
                        _deci_电子称总金额_当前商品 = order;
                        ele_Cal = str值4 ;
                        int_elecal = txt_商品编码.Vint().Tostring().Length;
                    }

                    Index = 0;
                    // Keeps the first non-empty comma-separated piece. Later pieces that equal a
                    // scale setting are skipped.
                    for(int i=0;i<ele_Cal.Split(',').Length;i++)
                    {
                        string ss = ele_Cal.Split(',')[i];
                        if (ss == "")
                            continue;
                        if (Index == 0)
                        {
                            ele_Cal = ss;
                        }
                        else
                        {
                            if (ss == Frame.global_Set.str_电子秤_商品条码
                                || ss == Frame.global_Set.str_电子秤_金额
                                || ss == Frame.global_Set.str_电子秤_单价
                                || int_elecal == txt_商品编码.Vint().Tostring().Length
                                || ss.Replace(" ", "") == Frame.global_Set.str_电子秤_数值)
                            { continue; }

                            ele_Cal = KH.yb.GetNumber(ss);// 获得数值
                            break;
                        }
                        Index = Index + 1;
                    }
                   
                }

                return ele_Cal;
            }
            catch
            {
                // Any exception is reported as a settings problem, including Substring running
                // past a code shorter than the configured positions.
                err = "请检查系统设置参数中电子秤参数是否正确。";
                return "";
            }
        }
        #region 选商品事件，生成详细表的查询语句
        void ChooseGoods_商品编码或条码()
        {
            DataSet ds = null;
            String str_被查的字段 = "";
            String str_ele_条件 = "";
            // Reset before each lookup so the previous item's scale state does not carry over.
            _is_电子秤商品_当前商品 = false;
            if (_IsHave_修改销售价权)
            {
                #region 查询条件
                //电子秤识别
                string err = "";
                str_ele_条件 = return_电子称条件(ref err);
                if(err!="")
                {
                    frmMessageTips.ShowTips(err);
                    return;
                }

                // The electronic barcode is matched against the scale value. Abbreviation, name
                // and barcode are matched against the raw input. All four are OR'd, and only
                // enabled goods are searched.
                str_被查的字段 = this.yb.M0_AppendString_MutiCondition("", "电子条码", str_ele_条件, "商品表.缩写拼音,商品表.名称,商品表.条码,条码表.电子条码", this.txt_商品编码.Vstring(), "字面匹配或,字面匹配或,字面匹配或,字面匹配或");
                str_被查的字段 = this.yb.M0_AppendString_MutiCondition(str_被查的字段, "商品表.可用状态", "启用", "商品表.可用状态", "启用", "字段等于");
                #endregion

                ds = (DataSet)this.db_NowLib.SelectFromMasterView(str_被查的字段);
            }
            else
            {
                #region 查询条件
                //电子秤识别
                string err = "";
                str_ele_条件 = return_电子称条件(ref err);
                if (err != "")
                {
                    frmMessageTips.ShowTips(err);
                    return;
                }

                // Without the price-edit right, the search runs over the current sales view
                // instead.
                str_被查的字段 = this.yb.M0_AppendString_MutiCondition("", "电子条码", str_ele_条件, "Vi卖出销售基础关系表_当前.缩写拼音,Vi卖出销售基础关系表_当前.名称,Vi卖出销售基础关系表_当前.条码,条码表.电子条码", this.txt_商品编码.Vstring(), "字面匹配或,字面匹配或,字面匹配或,字面匹配或");

                // Only rows with a unit price above 0 are returned.
                str_被查的字段 = this.yb.M0_AppendString_MutiCondition(str_被查的字段, "Vi卖出销售基础关系表_当前.单价", "0", "Vi卖出销售基础关系表_当前.单价", "0", "字段大于");
                #endregion

                ds = (DataSet)this.db_NowLib.SelectFromMasterView(str_被查的字段);
            }
            #region 选中第一条数据
            if (ds != null && ds.Tables[0] != null)
            {
                //就一条数据时，直接把数据把详细显示出来
                if (ds.Tables[0].Rows.Count == 1)
                {
                    if(_is_电子秤商品_当前商品)
                    {
                        if(Frame.global_Set.str_电子秤_金额!="")
                        {
                            // Quantity is total amount divided by unit price. For example, 1250 /
                            // 250 = 5.
                            ds.Tables[0].Rows[0]["数量"] = (_deci_电子称总金额_当前商品 / _deci_电子称单价_当前商品).Toint().ToString();
                        }
                        else
                        {
                            ds.Tables[0].Rows[0]["单价"] = (_deci_电子称单价_当前商品).Toint().ToString();
                        }
                        // Cleared so the amount is not applied to the next scanned item.
                        _deci_电子称总金额_当前商品 = 0;
                    }
                    //判断是否重复添加
                    if (this.dgv_Goods.Tvint(this.dgv_Goods.RowCount - 1, "ID_商品") == ds.Tables[0].Rows[0]["ID_商品"].Vint() && this.dgv_Goods.RowCount != 1)
                    {
                        frmMessageTips.ShowTips("当前已添加该商品");
                    }
                    else
                    {
                        #region 添加至详细表dgv_Goods
                        // The last grid row's goods ID is passed along with the new one.
                        int int_ID_商品 = (this.dgv_Goods.Tvint(this.dgv_Goods.RowCount - 1, "ID_商品")).Toint();
                        int _ID_商品 = ds.Tables[0].Rows[0]["ID_商品"].Toint();
                        ChooseCurrentGood_AddNewRow(int_ID_商品, _ID_商品);
                        #endregion
                    }

                    //刷新总金额
                    set_刷新合计();

                    clear_输入框();
                }
                //还有多条数据时，显示出来让用户手选
                else if (ds.Tables[0].Rows.Count > 1)
                {
                    //有可能是以前外部传过来的，或这之前刚刚查询过的
                    this.dt_带出仓库 = null;

                    // Several matches clear the current grid rows.
                    this.dgv_Goods.Rows.Clear();
                    //销售列表输入商品编码时，出现多条数据可选择时，不是手工选中时，把第一条数据的价格赋到输入框（所以业务的第一条数据为价格最新的数据单价）
                    {
                        if(_is_电子秤商品_当前商品)
                        {
                            if (Frame.global_Set.str_电子秤_金额 != "")
                            {
                                ds.Tables[0].Rows[0]["数量"] =(_deci_电子称总金额_当前商品 / _deci_电子称单价_当前商品).Toint().ToString();
                            }
                            else
                            {
                                ds.Tables[0].Rows[0]["单价"] = (_deci_电子称单价_当前商品).Toint().ToString();
                            }
                            _deci_电子称总金额_当前商品 = 0;
                        }
                        // The first row's customer price is tested against zero. On a match, the
                        // rows are kept in dt_带出仓库 and focus returns to the input box, with no row
                        // added.
                        if (get_通过计算获取商品卖价(ds.Tables[0].Rows[0]["ID_商品"].Vint()).Ceshi_DEF(new decimal(0)))
                        {
                            this.dt_带出仓库 = ds.Tables[0];
                            this.txt_商品编码.Focus();
                            return;
                        }
                    }
                    {
                        #region 添加至详细表DGV
                        int int_ID_商品 = (this.dgv_Goods.Tvint(this.dgv_Goods.RowCount - 1, "ID_商品")).Toint();
                        int _ID_商品 = ds.Tables[0].Rows[0]["ID_商品"].Toint();
                        ChooseCurrentGood_AddNewRow(int_ID_商品, _ID_商品);
                        #endregion
                    }

                    //隐藏选主表面板，显示选详细表面板
                    this.panel_GoodsList.Visible = false;
                    this.dgv_Goods.Focus();

                }
                else
                {
                    //根据条码没有找到对应的商品
                    if (!this.txt_商品编码.Vstring().Ceshi_Empty())
                    {
                        frmMessageTips.ShowTips("未找到条码对应的商品");
                        this.txt_商品编码.SelectionStart = 0;
                        // Selects all the text so the next scan replaces it.
                        this.txt_商品编码.SelectionLength = txt_商品编码.Text.Length;//选中所有文字
                    
                    }
                    //隐藏选主表面板，显示选详细表面板
                    this.panel_GoodsList.Visible = false;
                }
            }
            else
            {
                //隐藏选主表面板，显示选详细表面板
                this.panel_GoodsList.Visible = false;
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Uses the customer's price when a customer is chosen. Otherwise an empty customer ID is
        /// passed.
        /// </summary>
        decimal get_通过计算获取商品卖价(int ID_商品)
        {
            decimal pri_卖出价;
            if (_oCustomer != null)
            {
                pri_卖出价 = SaleHelper.GetCustomerPrice(_oCustomer.ID_客户.ToString(), ID_商品.ToString());
            }
            else
            {
                pri_卖出价 = SaleHelper.GetCustomerPrice("", ID_商品.ToString());
            }
            return pri_卖出价;
        }
    }
}
