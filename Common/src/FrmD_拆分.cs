/*
 * A dialog that splits one product into a lower-level product by a ratio. On load it shows the
 * current product, its stock in the chosen warehouse, and the products from CommonBiz.Get_同名商品 as
 * sub-product choices. If the product already has a ratio row as parent, the ratio and sub-product
 * are filled in and locked until the edit button frees them. Changing the selection reloads the
 * sub-product's details, and editing the quantity or ratio recomputes the split-off quantity.
 * save_拆分比例 adds the sub-product if needed and rewrites the parent's ratio rows, returning an
 * error text or an empty string.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Frame;
using Frame.MyControls;

using Parameters;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Load shows a message and stops early when this is null, so no other field is filled.
        /// </summary>
        public o_Goods _oGoods_当前商品;//进入页面前，强制赋值
        /// <summary>
        /// Fixes the warehouse on load, but only when the chain-mode warehouse limit does not
        /// apply.
        /// </summary>
        public o_Lib _oLib;//进入页面前，强制赋值
        /// <summary>
        /// The ratio row found on load with the current product as parent. When it is null, the
        /// ratio and selector stay editable.
        /// </summary>
        private o_GoodsBili _oGoodsBili_下级 = null;
        /// <summary>
        /// Set by refresh_下级商品信息 for a nonzero selection. When the selection is 0 or the lookup
        /// returns null, it keeps its previous value.
        /// </summary>
        private o_Goods _oGoods_下级商品 = null;
        /// <summary>
        /// On load its only effect is to tick the batch checkbox when it is set.
        /// </summary>
        public o_NowLib nowLib;
        private bool _IsHave_进价利润查看权;


        public FrmD_拆分()
        {
            InitializeComponent();
        }

        private void FrmD_拆分_Load(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("当前商品不存在");
                return;
            }

            if (nowLib != null)
            {
                chk_指定批次.Checked = true;
            }

            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "浏览权");

            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("0.############");
            lb_换算说明_下级商品.Text = "每1" + _oGoods_当前商品.单位 + "可拆分为：";

            // The chain-mode limit wins over _oLib. In both branches the combo is locked and its
            // text is copied into the read-only box. With neither, the combo keeps its current
            // selection.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }

            // Stock is read for whichever warehouse ended up selected above.
            int lib = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);

            decimal num = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, lib);
            txt_数量_当前商品.Text = num.ToString("0.############");

            o_Goods[] _List = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);

            cb_选择下级商品.DataSource = _List;
            cb_选择下级商品.DisplayMember = "品名";
            cb_选择下级商品.ValueMember = "商品ID";
            // Starts on the last entry of the list, the "新增商品" entry.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;

            if (cb_单位_下级商品.Items.Count > 0)
            {
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;
            }

            // Only one row is taken as the product's split rule.
            _oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("where 上级ID=" + _oGoods_当前商品.商品ID.ToString());

            if (_oGoodsBili_下级 != null)
            {
                txt_拆分比例.Text = _oGoodsBili_下级.拆分比例.ToString("0.############");

                // Setting SelectedValue can raise SelectedIndexChanged, which refreshes the
                // sub-product details. The call below also runs when no row exists.
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;

                txt_拆分比例.Enabled = false;
                cb_选择下级商品.Enabled = false;
                lb_说明_选择下级商品.Enabled = false;

                btn_编辑下级商品.Enabled = true;
            }

            refresh_下级商品信息();
        }


        /// <summary>
        /// Frees the selector and ratio so another sub-product or ratio can be picked, which
        /// save_拆分比例 then writes as a replacement row.
        /// </summary>
        private void btn_编辑下级商品_Click(object sender, EventArgs e)
        {
            lb_说明_选择下级商品.Enabled = true;
            cb_选择下级商品.Enabled = true;
            txt_拆分比例.Enabled = true;
            btn_编辑下级商品.Enabled = false;
        }

        private void FrmD_拆分_Shown(object sender, EventArgs e)
        {
            txt_拆分数量.Focus();
        }

        /// <summary>
        /// A selected value of 0 means a new sub-product. Then unit, spec and price inputs are
        /// enabled for typing. Any other value loads that product, fills its labels, and locks
        /// those inputs. Example: value 0 gives flag true, so all four controls are enabled.
        /// </summary>
        private void refresh_下级商品信息()
        {
            bool flag = false;

            if (DataType.int_from_obj(cb_选择下级商品.SelectedValue) == 0)
            {
                flag = true;
            }

            if (!flag)
            {
                int k_id = DataType.int_from_obj(cb_选择下级商品.SelectedValue);

                _oGoods_下级商品 = biz_Goods.Query_oByID(k_id.ToString());

                if (_oGoods_下级商品 != null)
                {
                    lb_规格_下级商品.Text = _oGoods_下级商品.规格;

                    string ss = _oGoods_下级商品.单位;
                    lb_单位_下级商品.Text = ss;
                    lb_换算说明_下级单位.Text = ss;

                    lb_售价_下级商品.Text = _oGoods_下级商品.零售价.ToString("0.############");

                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.商品ID;

                    cb_单位_下级商品.Text = _oGoods_下级商品.单位;
                }
            }

            btn_编辑单位_下级商品.Enabled = flag;
            txt_售价_下级商品.Enabled = flag;
            txt_规格_下级商品.Enabled = flag;
            cb_单位_下级商品.Enabled = flag;
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_下级商品信息();
        }

        private void txt_拆分数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the ratio text into the conversion label before the recalculation.
            lb_换算比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        /// <summary>
        /// The result is quantity times ratio. Example: quantity 3 with ratio 12 gives 36. A blank
        /// or zero ratio leaves the result box empty.
        /// </summary>
        private void Do_计算拆后数量() 
        {
            decimal bili = 0;
            decimal num = 0;

            txt_拆后数量.Text = "";

            if (txt_拆分比例.Text.Trim() == "") 
            {
                return;
            }

            bili = DataType.strToDecimal(txt_拆分比例.Text.Trim());

            if (bili == 0) 
            {
                return;
            }

            num = DataType.strToDecimal(txt_拆分数量.Text.Trim());

            decimal num_new = num * bili;

            txt_拆后数量.Text = num_new.ToString("0.############");

        }

        /// <summary>
        /// Returns an empty string on success, or a message naming the step that failed.
        /// </summary>
        private string save_拆分比例() 
        {
            int id = DataType.int_from_obj(cb_选择下级商品.SelectedValue);
            o_Goods go_new = biz_Goods.Query_oByID(id.ToString());

            // If no stored product matches the selection, a new one is created. It shares the
            // current product's name, pinyin code and category.
            if (go_new == null)
            {
                #region 新加一个商品
                go_new = new o_Goods();

                go_new.品名 = _oGoods_当前商品.品名;
                go_new.单位 = cb_单位_下级商品.Text;
                go_new.规格 = txt_规格_下级商品.Text;
                go_new.零售价 = DataType.strToDecimal(txt_售价_下级商品.Text);
                go_new.拼音码 = _oGoods_当前商品.拼音码;
                go_new.分类1ID = _oGoods_当前商品.分类1ID;
                go_new.分类编号 = _oGoods_当前商品.分类编号;

                // Add returns the new ID through the ref argument. It is copied onto the object so
                // the ratio row below points to the new product.
                int newID = 0;
                if (!biz_Goods.Add(go_new, ref newID))
                {
                    return "添加下级商品失败";
                }
                go_new.商品ID = newID;
                #endregion
            }

            // The ratio is parsed again from the text box at save time rather than taken from the
            // computed result.
            decimal deci_比例 = DataType.strToDecimal(txt_拆分比例.Text);

            // Saving is refused if any existing ratio row of this product points back to the
            // product itself. A split goes by the product's one ratio row, so a row that names
            // another sub-product or another ratio is replaced, and the same row is kept.
            os_GoodsBili list = biz_GoodsBili.Query_osByCond("where 上级ID=" + _oGoods_当前商品.商品ID.ToString());

            if (list != null)
            {
                o_GoodsBili[] objs = list.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    o_GoodsBili item = objs[i];
                    if (item.上级ID.ToString() != item.下级ID.ToString())
                    {
                        continue;
                    }

                    return "拆分比例设置有误";
                }
                // Nothing is written when the single existing row already names this sub-product
                // and ratio. Example: row (parent 5, child 8, ratio 12), with 8 selected and 12
                // typed, returns success at once.
                if (objs.Length == 1 && objs[0].下级ID == go_new.商品ID && objs[0].拆分比例 == deci_比例)
                {
                    return "";
                }
                // Every existing row of this parent is deleted before one new row is added. A
                // failed delete returns the error message at once.
                foreach (o_GoodsBili item in objs)
                {
                    if (!biz_GoodsBili.Delete(item.上级ID.ToString(), item.下级ID.ToString()))
                    {
                        return "保存拆分比例失败";
                    }
                }
            }

            // Also reached directly when the query found no rows for this parent.
            o_GoodsBili _oGoodsBili = new o_GoodsBili();
            _oGoodsBili.上级ID = _oGoods_当前商品.商品ID;
            _oGoodsBili.下级ID = go_new.商品ID;
            _oGoodsBili.拆分比例 = deci_比例;

            if (!biz_GoodsBili.Add(_oGoodsBili))
            {
                return "保存拆分比例失败";
            }

            return "";
        }
    }
}
