/*
 * Runs a dialog that links the current product, as the lower product, to an upper product under a
 * ratio, and shows how many upper units a given quantity makes. On load it fills the current
 * product's name, spec, unit, price, warehouse and stock. It then offers same-name products as
 * candidate upper products and applies any existing ratio row. Selection changes call
 * refresh_上级商品信息, which loads the chosen upper product into _oGoods_上级商品. Text changes recompute
 * the merged quantity, and save_合并比例 writes the ratio from the same controls. _oGoods_当前商品 must be
 * set before the form loads.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Frame;
namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        public FrmD_合并()
        {
            InitializeComponent();
        }
        private void FrmD_合并_Load(object sender, EventArgs e)
        {
            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("请先选择要合并的商品");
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
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("F2");
            // A chain-mode warehouse limit takes precedence over _oLib. Either way the combo is
            // hidden and its text is copied into a text box, so the warehouse can no longer be
            // changed here.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                cb_仓库_当前商品.SelectedValue = global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Visible = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Visible = false;
            }
            int li_仓库ID = DataType.int_from_obj(cb_仓库_当前商品.SelectedValue);
            decimal de_当前商品数量 = new Parameters.db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, li_仓库ID);
            // "F0" formats the decimal with no fraction digits, so the displayed stock has its
            // fractional part rounded off while the stored value is unchanged.
            txt_数量_当前商品.Text = de_当前商品数量.ToString("F0");
            Parameters.o_Goods[] os_上级品名 = CommonBiz.Get_同名商品(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择上级商品.DataSource = os_上级品名;
            cb_选择上级商品.DisplayMember = "品名";
            cb_选择上级商品.ValueMember = "商品ID";
            // The last candidate is preselected, and changing the index raises
            // SelectedIndexChanged, which already refreshes the upper product fields.
            cb_选择上级商品.SelectedIndex = cb_选择上级商品.Items.Count - 1;
            if (cb_单位_上级商品.Items.Count > 0)
            {
                cb_单位_上级商品.SelectedIndex = cb_单位_上级商品.Items.Count - 1;
            }
            // An existing row with this product as the lower ID restores its ratio and upper
            // product. It then hides the picking controls behind the edit button.
            _oGoodsBili = Parameters.biz_GoodsBili.Query_oByCond("where 下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (_oGoodsBili != null)
            {
                txt_拆分比例.Text = _oGoodsBili.拆分比例.ToString("F2");
                cb_选择上级商品.SelectedValue = _oGoodsBili.上级ID;
                txt_拆分比例.Visible = lb_说明_选择上级商品.Visible = cb_选择上级商品.Visible = false;
                btn_编辑上级商品.Visible = true;
            }
            // Called explicitly so the upper product fields match the final selection even if no
            // selection event fired.
            refresh_上级商品信息();
        }

       
        private void btn_编辑上级商品_Click(object sender, EventArgs e)
        {
            cb_选择上级商品.Visible = lb_说明_选择上级商品.Visible = txt_拆分比例.Visible = true;
            btn_编辑上级商品.Visible = false;
        }

        private void FrmD_合并_Shown(object sender, EventArgs e)
        {
            txt_合并数量.Focus();
        }
        /// <summary>
        /// A selected value of 0 means there is no stored upper product. In that case only the
        /// unit, price and spec inputs become visible, and save_合并比例 reads them to create one.
        /// Otherwise the stored product fills the labels and those inputs are hidden.
        /// </summary>
        private void refresh_上级商品信息()
        {
            bool b = false;
            if (DataType.int_from_obj(cb_选择上级商品.SelectedValue) == 0)
            {
                b = true;
            }
            else
            {
                int li_上级商品ID = DataType.int_from_obj(cb_选择上级商品.SelectedValue);
                _oGoods_上级商品 = Parameters.biz_Goods.Query_oByID(li_上级商品ID.ToString());
                if (_oGoods_上级商品 != null)
                {
                    lb_规格_上级商品.Text = _oGoods_上级商品.规格;
                    lb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_售价_上级商品.Text = _oGoods_上级商品.零售价.ToString("F2");
                    cb_选择上级商品.SelectedValue = _oGoods_上级商品.商品ID;
                    cb_单位_上级商品.Text = _oGoods_上级商品.单位;
                    lb_换算说明_上级商品.Text = string.Format("1 {0} = {1}", _oGoods_上级商品.单位, "的数量");
                    lb_当前商品_单位.Text = _oGoods_当前商品.单位;
                }
            }
            
            // The single chained assignment shows or hides all four inputs together from b.
            cb_单位_上级商品.Visible = txt_售价_上级商品.Visible = txt_规格_上级商品.Visible = btn_编辑单位_下级商品.Visible = b;
        }
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_上级商品信息();
        }

        private void txt_合并数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }
        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the raw ratio text before the quantity is recomputed.
            lb_拆分比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }
        /// <summary>
        /// The ratio is how many of this product make one of the upper product, so the merged
        /// quantity is the entered quantity over the ratio, as the merge itself counts it: 12 / 6
        /// = 2. An empty or zero ratio leaves the result blank.
        /// </summary>
        private void Do_计算拆后数量()
        {
            decimal 比例;
            decimal 数量;
            txt_合并后数量.Text = "";
            if (txt_拆分比例.Text.Trim() == "")
            {
                return;
            }
            比例 = DataType.strToDecimal(txt_拆分比例.Text.Trim());
            if (比例 == 0.0m)
            {
                return ;
            }                       
            数量 = DataType.strToDecimal(txt_合并数量.Text.Trim());
            // Rounded to four places, and "0.####" drops trailing zeros, so 10 / 3 shows "3.3333"
            // and 12 / 6 shows "2".
            decimal de_拆后数量 = Math.Round(数量 / 比例, 4);
            txt_合并后数量.Text = de_拆后数量.ToString("0.####");
            
        }
        /// <summary>
        /// Returns an empty string on success, otherwise a message to show. If the selected parent
        /// ID has no stored product, a new parent is created first, with the current product's
        /// name and category.
        /// </summary>
        private string save_合并比例()
        {
            // A 0 or unknown ID makes the lookup return null, which leads to the creation branch
            // below.
            int li_上级商品ID = DataType.int_from_obj(cb_选择上级商品.SelectedValue);
            Parameters.o_Goods o_上级商品 = Parameters.biz_Goods.Query_oByID(li_上级商品ID.ToString());
            if (o_上级商品 == null)
            {
                o_上级商品 = new Parameters.o_Goods();
                o_上级商品.品名 = _oGoods_当前商品.品名;
                o_上级商品.单位 = cb_单位_上级商品.Text;
                o_上级商品.规格 = txt_规格_上级商品.Text;
                o_上级商品.零售价 = DataType.strToDecimal(txt_售价_上级商品.Text);
                o_上级商品.分类1ID = _oGoods_当前商品.分类1ID;
                o_上级商品.分类编号 = _oGoods_当前商品.分类编号;
                // The search code comes from the product name after full-width to half-width
                // conversion and is stored upper-cased.
                string ls_拼音码 = My_数据转换.ShuRuMa(My_数据转换.str_转换全角为半角(_oGoods_当前商品.品名));
                o_上级商品.拼音码 = ls_拼音码.ToUpper();
                int i = 0;
                // Add passes the new product's ID back through i, and the ratio row below needs
                // that ID as its upper ID.
                if (Parameters.biz_Goods.Add(o_上级商品, ref i) == false)
                {
                    return "创建上级商品发生错误！";
                }
                o_上级商品.商品ID = i;
            }
            decimal deci_比例 = DataType.strToDecimal(txt_拆分比例.Text);
            // A merge goes by the product's one ratio row as the lower product, so a row that
            // names another upper product or another ratio is replaced, and the same row is kept.
            Parameters.os_GoodsBili os_比例 = Parameters.biz_GoodsBili.Query_osByCond("where 下级ID=" + _oGoods_当前商品.商品ID.ToString());
            if (os_比例 != null)
            {
                Parameters.o_GoodsBili[] objs = os_比例.objs;
                for (int k = 0; k < objs.Length; k++)
                {
                    Parameters.o_GoodsBili o_比例 = objs[k];
                    if (o_比例.上级ID.ToString() == o_比例.下级ID.ToString())
                    {
                        return "该合并比例已经存在";
                    }
                }
                // A single row that already has this upper product and ratio counts as success
                // with nothing written.
                if (objs.Length == 1 && objs[0].上级ID == o_上级商品.商品ID && objs[0].拆分比例 == deci_比例)
                {
                    return "";
                }
                // Every old row for this lower product is deleted before the new row is added. The
                // loop stops at the first failed delete.
                foreach (Parameters.o_GoodsBili o_比例 in objs)
                {
                    if (!Parameters.biz_GoodsBili.Delete(o_比例.上级ID.ToString(), o_比例.下级ID.ToString()))
                    {
                        return "保存合并比例发生错误！";
                    }
                }
            }
            // The new row joins the upper product's ID to the current product's ID with the
            // entered ratio.
            Parameters.o_GoodsBili o_新比例 = new Parameters.o_GoodsBili();
            o_新比例.上级ID = o_上级商品.商品ID;
            o_新比例.下级ID = _oGoods_当前商品.商品ID;
            o_新比例.拆分比例 = deci_比例;
            if (Parameters.biz_GoodsBili.Add(o_新比例) == false)
            {
                return "保存合并比例发生错误！";
            }
            return "";
        }
    }
}
