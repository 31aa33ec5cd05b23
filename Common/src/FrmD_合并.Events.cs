/*
 * Event handlers and checks for a dialog that merges a quantity of the current goods, from a
 * chosen warehouse, into its upper-level (merge target) goods. The OK button runs a chain of
 * steps: serial-number check, input check, unit/spec confirmation, optional batch choice, final
 * confirmation, save_合并比例, then Do_商品合并. Each step returns an empty string or true to continue,
 * and any message stops the chain. The warehouse combo refreshes the stock text that check_转换条件
 * later parses. Unit and spec edits on the target side are copied into labels that is_通过单位规格检查
 * compares.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;
using Frame.MyControls;


namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        /// <summary>
        /// 通过单位规格检查 
        /// </summary>
        /// <returns></returns>
        bool is_通过单位规格检查()
        {
            Parameters.o_Goods oGoods上级商品 = null; 
            // Finds the ratio record in which the current goods is the lower-level item. If one
            // exists, its stored upper-level goods is loaded for the second comparison below.
            Parameters.o_GoodsBili oGoodsBili = Parameters.biz_GoodsBili.Query_oByCond("where 下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (oGoodsBili != null)
            {
                oGoods上级商品 = Parameters.biz_Goods.Query_oByID(oGoodsBili.上级ID.ToString());
            }
            string temp规格 = "";

            // First pass compares the current goods' labels with the target's labels, trimmed and
            // case-insensitive. A match is reported only when the target value is non-empty, so
            // two blank units add nothing. Cancel on the prompt returns false.
            if (lb_规格_当前商品.Text.Trim().ToLower() == lb_规格_上级商品.Text.Trim().ToLower())
            {
                if (lb_规格_上级商品.Text.Trim() != "")
                {
                    temp规格 = temp规格 + "规格相同；";
                }
            }
            if (lb_单位_当前商品.Text.Trim().ToLower() == lb_单位_上级商品.Text.Trim().ToLower())
            {
                if (lb_单位_上级商品.Text.Trim() != "")
                {
                    temp规格 = temp规格 + "单位相同；";
                }
            }
            if (temp规格 != "")
            {
                if (MessageBox.Show("当前商品与合并对象的" + temp规格 + ",\n是否对？", "出错提示", System.Windows.Forms.MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }
            temp规格 = "";

            // With no stored ratio record there is no existing upper-level goods, so the check
            // passes after the first prompt.
            if (oGoods上级商品 == null)
            {
                return true;
            }
            // Second pass compares the stored upper-level goods' spec and unit, lowercased but not
            // trimmed, with the target labels. OK on the prompt returns true and Cancel returns
            // false.
            if (oGoods上级商品.规格.ToLower() == lb_规格_上级商品.Text.Trim().ToLower())
            {
                if (lb_规格_上级商品.Text.Trim() != "")
                {
                    temp规格 = temp规格 + "规格相同；";
                }
            }
            if (oGoods上级商品.单位.ToLower() == lb_单位_上级商品.Text.Trim().ToLower())
            {
                if (lb_单位_上级商品.Text.Trim() != "")
                {
                    temp规格 = temp规格 + "单位相同；";
                }
            }
            if (temp规格 != "")
            {
                if (MessageBox.Show("上级商品信息与合并对象的" + temp规格 + ",\n是否对？", "出错提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string when the inputs allow a merge. Otherwise it returns the first
        /// error found, in this order: warehouse, ratio, quantity, stock, target relation. Most
        /// failures also move focus to the offending control.
        /// </summary>
        string check_转换条件()
        {
            int int仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            int int上级商品ID;
            decimal deci合并后的数量;
            decimal deci当前数量;

            if (int仓库ID < 1)
            {
                return "请选择从哪个库存合并";
            }
            if (txt_拆分比例.Text.Trim() == "" || DataType.strToDecimal(txt_拆分比例.Text) <= 0)
            {
                txt_拆分比例.Focus();
                return "拆分比例不能为空或0";
            }
            if (txt_合并数量.Text.Trim() == "" || Convert.ToDecimal(txt_合并数量.Text) <= 0)
            {
                txt_合并数量.SelectAll();
                txt_合并数量.Focus();
                return "合并的数量无效设置，请检查";
            }
            deci合并后的数量 = Convert.ToDecimal(txt_合并数量.Text);
            deci当前数量 = decimal.Parse(txt_数量_当前商品.Text);
            // When negative stock is disallowed, zero stock is rejected, and the merge quantity
            // may not exceed stock. For example, stock 5 with merge 6 gives "只有:5" plus the unit.
            // When negative stock is allowed, both checks are skipped.
            if (!global_Set.Allow产生负库存)
            {
                if (deci当前数量 == 0)
                {
                    return "商品当前数量出错，请检查";
                }
            }
            if (!global_Set.Allow产生负库存)
            {
                if (deci当前数量 < deci合并后的数量)
                {
                    txt_合并数量.SelectAll();
                    txt_合并数量.Focus();
                    return "该商品在该库的数量只有:" + deci当前数量.ToString("0.##") + " " + lb_单位_当前商品.Text;
                }
            }

            // If a target is chosen, every ratio record that lists it as upper-level must name the
            // current goods as lower-level. Any record pointing elsewhere rejects the choice, and
            // no records means no restriction.
            int上级商品ID = DataType.int_from_obj(cb_选择上级商品.SelectedValue);
            if (int上级商品ID > 0)
            {
                Parameters.os_GoodsBili osGoodsBili = Parameters.biz_GoodsBili.Query_osByCond("where 上级ID=" + int上级商品ID.ToString());
                if (osGoodsBili != null)
                {
                    foreach (Parameters.o_GoodsBili oGoodsBili in osGoodsBili.objs)
                    {
                        if (oGoodsBili.下级ID != _oGoods_当前商品.商品ID)
                        {
                            cb_选择上级商品.Focus();
                            return "所选的合并对象与本商品的规格关系不符，请重新选择";
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Every failed step returns with the dialog still open. Only a successful Do_商品合并 sets
        /// DialogResult.OK and closes the dialog.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int int仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            decimal deci合并后的数量;
            int int_库存ID;
            string str_无效参数提示;
            string str_备注;
            string temp提示注释;

            str_无效参数提示 = check_合并的商品是否启用了序列号管理();
            if (str_无效参数提示 != "")
            {
                MessageBox.Show(str_无效参数提示);
                return;
            }
            str_无效参数提示 = check_转换条件();
            if (str_无效参数提示 != "")
            {
                MessageBox.Show(str_无效参数提示);
                return;
            }
            if (is_通过单位规格检查())
            {
            }
            else
            {
                return;
            }
            temp提示注释 = "";
            // A minus sign anywhere in the computed after-merge quantity text blocks the merge.
            if (txt_合并后数量.Text.Contains("-"))
            {
                MessageBox.Show("合并后数量出错，\n请再核对");
                return;
            }
            deci合并后的数量 = Convert.ToDecimal(txt_合并数量.Text);

            // A value of 0 means no batch was chosen. With 指定批次 checked, the batch dialog supplies
            // a stock record ID for the quantity, and cancelling that dialog aborts the merge.
            int_库存ID = 0;
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frmD_选择批次 = new FrmD_选择批次();
                frmD_选择批次.goods = _oGoods_当前商品;
                frmD_选择批次.int_仓库ID = int仓库ID;
                frmD_选择批次.deci_拆分数量 = deci合并后的数量;
                if (nowLib != null)
                {
                    frmD_选择批次.nowLib = nowLib;
                }
                if (frmD_选择批次.ShowDialog() == DialogResult.OK)
                {
                    int_库存ID = frmD_选择批次.int_库存ID;
                }
                else
                {
                    return;
                }
            }

            if (MessageBox.Show(temp提示注释 + "确定以上信息是否正确，是否合并？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The merge ratio is saved before the stock merge runs. A non-empty return is shown to
            // the user and stops the merge.
            str_备注 = save_合并比例();
            if (str_备注 != "")
            {
                MessageBox.Show(str_备注);
                return;
            }
            str_无效参数提示 = Parameters.KuCun.拆分合并加工.Do_商品合并(int仓库ID, _oGoods_当前商品.商品ID, deci合并后的数量, int_库存ID);
            if (str_无效参数提示 != "")
            {
                MessageBox.Show(str_无效参数提示);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int仓库ID;
            decimal deci数量;
            // Reads the current goods' stock in the selected warehouse and shows it with at most
            // two decimals. check_转换条件 parses this text back as the current quantity.
            int仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            deci数量 = new Parameters.db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, int仓库ID);
            txt_数量_当前商品.Text = deci数量.ToString("0.##");
        }


        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the typed spec into the label that the spec check reads.
            this.lb_规格_上级商品.Text = this.txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }



        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lb_单位_上级商品.Text = this.cb_单位_上级商品.Text;
            // Rebuilds the explanatory example using the newly chosen unit, and shows the current
            // goods' own unit beside it.
            this.lb_换算说明_上级商品.Text = "例如：当前商品数量是6" + this.lb_单位_上级商品.Text + "\r\n如果给上级商品或者规格的数量设置为3\r\n则给商品拆分减少3";
            this.lb_当前商品_单位.Text = _oGoods_当前商品.单位;
        }



        /// <summary>
        /// Returns an empty string when neither the current goods nor the target has 启用序列号 equal to
        /// 1. Both are reloaded by ID instead of using the in-memory objects. When no target is
        /// set, only the current goods is checked.
        /// </summary>
        string check_合并的商品是否启用了序列号管理()
        {
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(_oGoods_当前商品.商品ID.ToString());
            if (oGoods == null)
            {
                return "找不到当前商品的信息";
            }
            if (oGoods.启用序列号 == 1)
            {
                return "当前商品是启用了序列号管理的商品，\n不能合并";
            }
            if (_oGoods_上级商品 == null)
            {
                return "";
            }
            Parameters.o_Goods oGoods上级商品 = Parameters.biz_Goods.Query_oByID(_oGoods_上级商品.商品ID.ToString());
            if (oGoods上级商品 == null)
            {
                return "找不到合并对象的商品信息";
            }
            if (oGoods上级商品.启用序列号 == 1)
            {
                return "合并对象是启用了序列号管理的商品，\n不能合并";
            }
            return "";
        }
    }
}
