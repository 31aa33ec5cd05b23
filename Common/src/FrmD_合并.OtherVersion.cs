/*
 * A dialog for merging goods, which works as the reverse of splitting: the user picks a parent
 * product that shares the child's name, enters a parent quantity, and the child's quantity and
 * details are worked out from the parent-to-child ratio stored for that pair. The fields o_上级,
 * o_拆分 and 拆分比例 and the ratio box hold the state that the handlers pass along. Validating the
 * parent combo loads o_上级 and its Validated step fills the ratio box. The 下级 Validated handler
 * stores the ratio in 拆分比例. The quantity box is checked on Validating and rebuilds o_拆分 on
 * Validated. btnOk_Click then performs the merge.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        private void init_combox()
        {
            // The name is lowercased and trimmed before the lookup, and the child's own ID is
            // passed along with it. SelectedValue later reads 商品ID from the bound rows.
            DataTable dt = CommonBiz.Get_同名商品(this.txtbx_名称.Text.ToLower().Trim(), this.o_拆分.商品ID);
            combobxEx_上级.DataSource = dt;
            combobxEx_上级.ValueMember = "商品ID";
        }
        private void init_KeyDown()
        {
            combobxEx_上级.KeyDown += new KeyEventHandler(local_KeyDown);
            this.txtBx_上级数量.KeyDown += new KeyEventHandler(local_KeyDown);
            this.txtbx_名称.KeyDown += new KeyEventHandler(local_KeyDown);
            this.txtbx_单位.KeyDown += new KeyEventHandler(local_KeyDown);
            this.txtBx_规格.KeyDown += new KeyEventHandler(local_KeyDown);
            this.txtBx_零售价.KeyDown += new KeyEventHandler(local_KeyDown);
            this.txtBx_品牌.KeyDown += new KeyEventHandler(local_KeyDown);
            this.combobxEx_分类.KeyDown += new KeyEventHandler(local_KeyDown);
        }
        /// <summary>
        /// Enter moves focus to the next control, so the form can be filled in from the keyboard
        /// alone.
        /// </summary>
        private void local_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void comBox_上级_Validating(object sender, CancelEventArgs e)
        {
            // The ratio check runs after o_上级 is loaded. It only shows a message and never sets
            // e.Cancel, so leaving the combo is not blocked.
            if (combobxEx_上级.SelectedItem == null) return;
            DataRowView item = combobxEx_上级.SelectedItem as DataRowView;
            this.o_上级 = Parameters.biz_Goods.Query_oByID(item["商品ID"].ToString());
            o_校验拆分比例();
        }
        private void combobxEx_上级_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void combobxEx_上级_Validated(object sender, EventArgs e)
        {
            set_当前商品信息();
            if (combobxEx_上级.SelectedItem != null)
            {
            	this.txtbx_名称.Focus();
            }
        }
        private void combobxEx_上级_Leave(object sender, EventArgs e)
        {
            // If no product shares the name, leaving the combo sets Cancel, which closes the form
            // when it is shown modally.
            if (combobxEx_上级.Items.Count == 0)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        private void comboBoxEx_下级_Validating(object sender, CancelEventArgs e)
        {
        }
        private void combobxEx_下级_Validated(object sender, EventArgs e)
        {
            // The parent is read from the 上级 combo. The ratio row is found by the pair (上级ID =
            // selected parent, 下级ID = the child), and its value becomes the field 拆分比例.
            DataRowView item = combobxEx_上级.SelectedItem as DataRowView;
            if (item == null) return;
            int i_上级ID = int.Parse(item["商品ID"].ToString());
            o_GoodsBili o = Parameters.biz_GoodsBili.Query_oByCond
                ("上级ID=" + i_上级ID.ToString() + " and " + "下级ID=" + this.o_拆分.商品ID.ToString());
            this.拆分比例 = o.拆分比例;
        }
        /// <summary>
        /// Shows the same pair's ratio in the ratio box. generate_拆解信息 and the ratio checks read
        /// this text whenever the field 拆分比例 is null.
        /// </summary>
        private void set_当前商品信息()
        {
            DataRowView item = combobxEx_上级.SelectedItem as DataRowView;
            if (item == null) return;
            int i_上级ID = int.Parse(item["商品ID"].ToString());
            o_GoodsBili o = Parameters.biz_GoodsBili.Query_oByCond
                ("上级ID=" + i_上级ID.ToString() + " and " + "下级ID=" + this.o_拆分.商品ID.ToString());
            txtBx_比例.Text = o.拆分比例.ToString();
        }

        private void txtBx_上级数量_Validating(object sender, CancelEventArgs e)
        {
            o_校验拆分数量();
        }
        private void txtBx_上级数量_Validated(object sender, EventArgs e)
        {
            generate_拆解信息();
        }
        /// <summary>
        /// Null until the 下级 Validated handler runs. A null value makes the lifted comparisons here
        /// false.
        /// </summary>
        private decimal? 拆分比例;
        /// <summary>
        /// Works out the child quantity from the parent quantity d. When the stored ratio is 1 or
        /// more, it multiplies: d=3 with ratio 12 gives 36. Below 1, it divides by the ratio box:
        /// d=3 with box "0.5" gives 6, and the label shows "1/0.5".
        /// </summary>
        private void generate_拆解信息()
        {
            if (combobxEx_上级.SelectedItem == null) return;
            int i_ID;
            decimal d_比例;
            if (拆分比例 == null)
            {
                d_比例 = decimal.Parse(txtBx_比例.Text);
            }
            else
            {
                d_比例 = 拆分比例.Value;
            }
            i_ID = this.o_上级.商品ID;

            decimal d = Frame.DataType.decimal_from_obj(txtBx_上级数量.Text);
            o_GoodsBili gb = Parameters.biz_GoodsBili.Query_oByCond("上级ID=" + this.o_上级.商品ID.ToString() + " and " + "下级ID=" + this.o_拆分.商品ID.ToString());
            decimal dec_下级数量 = d;
            if (gb.拆分比例 >= 1)
            {
                dec_下级数量 = d * gb.拆分比例;
            }
            else
            {
                dec_下级数量 = d / (Frame.DataType.strToDecimal(txtBx_比例.Text));
            }
            string str_s = "数量=" + d.ToString() + "\r\n" + "比例=" + ((gb.拆分比例 >= 1) ? gb.拆分比例.ToString() : ("1/" + txtBx_比例.Text))
                + "\r\n" + @"商品合并, 是拆分的逆向操作, 因此请您理解规则后, 再使用 合并 .";
            this.label.Text = str_s;
            this.o_上级.数量 = d;
            // Once the field ratio is known it takes priority, giving d_比例 × d regardless of which
            // branch was used above.
            if (拆分比例 != null)
            {
                this.o_拆分.数量 = d_比例 * this.o_上级.数量;
            }
            else
            {
                this.o_拆分.数量 = dec_下级数量;
            }
            if (txtbx_名称.Text != "")
            {
                this.o_拆分.品名 = txtbx_名称.Text;
            }
            if (txtbx_单位.Text != "")
            {
                this.o_拆分.单位 = txtbx_单位.Text;
            }
            if (txtBx_规格.Text != "")
            {
                this.o_拆分.规格 = txtBx_规格.Text;
            }
            // The price is taken from the box only when it is not empty and differs from the
            // stored one; decimal.Parse throws on non-numeric text.
            if (txtBx_零售价.Text.Trim() != "" && Frame.DataType.decimal_from_obj(txtBx_零售价.Text) != this.o_拆分.零售价)
            {
                // The new price is recorded on a price object with a note of the old and new
                // values. Only p.价格 is then copied back to the child.
                o_Price p = new o_Price();
                p.商品ID = this.o_拆分.商品ID;
                p.详情 = "零售价修改 原:" + this.o_拆分.零售价 + "- 现:" + txtBx_零售价.Text;
                p.覆盖旧价 = false;
                p.价格类型 = "零售价";
                p.价格 = decimal.Parse(txtBx_零售价.Text);
                this.o_拆分.零售价 = p.价格;
            }
            // Brand and category are always copied, so an empty box clears them. The pinyin code
            // comes from the category text after full-width characters are converted to
            // half-width.
            this.o_拆分.品牌 = txtBx_品牌.Text;
            this.o_拆分.序列号商品 = (this.是不是_序列号明细 ? 0 : 1);
            this.o_拆分.分类编号 = combobxEx_分类.Text;
            this.o_拆分.拼音码 = Frame.My_数据转换.ShuRuMa((Frame.My_数据转换.str_转换全角为半角(combobxEx_分类.Text)));
        }

        private void simpleBtn_PriceSet_Click(object sender, EventArgs e)
        {
            // Clearing the box first means the assignment always changes the text, even when the
            // box already holds the stored price.
            this.txtBx_零售价.Text = "";
            this.txtBx_零售价.Text = this.o_拆分.零售价.ToString();
        }
        private void simpleBtn_BilevelSet_Click(object sender, EventArgs e)
        {
            this.txtBx_品牌.Text = "";
            this.txtBx_品牌.Text = this.o_拆分.品牌;
        }
        
        private void o_校验拆分数量()
        {
            this.txtBx_上级数量.BackColor = Color.White;
            this.labelX_info.Visible = false;

            // With negative stock allowed, a shortfall only shows a note and Ok stays enabled;
            // otherwise Ok is disabled and focus goes back to the quantity box. While 拆分比例 is
            // null, the product is null and the comparison is false, so it counts as a shortfall.
            // Empty text reads as zero.
            if (Frame.global_Set.Allow产生负库存)
            {
                if ((Frame.DataType.decimal_from_obj(this.txtBx_上级数量.Text) *  拆分比例 >= this.o_拆分.数量))
                {
                    this.txtBx_上级数量.BackColor = Color.White;
                }
                else
                {
                    if (this.txtBx_上级数量.Text.Trim() != "" )
                    {
                        this.txtBx_上级数量.BackColor = Color.Orange;
                        this.labelX_info.Text = "数量不够没关系, 可以产生负库存.";
                        this.labelX_info.Visible = true;
                        this.txtBx_上级数量.BackColor = Color.White;
                    }
                }
            }
            else
            {
                if (Frame.DataType.decimal_from_obj(this.txtBx_上级数量.Text) * 拆分比例 >= this.o_拆分.数量)
                {
                    this.txtBx_上级数量.BackColor = Color.White;
                }
                else
                {
                    this.txtBx_上级数量.Focus();
                    this.txtBx_上级数量.SelectAll();
                    this.btnOk.Enabled = false;
                    return;
                }
            }
            this.btnOk.Enabled = true;
        }
        private void o_校验拆分比例()
        {
            // decimal.Parse throws when the ratio box is empty or not a number. A ratio of zero or
            // less only shows a note and does not block.
            if (decimal.Parse(txtBx_比例.Text) <= 0)
            {
                this.labelX_info.Text = "不可有小于 0 的比例!";
                this.labelX_info.Visible = true;
                return;
            }
        }
        private void rbtn_选择是_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons keep the shelf-life combo in step: 是 selects index 1 and 否
            // selects index 0.
            this.cmbx_保质期管理.SelectedIndex = (this.rbtn_选择是.Checked ? 1 : 0);
        }
        private void rbtn_选择否_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbx_保质期管理.SelectedIndex = (this.rbtn_选择否.Checked ? 0 : 1);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Answering No cancels and closes the whole dialog, not just the prompt.
            if (MessageBox.Show("确认合并吗?    可以通过库存》拆分合并查询 , 查询本商品的下级!", "确认合并", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Work continues only when the stored ratio is known and is at least 1. When it is
            // null or below 1, nothing more happens after the confirmation and the dialog stays
            // open.
            if (this.拆分比例 >= 1)
            {
                if (combobxEx_上级.SelectedItem == null) return;
                int i_ID;
                decimal d_比例;
                if (拆分比例 == null)
                {
                    d_比例 = decimal.Parse(txtBx_比例.Text);
                }
                else
                {
                    d_比例 = 拆分比例.Value;
                }
                i_ID = this.o_上级.商品ID;

                decimal d = Frame.DataType.decimal_from_obj(txtBx_上级数量.Text);
                o_GoodsBili gb = Parameters.biz_GoodsBili.Query_oByCond("上级ID=" + this.o_上级.商品ID.ToString() + " and " + "下级ID=" + this.o_拆分.商品ID.ToString());
                decimal dec_下级数量 = d;
                if (gb.拆分比例 >= 1)
                {
                    dec_下级数量 = d * gb.拆分比例;
                }
                else
                {
                    dec_下级数量 = d / (拆分比例.Value);
                }
                if (拆分比例 != null)
                {
                    // Uses o_上级.数量, which generate_拆解信息 set when the quantity box was validated.
                    this.o_拆分.数量 = d_比例 * this.o_上级.数量;
                }
                else
                {
                    this.o_拆分.数量 = dec_下级数量;
                }
                // The merge gets the selected parent ID, the child ID, the ratio and -1. It
                // returns an empty string on success. A shortfall message is not shown, and the
                // dialog closes with OK either way.
                string ret = Parameters.KuCun.拆分合并加工.Do_商品合并(int.Parse(combobxEx_上级.SelectedValue.ToString()), this.o_拆分.商品ID, d_比例, -1);
                if (ret != "" && ret != "数量不足，无法加工!")
                {
                    MessageBox.Show(ret);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
        }
        /// <summary>
        /// Builds o_拆分 from the form and then copies its non-empty fields onto o_下级 before adding
        /// it.
        /// </summary>
        private void 保存_下级商品(object sender, EventArgs e)
        {
            this.o_拆分 = get_o_拆分();
            // get_o_拆分 returns null when the ratio box reads as zero, and then the save is
            // abandoned.
            if (this.o_拆分 == null)
            {
                MessageBox.Show("必须录入商品比例, 本次取消.");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            if (txtBx_品牌.Text != "")
            {
                this.o_下级.品牌 = txtBx_品牌.Text;
            }
            if (txtBx_零售价.Text != "")
            {
                this.o_下级.零售价 = decimal.Parse(txtBx_零售价.Text);
            }
            if (txtbx_名称.Text != "")
            {
                this.o_下级.品名 = txtbx_名称.Text;
            }
            if (this.rbtn_选择是.Checked == true)
            {
                o_下级.启用序列号 = 1;
            }
            else
            {
                o_下级.启用序列号 = 0;
            }
            o_下级.分类编号 = this.combobxEx_分类.Text;
            o_下级.拼音码 = Frame.My_数据转换.ShuRuMa(Frame.My_数据转换.str_转换全角为半角(this.combobxEx_分类.Text));
            o_下级.拼音码 = "";
            // Do_Add returns error text. Any text stops the save before the price rows are
            // written.
            string ret = Parameters.Goods.Do_Add(o_下级);
            if (ret != "")
            {
                MessageBox.Show(ret);
                return;
            }
            if (遍历等级表.Count > 0)
            {
                for (int n = 0; n < 遍历等级表.Count; n++)
                {
                    // Each price is formatted with the invariant culture, so the decimal separator
                    // in the SQL text is always a dot, whatever the machine's locale.
                    Parameters.DataBase.our_sqlHelper.ExecuteSql("insert into tb_Price(商品ID,价格) values(" + o_下级.商品ID + "," + Frame.DataType.decimal_from_obj(遍历等级表[n]["价格"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
                }
            }
        }
        private o_Goods get_o_拆分()
        {
            // Empty text reads as zero here, so an empty ratio box also yields null.
            if (Frame.DataType.decimal_from_obj(txtBx_比例.Text) == 0) return null;
            o_Goods og = new o_Goods();
            // The ID comes from o_下级, while every other field comes from the trimmed text boxes.
            og.商品ID = this.o_下级.商品ID;
            og.品名 = txtbx_名称.Text.Trim();
            og.单位 = txtbx_单位.Text.Trim();
            og.规格 = txtBx_规格.Text.Trim();
            og.零售价 = (Frame.DataType.decimal_from_obj(txtBx_零售价.Text.Trim()));
            og.品牌 = (txtBx_品牌.Text.Trim());
            og.分类编号 = combobxEx_分类.Text;
            og.拼音码 = Frame.My_数据转换.ShuRuMa(Frame.My_数据转换.str_转换全角为半角(og.分类编号));
            return og;
        }
    }
}
