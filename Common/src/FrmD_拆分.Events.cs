/*
 * Splits a stock item into its lower-level goods from a dialog. The OK handler runs the checks in
 * a fixed order: serial numbers, then quantities and conversion links, then unit and spec
 * warnings. It then offers an optional batch choice and a confirmation, calls save_拆分比例, and only
 * after that save succeeds runs Do_商品拆分. Changing the warehouse refreshes the stock-quantity text
 * that the quantity check later parses. The lower-level spec and unit inputs are mirrored into the
 * labels the warning check compares.
 */
using System;
using System.Windows.Forms;

using Frame;
using Parameters;

using RightManage;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Returns false only when the user cancels a warning. Each prompt asks only when some spec
        /// or unit matches. An empty lower-level value is never flagged.
        /// </summary>
        bool is_通过单位规格检查()
        {
            o_Goods o_商店商品;
            o_GoodsBili o_换算关系;
            string str_验证结论;

            o_商店商品 = null;

            //选定的商品
            o_换算关系 = biz_GoodsBili.Query_oByCond("where 上级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (o_换算关系 != null)
            {
                //拆分关联的商品
                int i_拆分商品行标 = o_换算关系.下级ID;
                o_商店商品 = biz_Goods.Query_oByID(i_拆分商品行标.ToString());
            }
            str_验证结论 = "";

            // Comparison trims and ignores case, so current spec "box " and lower spec "BOX" count
            // as equal and add the spec warning.
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_下级商品.Text.Trim() != "")
                    str_验证结论 = str_验证结论 + get_文本(44846);
            }

            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_下级商品.Text.Trim() != "")
                    str_验证结论 = str_验证结论 + get_文本(44856);
            }

            if (str_验证结论 != "")
            {
                if (MessageBox.Show(get_文本(44866) + str_验证结论 + get_文本(44890), get_文本(44912), MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return false;
            }

            // Cleared so the second prompt lists only matches against the stored lower goods, not
            // the ones already shown.
            str_验证结论 = "";
            // With no linked goods on record, the first comparison alone decides.
            if (o_商店商品 == null)
                return true;

            if (o_商店商品.规格.ToUpper() == lb_规格_下级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_下级商品.Text.Trim() != "")
                    str_验证结论 = str_验证结论 + get_文本(44846);
            }

            if (o_商店商品.单位.ToUpper() == lb_单位_下级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_下级商品.Text.Trim() != "")
                    str_验证结论 = str_验证结论 + get_文本(44856);
            }

            if (str_验证结论 == "")
                return true;

            if (MessageBox.Show(get_文本(44924) + str_验证结论 + get_文本(44890), get_文本(44912), MessageBoxButtons.OKCancel) != DialogResult.OK)
                return false;

            return true;
        }

        /// <summary>
        /// Returns "" when every check passes, otherwise the first failing message, usually after
        /// focusing the control at fault. Checks run in this order: warehouse, ratio, quantity,
        /// stock, link ownership.
        /// </summary>
        string check_转换条件()
        {
            int i_仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            // The stock text is filled by the warehouse handler below; decimal.Parse throws on
            // non-numeric text, unlike DataType.strToDecimal used for the typed fields.
            decimal deci_现有数量 = decimal.Parse(txt_数量_当前商品.Text);
            decimal deci_拆分数量 = DataType.strToDecimal(txt_拆分数量.Text);

            if (i_仓库ID < 1)
                return get_文本(44948);

            // An empty ratio and a ratio of zero or less both give the same message.
            if (txt_拆分比例.Text.Trim() == "")
            {
                txt_拆分比例.Focus();
                return get_文本(44974);
            }

            if (DataType.strToDecimal(txt_拆分比例.Text) <= 0)
            {
                txt_拆分比例.Focus();
                return get_文本(44974);
            }

            if (txt_拆分数量.Text.Trim() == "")
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return get_文本(44992);
            }

            if (DataType.strToDecimal(txt_拆分数量.Text) <= 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return get_文本(44992);
            }

            // These stock rules apply only when negative stock is not allowed. Example: stock 5
            // and split 8 fails with a message showing the stock and the current unit.
            if (!global_Set.Allow产生负库存)
            {
                if (deci_现有数量 <= 0)
                    return get_文本(45010);
            }

            if (!global_Set.Allow产生负库存)
            {
                if (deci_现有数量 < deci_拆分数量)
                {
                    txt_拆分数量.SelectAll();
                    txt_拆分数量.Focus();
                    return get_文本(45056) + deci_现有数量.ToString(get_文本(3532)) + get_文本(3668) + lb_单位_当前商品.Text;
                }
            }

            int i_拆分商品行标;

            i_拆分商品行标 = DataType.int_from_obj(cb_选择下级商品.SelectedValue);
            // When no lower goods is selected, the link check below is skipped.
            if (i_拆分商品行标 <= 0)
                return "";

            os_GoodsBili os_换算关系 = biz_GoodsBili.Query_osByCond("where 下级ID=" + i_拆分商品行标.ToString());
            if (os_换算关系 == null)
                return "";

            // Any existing record that links the selected lower goods to a different upper goods
            // rejects the split. A lower goods may hang only under this goods.
            foreach (o_GoodsBili oGoodsBili in os_换算关系.objs)
            {
                if (oGoodsBili.上级ID != _oGoods_当前商品.商品ID)
                {
                    cb_选择下级商品.Focus();
                    return get_文本(45084);
                }
            }

            return "";
        }

        /// <summary>
        /// Each failed check or cancelled dialog returns early, leaving the form open without
        /// saving.
        /// </summary>
        void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_消息;
            string str_提示;
            int i_仓库ID;
            decimal deci_拆分数量;
            int i_原库存ID;

            i_仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            deci_拆分数量 = DataType.strToDecimal(txt_拆分数量.Text);

            string strCheck = check_拆分的商品是否启用了序列号管理();
            if (strCheck != "")
            {
                MessageBox.Show(strCheck);
                return;
            }

            str_消息 = check_转换条件();
            if (str_消息 != "")
            {
                MessageBox.Show(str_消息);
                return;
            }

            if (is_通过单位规格检查() == false)
                return;

            str_提示 = "";
            // When the after-split quantity text differs from that stored text, it is prefixed to
            // the confirmation question.
            if (txt_拆后数量.Text != get_文本(3094))
            {
                str_提示 = get_文本(45150) + txt_拆后数量.Text + get_文本(3668);
            }

            i_原库存ID = 0;
            // A chosen batch passes its stock ID to the split. Without a batch the ID stays 0, and
            // cancelling the batch dialog aborts the whole split.
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();

                if (nowLib != null)
                    frm.nowLib = nowLib;
                frm.goods = _oGoods_当前商品;
                frm.int_仓库ID = i_仓库ID;
                frm.deci_拆分数量 = deci_拆分数量;

                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                else
                    i_原库存ID = frm.int_库存ID;
            }

            if (MessageBox.Show(str_提示 + get_文本(45164), get_文本(43466), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            // If the save returns a message, Do_商品拆分 is never called.
            str_消息 = save_拆分比例();
            if (str_消息 != "")
            {
                MessageBox.Show(str_消息);
                return;
            }

            str_消息 = Parameters.KuCun.拆分合并加工.Do_商品拆分(i_仓库ID, _oGoods_当前商品.商品ID, deci_拆分数量, i_原库存ID);
            if (str_消息 != "")
            {
                MessageBox.Show(str_消息);
                return;
            }

            // Setting the result to OK before closing tells the caller that the split went
            // through.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i_仓库ID;
            decimal deci_现有合计;

            i_仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            // Queries the current goods' stock in the chosen warehouse. The formatted result
            // becomes the text check_转换条件 later reads with decimal.Parse.
            deci_现有合计 = new Parameters.db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, i_仓库ID);
            txt_数量_当前商品.Text = deci_现有合计.ToString(get_文本(3532));
        }

        void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            // The label, not the input, is what is_通过单位规格检查 compares.
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = cb_单位_下级商品.Text;
            // The chosen unit also appears in the conversion explanation label.
            lb_换算说明_下级单位.Text = cb_单位_下级商品.Text;
        }


        /// <summary>
        /// Returns a message if the current goods record is missing or has serial numbers enabled
        /// (启用序列号 == 1). The lower goods is checked the same way only when _oGoods_下级商品 is set.
        /// </summary>
        string check_拆分的商品是否启用了序列号管理()
        {
            o_Goods o_当前规格商品, o_下级规格商品;

            o_当前规格商品 = biz_Goods.Query_oByID(_oGoods_当前商品.商品ID.ToString());
            if (o_当前规格商品 == null)
                return get_文本(45188);

            if (o_当前规格商品.启用序列号 == 1)
                return get_文本(45214);

            if (_oGoods_下级商品 == null)
                return "";

            o_下级规格商品 = biz_Goods.Query_oByID(_oGoods_下级商品.商品ID.ToString());
            if (o_下级规格商品 == null)
                return get_文本(45264);

            if (o_下级规格商品.启用序列号 == 1)
                return get_文本(45292);

            return "";
        }

        /// <summary>
        /// The form's hidden texts go through the obfuscation runtime's lookup.
        /// </summary>
        private static string get_文本(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Releases the designer's components container before the base dialog disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
