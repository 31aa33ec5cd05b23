/*
 * Checks the multi-unit setup of the goods being edited and saves the links between it and the
 * goods with its larger and smaller units. Save code should first call isOk_单位规格_重名检查, which
 * compares unit and specification texts with those shown for the linked goods and asks the user
 * whether to continue. The two save methods then look up the selected linked goods or create it,
 * and store one split-ratio record through biz_GoodsBili. The refresh methods fill the multi-unit
 * tab's labels and the two linked-goods combo boxes from the form's current fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Returns true when no name clash is found or the user still clicks OK, and false when the
        /// user cancels. Texts are compared after Trim and ToUpper, so " 500ml " and "500ML" count
        /// as the same name. A clash is only reported when the label being compared against is not
        /// empty.
        /// </summary>
        private bool isOk_单位规格_重名检查(bool is_检查上级, bool is_检查下级)
        {
            // 判断单位规格 是否重名
            string str_上级合并字符串 = "";
            string str_下级合并字符串 = "";
            string str_上下级合并字符串 = "";

            //处理检查上级商品
            if (is_检查上级)
            {
                // Example: txt_规格 holding "500ml" against a larger-unit label "500ML " matches
                // here. Because the label is non-empty, "规格重名；" is added.
                if (this.txt_规格.Text.Trim().ToUpper() == this.lb_规格_上级商品.Text.Trim().ToUpper())
                {
                    if (this.lb_规格_上级商品.Text.Trim() != "")
                    {
                        str_上级合并字符串 += "规格重名；";
                    }
                }
                if (this.cb_单位.Text.Trim().ToUpper() == this.lb_单位_上级商品.Text.Trim().ToUpper())
                {
                    if (this.lb_单位_上级商品.Text.Trim() != "")
                    {
                        str_上级合并字符串 += "单位重名；";
                    }
                }
            }

            //处理检查下级商品
            if (is_检查下级)
            {
                if (this.txt_规格.Text.Trim().ToUpper() == this.lb_规格_下级商品.Text.Trim().ToUpper())
                {
                    if (this.lb_规格_下级商品.Text.Trim() != "")
                    {
                        str_下级合并字符串 += "规格重名；";
                    }
                }
                if (this.cb_单位.Text.Trim().ToUpper() == this.lb_单位_下级商品.Text.Trim().ToUpper())
                {
                    if (this.lb_单位_下级商品.Text.Trim() != "")
                    {
                        str_下级合并字符串 += "单位重名；";
                    }
                }
            }

            //处理检查上下级商品之间
            if (is_检查下级 == is_检查上级)
            {
                // Runs when both flags are equal, which means both true or both false. It compares
                // the larger-unit and smaller-unit labels with each other rather than with this
                // goods.
                if (this.lb_规格_上级商品.Text.Trim().ToUpper() == this.lb_规格_下级商品.Text.Trim().ToUpper())
                {
                    if (this.lb_规格_下级商品.Text.Trim() != "")
                    {
                        str_上下级合并字符串 += "规格重名；";
                    }
                }
                if (this.lb_单位_上级商品.Text.Trim().ToUpper() == this.lb_单位_下级商品.Text.Trim().ToUpper())
                {
                    if (this.lb_单位_下级商品.Text.Trim() != "")
                    {
                        str_上下级合并字符串 += "单位重名；";
                    }
                }
            }

            // Each non-empty group becomes one line of the prompt. A clash with both linked goods
            // therefore yields two "多单位商品：" lines.
            string str_提示 = "";
            if (str_上级合并字符串 != "")
            {
                str_提示 = str_提示 + "多单位商品：" + str_上级合并字符串 + "\r\n";
            }
            if (str_下级合并字符串 != "")
            {
                str_提示 = str_提示 + "多单位商品：" + str_下级合并字符串 + "\r\n";
            }
            if (str_上下级合并字符串 != "")
            {
                str_提示 = str_提示 + "上下级商品之间：" + str_上下级合并字符串 + "\r\n";
            }

            if (str_提示 != "")
            {
                if (MessageBox.Show(str_提示 + "是否继续保存？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    // Switches back to the multi-unit tab so the user can correct the clashing
                    // value before saving again.
                    this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The chosen item becomes the larger unit and this item the smaller one. If no item exists
        /// under the selected ID, one is created. It copies name, pinyin code, category and remark
        /// from this item, and takes unit, specification and price from the larger-unit fields.
        /// </summary>
        private bool save_上级商品拆分比例()
        {
            // Receives the ID from biz_Goods.Add when a new larger-unit goods has to be created.
            int int_新增记录ID = 0;
            o_Goods _o_Goods = null;

            //套用已有的上级商品信息
            int int_上级商品ID = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);
            // The ID comes from the combo box's SelectedValue. Convert.ToInt32 turns a null
            // selection into 0.
            _o_Goods = Parameters.biz_Goods.Query_oByID(int_上级商品ID.ToString());

            if (_o_Goods == null)
            {
                //直接新增拆分的上级商品信息
                _o_Goods = new o_Goods();
                _o_Goods.品名 = this._oGoods.品名;
                _o_Goods.拼音码 = this._oGoods.拼音码;
                _o_Goods.单位 = this.cb_单位_上级商品.Text;
                _o_Goods.规格 = this.txt_规格_上级商品.Text;
                // decimal.Parse throws if the price box does not hold a valid number. That happens
                // before anything is written.
                _o_Goods.零售价 = decimal.Parse(this.txt_售价_上级商品.Text);
                _o_Goods.分类1ID = this._oGoods.分类1ID;
                _o_Goods.分类编号 = this._oGoods.分类编号;
                _o_Goods.商品备注 = this._oGoods.商品备注;

                int_新增记录ID = 0;
                if (Parameters.biz_Goods.Add(_o_Goods, ref int_新增记录ID))
                {
                    _o_Goods.商品ID = int_新增记录ID;
                }
                else
                {
                    MessageBox.Show("新增上级商品失败！");
                    return false;
                }
            }

            // Finds the ratio where this item is the smaller unit. The same upper item and ratio
            // leave it as it is; any other one is replaced, as a goods has one upper ratio.
            decimal deci_比例 = decimal.Parse(this.txt_换算比例_上级商品.Text);
            // Overwrites the field with the stored record, or with null when none exists. The
            // field ends up holding whatever ratio was saved last.
            this._oGoodsBili_上级 = Parameters.biz_GoodsBili.Query_oByCond("where 下级ID=" + this._oGoods.商品ID);
            if (this._oGoodsBili_上级 != null)
            {
                // Example: the stored record is 上级ID=5 with ratio 12, goods 5 is selected and the
                // box reads "12". Nothing is written and the method returns true. If the box reads
                // "10", the old record is deleted and a new 5/this/10 record is added.
                if (this._oGoodsBili_上级.上级ID == _o_Goods.商品ID && this._oGoodsBili_上级.拆分比例 == deci_比例)
                {
                    return true;
                }
                // The record is deleted by its pair of IDs before a new one is added. The
                // upper/lower pair is therefore replaced, not updated in place.
                if (!Parameters.biz_GoodsBili.Delete(this._oGoodsBili_上级.上级ID.ToString(), this._oGoodsBili_上级.下级ID.ToString()))
                {
                    MessageBox.Show("保存上级商品拆分比例失败！");
                    return false;
                }
            }

            //新作一个 这条记录 的 拆分记录的 新增记录
            this._oGoodsBili_上级 = new o_GoodsBili();
            // This goods is always the lower side of the record, and the selected or newly created
            // goods is the upper side.
            this._oGoodsBili_上级.上级ID = _o_Goods.商品ID;
            this._oGoodsBili_上级.下级ID = this._oGoods.商品ID;
            this._oGoodsBili_上级.拆分比例 = deci_比例;

            //保存过去
            if (Parameters.biz_GoodsBili.Add(this._oGoodsBili_上级) == false)
            {
                MessageBox.Show("保存上级商品拆分比例失败！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors save_上级商品拆分比例 with the roles swapped. It uses the smaller-unit controls and the
        /// record in which this goods is the larger unit. It returns false after showing a message
        /// if creating the goods, deleting the old ratio or adding the new one fails.
        /// </summary>
        private bool save_下级商品拆分比例()
        {
            int int_新增记录ID = 0;
            o_Goods _o_Goods = null;

            //套用已有的下级商品信息
            int int_下级商品ID = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);
            _o_Goods = Parameters.biz_Goods.Query_oByID(int_下级商品ID.ToString());

            if (_o_Goods == null)
            {
                //直接新增拆分的下级商品信息
                _o_Goods = new o_Goods();
                _o_Goods.品名 = this._oGoods.品名;
                _o_Goods.拼音码 = this._oGoods.拼音码;
                _o_Goods.分类1ID = this._oGoods.分类1ID;
                _o_Goods.分类编号 = this._oGoods.分类编号;
                _o_Goods.单位 = this.cb_单位_下级商品.Text;
                _o_Goods.规格 = this.txt_规格_下级商品.Text;
                _o_Goods.零售价 = decimal.Parse(this.txt_售价_下级商品.Text);
                _o_Goods.商品备注 = this._oGoods.商品备注;

                int_新增记录ID = 0;
                if (Parameters.biz_Goods.Add(_o_Goods, ref int_新增记录ID))
                {
                    _o_Goods.商品ID = int_新增记录ID;
                }
                else
                {
                    MessageBox.Show("新增下级商品失败！");
                    return false;
                }
            }

            // Finds the ratio where this item is the larger unit; the same lower item and ratio
            // leave it as it is, any other one is replaced.
            decimal deci_比例 = decimal.Parse(this.txt_换算比例_下级商品.Text);
            // Looks up by 上级ID, so it finds the ratio in which this goods is the larger unit.
            this._oGoodsBili_下级 = Parameters.biz_GoodsBili.Query_oByCond("where 上级ID=" + this._oGoods.商品ID);
            if (this._oGoodsBili_下级 != null)
            {
                // An unchanged lower goods and ratio returns true without touching the stored
                // record.
                if (this._oGoodsBili_下级.下级ID == _o_Goods.商品ID && this._oGoodsBili_下级.拆分比例 == deci_比例)
                {
                    return true;
                }
                if (!Parameters.biz_GoodsBili.Delete(this._oGoodsBili_下级.上级ID.ToString(), this._oGoodsBili_下级.下级ID.ToString()))
                {
                    MessageBox.Show("保存下级商品拆分比例失败！");
                    return false;
                }
            }

            //新作一个 这条记录 的 拆分记录的 新增记录
            this._oGoodsBili_下级 = new o_GoodsBili();
            // Here this goods is the upper side and the selected or new goods is the lower side,
            // the reverse of the larger-unit save.
            this._oGoodsBili_下级.上级ID = this._oGoods.商品ID;
            this._oGoodsBili_下级.下级ID = _o_Goods.商品ID;
            this._oGoodsBili_下级.拆分比例 = deci_比例;

            //保存过去
            if (Parameters.biz_GoodsBili.Add(this._oGoodsBili_下级) == false)
            {
                MessageBox.Show("保存下级商品拆分比例失败！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the main tab's name, specification, unit and retail price into the multi-unit
        /// tab's display controls for this goods.
        /// </summary>
        private void refresh_多单位分页_商品信息显示()
        {
            this.lb_品名_当前商品.Text = this.txt_品名.Text;
            this.lb_规格_当前商品.Text = this.txt_规格.Text;
            // The chained assignment puts the unit text into both the label and txt_单位2_当前商品.
            this.lb_单位_当前商品.Text = this.txt_单位2_当前商品.Text = this.cb_单位.Text;
            this.lb_售价_当前商品.Text = this.txt_零售价.Text;
        }

        /// <summary>
        /// Rebinds the larger-unit combo box to the goods returned by CommonBiz.Get_同名商品 and keeps
        /// the user's earlier choice where possible.
        /// </summary>
        private void refresh_上级品名列表(string str_品名,int int_商品ID)
        {
            // The previous selection is read before DataSource is replaced, because rebinding
            // changes SelectedValue.
            int int_原选中值 = Convert.ToInt32(this.cb_选择上级商品.SelectedValue);

            Parameters.o_Goods[] _obj_对象组 = CommonBiz.Get_同名商品(str_品名, int_商品ID);
            // The binding uses a new array holding the same goods references, not the array that
            // was returned.
            Parameters.o_Goods[] _o_对象组_上级商品 = new Parameters.o_Goods[_obj_对象组.Length];
            _obj_对象组.CopyTo(_o_对象组_上级商品, 0);

            this.cb_选择上级商品.DataSource = _o_对象组_上级商品;
            this.cb_选择上级商品.DisplayMember = "品名";
            this.cb_选择上级商品.ValueMember = "商品ID";

            // With no earlier selection (0 or less), the last item is chosen. An empty list gives
            // index -1, which leaves nothing selected.
            if (int_原选中值 <= 0)
            {
                this.cb_选择上级商品.SelectedIndex = this.cb_选择上级商品.Items.Count - 1;
            }
            else
            {
                this.cb_选择上级商品.SelectedValue = int_原选中值;
            }
        }

        /// <summary>
        /// Resets int_递归循环次数 to 0 and then starts Do_递归更新_上级商品品名. Each top-level call therefore
        /// begins with a fresh count in that shared field.
        /// </summary>
        private string Update_上级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            int_递归循环次数 = 0;
            return Do_递归更新_上级商品品名(int_当前商品ID, str_当前商品品名);
        }

        /// <summary>
        /// Same rebinding as refresh_上级品名列表, applied to the smaller-unit combo box.
        /// </summary>
        private void refresh_下级品名列表(string str_品名, int int_商品ID)
        {
            int int_原选中值 = Convert.ToInt32(this.cb_选择下级商品.SelectedValue);

            Parameters.o_Goods[] _obj_对象组 = CommonBiz.Get_同名商品(str_品名, int_商品ID);
            Parameters.o_Goods[] _o_对象组_下级商品 = new Parameters.o_Goods[_obj_对象组.Length];
            _obj_对象组.CopyTo(_o_对象组_下级商品, 0);

            this.cb_选择下级商品.DataSource = _o_对象组_下级商品;
            this.cb_选择下级商品.DisplayMember = "品名";
            this.cb_选择下级商品.ValueMember = "商品ID";

            // As with the larger-unit list, an earlier value of 0 or less selects the last item,
            // and otherwise the earlier value is restored.
            if (int_原选中值 <= 0)
            {
                this.cb_选择下级商品.SelectedIndex = this.cb_选择下级商品.Items.Count - 1;
            }
            else
            {
                this.cb_选择下级商品.SelectedValue = int_原选中值;
            }
        }
    }
}
