/*
 * Turns the text in the goods-code box into one or more goods lines for the sale grid.
 * ChooseGoods_商品编码或条码 first lets return_电子称条件 cut a search key out of a weighing-scale barcode,
 * using the start,end positions in the global settings, and falls back to the trimmed box text
 * when no key comes back. It then runs Select_商品编码或条码 and acts on the row count: one row is added
 * directly, several are either listed for picking or the first is added, and none gives a message.
 * The scale parser leaves its results in the form fields _deci_电子称单价_当前商品, _deci_电子称总金额_当前商品 and
 * _is_电子秤商品_当前商品, which the caller reads afterwards, so it must run before those fields are used.
 */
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
                // With the scale turned off the method returns "" at once and leaves err and the
                // weighed flag untouched; the caller has already reset the flag.
                if((Frame.global_Set.is_启用电子秤==false))
                {
                    return "";
                }


                //电子秤识别
                string ele_Cal = "";
                int int_elecal = 0;
                // Anything is parsed only when the amount field is configured; otherwise ele_Cal
                // stays "" and the goods are treated as not weighed.
                if(Frame.global_Set.str_电子秤_金额!="")
                {
                    decimal deci_temp = 0;
                    int Index = 0;
                    // Each of the three position settings must be exactly "start,end"; a malformed
                    // one reports the settings error through err and yields no key.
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
                    // Positions are 1-based and inclusive, so start is shifted by one to get a
                    // Substring index: "2,7" gives index 1 and length 7-1=6, covering characters 2
                    // to 7.
                    int int_单价_开始 = DataType.strToInt(Frame.global_Set.str_电子秤_单价.Split(',')[0]) - 1;
                    int int_单价_结束 = DataType.strToInt(Frame.global_Set.str_电子秤_单价.Split(',')[1]);
                    
                    int int_金额_开始 = DataType.strToInt(Frame.global_Set.str_电子秤_金额.Split(',')[0]) - 1;
                    int int_金额_结束 = DataType.strToInt(Frame.global_Set.str_电子秤_金额.Split(',')[1]);

                    int int_商品条码_开始 = DataType.strToInt(Frame.global_Set.str_电子秤_商品条码.Split(',')[0]) - 1;
                    int int_商品条码_结束 = DataType.strToInt(Frame.global_Set.str_电子秤_商品条码.Split(',')[1]);

                    int int_小数位_金额 = DataType.strToInt(Frame.global_Set.str_电子秤_金额_小数位);
                    int int_小数位_单价 = DataType.strToInt(Frame.global_Set.str_电子秤_单价_小数位);

                    // The scanned code must be long enough to hold the price field.
                    if (txt_商品编码.Text.Length >= int_单价_结束)
                    {
                        string str值;
                        // The price field is shortened by its decimal-place count, so only its
                        // integer digits are read: with "2,7" and 2 decimals, Substring(1,4) takes
                        // characters 2 to 5.
                        str值 = txt_商品编码.Text.Substring(int_单价_开始, int_单价_结束 - int_单价_开始 - int_小数位_单价);
                        try
                        {
                            // A parse failure is swallowed and leaves the previous unit price in
                            // _deci_电子称单价_当前商品.
                            deci_temp = long.Parse(str值);
                            _deci_电子称单价_当前商品 = deci_temp;
                        }
                        catch { }//不存异常

                        if((Frame.global_Set.str_电子秤_金额.Split(',')).Length==2)
                        {
                           string str值1;
                           str值1 = txt_商品编码.Text.Substring(int_金额_开始, int_金额_结束 - int_金额_开始 - int_小数位_金额 );
                            try
                            {
                                // If this parse fails, deci_temp keeps the value it already had,
                                // the price parsed above or 0, and that value decides the branch
                                // below.
                                deci_temp = decimal.Parse(str值1);
                            }
                            catch { }//不存异常

                            // A positive amount picks the price digits as the key; otherwise the
                            // goods-code digits are taken.
                            if(deci_temp>0)
                            {
                                ele_Cal = str值;
                                int_elecal = int_单价_结束;
                            }
                            else
                            {
                                string str值2;
                                str值2 = txt_商品编码.Text.Substring(int_商品条码_开始, int_商品条码_结束 - int_商品条码_开始);
                            
                                ele_Cal = str值2;
                                int_elecal = int_商品条码_结束;
                            }
                        }
                        else
                        {
                            string str值3;
                            str值3 = txt_商品编码.Text.Substring(int_商品条码_开始, int_商品条码_结束 - int_商品条码_开始);
                            
                            ele_Cal = str值3;
                            int_elecal = int_商品条码_开始;
                        }

                    }
                    {
                        // This block runs whatever the length test above decided, so its amount
                        // string and the text length replace any key chosen there; a code shorter
                        // than the amount field makes Substring throw and ends in the settings
                        // error of the outer catch.
                        string str值4;
                        // Unlike the price field, the amount field is read at full length, with no
                        // decimal digits cut off.
                        str值4 = txt_商品编码.Text.Substring(int_金额_开始, int_金额_结束 - int_金额_开始);
                         decimal order = 0;
                        try
                        {
                            if (string.IsNullOrEmpty(str值4))
                            {
                                // An empty amount string returns "" before the weighed flag is
                                // set.
                                return "";
                            }
                            order = decimal.Parse(str值4);
                        }
                        catch
                        {
                        }
                    
                        // A failed parse stores 0 as the total amount.
                        _deci_电子称总金额_当前商品 = order;
                        ele_Cal = str值4 ;
                        int_elecal = txt_商品编码.Text.Length;
                    }

                    // Keeps the first non-empty comma-separated part of ele_Cal; because
                    // int_elecal now equals the text length, every later part is skipped, so an
                    // amount string with no comma comes back unchanged.
                    Index = 0;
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
                                || int_elecal == txt_商品编码.Text.Length)
                            { continue; }

                            ele_Cal = System.Text.RegularExpressions.Regex.Replace(ss, @"[^\d.]", "");// 获得数值
                            break;
                        }
                        Index = Index + 1;
                    }
                   
                }

                // A code read from the scale's barcode marks the current goods as weighed.
                _is_电子秤商品_当前商品 = ele_Cal != "";
                return ele_Cal;
            }
            catch
            {
                // Any exception, such as a field position beyond the end of the scanned code, is
                // reported as the settings error with no key.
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
            // Reset before parsing, since return_电子称条件 sets this flag only on the path where it
            // produces a key.
            _is_电子秤商品_当前商品 = false;
            // Both branches build the same key; the only difference is that holders of the
            // price-edit right also see goods with no price above 0, while others get only priced
            // lines.
            if (_IsHave_修改销售价权)
            {
                #region 查询条件
                //电子秤识别
                string err = "";
                str_ele_条件 = return_电子称条件(ref err);
                // A settings error is shown and the lookup stops with the grid unchanged.
                if(err!="")
                {
                    new FrmD_CommonDialog().ShowMsg(err);
                    return;
                }

                str_被查的字段 = str_ele_条件 != "" ? str_ele_条件 : this.txt_商品编码.Text.Trim();
                #endregion

                ds = Select_商品编码或条码(str_被查的字段, false);
            }
            else
            {
                #region 查询条件
                //电子秤识别
                string err = "";
                str_ele_条件 = return_电子称条件(ref err);
                if (err != "")
                {
                    new FrmD_CommonDialog().ShowMsg(err);
                    return;
                }

                str_被查的字段 = str_ele_条件 != "" ? str_ele_条件 : this.txt_商品编码.Text.Trim();
                #endregion

                ds = Select_商品编码或条码(str_被查的字段, true);
            }
            #region 选中第一条数据
            // Select_商品编码或条码 always returns a DataSet holding one table, so this test holds and
            // the row count decides the outcome.
            if (ds != null && ds.Tables[0] != null)
            {
                //就一条数据时，直接把数据把详细显示出来
                if (ds.Tables[0].Rows.Count == 1)
                {
                    if(_is_电子秤商品_当前商品)
                    {
                        if(Frame.global_Set.str_电子秤_金额!="")
                        {
                            // For weighed goods the quantity is the whole number of units in the
                            // scanned total: a total of 1250 at unit price 500 gives 2.5,
                            // truncated to 2. The table's columns are untyped, so the value is
                            // stored as text.
                            ds.Tables[0].Rows[0]["数量"] = ((int)(_deci_电子称总金额_当前商品 / _deci_电子称单价_当前商品)).ToString();
                        }
                        else
                        {
                            ds.Tables[0].Rows[0]["单价"] = ((int)_deci_电子称单价_当前商品).ToString();
                        }
                    }
                    //判断是否重复添加
                    if (this.dgv_Goods.RowCount > 1 && DataType.int_from_obj(this.dgv_Goods.Rows[this.dgv_Goods.RowCount - 1].Cells["_商品ID"].Value) == DataType.int_from_obj(ds.Tables[0].Rows[0]["商品ID"]))
                    {
                        // Reached when the grid has more than one row and its last row holds the
                        // same 商品ID; goods further up the grid are not compared, and in this case
                        // nothing is added.
                        new FrmD_CommonDialog().ShowMsg("当前已添加该商品");
                    }
                    else
                    {
                        #region 添加至详细表dgv_Goods
                        // The found goods and its stock batch are added.
                        int int_ID_商品 = DataType.int_from_obj(ds.Tables[0].Rows[0]["商品ID"]);
                        int _ID_商品 = DataType.int_from_obj(ds.Tables[0].Rows[0]["库存ID"]);
                        // Only the goods ID and stock ID are passed on; 库存ID is 0 for goods not
                        // kept in stock.
                        ChooseCurrentGood_AddNewRow(int_ID_商品, _ID_商品);
                        #endregion
                    }

                    //刷新总金额
                    set_刷新合计();

                    // Cleared only after a single match, ready for the next scan.
                    this.txt_商品编码.Text = "";
                }
                //还有多条数据时，显示出来让用户手选
                else if (ds.Tables[0].Rows.Count > 1)
                {
                    //有可能是以前外部传过来的，或这之前刚刚查询过的
                    this.dgv_Goods.DataSource = null;

                    // Unbinding first lets Rows.Clear work, since the rows of a bound DataGridView
                    // cannot be cleared directly.
                    this.dgv_Goods.Rows.Clear();
                    //销售列表输入商品编码时，出现多条数据可选择时，不是手工选中时，把第一条数据的价格赋到输入框（所以业务的第一条数据为价格最新的数据单价）
                    {
                        if(_is_电子秤商品_当前商品)
                        {
                            if (Frame.global_Set.str_电子秤_金额 != "")
                            {
                                // Same weighed adjustment as in the single-row case, applied to
                                // the first row only.
                                ds.Tables[0].Rows[0]["数量"] = ((int)(_deci_电子称总金额_当前商品 / _deci_电子称单价_当前商品)).ToString();
                            }
                            else
                            {
                                ds.Tables[0].Rows[0]["单价"] = ((int)_deci_电子称单价_当前商品).ToString();
                            }
                        }
                        // The first row's customer price is tested against zero. On a match, the
                        // rows are listed for the cashier to choose from and focus returns to the
                        // input box, with no row added.
                        if (get_通过计算获取商品卖价(DataType.int_from_obj(ds.Tables[0].Rows[0]["商品ID"])) == 0)
                        {
                            this.dgv_Goods.DataSource = ds.Tables[0];
                            this.panel_GoodsList.Visible = true;
                            this.txt_商品编码.Focus();
                            return;
                        }
                    }
                    {
                        #region 添加至详细表DGV
                        // With a non-zero price the first row is added directly and the list panel
                        // is hidden.
                        int int_ID_商品 = DataType.int_from_obj(ds.Tables[0].Rows[0]["商品ID"]);
                        int _ID_商品 = DataType.int_from_obj(ds.Tables[0].Rows[0]["库存ID"]);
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
                    if (this.txt_商品编码.Text != "")
                    {
                        // The code text is kept and fully selected so the cashier can type over
                        // it.
                        new FrmD_CommonDialog().ShowMsg("未找到条码对应的商品");
                        this.txt_商品编码.SelectionStart = 0;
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
        /// Gives the member price from biz_Goods for the current customer's type ID, or for an
        /// empty type ID when no customer is chosen.
        /// </summary>
        decimal get_通过计算获取商品卖价(int ID_商品)
        {
            decimal pri_卖出价;
            if (_oCustomer != null)
            {
                pri_卖出价 = biz_Goods.f_获得会员价(_oCustomer.顾客类型ID.ToString(), ID_商品.ToString());
            }
            else
            {
                pri_卖出价 = biz_Goods.f_获得会员价("", ID_商品.ToString());
            }
            return pri_卖出价;
        }

        /// <summary>
        /// The goods in use whose barcode or pinyin code is str_编码, or whose name holds it, one
        /// line per stock batch in the chosen warehouse (goods not kept in stock give one line with
        /// 库存ID 0), with the customer's price in 单价. is_只要有售价 keeps only lines priced above 0.
        /// </summary>
        DataSet Select_商品编码或条码(string str_编码, bool is_只要有售价)
        {
            DataTable dt = new DataTable();
            // Columns are added by name only, so each holds strings and any number put into a row
            // is stored as text.
            foreach (string str_列 in new string[] { "库存ID", "商品ID", "仓库ID", "编码", "品名", "规格", "进价", "单位", "数量", "零售价", "批号", "品牌", "是否特价商品", "单价" })
                dt.Columns.Add(str_列);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // An empty key returns the empty table, which the caller treats as not found.
            if (str_编码 == "")
                return ds;

            os_Goods osGoods = new os_Goods();
            // Barcode must match exactly, the pinyin code is compared upper-cased, and the name
            // matches anywhere; goods with 已停用 = 1 are left out. A failed mapping gives the empty
            // table.
            if (!osGoods.Mapping(db_Command.Select("SELECT * FROM goods WHERE 已停用<>1 AND (条码=? OR 拼音码=? OR 品名 LIKE ?)", str_编码, str_编码.ToUpper(), "%" + str_编码 + "%")))
                return ds;
            // Stock is looked up only in the warehouse chosen in cb_仓库.
            int int_仓库ID = Convert.ToInt32(cb_仓库.SelectedValue);
            foreach (o_Goods oGoods in osGoods.objs)
            {
                decimal deci_单价 = get_通过计算获取商品卖价(oGoods.商品ID);
                if (is_只要有售价 && deci_单价 <= 0)
                    continue;
                if (oGoods.不计算库存 == 1)
                {
                    // Goods with 不计算库存 = 1 give one line with 库存ID, 进价 and 数量 all 0 and no batch
                    // number.
                    dt.Rows.Add(0, oGoods.商品ID, int_仓库ID, oGoods.条码, oGoods.品名, oGoods.规格, 0, oGoods.单位, 0, oGoods.零售价, "", oGoods.品牌, oGoods.是否特价商品, deci_单价);
                    continue;
                }
                os_NowLib osNowLib = biz_NowLib.Query_osByCond("商品ID=" + oGoods.商品ID + " and 仓库ID=" + int_仓库ID);
                // Stocked goods with no batch in this warehouse give no line at all.
                if (osNowLib == null || osNowLib.objs == null)
                    continue;
                // Each batch becomes its own line, so one goods item with three batches gives
                // three rows and sends the caller down the multi-row path.
                foreach (o_NowLib oNowLib in osNowLib.objs)
                    dt.Rows.Add(oNowLib.库存ID, oGoods.商品ID, oNowLib.仓库ID, oGoods.条码, oGoods.品名, oGoods.规格, oNowLib.进价, oGoods.单位, oNowLib.数量, oGoods.零售价, oNowLib.批号, oGoods.品牌, oGoods.是否特价商品, deci_单价);
            }
            return ds;
        }
    }
}
