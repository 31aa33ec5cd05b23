/*
 * Validates and saves the goods-record dialog as an edit, add or copy, depending on
 * _strOperatorType. Save_商品资料 runs in a fixed order. First come the barcode, duplicate-name and
 * discount checks, each of which asks the user or aborts. Then it rebuilds _oGoods from the form
 * controls, runs usage and merchant-code checks, and writes through biz_Goods.Modify or
 * biz_Goods.Add. SavePicture runs last. EscapeSqlText doubles single quotes in user text before it
 * is joined into query conditions for biz_Goods.Query_oByCond.
 */
using System;

using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns true only when the record step and then SavePicture both succeed. Every failed
        /// check shows a message box and returns false, so nothing after that check runs.
        /// </summary>
        private bool Save_商品资料()
        {
            string BarCode = "";
            string[] splArr = null;
            string boolWhere = "";
            string arr = null;
            string goodsSql = "";
            Parameters.o_Goods objGoods = null;
            string sql = "";
            Parameters.o_Goods objOldGoods = null;
            string inSql = "";
            Parameters.o_Goods objGoodsold2 = null;
            decimal ZheKou = 0;
            string strZheKou = "";
            decimal stockNumber = 0;
            string pinYin = "";
            Parameters.os_NowLib objDaBaoZhuang = null;
            Parameters.os_Soldalix_Out objListOut = null;
            Parameters.os_Soldalix_In inList = null;
            Parameters.o_Soldalix_Change objChange = null;
            string updateKey = "";
            int id;
            bool boolShash = false;
            string[] strs = null;
            int i;

            ///
            /// 品名不能为空
            if (this.txt_品名.Text.Trim() == "")
            {
                // A name that is empty or only whitespace aborts the save before any query is
                // made, and focus goes back to the name box.
                MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_品名.Focus();
                return false;
            }

            ///
            /// 条码是否已经存在
            if (this.txt_条码.Text.Trim() != "")
            {
                BarCode = "";
                if (global_Set.UseMultiCode == 1)
                {
                    // In multi-code mode the box can hold several codes separated by commas. For
                    // example, "123,,456" splits into "123", "" and "456", and the empty middle
                    // entry is skipped below.
                    splArr = this.txt_条码.Text.Trim().Split(new char[] { ',' });
                    if (_strOperatorType == "修改")
                    {
                        // In edit mode the condition takes the ID from the _oGoods loaded for
                        // editing. This must happen before _oGoods is replaced with a new object
                        // further down.
                        boolWhere = "" + _oGoods.商品ID;
                    }
                    else
                    {
                        boolWhere = "";
                    }
                    for (i = 0; i < splArr.Length; i++)
                    {
                        arr = splArr[i];
                        if (arr == "")
                        {
                            continue;
                        }
                        // Each code is escaped on its own and queried separately. A non-null
                        // result counts as an existing match and adds that code to BarCode.
                        goodsSql = "" + EscapeSqlText(arr) + "" + boolWhere;
                        objGoods = biz_Goods.Query_oByCond(goodsSql);
                        if (objGoods != null)
                        {
                            BarCode = BarCode + arr + "";
                        }
                    }
                    // Trailing commas are removed from the collected codes before they are shown
                    // to the user.
                    BarCode = BarCode.TrimEnd(new char[] { ',' });
                }
                else
                {
                    // In single-code mode the whole trimmed text is treated as one code.
                    sql = "" + EscapeSqlText(this.txt_条码.Text.Trim()) + "";
                    if (_strOperatorType == "修改")
                    {
                        sql = sql + "" + _oGoods.商品ID;
                    }
                    sql = sql + "";
                    objOldGoods = biz_Goods.Query_oByCond(sql);
                    if (objOldGoods != null)
                    {
                        BarCode = this.txt_条码.Text.Trim();
                    }
                }

                // A non-empty BarCode means at least one code is already in use. The user may
                // still confirm to continue the save.
                if (BarCode != "")
                {
                    // Any result other than OK cancels the save and returns focus to the barcode
                    // box.
                    if (MessageBox.Show("" + BarCode + "", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        this.txt_条码.Focus();
                        return false;
                    }
                }
            }

            ///
            /// 品名、规格、单位相同的商品是否已经存在
            strs = new string[7];
            // Even slots hold fixed query fragments and odd slots hold the user's name, spec and
            // unit. The loop below escapes only the odd slots.
            strs[0] = "";
            strs[1] = this.txt_品名.Text;
            strs[2] = "";
            strs[3] = this.txt_规格.Text;
            strs[4] = "";
            strs[5] = this.cb_单位.Text;
            strs[6] = "";
            for (i = 1; i < strs.Length; i += 2)
            {
                strs[i] = EscapeSqlText(strs[i]);
            }
            inSql = string.Concat(strs);
            if (_strOperatorType == "修改")
            {
                inSql = inSql + "" + _oGoods.商品ID;
            }
            // A non-null result means another goods record has the same name, spec and unit.
            // Choosing Cancel aborts, and any other choice continues.
            objGoodsold2 = biz_Goods.Query_oByCond(inSql);
            if (objGoodsold2 != null)
            {
                if (MessageBox.Show("", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            ///
            /// 商品折扣
            if (global_Set.is_售价方案 == "")
            {
                if (this.txt_商品折扣.Text.Length != 0)
                {
                    // The discount must parse as a decimal between 0 and 1 inclusive, so "0.85"
                    // passes while "1.2" or "abc" fails. An empty box skips this check.
                    if (!decimal.TryParse(this.txt_商品折扣.Text, out ZheKou) || ZheKou < 0 || ZheKou > 1)
                    {
                        MessageBox.Show("");
                        return false;
                    }
                }
            }

            strZheKou = "";
            // _oGoods is replaced by a blank object, so every field below is rebuilt from the
            // form. In edit mode the ID therefore has to be set again from _ID_商品.
            _oGoods = new Parameters.o_Goods();

            ///
            /// 保存商品数据
            try
            {
                /// 
                /// 连锁更新商品时，必须传值ID
                /// 
                if (_strOperatorType == "修改")
                {
                    strZheKou = "";
                    // If _ID_商品 is empty, the string of int.MinValue is converted, which gives
                    // -2147483648 as the ID.
                    _oGoods.商品ID = Convert.ToInt32(_ID_商品 != "" ? _ID_商品 : int.MinValue.ToString());
                }

                /// 
                /// 有库存时不能修改序列号管理
                /// 
                if (_是否启用序列号管理 != this.chk_启用序列号.Checked)
                {
                    Parameters.db_NowLib nowLib = new Parameters.db_NowLib();
                    // This runs only when the serial-number checkbox differs from its loaded
                    // state. In add or copy mode, nothing has assigned 商品ID on the new object by
                    // this point.
                    stockNumber = nowLib.Query_该商品是否有库存或库存为0(_oGoods.商品ID.ToString());
                    // Any non-zero stock result blocks changing the serial-number setting.
                    if (stockNumber != 0)
                    {
                        MessageBox.Show("");
                        boolShash = false;
                        return boolShash;
                    }
                }

                /// 
                /// 商品类型
                /// 
                strZheKou = "";
                _oGoods.分类编号 = _GoodsTypeNumber;

                /// 拼音码
                if (this.txt_拼音码.Text == "")
                {
                    // When the code box is empty, a pinyin code is built from the name after
                    // full-width characters are converted to half-width. The upper-cased code is
                    // written back into the box, so _oGoods and the form show the same value.
                    pinYin = My_数据转换.ShuRuMa(My_数据转换.str_转换全角为半角(this.txt_品名.Text));
                    this.txt_拼音码.Text = pinYin.ToUpper();
                }
                strZheKou = "";
                _oGoods.拼音码 = (this.txt_拼音码.Text.ToString());

                /// 
                /// 15位条码
                /// 
                strZheKou = "";
                _oGoods.条码 = txt_条码.Text.ToString();

                ///
                /// 品名
                strZheKou = "";
                _oGoods.品名 = (this.txt_品名.Text.ToString());

                /// 规格 
                strZheKou = "";
                _oGoods.规格 = (this.txt_规格.Text.ToString());

                /// 
                /// 单位                                                              
                /// 
                strZheKou = "";
                _oGoods.单位 = (this.cb_单位.Text.ToString());

                /// 副单位
                strZheKou = "";
                _oGoods.副单位 = (this.cb_副单位.Text.ToString());

                /// 零售价
                strZheKou = "";
                // Convert.ToDecimal throws on empty or non-numeric text. Any such failure here or
                // below jumps to the catch block.
                _oGoods.零售价 = Convert.ToDecimal(txt_零售价.Text.ToString());

                /// 参考售价
                strZheKou = "";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text.ToString());

                /// 特价
                strZheKou = "";
                _oGoods.特价 = Convert.ToDecimal(this.txt_特价.Text.ToString());

                /// 采购进价
                strZheKou = "";
                _oGoods.默认进价 = Convert.ToDecimal(this.txt_默认进价.Text.ToString());

                /// 最低限价
                strZheKou = "";
                _oGoods.最低限价 = Convert.ToDecimal(txt_最低限价.Text.ToString());

                /// 普通限价
                strZheKou = "";
                _oGoods.普通限价 = Convert.ToDecimal(txt_普通限价.Text.ToString());

                /// 预警下限
                strZheKou = "";
                _oGoods.预警下限 = Convert.ToDecimal(this.txt_预警下限.Text.ToString());

                /// 是否特价品
                strZheKou = "";
                // Checkboxes are stored as 1 when checked and 0 when not.
                _oGoods.是否特价商品 = this.chk_是否特价商品.Checked == true ? 1 : 0;

                /// 品牌
                strZheKou = "";
                _oGoods.品牌 = (this.cb_品牌.Text.ToString());

                /// 已停用
                strZheKou = "";
                _oGoods.已停用 = this.chk_已停用.Checked == true ? 1 : 0;

                /// 商品备注
                strZheKou = "";
                _oGoods.商品备注 = (this.txt_商品备注.Text.ToString());

                /// 副单位比率
                strZheKou = "";
                _oGoods.副单位比率 = Convert.ToDecimal(this.txt_副单位比率.Text.ToString());

                /// 
                /// 不参与库存计算
                /// 
                strZheKou = "";
                _oGoods.不计算库存 = this.chk_不计算库存.Checked == true ? 1 : 0;

                /// 参考售价
                strZheKou = "";
                _oGoods.参考售价 = Convert.ToDecimal(txt_参考售价.Text.ToString());

                /// 商品折扣
                strZheKou = "";
                _oGoods.商品折扣 = Convert.ToDecimal(this.txt_商品折扣.Text.ToString());

                /// 参考售价2
                strZheKou = "";
                _oGoods.参考价2 = Convert.ToDecimal(this.txt_参考售价2.Text.ToString());

                /// 参考售价3
                strZheKou = "";
                _oGoods.参考价3 = Convert.ToDecimal(this.txt_参考售价3.Text.ToString());

                /// 积分金额
                _oGoods.积分金额 = Convert.ToDecimal(this.txt_积分金额.Text.ToString());

                /// 辅助编码
                strZheKou = "";
                _oGoods.商家编码 = (this.txt_商家编码.Text.ToString());

                /// 启用序列号
                strZheKou = "";
                _oGoods.启用序列号 = this.chk_启用序列号.Checked == true ? 1 : 0;
            }
            catch
            {
                // Any exception in the mapping block ends here: a message is shown and the save
                // returns false. _oGoods is left partly filled.
                MessageBox.Show(strZheKou + "");
                boolShash = false;
                return boolShash;
            }

            ///
            /// 修改商品资料
            if (_strOperatorType == "修改")
            {
                /// 
                /// 已有库存或单据时不能修改是否计算库存
                /// 
                if (default不计算库存 != _oGoods.不计算库存)
                {
                    // Changing 不计算库存 away from its loaded value is refused if rows exist in any of
                    // four places. These are the current stock list, the outbound list, the
                    // inbound list, or a single change record for this 商品ID.
                    objDaBaoZhuang = biz_NowLib.Query_osByCond("" + _oGoods.商品ID.ToString());
                    if (objDaBaoZhuang != null && objDaBaoZhuang.objs != null && objDaBaoZhuang.objs.Length > 0)
                    {
                        MessageBox.Show("");
                        return false;
                    }

                    objListOut = biz_Soldalix_Out.Query_osByCond("" + _oGoods.商品ID.ToString());
                    if (objListOut != null && objListOut.objs != null && objListOut.objs.Length > 0)
                    {
                        MessageBox.Show("");
                        return false;
                    }

                    inList = biz_Soldalix_In.Query_osByCond("" + _oGoods.商品ID.ToString());
                    if (inList != null && inList.objs != null && inList.objs.Length > 0)
                    {
                        MessageBox.Show("");
                        return false;
                    }

                    objChange = biz_Soldalix_Change.Query_oByCond("" + _oGoods.商品ID.ToString());
                    if (objChange != null)
                    {
                        MessageBox.Show("");
                        return false;
                    }
                }

                if (this.txt_商家编码.Text.Trim() != "")
                {
                    // The edited record's own ID is excluded from the merchant-code uniqueness
                    // check, so keeping its current code does not count as a duplicate.
                    inSql = "   商家编码='" + EscapeSqlText(this.txt_商家编码.Text.Trim()) + "' and 商品ID!=" + _oGoods.商品ID.ToString();
                    if (biz_Goods.Query_oByCond(inSql) != null)
                    {
                        MessageBox.Show("商品辅助编码[" + this.txt_商家编码.Text + "]已经存在! ");
                        return false;
                    }
                }

                updateKey = "";
                // Modify returning false stops the save before SavePicture.
                if (biz_Goods.Modify(_oGoods, updateKey) == false)
                {
                    MessageBox.Show("科目编码字段返回空记录!");
                    return false;
                }
            }
            ///
            /// 新增商品资料
            else if (_strOperatorType == "新增" || _strOperatorType == "复制")
            {
                if (this.txt_商家编码.Text.Trim() != "")
                {
                    // In add or copy mode no ID is excluded, so any existing record with this
                    // merchant code blocks the save.
                    if (biz_Goods.Query_oByCond("   商家编码='" + EscapeSqlText(this.txt_商家编码.Text.Trim()) + "") != null)
                    {
                        MessageBox.Show("商品辅助编码[" + this.txt_商家编码.Text + "]已经存在! ");
                        return false;
                    }
                }

                id = 0;
                // Add reports the new key through the ref parameter, and that value is copied into
                // _oGoods only on success.
                if (Parameters.biz_Goods.Add(_oGoods, ref id) == true)
                {
                    _oGoods.商品ID = id;
                }
                else
                {
                    MessageBox.Show("保存基本商品信息失败!");
                    return false;
                }
            }

            // Runs after the record is written, so on append _oGoods.商品ID already holds the ID
            // returned by Add.
            if (SavePicture())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Doubles every single quote so a value can be placed inside a quoted SQL literal, for
        /// example "O'Neil" becomes "O''Neil". A null value returns the empty literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
