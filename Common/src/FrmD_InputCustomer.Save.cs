/*
 * Saves the customer dialog's input as a new, copied or edited customer, and tidies the name box
 * when the user leaves it. Save first checks the input: the name must not be blank, a duplicate
 * name needs the user's confirmation, a duplicate barcode is refused, and the appended records go
 * through is_附加信息重复. It then copies every control into _oCustomer inside one try block, where warn
 * names the field being converted. Finally it calls biz_Customer.Add or Modify depending on
 * _strOperatorType. After Add, the new ID is stamped onto each record in ListCustomerAppend before
 * that record is inserted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    /// <summary>
    /// 添加新顾客
    /// </summary>
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool Save()
        {
            #region 保存之前措施
            string sql_isExist;
            Parameters.os_Customer os_O;
            string warn = "";
            bool is_OK = false;
            int o = 0;

            // A blank or whitespace-only name stops the save before anything is queried or
            // written, and puts focus back on the name box.
            if (this.txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("顾客名称不能为空！", "保存数据", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txt_顾客名称.Focus();
                return false;
            }

            #region 检查其顾客名称是否重复
            // Single quotes are doubled so the name can sit inside the SQL literal; the result is
            // a condition fragment handed to Query_osByCond.
            sql_isExist = "顾客名称='" + this.txt_顾客名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                // In "修改" mode the customer's own row is left out so it is not counted as its own
                // duplicate; with an empty _str顾客ID this gives e.g. "顾客名称='A' and
                // 顾客ID<>-2147483648".
                sql_isExist = sql_isExist + " and 顾客ID<>" + (_str顾客ID != "" ? Frame.DataType.strToInt(_str顾客ID) : int.MinValue).ToString();
            }
            os_O = Parameters.biz_Customer.Query_osByCond(sql_isExist);
            if (os_O != null && os_O.objs != null && os_O.objs.Length > 0)
            {
                // A duplicate name is only a warning: OK carries on with the save, any other
                // answer cancels it.
                if (MessageBox.Show("已存在同名的顾客，是否继续" + _strOperatorType, "保存数据", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return false;
                }
            }
            #endregion

            #region 检查条码是否重复
            // A blank barcode skips this check, so any number of customers may have no barcode.
            if (this.txt_条码.Text.Trim() != "")
            {
                sql_isExist = "条码='" + this.txt_条码.Text.Trim().Replace("'", "''") + "'";
                if (_strOperatorType == "修改")
                {
                    sql_isExist = sql_isExist + " and 顾客ID<>" + (_str顾客ID != "" ? Frame.DataType.strToInt(_str顾客ID) : int.MinValue).ToString();
                }
                os_O = Parameters.biz_Customer.Query_osByCond(sql_isExist);
                if (os_O != null && os_O.objs != null && os_O.objs.Length > 0)
                {
                    // Unlike a duplicate name, a duplicate barcode always blocks the save, with no
                    // option to continue.
                    MessageBox.Show("此条码已存在，请更换条码！", "保存数据", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            #endregion

            // is_附加信息重复 is consulted only when there are appended records; a true result ends the
            // save.
            if (this.ListCustomerAppend.Count > 0 && this.is_附加信息重复())
            {
                return false;
            }
            #endregion

            warn = "";
            // An existing _oCustomer is reused, so any field not assigned below keeps its earlier
            // value (see 是否默认顾客).
            if (_oCustomer == null)
            {
                _oCustomer = new Parameters.o_Customer();
            }

            #region 保存数据
            try
            {
                //保存时,将是否积分状态链接到o_oCustomer类中
                _oCustomer.是否正式会员 = this.chk_是否积分.Checked ? 1 : 0;

                if (_strOperatorType == "修改")
                {
                    // warn is set before each conversion so the catch can name the field whose
                    // input failed.
                    warn = "顾客编号";
                    // A non-numeric ID makes Convert.ToInt32 throw, and the catch reports it as
                    // 顾客编号.
                    _oCustomer.顾客ID = Convert.ToInt32(_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
                }
                warn = "顾客名称";
                _oCustomer.顾客名称 = this.txt_顾客名称.Text;
                if (this.txt_拼音码.Text == "")
                {
                    // The generated code is upper-cased and also written back into the textbox, so
                    // the user sees what was stored.
                    string pym = My_数据转换.ShuRuMa(this.txt_顾客名称.Text);
                    this.txt_拼音码.Text = pym.ToUpper();
                }
                warn = "拼音码";
                _oCustomer.拼音码 = this.txt_拼音码.Text;
                warn = "条码";
                _oCustomer.条码 = this.txt_条码.Text;
                warn = "证件号码";
                _oCustomer.证件号码 = this.txt_证件号码.Text;
                warn = "顾客类型";
                if (this.cb_顾客类型.SelectedValue != null)
                {
                    _oCustomer.顾客类型ID = Convert.ToInt32(this.cb_顾客类型.SelectedValue.ToString());
                }
                warn = "所属区域";
                _oCustomer.所属区域 = this.txt_所属区域.Text;
                warn = "生日";
                // Empty text becomes DateTime.MinValue formatted as yyyy-MM-dd. If the text is
                // present but converts to 1900-01-01, the code throws on purpose, and the catch
                // reports 生日.
                _oCustomer.生日 = Convert.ToDateTime(this.dtp_生日.Text != "" ? this.dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.生日 == DateTime.Parse("1900-01-01") && this.dtp_生日.Text != "")
                {
                    throw new Exception();
                }
                warn = "开户日期";
                _oCustomer.开户日期 = Convert.ToDateTime(this.dtp_开户日期.Text != "" ? this.dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.开户日期 == DateTime.Parse("1900-01-01") && this.dtp_开户日期.Text != "")
                {
                    throw new Exception();
                }
                warn = "联系电话";
                _oCustomer.联系电话 = this.txt_联系电话.Text;
                warn = "顾客地址";
                _oCustomer.顾客地址 = this.txt_顾客地址.Text;
                warn = "期初应收额";
                _oCustomer.期初应收额 = Frame.DataType.strToDecimal(this.txt_期初应收额.Text);
                warn = "期初预收额";
                _oCustomer.期初预收额 = Frame.DataType.strToDecimal(this.txt_期初预收额.Text);
                warn = "预收款";
                _oCustomer.预收款 = Frame.DataType.strToDecimal(this.txt_预收款.Text);
                warn = "欠款限额";
                _oCustomer.欠款限额 = Frame.DataType.strToDecimal(this.txt_欠款限额.Text);
                warn = "是否允许欠款";
                _oCustomer.是否允许欠款 = this.chk_是否允许欠款.Checked == true ? 1 : 0;
                warn = "默认顾客";
                // This only ever sets the flag to 1; an empty label leaves whatever value
                // _oCustomer already held.
                if (this.lb_默认顾客.Text != "")
                {
                    _oCustomer.是否默认顾客 = 1;
                }
                warn = "顾客备注";
                _oCustomer.顾客备注 = this.txt_顾客备注.Text;
                warn = "已停用";
                _oCustomer.已停用 = this.chk_已停用.Checked == true ? 1 : 0;
                warn = "顾客类别";
                _oCustomer.分类编号 = this._CustomerTreeNumber;
                warn = "选定价格";
                // If no item is selected, SelectedItem is null and ToString throws; the catch then
                // reports 选定价格.
                _oCustomer.选定价格 = this.cb_选定价格.SelectedItem.ToString();
                warn = "传真";
                _oCustomer.传真号 = this.txt_传真.Text;
                warn = "Email";
                _oCustomer.Email = this.txt_Email.Text;
                warn = "QQ";
                _oCustomer.QQ = this.txt_QQ.Text;
                warn = "联系电话2";
                _oCustomer.联系方式2 = this.txt_联系电话2.Text;
                warn = "默认业务员";
                _oCustomer.默认业务员ID = Frame.DataType.int_from_obj(this.cb_默认业务员.SelectedValue);
                warn = "默认付款方式";
                _oCustomer.默认资产分类ID = Frame.DataType.int_from_obj(this.cb_默认付款方式.SelectedValue);
                warn = "联系人";
                _oCustomer.联系人 = this.txt_联系人.Text.Trim();
            }
            catch
            {
                // Every exception in the block lands here, and the message names the field
                // recorded last in warn.
                MessageBox.Show(warn + " 输入内容不规范，请检查！");
                return false;
            }

            is_OK = false;
            // Both "新增" and "复制" insert a new row; the new customer ID comes back through the ref
            // argument o.
            if (_strOperatorType == "新增" || _strOperatorType == "复制")
            {
                o = 0;
                is_OK = Parameters.biz_Customer.Add(_oCustomer, ref o);
                if (is_OK == false)
                {
                    MessageBox.Show("保存顾客信息失败！");
                    return false;
                }
                // The ID is stored back on _oCustomer so the appended records below can point at
                // the new customer.
                _oCustomer.顾客ID = o;

                #region 添加附加信息
                if (this.ListCustomerAppend.Count > 0)
                {
                    foreach (Parameters.o_CustomerAppend mCA in this.ListCustomerAppend)
                    {
                        // Each appended record is linked to the new customer before it is
                        // inserted; the loop stops and returns false at the first failed insert.
                        mCA.顾客ID = _oCustomer.顾客ID;
                        if (!Parameters.biz_CustomerAppend.Add(mCA))
                        {
                            MessageBox.Show("保存附加信息失败！");
                            return false;
                        }
                    }
                }
                #endregion
            }
            if (_strOperatorType == "修改")
            {
                is_OK = Parameters.biz_Customer.Modify(_oCustomer);
                if (is_OK == false)
                {
                    MessageBox.Show("更新顾客信息失败！");
                    return false;
                }
            }
            #endregion
            // An operator type other than the three handled leaves is_OK false, so the save
            // reports failure.
            return is_OK;
        }
        #endregion

        /// <summary>
        /// On leaving the name box, an empty pinyin code is filled from the name and is not
        /// upper-cased here, unlike in Save; the name is then converted from full-width to
        /// half-width characters.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            if (this.txt_拼音码.Text == "")
            {
                this.txt_拼音码.Text = My_数据转换.ShuRuMa(this.txt_顾客名称.Text);
            }
            this.txt_顾客名称.Text = My_数据转换.str_转换全角为半角(this.txt_顾客名称.Text);
        }

    }
}
