/*
 * Loads, checks and saves the links between this goods item and a larger-unit (上级) or smaller-unit
 * (下级) item on the 设置多单位 tab. Each link is a biz_GoodsBili row that joins a 上级ID to a 下级ID with a
 * 拆分比例. Init_多单位分页显示 fills the upper and lower panels from stored rows and keeps those rows in
 * _oGoodsBili_上级 and _oGoodsBili_下级. save_多单位设置 reads the same two fields to decide whether
 * unticking a side is allowed. check_多单位_保存条件 validates the ticked sides against the ratio boxes,
 * the combo selections and the existing rows.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init_多单位分页显示(o_Goods oGoods)
        {
            // Only a stored goods (修改, 查看) shows its existing links; other operation types
            // leave the tab untouched.
            if ((this._strOperatorType != "修改") && (this._strOperatorType != "查看"))
            {
                return;
            }
            // The goods information display refreshes even when oGoods is null. The link lookups
            // below need a non-null goods.
            this.refresh_多单位分页_商品信息显示();
            if (oGoods == null)
            {
                return;
            }
            // This flag is true while the checkboxes, combos and boxes below are set from stored
            // data, and false again once both panels are filled.
            this._is_正在初始化多单位显示 = true;

            // A row whose 下级ID is this goods names its upper item. Query_oByCond returns one row,
            // and a null result leaves the upper panel as the tab already shows it.
            this._oGoodsBili_上级 = biz_GoodsBili.Query_oByCond("where 下级ID=" + oGoods.商品ID);
            if (this._oGoodsBili_上级 != null)
            {
                this.chk_设置上级商品.Checked = true;
                // The list is rebuilt before SelectedValue is assigned, so the stored 上级ID can
                // match an entry in it.
                this.refresh_上级品名列表(oGoods.品名, oGoods.商品ID);
                this.cb_选择上级商品.SelectedValue = this._oGoodsBili_上级.上级ID;
                int num = this._oGoodsBili_上级.上级ID;
                o_Goods goods = biz_Goods.Query_oByID(num.ToString());
                if (goods != null)
                {
                    this.lb_规格_上级商品.Text = goods.规格;
                    this.lb_单位_上级商品.Text = goods.单位;
                    // The "f4" format gives four decimals, so a price of 12.5 shows as "12.5000".
                    // The ratio box below uses the same format.
                    this.lb_售价_上级商品.Text = goods.零售价.ToString("f4");
                    this.lb_换算说明_上级商品.Text = "[换算说明前缀]" + goods.单位 + "[换算说明后缀]";
                    this.txt_换算比例_上级商品.Text = this._oGoodsBili_上级.拆分比例.ToString("f4");
                    this.cb_单位_上级商品.Text = goods.单位;
                }
                // These controls are disabled whenever a link row exists, even when the linked
                // goods itself was not found.
                this.cb_单位_上级商品.Enabled = this.txt_规格_上级商品.Enabled = this.txt_售价_上级商品.Enabled = this.btn_编辑单位_上级商品.Enabled = false;
            }

            // This mirrors the upper lookup: a row whose 上级ID is this goods names its lower item.
            this._oGoodsBili_下级 = biz_GoodsBili.Query_oByCond("where 上级ID=" + oGoods.商品ID.ToString());
            if (this._oGoodsBili_下级 != null)
            {
                this.chk_设置下级商品.Checked = true;
                this.refresh_下级品名列表(oGoods.品名, oGoods.商品ID);
                this.cb_选择下级商品.SelectedValue = this._oGoodsBili_下级.下级ID;
                int num2 = this._oGoodsBili_下级.下级ID;
                o_Goods goods2 = biz_Goods.Query_oByID(num2.ToString());
                if (goods2 != null)
                {
                    this.lb_规格_下级商品.Text = goods2.规格;
                    this.lb_单位_下级商品.Text = goods2.单位;
                    this.lb_售价_下级商品.Text = goods2.零售价.ToString("f4");
                    this.lb_换算说明_下级商品.Text = "[换算说明前缀]" + goods2.单位 + "[换算说明后缀]";
                    this.txt_换算比例_下级商品.Text = this._oGoodsBili_下级.拆分比例.ToString("f4");
                    this.cb_单位_下级商品.Text = goods2.单位;
                }
                this.cb_单位_下级商品.Enabled = this.txt_规格_下级商品.Enabled = this.txt_售价_下级商品.Enabled = this.btn_编辑单位_下级商品.Enabled = false;
            }
            this._is_正在初始化多单位显示 = false;
        }

        /// <summary>
        /// Returns false at the first rule that fails, after showing a message and, for most rules,
        /// moving focus to the control involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool check_多单位_保存条件()
        {
            if (this.chk_设置上级商品.Checked)
            {
                // An empty box, or a value that is zero or less, refuses the save. For example,
                // "0" and "-2" are refused, while "0.5" passes.
                if ((this.txt_换算比例_上级商品.Text.Trim() == "") || (decimal.Compare(DataType.strToDecimal(this.txt_换算比例_上级商品.Text), decimal.Zero) <= 0))
                {
                    MessageBox.Show("[换算比例提示]");
                    this.txt_换算比例_上级商品.Focus();
                    return false;
                }
                int num = DataType.int_from_obj(this.cb_选择上级商品.SelectedValue);
                int num2 = DataType.int_from_obj(this.cb_选择下级商品.SelectedValue);
                // Inside this branch the checkbox test is true only when both sides are ticked.
                // The save is then refused if both combos hold the same positive ID, such as 7 and
                // 7.
                if ((this.chk_设置上级商品.Checked == this.chk_设置下级商品.Checked) && (num > 0) && (num == num2))
                {
                    MessageBox.Show("[上下级商品相同提示]");
                    return false;
                }
                if (num > 0)
                {
                    // 上级ID is the larger-unit side of a link, so an existing row here means the
                    // chosen upper item already has a smaller unit. For a new goods (新增, 复制) any
                    // such row refuses; for a stored goods only rows whose 下级ID is not the
                    // current goods refuse.
                    os_GoodsBili bili = biz_GoodsBili.Query_osByCond("where 上级ID=" + num.ToString());
                    if (bili != null)
                    {
                        if ((this._strOperatorType == "新增") || (this._strOperatorType == "复制"))
                        {
                            MessageBox.Show("[上级商品已设置提示]");
                            this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                            this.cb_选择上级商品.Focus();
                            return false;
                        }
                        foreach (o_GoodsBili bili2 in bili.objs)
                        {
                            if (bili2.下级ID != this._oGoods.商品ID)
                            {
                                MessageBox.Show("[上级商品已设置提示]");
                                this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                                this.cb_选择上级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            // The lower side keeps the same rules as the upper side. The only difference is that
            // the existing-row lookup uses 下级ID.
            if (this.chk_设置下级商品.Checked)
            {
                if ((this.txt_换算比例_下级商品.Text.Trim() == "") || (decimal.Compare(DataType.strToDecimal(this.txt_换算比例_下级商品.Text), decimal.Zero) <= 0))
                {
                    MessageBox.Show("[换算比例提示]");
                    this.txt_换算比例_下级商品.Focus();
                    return false;
                }
                int num3 = DataType.int_from_obj(this.cb_选择上级商品.SelectedValue);
                int num4 = DataType.int_from_obj(this.cb_选择下级商品.SelectedValue);
                // With only the lower side ticked the checkboxes differ, so this same-item test is
                // passed over.
                if ((this.chk_设置上级商品.Checked == this.chk_设置下级商品.Checked) && (num3 > 0) && (num3 == num4))
                {
                    MessageBox.Show("[上下级商品相同提示]");
                    return false;
                }
                if (num4 > 0)
                {
                    // Mirror of the upper check: an existing row with the chosen lower item as
                    // 下级ID refuses, except, for a stored goods, rows whose 上级ID is the current
                    // goods.
                    os_GoodsBili bili3 = biz_GoodsBili.Query_osByCond("where 下级ID=" + num4.ToString());
                    if (bili3 != null)
                    {
                        if ((this._strOperatorType == "新增") || (this._strOperatorType == "复制"))
                        {
                            MessageBox.Show("[下级商品已设置提示]");
                            this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                            this.cb_选择下级商品.Focus();
                            return false;
                        }
                        foreach (o_GoodsBili bili4 in bili3.objs)
                        {
                            if (bili4.上级ID != this._oGoods.商品ID)
                            {
                                MessageBox.Show("[下级商品已设置提示]");
                                this.tabControl1.SelectedTab = this.tabItem_设置多单位;
                                this.cb_选择下级商品.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            // Once the link rules pass, the result depends only on the duplicate-name check of
            // unit and specification, which receives both tick states.
            return this.isOk_单位规格_重名检查(this.chk_设置上级商品.Checked, this.chk_设置下级商品.Checked);
        }

        /// <summary>
        /// Returns false if a link may not be removed, or if either save method reports failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool save_多单位设置(int int_商品ID, string str_品名)
        {
            // An existing link whose 上级ID and 下级ID differ cannot be removed by unticking;
            // saving stops and the message shows its 上级ID.
            if (!this.chk_设置上级商品.Checked && (this._oGoodsBili_上级 != null))
            {
                int num2 = this._oGoodsBili_上级.上级ID;
                int num3 = this._oGoodsBili_上级.下级ID;
                // Comparing the IDs as strings gives the same result as comparing them as
                // integers. For example, a loaded row with 上级ID 5 and 下级ID 8 stops the save and
                // shows 5.
                if (num2.ToString() != num3.ToString())
                {
                    MessageBox.Show("[取消上级商品提示]" + this._oGoodsBili_上级.上级ID.ToString());
                    return false;
                }
            }
            if (!this.chk_设置下级商品.Checked && (this._oGoodsBili_下级 != null))
            {
                int num = this._oGoodsBili_下级.上级ID;
                int num4 = this._oGoodsBili_下级.下级ID;
                if (num.ToString() != num4.ToString())
                {
                    // The message appends the stored row's 上级ID, not its 下级ID.
                    MessageBox.Show("[取消下级商品提示]" + this._oGoodsBili_下级.上级ID.ToString());
                    return false;
                }
            }
            // The upper side is saved before the lower side. A failed upper save skips the lower
            // one, but a failed lower save comes after the upper save has already run.
            if (this.chk_设置上级商品.Checked && !this.save_上级商品拆分比例())
            {
                return false;
            }
            if (this.chk_设置下级商品.Checked && !this.save_下级商品拆分比例())
            {
                return false;
            }
            return true;
        }
    }
}
