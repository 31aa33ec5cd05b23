/*
 * Loads the stored system settings into a tabbed settings dialog and adjusts which controls can be
 * used. When the form loads, FrmSystemSet_Load first hides or disables controls based on whether
 * the database is Access and whether the running edition is the simplified one. It then copies
 * each value from the shared global_Set into its matching checkbox, combo box, text box or integer
 * input. The automatic barcode options are handled by init_商品条码, which reads a rule dictionary
 * from Biz_Goods条码规则.get_商品规则, fills the date and digit-count combo boxes and selects the entries
 * that match the stored rule. Settings flow one way here, from global_Set into the controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Common;
using Frame;
using Parameters;
namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_CompanyName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_积分小数位数;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_功能设置;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_打印设置;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_销售表格格式;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_POS销售表格格式;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_标题2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_销售票打印;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表脚注1;
        private System.Windows.Forms.CheckBox chk_必须审核后才能打印;
        private System.Windows.Forms.Label label15;
        private DevComponents.Editors.IntegerInput int_几天后清空0库存;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chk_销售默认价格为历史价;
        private System.Windows.Forms.CheckBox chk_特价商品也计算会员积分;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private Common.MyComboBox cb_入库价格输入方式;
        private DevComponents.DotNetBar.ButtonX btn_选备份路径;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备份路径;
        private System.Windows.Forms.CheckBox chk_高级设置;
        private System.Windows.Forms.Panel panel_No精简版1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.CheckBox chk_强制刷卡选顾客;
        private System.Windows.Forms.CheckBox chk_使用商品属性;
        private System.Windows.Forms.CheckBox chk_启用双单位;
        private System.Windows.Forms.CheckBox chk_启用多条码功能;
        private System.Windows.Forms.CheckBox chk_自动计算主单位数量;
        private DevComponents.DotNetBar.TabItem tabItem_高级设置;
        private System.Windows.Forms.CheckBox chk_动画线;
        private DevComponents.Editors.IntegerInput txt_条码识别_字符长度;
        private DevComponents.Editors.IntegerInput txt_条码识别_开始位;
        private System.Windows.Forms.CheckBox chk_启用条码识别部分匹配;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chk_允许销售选择价格;
        private System.Windows.Forms.CheckBox chk_入库窗口禁止修改成本价;
        private System.Windows.Forms.CheckBox chk_连锁模式;
        private System.Windows.Forms.Label lb_连锁模式;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lb_说明_允许销售选择价格;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chk_允许销售产生负库存;
        private System.Windows.Forms.Label label35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_售价方案;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_折扣规则;
        private System.Windows.Forms.Label lb_说明_折扣规则;
        private System.Windows.Forms.Label label27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_成本核算方式;
        private System.Windows.Forms.CheckBox chk_有效期;
        private System.Windows.Forms.Label label16;
        private Common.MyComboBox cb_仓库;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pl_网络版;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.LinkLabel lb_关于售价;
        private System.Windows.Forms.CheckBox chk_数据库备份路径;
        private System.Windows.Forms.CheckBox chk_启用供应商区分库存;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_每日一报手机号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_销售设置;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_固定文字;
        private Common.MyComboBox cb_数字位数;
        private System.Windows.Forms.CheckBox chk_日期文字;
        private System.Windows.Forms.CheckBox chk_固定数字或字母;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cb_商品自动生成条码;
        private System.Windows.Forms.CheckBox chk_显示虚拟库存;
        private Common.MyComboBox cb_显示虚拟库存方式;
        /// <summary>
        /// ci_减去订单, ci_减去草稿单 and ci_减去订单和草稿单 are assigned by reference as the SelectedItem of
        /// cb_显示虚拟库存方式 during load, so the combo box must hold these exact item instances for the
        /// selection to take effect.
        /// </summary>
        private DevComponents.Editors.ComboItem ci_减去订单;
        private DevComponents.Editors.ComboItem ci_减去草稿单;
        private DevComponents.Editors.ComboItem ci_减去订单和草稿单;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel lb_关于连锁模式;
        private System.Windows.Forms.CheckBox chk_启用条码包含功能;
        private System.Windows.Forms.Label label40;
        private DevComponents.Editors.IntegerInput int_积分折现;
        private System.Windows.Forms.CheckBox chk_启用顾客积分自定义;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.ButtonX btn_忙状态清除;
        private System.Windows.Forms.Label label42;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入到;
        private System.Windows.Forms.Label label43;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_四舍五入规则;
        private DevComponents.Editors.ComboItem 不用取整;
        private System.Windows.Forms.CheckBox chk_启用网店功能;
        /// <summary>
        /// Unlike int_积分折现, which receives a numeric Value, this input is filled through its Text
        /// property from JiFen_JinE.ToString(), so the displayed value depends on the input parsing
        /// that text.
        /// </summary>
        private DevComponents.Editors.IntegerInput int_积分金额;
        private System.Windows.Forms.CheckBox chk_找零自动变成预收款;
        private System.Windows.Forms.Label label30;
        private DevComponents.Editors.IntegerInput txt_允许退货天数;
        private System.Windows.Forms.Label label44;
        private DevComponents.Editors.IntegerInput txt_商品近效期;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox chk_is_显示期初建账页;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chk_检测数值过大的错误;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label31;

        public FrmSystemSet()
        {
            // Creates every control field declared above. FrmSystemSet_Load reads and writes these
            // fields, so this call must run before the form loads.
            InitializeComponent();
        }

        /// <summary>
        /// Runs in two stages: controls are first hidden or disabled by database type and edition,
        /// then every setting is copied from global_Set. Because disabling happens first, disabled
        /// controls still show their stored values, but read-only.
        /// </summary>
        private void FrmSystemSet_Load(object sender, EventArgs e)
        {
            #region 状态初始化

            //目前只有当数据库是Access的时候去掉以下控件
            if (Frame.global_Set.isAccessDatabase)
            {
                // With an Access database, the busy-state clear button and the network panel are
                // hidden. The warehouse and chain-mode values further down are also not loaded in
                // this case.
                btn_忙状态清除.Visible = false;
                pl_网络版.Visible = false;
            }

            #region 精简版功能隐藏

            // The simplified edition disables the negative-stock, advanced panel, partial barcode
            // match and virtual stock controls. Their Checked and Value properties are still set
            // later from global_Set.
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.精简版)
            {
                chk_允许销售产生负库存.Enabled = false;
                panel_No精简版1.Enabled = false;
                txt_条码识别_字符长度.Enabled = false;
                txt_条码识别_开始位.Enabled = false;
                chk_启用条码识别部分匹配.Enabled = false;
                cb_显示虚拟库存方式.Enabled = false;
                chk_显示虚拟库存.Enabled = false;
            }
            #endregion

            #endregion

            #region 数据绑定
            int_积分金额.Text = global_Set.JiFen_JinE.ToString();
            int_积分折现.Value = global_Set.JiFen_ZheXian;
            // The stored JiFen_XiaoShu is used directly as an item index, so it must be a valid
            // position in the combo box's item list.
            cb_积分小数位数.SelectedIndex = global_Set.JiFen_XiaoShu;
            chk_特价商品也计算会员积分.Checked = global_Set.Allow特价商品积分;

            //销售相关
            chk_允许销售产生负库存.Checked = global_Set.Allow产生负库存; //销售允许为负
            cb_成本核算方式.Text = global_Set.str_成本核算;
            chk_启用供应商区分库存.Checked = global_Set.Is_启用库存区分供应商;
            chk_is_显示期初建账页.Checked = global_Set.is_显示期初建账页;

            #region 虚拟库存
            chk_显示虚拟库存.Checked = global_Set.is_显示虚拟库存;
            // ci_减去订单 is selected first as the default, so the box has a selection even when
            // neither check below matches.
            cb_显示虚拟库存方式.SelectedItem = ci_减去订单;
            if (global_Set.type_显示虚拟库存方式 == "")
            {
                cb_显示虚拟库存方式.SelectedItem = ci_减去草稿单;
            }
            if (global_Set.type_显示虚拟库存方式 == "")
            {
                cb_显示虚拟库存方式.SelectedItem = ci_减去订单和草稿单;
            }
            #endregion

            // The dual-unit box is checked only when the stored Is_启用副单位 string equals "0". The
            // next line enables automatic main-unit calculation from that checked state, evaluated
            // once at load time.
            chk_启用双单位.Checked = global_Set.Is_启用副单位 == "0";//是否启用双单位
            chk_自动计算主单位数量.Enabled = chk_启用双单位.Checked;
            chk_自动计算主单位数量.Checked = global_Set.Is_自动计算主单位数量;

            // Any nonzero UseMultiCode value counts as enabled, not only 1.
            chk_启用多条码功能.Checked = global_Set.UseMultiCode != 0;
            chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;

            chk_必须审核后才能打印.Checked = global_Set.isPrintMustCheck; //打印审核限制
            int_几天后清空0库存.Value = global_Set.i几天后清空0库存;
            chk_有效期.Checked = global_Set.Is_启用有效期;
            // The near-expiry days input is enabled only when expiry tracking is on. Its value is
            // loaded either way.
            txt_商品近效期.Enabled = global_Set.Is_启用有效期;
            txt_商品近效期.Value = global_Set.i商品近效期天数;
            chk_使用商品属性.Checked = global_Set.Is_使用商品属性;
            chk_强制刷卡选顾客.Checked = global_Set.Is_强制刷卡选顾客;  //是否强制刷卡

            txt_备份路径.Text = global_Set.DB_备份路径;
            chk_数据库备份路径.Checked = !(txt_备份路径.Text == "");
            txt_CompanyName.Text = global_Set.printCompanyName;

            cb_销售表格格式.Text = global_Set.SellReportFormat;
            cb_POS销售表格格式.Text = global_Set.sReportStyle;
            txt_标题2.Text = global_Set.sReportTitle2;//报表标题
            txt_报表脚注1.Text = global_Set.sReportFootnote1;//报表脚注1
            txt_每日一报手机号.Text = global_Set.str_每日一报手机号;

            chk_动画线.Checked = global_Set.is启用动画线;
            chk_销售默认价格为历史价.Checked = Frame.global_Set.isDefaultPrice_History;
            chk_找零自动变成预收款.Checked = Frame.global_Set.is_找零自动变成预收款;
            txt_允许退货天数.Value = global_Set.i销售几天后不能退货;

            // Warehouse restriction and chain mode are loaded only for non-Access databases. Under
            // Access these controls keep their designer defaults.
            if (!Frame.global_Set.isAccessDatabase)
            {
                cb_仓库.SelectedValue = global_Set.LimitLibID;
                chk_连锁模式.Checked = global_Set.is_连锁模式;
            }

            chk_允许销售选择价格.Checked = global_Set.isSelectSellPrice;
            chk_检测数值过大的错误.Checked = global_Set.is_检测数值过大的错误;//是否启用检测数值限制

            chk_启用条码识别部分匹配.Checked = Frame.global_Set.is启用条码部分匹配;
            // Start position and character length define the slice of a scanned code used when
            // partial barcode matching is enabled.
            txt_条码识别_开始位.Value = Frame.global_Set.i_条码开始位;
            txt_条码识别_字符长度.Value = Frame.global_Set.i_条码长度;

            chk_启用顾客积分自定义.Checked = global_Set.is_启用顾客积分自定义;
            chk_入库窗口禁止修改成本价.Checked = global_Set.Is_入库窗口禁止修改成本价;
            cb_入库价格输入方式.Text = global_Set.type_入库价格输入;
            cb_四舍五入规则.Text = global_Set.str_售价进位规则;
            cb_四舍五入到.Text = global_Set.str_售价取整单位;
            chk_启用网店功能.Checked = Frame.global_Set.is_启用网店功能;

            // The price scheme flag and discount rule are passed together to Init_售价相关方案 instead
            // of being assigned to cb_售价方案 and cb_折扣规则 here.
            Init_售价相关方案(global_Set.is_售价方案, global_Set.str_折扣规则);
            // Barcode generation settings are loaded last, after all other global_Set values have
            // been bound.
            init_商品条码();

            // Index 0 is set as the default before the two checks, which can move the selection to
            // index 1 or 2.
            cb_重复检测.SelectedIndex = 0;
            if (global_Set.str_商品重复检测 == "")
            {
                cb_重复检测.SelectedIndex = 1;
            }
            if (global_Set.str_商品重复检测 == "")
            {
                cb_重复检测.SelectedIndex = 2;
            }
            #endregion
        }

        #region 数据绑定

        //初始化商品自动生成条码相关设置
        private void init_商品条码()
        {
            // Every lookup below indexes this dictionary directly. A missing key raises
            // KeyNotFoundException and stops the load, so the rule source must supply all the keys
            // used here.
            Dictionary<string, string> SituationCalculations = Common.Biz_Goods条码规则.get_商品规则();

            {
                DateTime 当前日期 = global_Set.CurrentDate;
                // The start date is built from the year of global_Set.CurrentDate and is used only
                // to produce the display text of the date options.
                DateTime 起始日期 = Convert.ToDateTime(当前日期.Year + "");

                // Three date options are added. Each DictionaryEntry pairs display text formatted
                // from 起始日期 with a value that is compared against the stored rule below.
                cb_日期.Items.Add(new DictionaryEntry(起始日期.ToString(""), ""));
                cb_日期.Items.Add(new DictionaryEntry(起始日期.ToString(""), ""));
                cb_日期.Items.Add(new DictionaryEntry(起始日期.ToString(""), ""));

                // Every entry is checked without breaking, so if more than one entry's value
                // equals the stored rule, the last matching entry stays selected.
                for (int 序号 = 0; 序号 < cb_日期.Items.Count; 序号++)
                {
                    DictionaryEntry 日期项 = (DictionaryEntry)cb_日期.Items[序号];
                    if (日期项.Value.ToString() == SituationCalculations[""])
                    {
                        cb_日期.SelectedItem = 日期项;
                    }
                }

                // If no entry matched, the first date option is selected, so the date box always
                // ends with a selection.
                if (cb_日期.SelectedItem == null)
                {
                    cb_日期.SelectedIndex = 0;
                }
            }

            {
                // The do-while adds the digit counts 4 through 16 inclusive, which is 13 entries.
                // Each entry uses the same number text as both key and value, for example "4" and
                // "4".
                int 位数 = 4;  //起始数下标
                do
                {
                    cb_数字位数.Items.Add(new DictionaryEntry(位数.ToString(), 位数.ToString()));

                    位数++;
                }
                while (位数 <= 16);
            }

            // The digit-count entry is selected only when its value text equals the stored rule
            // exactly. There is no fallback here, so a stored count outside 4–16 leaves the box
            // without a selection.
            for (int 序号 = 0; 序号 < cb_数字位数.Items.Count; 序号++)
            {
                DictionaryEntry 位数项 = (DictionaryEntry)cb_数字位数.Items[序号];
                if (位数项.Value.ToString() == SituationCalculations[""])
                {
                    cb_数字位数.SelectedItem = 位数项;
                }
            }

            txt_固定文字.Text = SituationCalculations[""].Replace("", "");
            // bool.Parse accepts only "True" or "False", ignoring case and surrounding whitespace.
            // Any other stored text throws FormatException and aborts the rest of the load.
            chk_日期文字.Checked = bool.Parse(SituationCalculations[""]);
            chk_固定数字或字母.Checked = bool.Parse(SituationCalculations[""]);
            // The master switch comes from global_Set, not from the rule dictionary that supplied
            // the sub-options above.
            cb_商品自动生成条码.Checked = global_Set.is_商品条码生成;

            // When automatic barcode generation is off, the date, fixed text and digit-count
            // controls and their label are disabled. When it is on, they keep whatever enabled
            // state the designer gave them.
            if (!cb_商品自动生成条码.Checked)
            {
                chk_日期文字.Enabled = false;
                chk_固定数字或字母.Enabled = false;
                cb_日期.Enabled = false;
                txt_固定文字.Enabled = false;
                cb_数字位数.Enabled = false;
                label22.Enabled = false;
            }
        }
        #endregion
    }


}
