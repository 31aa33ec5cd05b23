using System;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // The designer code of this window was not in the tree: written from the controls that
        // FrmSystemSet.cs declares and the handlers the other pieces hold, four tabs of settings.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.txt_CompanyName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_积分小数位数 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_功能设置 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_打印设置 = new DevComponents.DotNetBar.TabItem();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_POS销售表格格式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_标题2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Panel_销售票打印 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_报表脚注1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_必须审核后才能打印 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.int_几天后清空0库存 = new DevComponents.Editors.IntegerInput();
            this.label14 = new System.Windows.Forms.Label();
            this.chk_销售默认价格为历史价 = new System.Windows.Forms.CheckBox();
            this.chk_特价商品也计算会员积分 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cb_入库价格输入方式 = new Common.MyComboBox();
            this.btn_选备份路径 = new DevComponents.DotNetBar.ButtonX();
            this.txt_备份路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_高级设置 = new System.Windows.Forms.CheckBox();
            this.panel_No精简版1 = new System.Windows.Forms.Panel();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_强制刷卡选顾客 = new System.Windows.Forms.CheckBox();
            this.chk_使用商品属性 = new System.Windows.Forms.CheckBox();
            this.chk_启用双单位 = new System.Windows.Forms.CheckBox();
            this.chk_启用多条码功能 = new System.Windows.Forms.CheckBox();
            this.chk_自动计算主单位数量 = new System.Windows.Forms.CheckBox();
            this.tabItem_高级设置 = new DevComponents.DotNetBar.TabItem();
            this.chk_动画线 = new System.Windows.Forms.CheckBox();
            this.txt_条码识别_字符长度 = new DevComponents.Editors.IntegerInput();
            this.txt_条码识别_开始位 = new DevComponents.Editors.IntegerInput();
            this.chk_启用条码识别部分匹配 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chk_允许销售选择价格 = new System.Windows.Forms.CheckBox();
            this.chk_入库窗口禁止修改成本价 = new System.Windows.Forms.CheckBox();
            this.chk_连锁模式 = new System.Windows.Forms.CheckBox();
            this.lb_连锁模式 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lb_说明_允许销售选择价格 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.chk_允许销售产生负库存 = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cb_售价方案 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_折扣规则 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_说明_折扣规则 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cb_成本核算方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_有效期 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pl_网络版 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.chk_数据库备份路径 = new System.Windows.Forms.CheckBox();
            this.chk_启用供应商区分库存 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_每日一报手机号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_销售设置 = new DevComponents.DotNetBar.TabItem();
            this.label20 = new System.Windows.Forms.Label();
            this.cb_日期 = new Common.MyComboBox();
            this.txt_固定文字 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_数字位数 = new Common.MyComboBox();
            this.chk_日期文字 = new System.Windows.Forms.CheckBox();
            this.chk_固定数字或字母 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cb_商品自动生成条码 = new System.Windows.Forms.CheckBox();
            this.chk_显示虚拟库存 = new System.Windows.Forms.CheckBox();
            this.cb_显示虚拟库存方式 = new Common.MyComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lb_关于连锁模式 = new System.Windows.Forms.LinkLabel();
            this.chk_启用条码包含功能 = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.int_积分折现 = new DevComponents.Editors.IntegerInput();
            this.chk_启用顾客积分自定义 = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.btn_忙状态清除 = new DevComponents.DotNetBar.ButtonX();
            this.label42 = new System.Windows.Forms.Label();
            this.cb_四舍五入到 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label43 = new System.Windows.Forms.Label();
            this.cb_四舍五入规则 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_启用网店功能 = new System.Windows.Forms.CheckBox();
            this.int_积分金额 = new DevComponents.Editors.IntegerInput();
            this.chk_找零自动变成预收款 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_允许退货天数 = new DevComponents.Editors.IntegerInput();
            this.label44 = new System.Windows.Forms.Label();
            this.txt_商品近效期 = new DevComponents.Editors.IntegerInput();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.chk_is_显示期初建账页 = new System.Windows.Forms.CheckBox();
            this.cb_重复检测 = new Common.MyComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chk_检测数值过大的错误 = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.ci_减去订单 = new DevComponents.Editors.ComboItem("减去订单", "减去订单");
            this.ci_减去草稿单 = new DevComponents.Editors.ComboItem("减去草稿单", "减去草稿单");
            this.ci_减去订单和草稿单 = new DevComponents.Editors.ComboItem("减去订单和草稿单", "减去订单和草稿单");
            this.不用取整 = new DevComponents.Editors.ComboItem("不用取整", "不用取整");
            this.SuspendLayout();
            // Each setting: its panel, the control, its text, the caption label of an input, column and row.
            AddSetting(this.tabControlPanel5, this.txt_CompanyName, "CompanyName", this.label1, 0, 0);
            AddSetting(this.tabControlPanel5, this.int_几天后清空0库存, "几天后清空0库存", this.label2, 0, 1);
            AddSetting(this.tabControlPanel5, this.btn_选备份路径, "选备份路径", null, 0, 2);
            AddSetting(this.tabControlPanel5, this.txt_备份路径, "备份路径", this.label3, 0, 3);
            AddSetting(this.tabControlPanel5, this.chk_高级设置, "高级设置", null, 0, 4);
            AddSetting(this.tabControlPanel5, this.chk_动画线, "动画线", null, 0, 5);
            AddSetting(this.tabControlPanel5, this.lb_连锁模式, "连锁模式", null, 1, 0);
            AddSetting(this.tabControlPanel5, this.chk_数据库备份路径, "数据库备份路径", null, 1, 1);
            AddSetting(this.tabControlPanel5, this.txt_每日一报手机号, "每日一报手机号", this.label4, 1, 2);
            AddSetting(this.tabControlPanel5, this.chk_启用网店功能, "启用网店功能", null, 1, 3);
            AddSetting(this.tabControlPanel5, this.chk_is_显示期初建账页, "显示期初建账页", null, 1, 4);
            AddSetting(this.tabControlPanel2, this.cb_售价方案, "售价方案", this.label8, 0, 0);
            AddSetting(this.tabControlPanel2, this.lb_关于售价, "关于售价", null, 0, 1);
            AddSetting(this.tabControlPanel2, this.cb_折扣规则, "折扣规则", this.label11, 0, 2);
            AddSetting(this.tabControlPanel2, this.lb_说明_折扣规则, "说明_折扣规则", null, 0, 3);
            AddSetting(this.tabControlPanel2, this.chk_允许销售选择价格, "允许销售选择价格", null, 0, 4);
            AddSetting(this.tabControlPanel2, this.lb_说明_允许销售选择价格, "说明_允许销售选择价格", null, 0, 5);
            AddSetting(this.tabControlPanel2, this.cb_四舍五入规则, "四舍五入规则", this.label12, 0, 6);
            AddSetting(this.tabControlPanel2, this.cb_四舍五入到, "四舍五入到", this.label42, 0, 7);
            AddSetting(this.tabControlPanel2, this.chk_允许销售产生负库存, "允许销售产生负库存", null, 0, 8);
            AddSetting(this.tabControlPanel2, this.chk_销售默认价格为历史价, "销售默认价格为历史价", null, 0, 9);
            AddSetting(this.tabControlPanel2, this.chk_找零自动变成预收款, "找零自动变成预收款", null, 1, 0);
            AddSetting(this.tabControlPanel2, this.txt_允许退货天数, "允许退货天数", this.label15, 1, 1);
            AddSetting(this.tabControlPanel2, this.cb_积分小数位数, "积分小数位数", this.label14, 1, 2);
            AddSetting(this.tabControlPanel2, this.int_积分金额, "积分金额", this.label17, 1, 3);
            AddSetting(this.tabControlPanel2, this.int_积分折现, "积分折现", this.label19, 1, 4);
            AddSetting(this.tabControlPanel2, this.chk_特价商品也计算会员积分, "特价商品也计算会员积分", null, 1, 5);
            AddSetting(this.tabControlPanel2, this.chk_启用顾客积分自定义, "启用顾客积分自定义", null, 1, 6);
            AddSetting(this.tabControlPanel2, this.chk_强制刷卡选顾客, "强制刷卡选顾客", null, 1, 7);
            AddSetting(this.tabControlPanel2, this.chk_显示虚拟库存, "显示虚拟库存", null, 1, 8);
            AddSetting(this.tabControlPanel2, this.cb_显示虚拟库存方式, "显示虚拟库存方式", this.label18, 1, 9);
            AddSetting(this.tabControlPanel6, this.Panel_销售票打印, "销售票打印", null, 0, 0);
            AddSetting(this.tabControlPanel6, this.cb_销售表格格式, "销售表格格式", this.label25, 0, 1);
            AddSetting(this.tabControlPanel6, this.cb_POS销售表格格式, "POS销售表格格式", this.label26, 0, 2);
            AddSetting(this.tabControlPanel6, this.txt_标题2, "标题2", this.label29, 1, 0);
            AddSetting(this.tabControlPanel6, this.txt_报表脚注1, "报表脚注1", this.label35, 1, 1);
            AddSetting(this.tabControlPanel6, this.chk_必须审核后才能打印, "必须审核后才能打印", null, 1, 2);
            AddSetting(this.tabControlPanel1, this.panel_No精简版1, "No精简版1", null, 0, 0);
            AddSetting(this.tabControlPanel1, this.chk_启用双单位, "启用双单位", null, 0, 1);
            AddSetting(this.tabControlPanel1, this.chk_自动计算主单位数量, "自动计算主单位数量", null, 0, 2);
            AddSetting(this.tabControlPanel1, this.chk_启用多条码功能, "启用多条码功能", null, 0, 3);
            AddSetting(this.tabControlPanel1, this.chk_启用条码包含功能, "启用条码包含功能", null, 0, 4);
            AddSetting(this.tabControlPanel1, this.chk_启用条码识别部分匹配, "启用条码识别部分匹配", null, 0, 5);
            AddSetting(this.tabControlPanel1, this.txt_条码识别_开始位, "条码识别_开始位", this.label27, 0, 6);
            AddSetting(this.tabControlPanel1, this.txt_条码识别_字符长度, "条码识别_字符长度", this.label16, 0, 7);
            AddSetting(this.tabControlPanel1, this.cb_商品自动生成条码, "商品自动生成条码", null, 0, 8);
            AddSetting(this.tabControlPanel1, this.chk_日期文字, "日期文字", null, 0, 9);
            AddSetting(this.tabControlPanel1, this.cb_日期, "日期", this.label5, 0, 10);
            AddSetting(this.tabControlPanel1, this.chk_固定数字或字母, "固定数字或字母", null, 0, 11);
            AddSetting(this.tabControlPanel1, this.txt_固定文字, "固定文字", this.label36, 1, 0);
            AddSetting(this.tabControlPanel1, this.cb_数字位数, "数字位数", this.label22, 1, 1);
            AddSetting(this.tabControlPanel1, this.cb_重复检测, "重复检测", this.label9, 1, 2);
            AddSetting(this.tabControlPanel1, this.cb_成本核算方式, "成本核算方式", this.label10, 1, 3);
            AddSetting(this.tabControlPanel1, this.chk_启用供应商区分库存, "启用供应商区分库存", null, 1, 4);
            AddSetting(this.tabControlPanel1, this.chk_使用商品属性, "使用商品属性", null, 1, 5);
            AddSetting(this.tabControlPanel1, this.chk_有效期, "有效期", null, 1, 6);
            AddSetting(this.tabControlPanel1, this.txt_商品近效期, "商品近效期", this.label20, 1, 7);
            AddSetting(this.tabControlPanel1, this.chk_检测数值过大的错误, "检测数值过大的错误", null, 1, 8);
            AddSetting(this.tabControlPanel1, this.chk_入库窗口禁止修改成本价, "入库窗口禁止修改成本价", null, 1, 9);
            AddSetting(this.tabControlPanel1, this.cb_入库价格输入方式, "入库价格输入方式", this.label38, 1, 10);
            AddSetting(this.pl_网络版, this.chk_连锁模式, "连锁模式", null, 0, 0);
            AddSetting(this.pl_网络版, this.lb_关于连锁模式, "关于连锁模式", null, 0, 1);
            AddSetting(this.pl_网络版, this.cb_仓库, "仓库", this.label39, 1, 0);
            AddSetting(this.pl_网络版, this.btn_忙状态清除, "忙状态清除", null, 1, 1);
            this.pl_网络版.Location = new System.Drawing.Point(12, 420);
            this.pl_网络版.Size = new System.Drawing.Size(700, 60);
            this.tabControlPanel5.Controls.Add(this.pl_网络版);
            this.cb_仓库.ContentType = Common.EnumContentType.Libs;
            this.cb_显示虚拟库存方式.Items.AddRange(new object[] { this.ci_减去订单, this.ci_减去草稿单, this.ci_减去订单和草稿单 });
            this.cb_四舍五入规则.Items.AddRange(new object[] { this.不用取整, "ROUNDUP", "ROUNDDOWN", "四舍五入" });
            this.cb_四舍五入到.Items.AddRange(new object[] { "1", "0.1", "0.01" });
            this.cb_积分小数位数.Items.AddRange(new object[] { "0", "1", "2" });
            this.cb_重复检测.Items.AddRange(new object[] { "条码", "检测条码冲突", "检测商家编码冲突" });
            this.cb_入库价格输入方式.Items.AddRange(new object[] { "默认进价", "厂家进价", "不折扣", "成本价" });
            this.cb_成本核算方式.Items.AddRange(new object[] { "移动加权平均", "先进先出", "单月平均", "负进价" });
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Size = new System.Drawing.Size(780, 540);
            this.tabControl1.Name = "tabControl1";
            AddTab(this.tabItem_功能设置, this.tabControlPanel5, "功能设置");
            AddTab(this.tabItem_销售设置, this.tabControlPanel2, "销售设置");
            AddTab(this.tabItem_打印设置, this.tabControlPanel6, "打印设置");
            AddTab(this.tabItem_高级设置, this.tabControlPanel1, "高级设置");
            this.tabItem_高级设置.Visible = false;
            AddSetting(this.panel_Main, this.btn_Ok, "确定", null, 0, 20);
            AddSetting(this.panel_Main, this.btn_Cancel, "取消", null, 1, 20);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.chk_启用双单位.CheckedChanged += new System.EventHandler(this.chk_启用双单位_CheckedChanged);
            this.chk_启用条码识别部分匹配.CheckedChanged += new System.EventHandler(this.chk_条码识别部分匹配_CheckedChanged);
            this.btn_选备份路径.Click += new System.EventHandler(this.btn_选备份路径_Click);
            this.chk_高级设置.CheckedChanged += new System.EventHandler(this.chk_高级设置_CheckedChanged);
            this.cb_售价方案.SelectedIndexChanged += new System.EventHandler(this.cb_售价方案_SelectedIndexChanged);
            this.chk_连锁模式.CheckedChanged += new System.EventHandler(this.chk_连锁模式_CheckedChanged);
            this.cb_成本核算方式.SelectedIndexChanged += new System.EventHandler(this.cb_成本核算方式_SelectedIndexChanged);
            this.cb_商品自动生成条码.CheckedChanged += new System.EventHandler(this.cb_商品自动生成条码_CheckedChanged);
            this.chk_启用条码包含功能.CheckedChanged += new System.EventHandler(this.chk_启用条码包含功能_CheckedChanged);
            this.btn_忙状态清除.Click += new System.EventHandler(this.btn_忙状态清除_Click);
            this.cb_四舍五入规则.SelectedIndexChanged += new System.EventHandler(this.cb_四舍五入规则_SelectedIndexChanged);
            this.chk_有效期.CheckedChanged += new System.EventHandler(this.chk_有效期_CheckedChanged);
            this.lb_关于售价.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            this.lb_关于连锁模式.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lb_关于连锁模式_LinkClicked);
            this.txt_固定文字.KeyPress += new KeyPressEventHandler(this.txt_固定文字_KeyPress);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.ClientSize = new System.Drawing.Size(780, 600);
            this.Name = "FrmSystemSet";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FrmSystemSet_Load);
            this.ResumeLayout(false);
        }

        private void AddTab(DevComponents.DotNetBar.TabItem item, DevComponents.DotNetBar.TabControlPanel panel, string text)
        {
            panel.Dock = DockStyle.Fill;
            panel.TabItem = item;
            item.AttachedControl = panel;
            item.Text = text;
            this.tabControl1.Controls.Add(panel);
            this.tabControl1.Tabs.Add(item);
        }

        /// <summary>
        /// Puts a setting in two columns of 28-pixel rows; an input gets its caption label on the left.
        /// </summary>
        private void AddSetting(Control panel, Control control, string text, Label caption, int column, int row)
        {
            int x = 12 + column * 360, y = 12 + row * 28;
            if (caption != null)
            {
                caption.Text = text;
                caption.SetBounds(x, y + 3, 120, 18);
                panel.Controls.Add(caption);
                control.SetBounds(x + 125, y, 200, 21);
            }
            else
            {
                control.Text = text;
                control.SetBounds(x, y, 330, 21);
            }
            panel.Controls.Add(control);
        }


        private void cb_四舍五入规则_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_四舍五入规则.SelectedIndex == 0)
            {
                label42.Visible = cb_四舍五入到.Visible = false;
            }
            else
            {
                label42.Visible = cb_四舍五入到.Visible = true;
            }
        }

        private void chk_有效期_CheckedChanged(object sender, EventArgs e)
        {
            this.txt_商品近效期.Enabled = chk_有效期.Checked;
        }

        private void txt_固定文字_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > '9' && e.KeyChar < 'a' || e.KeyChar > 'z' || e.KeyChar < '0')
                e.Handled = true;
            else
                e.Handled = false;
            if (e.KeyChar == (char)8)
                e.Handled = false;
        }
    }
}
