/*
 * Shows a dialog where the user picks database tables to empty, then passes the picked names to a
 * delete call. Each checkbox sits in a GroupPanel on panel_Main, and its Tag holds one or more
 * names joined by '_'. On load, edition flags disable or hide some boxes, every box gets a change
 * handler, and two maps are built: tag names to the names sent for deletion, and dependencies
 * between tables. Checking or unchecking a box cascades through the dependency map, so related
 * boxes follow. On delete, checked tags are split, mapped, confirmed with the user and handed to
 * DeleteData, whose return value decides the message shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Frame;
using DevComponents.DotNetBar;

using Parameters;

namespace ItemsSetting
{
    public class FrmD_ClearDB : FrmBaseFrame
    {
        /// <summary>
        /// 表格名表头:DB表格名、英文名、表格中文名;存放形式key = DB表格名,value = 表格中文名
        /// </summary>
        private Dictionary<string, string> _dicNameTableComp;
        /// <summary>
        /// 表头: 英文名       表格中文名,存放形式key = 其它表的英文名,value = 表格中文名
        /// </summary>
        private Dictionary<string, string> _dicCheckTableComp;

        public FrmD_ClearDB()
        {
            InitializeComponent();
        }
        private void FrmD_ClearDB_Load(object sender, EventArgs e)
        {
            // Disabled boxes are skipped by select-all in setChkStateInGroup, but
            // ChangeCheckBox_选中状态 ignores Enabled, so a cascade can still check them.
            if (Frame.global_Set.en_版本名称 == en_软件版本.只用于仓库)
            {
                this.chk_交接班记录.Enabled = false;
                this.chk_转换票_转换帐.Enabled = this.chk_经营分类.Enabled = this.chk_费用记录.Enabled = false;
            }
            if (!Frame.global_Set.is_仓库软件)
            {
                // Hidden boxes stay Enabled, so select-all in their group still checks them and
                // their tags still reach Get_表格中文名称列表.
                this.chk_部门出入库记录.Visible = this.chk_部门资料.Visible = false;
            }
            if (!Frame.global_Set.is_启用网店功能)
            {
                this.chk_店铺.Visible = this.chk_地区.Visible = this.chk_快递公司.Visible
                    = this.chk_网店订单.Visible = this.chk_出货单.Visible = this.chk_取消订单.Visible = false;
            }
            // Attaching the handlers before the maps exist is harmless only because no box changes
            // state until the PerformClick calls below, which run after both maps are filled;
            // CheckedChanged reads _dicCheckTableComp.
            RegisterEvent_CheckBox();

            _dicNameTableComp = Biz_Common.Get_数据清空对照表();

            //记录其它表与 当前表的开关关系表,key:被启用的表  value:要选中的表
            _dicCheckTableComp = new Dictionary<string, string>();

            // An empty value means checking this box cascades nothing, and since IsHave never
            // matches an empty list, no unchecking elsewhere clears it.
            _dicCheckTableComp.Add("顾客", "");
            _dicCheckTableComp.Add("供应商", "");
            _dicCheckTableComp.Add("商品分类", "商品");
            _dicCheckTableComp.Add("顾客类型", "");
            // Unchecking any of these clears 商品, and that change in turn clears 商品分类 and 仓库, whose
            // values both contain 商品.
            _dicCheckTableComp.Add("商品", "基本资料_店铺_地区_快递公司_网店订单_出货单");
            // A multi-name tag such as 盘点_盘点批次_盘点明细 is matched part by part through IsHave, so
            // that single box is covered by this entry.
            _dicCheckTableComp.Add("仓库", "付款记录_付款记录明细_调库票_调库帐_基本资料_商品_商品分类_库存_商品历史价_部门出入库记录_盘点_盘点批次_盘点明细");
            _dicCheckTableComp.Add("经营分类", "费用记录");
            _dicCheckTableComp.Add("银行设置", "费用记录");

            // Runs the select-all handler for group_Rec and group_Finance through their buttons,
            // which are hidden in the designer; each box checked here can cascade into other
            // groups.
            this.btn_SelectAllMed.PerformClick();
            this.btn_SelectAllMoney.PerformClick();
            // Disabling the groups afterwards keeps their checked state but blocks user edits;
            // their children then report Enabled false, so setChkStateInGroup skips them.
            this.group_Finance.Enabled = this.group_Rec.Enabled = false;
        }
        /// <summary>
        /// 获取表格的英文名
        /// </summary>
        /// <returns></returns>
        private ArrayList Get_表格英文名称列表()
        {
            ArrayList list = new ArrayList();

            string[] Tables = Get_表格中文名称列表();
            string name_表格中文名 = "";
            foreach (string strTable in Tables)
            {
                //有英文名的，才是数据表
                if (!_dicNameTableComp.TryGetValue(strTable, out name_表格中文名))
                {
                    continue;
                }

                list.Add(name_表格中文名);
            }

            return list;
        }
        /// <summary>
        /// 获取表格中文名称列表  
        /// </summary>
        /// <returns></returns>
        private string[] Get_表格中文名称列表()
        {
            string strList = "";
            //按Tag存放,以'_'分隔
            foreach (Control ctrl in this.panel_Main.Controls)  //父控件下的所有子控件
            {
                // Only checkboxes one level inside a GroupPanel placed directly on panel_Main are
                // read, and the exact type-name comparison would not match a CheckBox subclass.
                if (ctrl.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")
                {
                    foreach (Control ctrl_Sub in ctrl.Controls)  //子控件下的所有子控件
                    {
                        if (ctrl_Sub.GetType().ToString() == "System.Windows.Forms.CheckBox")  //控件类型为CheckBox
                        {
                            if (((CheckBox)ctrl_Sub).Checked)
                            {
                                // A tag that holds several names, such as 转换票_转换帐, contributes
                                // each of them once the string is split below.
                                strList = strList + ctrl_Sub.Tag.ToString() + "_";
                            }
                        }
                    }
                }
            }
            // With nothing checked, strList is "" and the result is a one-element array holding an
            // empty string, not an empty array.
            return strList.Trim('_').Split('_');
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {

            ArrayList ListTableNames = null;
            string TableNames_中文 = null;
            ListTableNames = Get_表格英文名称列表();
            // Count is zero when no box is checked or when none of the checked names has a map
            // entry.
            if (ListTableNames.Count == 0)
            {
                MessageBox.Show("你没有选中任何表格！");
                return;
            }
            else
            {
                TableNames_中文 = "";
            }
            DialogResult result = MessageBox.Show("你将要删除" + TableNames_中文 + "以及相关的表格和数据,是否继续?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            // A null return is reported as failure; any other string, even an empty one, is shown
            // after the completion text.
            string strMessage = Parameters.My_System.数据库.DeleteData(ListTableNames);
            if (strMessage != null)
            {
                MessageBox.Show("清空完成：" + strMessage);
            }
            else
            {
                MessageBox.Show("清空失败！");
            }
        }
        /// <summary>
        /// 全选按钮
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            Control ButtonGroup = ((ButtonX)sender).Parent;  //按钮所在的父控件

            // Only a button whose text is 全选 selects; 取消全选 or any other text clears.
            bool state = ((ButtonX)sender).Text.Trim() == "全选" ? true : false;  //是否全选        该按钮的Text的值

            setChkStateInGroup(ButtonGroup, state);
        }
        /// <summary>
        /// 设置某个GroupBox中的所有可用复选框的选中状态
        /// </summary>
        /// <param name="groupName">复选框所在的GroupBox控件</param>
        /// <param name="state">是否选中</param>
        private void setChkStateInGroup(Control groupName, bool state)
        {
            foreach (Control ctrl in groupName.Controls)
            {
                if (ctrl.GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    // Visibility is not checked here, only Enabled.
                    if (ctrl.Enabled)
                    {
                        ((CheckBox)ctrl).Checked = state;
                    }
                }
            }
        }

        /// <summary>
        /// 为所有表格复选框注册选中状态改变事件
        /// </summary>
        private void RegisterEvent_CheckBox()
        {
            foreach (Control ctrl_Main in this.panel_Main.Controls)  //父控件下的所有子控件
            {
                if (ctrl_Main.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")
                {
                    foreach (Control ctrl_Sub in ctrl_Main.Controls)  //子控件下的所有子控件
                    {
                        if (ctrl_Sub.GetType().ToString() == "System.Windows.Forms.CheckBox")  //控件类型为CheckBox
                        {
                            CheckBox chk = (CheckBox)ctrl_Sub;
                            chk.CheckedChanged += new EventHandler(CheckedChanged);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// DB公用针对checkBox状态改变，开关连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // An empty result means the change does not cascade.
            string checkedNames = Check_与其它表的关联关系(chk.Tag.ToString(), chk.Checked);  //若有其它表关联，获取关联表的中文名

            //有关联的表被选中 以checkBox的Tag值为传入参数
            if (checkedNames != "")
            {
                set_关联表格选中状态(checkedNames, chk.Checked);
            }
        }
        /// <summary>
        /// 【状态改变】   检查当前表和其它表的关联关系
        /// </summary>
        /// <param name="Name_表格中文名"></param>
        /// <param name="Checked"></param>
        /// <returns></returns>
        private string Check_与其它表的关联关系(string Name_表格中文名, bool Checked)
        {
            string str = "";

            // On check, the full tag must equal a key exactly, so only single-name keys ever
            // cascade; for example checking 经营分类 returns 费用记录.
            if (Checked)   //开
            {
                #region 由当前表格检查其它表格是否有被勾选
                //当前表格被选中，则选中所有与它相关的表
                foreach (KeyValuePair<string,string> item in _dicCheckTableComp)
                {
                    if (item.Key == Name_表格中文名)
                    {
                        str = item.Value;
                        break;
                    }
                }
                #endregion
            }
            else
            {
                #region 由另一张表格检查当前表格是否有被勾选
                // On uncheck, every key whose value shares a name with the tag is collected; for
                // example unchecking 费用记录 returns 经营分类_银行设置.
                foreach (KeyValuePair<string, string> item in _dicCheckTableComp)
                {
                    if (IsHave(item.Value, Name_表格中文名))
                    {
                        if (str != "")
                        {
                            str = str + "_" + item.Key;
                        }
                        else
                        {
                            str = item.Key;
                        }
                    }
                }
                #endregion
            }
            return str;
        }
        /// <summary>
        /// 【状态改变】给关联表格的复选框设置选中状态
        /// </summary>
        /// <param name="Names_表格中文名"></param>
        /// <param name="isChecked"></param>
        private void set_关联表格选中状态(string Names_表格中文名, bool isChecked)
        {
            string[] strList = Names_表格中文名.Split(new char[]{'_'});
            for (int i = 0; i < strList.Length; i++)
            {
                string name_表格中文名 = strList[i];
                // Each call may change Checked and re-enter CheckedChanged, so cascades chain:
                // checking 仓库 checks 商品, which checks 基本资料, 店铺 and the rest.
                ChangeCheckBox_选中状态(name_表格中文名, isChecked);
            }
        }
        /// <summary>
        /// 【状态改变】DB公用修改CheckBox选中状态的值
        /// </summary>
        /// <param name="Name_表格中文名"></param>
        /// <param name="isChecked"></param>
        private void ChangeCheckBox_选中状态(string Name_表格中文名, bool isChecked)
        {
            foreach (Control ctrl_Main in panel_Main.Controls)
            {
                if (ctrl_Main.GetType().ToString() == "DevComponents.DotNetBar.Controls.GroupPanel")
                {
                    foreach (Control ctrl_Sub in ctrl_Main.Controls)
                    {
                        if (ctrl_Sub.GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            CheckBox chk = (CheckBox)ctrl_Sub;
                            // A box matches when any part of its tag equals the name, and Enabled
                            // is not checked, so boxes in disabled groups follow the cascade too.
                            if (IsHave(chk.Tag.ToString(), Name_表格中文名))
                            {
                                // WinForms raises CheckedChanged only when the value actually
                                // changes, which stops the recursion once a box already has the
                                // target state.
                                chk.Checked = isChecked;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// DB公用检查是否包含
        /// </summary>
        /// <param name="Names"></param>
        /// <param name="Names_表格中文名"></param>
        /// <returns>返回是否包含</returns>
        private bool IsHave(string Names, string Names_表格中文名)
        {
            // Both arguments are split on '_' and the result is true on any shared part; for
            // example IsHave("盘点_盘点批次_盘点明细", "盘点明细") is true.
            string[] strList = Names.Split('_');
            string[] names_表格中文名 = Names_表格中文名.Split(new char[]{'_'});
            for (int i = 0; i < names_表格中文名.Length; i++)
            {
                string name_表格中文名 = names_表格中文名[i];
                foreach (string str in strList)
                {
                    if (str == name_表格中文名)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally and nothing here reads its result.
            Frm_Choose清空项 frm = new Frm_Choose清空项();
            frm.ShowDialog();
        }




        #region 控件定义
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each checkbox's Tag holds the names that drive cascades and deletion, while Text is only
        /// display and can differ, as with the box showing 盘点明细 whose tag holds three names; all
        /// select and clear buttons share btn_Select_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_顾客 = new System.Windows.Forms.CheckBox();
            this.group_Doc = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_快递公司 = new System.Windows.Forms.CheckBox();
            this.chk_地区 = new System.Windows.Forms.CheckBox();
            this.chk_店铺 = new System.Windows.Forms.CheckBox();
            this.chk_银行设置 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectInf = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllInf = new DevComponents.DotNetBar.ButtonX();
            this.chk_顾客类型 = new System.Windows.Forms.CheckBox();
            this.chk_积分设置 = new System.Windows.Forms.CheckBox();
            this.chk_经营分类 = new System.Windows.Forms.CheckBox();
            this.chk_部门资料 = new System.Windows.Forms.CheckBox();
            this.chk_基本资料 = new System.Windows.Forms.CheckBox();
            this.chk_供应商 = new System.Windows.Forms.CheckBox();
            this.chk_员工 = new System.Windows.Forms.CheckBox();
            this.chk_商品分类 = new System.Windows.Forms.CheckBox();
            this.chk_仓库 = new System.Windows.Forms.CheckBox();
            this.chk_商品 = new System.Windows.Forms.CheckBox();
            this.chk_积分兑现记录 = new System.Windows.Forms.CheckBox();
            this.chk_商品历史价 = new System.Windows.Forms.CheckBox();
            this.chk_费用记录 = new System.Windows.Forms.CheckBox();
            this.group_Rec = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chk_出货单 = new System.Windows.Forms.CheckBox();
            this.chk_网店订单 = new System.Windows.Forms.CheckBox();
            this.chk_取消订单 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectedMed = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllMed = new DevComponents.DotNetBar.ButtonX();
            this.chk_盘点_盘点批次_盘点明细 = new System.Windows.Forms.CheckBox();
            this.chk_库存 = new System.Windows.Forms.CheckBox();
            this.chk_转换票_转换帐 = new System.Windows.Forms.CheckBox();
            this.chk_忙状态 = new System.Windows.Forms.CheckBox();
            this.chk_调价记录 = new System.Windows.Forms.CheckBox();
            this.chk_调库票_调库帐 = new System.Windows.Forms.CheckBox();
            this.chk_销售票_销售帐 = new System.Windows.Forms.CheckBox();
            this.chk_部门出入库记录 = new System.Windows.Forms.CheckBox();
            this.chk_入库票_入库帐 = new System.Windows.Forms.CheckBox();
            this.chk_交接班记录 = new System.Windows.Forms.CheckBox();
            this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
            this.group_Finance = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_付款记录_付款记录明细 = new System.Windows.Forms.CheckBox();
            this.btn_ClearAllSelectedMoney = new DevComponents.DotNetBar.ButtonX();
            this.btn_SelectAllMoney = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.group_Doc.SuspendLayout();
            this.group_Rec.SuspendLayout();
            this.group_Finance.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(631, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(507, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(8, 8);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(631, 40);
            this.lb_Caption.Text = "！此界面操作需借助后台管理界面！";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.group_Finance);
            this.panel_Main.Controls.Add(this.group_Rec);
            this.panel_Main.Controls.Add(this.group_Doc);
            this.panel_Main.Controls.Add(this.btn_Delete);
            this.panel_Main.Size = new System.Drawing.Size(631, 532);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // chk_顾客
            // 
            this.chk_顾客.AutoSize = true;
            this.chk_顾客.Location = new System.Drawing.Point(16, 10);
            this.chk_顾客.Name = "chk_顾客";
            this.chk_顾客.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客.TabIndex = 0;
            this.chk_顾客.Tag = "顾客";
            this.chk_顾客.Text = "顾客";
            // 
            // group_Doc
            // 
            this.group_Doc.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Doc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Doc.Controls.Add(this.chk_快递公司);
            this.group_Doc.Controls.Add(this.chk_地区);
            this.group_Doc.Controls.Add(this.chk_店铺);
            this.group_Doc.Controls.Add(this.chk_银行设置);
            this.group_Doc.Controls.Add(this.btn_ClearAllSelectInf);
            this.group_Doc.Controls.Add(this.btn_SelectAllInf);
            this.group_Doc.Controls.Add(this.chk_顾客类型);
            this.group_Doc.Controls.Add(this.chk_积分设置);
            this.group_Doc.Controls.Add(this.chk_经营分类);
            this.group_Doc.Controls.Add(this.chk_部门资料);
            this.group_Doc.Controls.Add(this.chk_基本资料);
            this.group_Doc.Controls.Add(this.chk_供应商);
            this.group_Doc.Controls.Add(this.chk_顾客);
            this.group_Doc.Controls.Add(this.chk_员工);
            this.group_Doc.Controls.Add(this.chk_商品分类);
            this.group_Doc.Controls.Add(this.chk_仓库);
            this.group_Doc.Controls.Add(this.chk_商品);
            this.group_Doc.Location = new System.Drawing.Point(12, 3);
            this.group_Doc.Name = "group_Doc";
            this.group_Doc.Size = new System.Drawing.Size(168, 516);
            // 
            // 
            // 
            this.group_Doc.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Doc.Style.BackColorGradientAngle = 90;
            this.group_Doc.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Doc.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderBottomWidth = 1;
            this.group_Doc.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Doc.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderLeftWidth = 1;
            this.group_Doc.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderRightWidth = 1;
            this.group_Doc.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Doc.Style.BorderTopWidth = 1;
            this.group_Doc.Style.Class = "";
            this.group_Doc.Style.CornerDiameter = 4;
            this.group_Doc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Doc.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Doc.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Doc.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group_Doc.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.group_Doc.StyleMouseOver.Class = "";
            this.group_Doc.TabIndex = 2;
            this.group_Doc.Text = "伙伴资料";
            // 
            // chk_快递公司
            // 
            this.chk_快递公司.AutoSize = true;
            this.chk_快递公司.Location = new System.Drawing.Point(16, 404);
            this.chk_快递公司.Name = "chk_快递公司";
            this.chk_快递公司.Size = new System.Drawing.Size(82, 18);
            this.chk_快递公司.TabIndex = 8;
            this.chk_快递公司.Tag = "快递公司";
            this.chk_快递公司.Text = "快递公司";
            this.chk_快递公司.UseVisualStyleBackColor = true;
            // 
            // chk_地区
            // 
            this.chk_地区.AutoSize = true;
            this.chk_地区.Location = new System.Drawing.Point(16, 378);
            this.chk_地区.Name = "chk_地区";
            this.chk_地区.Size = new System.Drawing.Size(54, 18);
            this.chk_地区.TabIndex = 7;
            this.chk_地区.Tag = "地区";
            this.chk_地区.Text = "地区";
            this.chk_地区.UseVisualStyleBackColor = true;
            // 
            // chk_店铺
            // 
            this.chk_店铺.AutoSize = true;
            this.chk_店铺.Location = new System.Drawing.Point(16, 354);
            this.chk_店铺.Name = "chk_店铺";
            this.chk_店铺.Size = new System.Drawing.Size(54, 18);
            this.chk_店铺.TabIndex = 6;
            this.chk_店铺.Tag = "店铺";
            this.chk_店铺.Text = "店铺";
            this.chk_店铺.UseVisualStyleBackColor = true;
            // 
            // chk_银行设置
            // 
            this.chk_银行设置.AutoSize = true;
            this.chk_银行设置.Location = new System.Drawing.Point(16, 235);
            this.chk_银行设置.Name = "chk_银行设置";
            this.chk_银行设置.Size = new System.Drawing.Size(82, 18);
            this.chk_银行设置.TabIndex = 5;
            this.chk_银行设置.Tag = "银行设置";
            this.chk_银行设置.Text = "银行设置";
            this.chk_银行设置.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectInf
            // 
            this.btn_ClearAllSelectInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectInf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectInf.Location = new System.Drawing.Point(82, 458);
            this.btn_ClearAllSelectInf.Name = "btn_ClearAllSelectInf";
            this.btn_ClearAllSelectInf.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectInf.TabIndex = 2;
            this.btn_ClearAllSelectInf.Text = "取消全选";
            this.btn_ClearAllSelectInf.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllInf
            // 
            this.btn_SelectAllInf.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllInf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllInf.Location = new System.Drawing.Point(3, 458);
            this.btn_SelectAllInf.Name = "btn_SelectAllInf";
            this.btn_SelectAllInf.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllInf.TabIndex = 1;
            this.btn_SelectAllInf.Text = "全选";
            this.btn_SelectAllInf.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // chk_顾客类型
            // 
            this.chk_顾客类型.AutoSize = true;
            this.chk_顾客类型.Location = new System.Drawing.Point(16, 187);
            this.chk_顾客类型.Name = "chk_顾客类型";
            this.chk_顾客类型.Size = new System.Drawing.Size(82, 18);
            this.chk_顾客类型.TabIndex = 0;
            this.chk_顾客类型.Tag = "顾客类型";
            this.chk_顾客类型.Text = "顾客类型";
            this.chk_顾客类型.UseVisualStyleBackColor = true;
            // 
            // chk_积分设置
            // 
            this.chk_积分设置.AutoSize = true;
            this.chk_积分设置.Location = new System.Drawing.Point(16, 211);
            this.chk_积分设置.Name = "chk_积分设置";
            this.chk_积分设置.Size = new System.Drawing.Size(82, 18);
            this.chk_积分设置.TabIndex = 0;
            this.chk_积分设置.Tag = "积分设置";
            this.chk_积分设置.Text = "积分设置";
            this.chk_积分设置.UseVisualStyleBackColor = true;
            // 
            // chk_经营分类
            // 
            this.chk_经营分类.AutoSize = true;
            this.chk_经营分类.Location = new System.Drawing.Point(16, 163);
            this.chk_经营分类.Name = "chk_经营分类";
            this.chk_经营分类.Size = new System.Drawing.Size(82, 18);
            this.chk_经营分类.TabIndex = 5;
            this.chk_经营分类.Tag = "经营分类";
            this.chk_经营分类.Text = "经营分类";
            this.chk_经营分类.UseVisualStyleBackColor = true;
            // 
            // chk_部门资料
            // 
            this.chk_部门资料.AutoSize = true;
            this.chk_部门资料.Location = new System.Drawing.Point(16, 320);
            this.chk_部门资料.Name = "chk_部门资料";
            this.chk_部门资料.Size = new System.Drawing.Size(152, 18);
            this.chk_部门资料.TabIndex = 0;
            this.chk_部门资料.Tag = "部门资料";
            this.chk_部门资料.Text = "部门资料";
            this.chk_部门资料.UseVisualStyleBackColor = true;
            // 
            // chk_基本资料
            // 
            this.chk_基本资料.AutoSize = true;
            this.chk_基本资料.Location = new System.Drawing.Point(16, 259);
            this.chk_基本资料.Name = "chk_基本资料";
            this.chk_基本资料.Size = new System.Drawing.Size(82, 18);
            this.chk_基本资料.TabIndex = 0;
            this.chk_基本资料.Tag = "基本资料";
            this.chk_基本资料.Text = "基本资料";
            this.chk_基本资料.UseVisualStyleBackColor = true;
            // 
            // chk_供应商
            // 
            this.chk_供应商.AutoSize = true;
            this.chk_供应商.Location = new System.Drawing.Point(16, 34);
            this.chk_供应商.Name = "chk_供应商";
            this.chk_供应商.Size = new System.Drawing.Size(68, 18);
            this.chk_供应商.TabIndex = 0;
            this.chk_供应商.Tag = "供应商";
            this.chk_供应商.Text = "供应商";
            this.chk_供应商.UseVisualStyleBackColor = true;
            // 
            // chk_员工
            // 
            this.chk_员工.AutoSize = true;
            this.chk_员工.Location = new System.Drawing.Point(16, 58);
            this.chk_员工.Name = "chk_员工";
            this.chk_员工.Size = new System.Drawing.Size(54, 18);
            this.chk_员工.TabIndex = 0;
            this.chk_员工.Tag = "员工";
            this.chk_员工.Text = "员工";
            this.chk_员工.UseVisualStyleBackColor = true;
            // 
            // chk_商品分类
            // 
            this.chk_商品分类.AutoSize = true;
            this.chk_商品分类.Location = new System.Drawing.Point(16, 139);
            this.chk_商品分类.Name = "chk_商品分类";
            this.chk_商品分类.Size = new System.Drawing.Size(82, 18);
            this.chk_商品分类.TabIndex = 0;
            this.chk_商品分类.Tag = "商品分类";
            this.chk_商品分类.Text = "商品分类";
            this.chk_商品分类.UseVisualStyleBackColor = true;
            // 
            // chk_仓库
            // 
            this.chk_仓库.AutoSize = true;
            this.chk_仓库.Location = new System.Drawing.Point(16, 115);
            this.chk_仓库.Name = "chk_仓库";
            this.chk_仓库.Size = new System.Drawing.Size(54, 18);
            this.chk_仓库.TabIndex = 0;
            this.chk_仓库.Tag = "仓库";
            this.chk_仓库.Text = "仓库";
            this.chk_仓库.UseVisualStyleBackColor = true;
            // 
            // chk_商品
            // 
            this.chk_商品.AutoSize = true;
            this.chk_商品.Location = new System.Drawing.Point(16, 82);
            this.chk_商品.Name = "chk_商品";
            this.chk_商品.Size = new System.Drawing.Size(110, 18);
            this.chk_商品.TabIndex = 0;
            this.chk_商品.Tag = "商品";
            this.chk_商品.Text = "商品";
            this.chk_商品.UseVisualStyleBackColor = true;
            // 
            // chk_积分兑现记录
            // 
            this.chk_积分兑现记录.AutoSize = true;
            this.chk_积分兑现记录.Location = new System.Drawing.Point(17, 162);
            this.chk_积分兑现记录.Name = "chk_积分兑现记录";
            this.chk_积分兑现记录.Size = new System.Drawing.Size(96, 16);
            this.chk_积分兑现记录.TabIndex = 0;
            this.chk_积分兑现记录.Tag = "积分兑现记录";
            this.chk_积分兑现记录.Text = "积分兑现记录";
            this.chk_积分兑现记录.UseVisualStyleBackColor = true;
            // 
            // chk_商品历史价
            // 
            this.chk_商品历史价.AutoSize = true;
            this.chk_商品历史价.Location = new System.Drawing.Point(17, 186);
            this.chk_商品历史价.Name = "chk_商品历史价";
            this.chk_商品历史价.Size = new System.Drawing.Size(84, 16);
            this.chk_商品历史价.TabIndex = 0;
            this.chk_商品历史价.Tag = "商品历史价";
            this.chk_商品历史价.Text = "商品历史价";
            this.chk_商品历史价.UseVisualStyleBackColor = true;
            // 
            // chk_费用记录
            // 
            this.chk_费用记录.AutoSize = true;
            this.chk_费用记录.Location = new System.Drawing.Point(14, 34);
            this.chk_费用记录.Name = "chk_费用记录";
            this.chk_费用记录.Size = new System.Drawing.Size(72, 16);
            this.chk_费用记录.TabIndex = 0;
            this.chk_费用记录.Tag = "费用记录";
            this.chk_费用记录.Text = "费用记录";
            this.chk_费用记录.UseVisualStyleBackColor = true;
            // 
            // group_Rec
            // 
            this.group_Rec.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Rec.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Rec.Controls.Add(this.chk_出货单);
            this.group_Rec.Controls.Add(this.chk_网店订单);
            this.group_Rec.Controls.Add(this.chk_取消订单);
            this.group_Rec.Controls.Add(this.btn_ClearAllSelectedMed);
            this.group_Rec.Controls.Add(this.btn_SelectAllMed);
            this.group_Rec.Controls.Add(this.chk_盘点_盘点批次_盘点明细);
            this.group_Rec.Controls.Add(this.chk_库存);
            this.group_Rec.Controls.Add(this.chk_转换票_转换帐);
            this.group_Rec.Controls.Add(this.chk_忙状态);
            this.group_Rec.Controls.Add(this.chk_调价记录);
            this.group_Rec.Controls.Add(this.chk_调库票_调库帐);
            this.group_Rec.Controls.Add(this.chk_积分兑现记录);
            this.group_Rec.Controls.Add(this.chk_销售票_销售帐);
            this.group_Rec.Controls.Add(this.chk_部门出入库记录);
            this.group_Rec.Controls.Add(this.chk_入库票_入库帐);
            this.group_Rec.Controls.Add(this.chk_商品历史价);
            this.group_Rec.Location = new System.Drawing.Point(191, 3);
            this.group_Rec.Name = "group_Rec";
            this.group_Rec.Size = new System.Drawing.Size(215, 432);
            // 
            // 
            // 
            this.group_Rec.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Rec.Style.BackColorGradientAngle = 90;
            this.group_Rec.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Rec.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderBottomWidth = 1;
            this.group_Rec.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Rec.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderLeftWidth = 1;
            this.group_Rec.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderRightWidth = 1;
            this.group_Rec.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Rec.Style.BorderTopWidth = 1;
            this.group_Rec.Style.Class = "";
            this.group_Rec.Style.CornerDiameter = 4;
            this.group_Rec.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Rec.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Rec.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Rec.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group_Rec.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.group_Rec.StyleMouseOver.Class = "";
            this.group_Rec.TabIndex = 2;
            this.group_Rec.Text = "往来单据";
            // 
            // chk_出货单
            // 
            this.chk_出货单.AutoSize = true;
            this.chk_出货单.Location = new System.Drawing.Point(17, 326);
            this.chk_出货单.Name = "chk_出货单";
            this.chk_出货单.Size = new System.Drawing.Size(60, 16);
            this.chk_出货单.TabIndex = 6;
            this.chk_出货单.Tag = "出货单";
            this.chk_出货单.Text = "出货单";
            this.chk_出货单.UseVisualStyleBackColor = true;
            // 
            // chk_网店订单
            // 
            this.chk_网店订单.AutoSize = true;
            this.chk_网店订单.Location = new System.Drawing.Point(17, 302);
            this.chk_网店订单.Name = "chk_网店订单";
            this.chk_网店订单.Size = new System.Drawing.Size(72, 16);
            this.chk_网店订单.TabIndex = 5;
            this.chk_网店订单.Tag = "网店订单";
            this.chk_网店订单.Text = "网店订单";
            this.chk_网店订单.UseVisualStyleBackColor = true;
            // 
            // chk_取消订单
            // 
            this.chk_取消订单.AutoSize = true;
            this.chk_取消订单.Location = new System.Drawing.Point(17, 350);
            this.chk_取消订单.Name = "chk_取消订单";
            this.chk_取消订单.Size = new System.Drawing.Size(72, 16);
            this.chk_取消订单.TabIndex = 4;
            this.chk_取消订单.Tag = "取消订单";
            this.chk_取消订单.Text = "取消订单";
            this.chk_取消订单.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectedMed
            // 
            this.btn_ClearAllSelectedMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectedMed.Location = new System.Drawing.Point(90, 373);
            this.btn_ClearAllSelectedMed.Name = "btn_ClearAllSelectedMed";
            this.btn_ClearAllSelectedMed.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectedMed.TabIndex = 3;
            this.btn_ClearAllSelectedMed.Text = "取消全选";
            this.btn_ClearAllSelectedMed.Visible = false;
            this.btn_ClearAllSelectedMed.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllMed
            // 
            this.btn_SelectAllMed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMed.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllMed.Location = new System.Drawing.Point(9, 373);
            this.btn_SelectAllMed.Name = "btn_SelectAllMed";
            this.btn_SelectAllMed.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllMed.TabIndex = 2;
            this.btn_SelectAllMed.Text = "全选";
            this.btn_SelectAllMed.Visible = false;
            this.btn_SelectAllMed.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // chk_盘点_盘点批次_盘点明细
            // 
            this.chk_盘点_盘点批次_盘点明细.AutoSize = true;
            this.chk_盘点_盘点批次_盘点明细.Location = new System.Drawing.Point(17, 138);
            this.chk_盘点_盘点批次_盘点明细.Name = "chk_盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Size = new System.Drawing.Size(72, 16);
            this.chk_盘点_盘点批次_盘点明细.TabIndex = 1;
            this.chk_盘点_盘点批次_盘点明细.Tag = "盘点_盘点批次_盘点明细";
            this.chk_盘点_盘点批次_盘点明细.Text = "盘点明细";
            this.chk_盘点_盘点批次_盘点明细.UseVisualStyleBackColor = true;
            // 
            // chk_库存
            // 
            this.chk_库存.AutoSize = true;
            this.chk_库存.Location = new System.Drawing.Point(17, 10);
            this.chk_库存.Name = "chk_库存";
            this.chk_库存.Size = new System.Drawing.Size(108, 16);
            this.chk_库存.TabIndex = 0;
            this.chk_库存.Tag = "库存";
            this.chk_库存.Text = "库存";
            this.chk_库存.UseVisualStyleBackColor = true;
            // 
            // chk_转换票_转换帐
            // 
            this.chk_转换票_转换帐.AutoSize = true;
            this.chk_转换票_转换帐.Location = new System.Drawing.Point(17, 114);
            this.chk_转换票_转换帐.Name = "chk_转换票_转换帐";
            this.chk_转换票_转换帐.Size = new System.Drawing.Size(96, 16);
            this.chk_转换票_转换帐.TabIndex = 0;
            this.chk_转换票_转换帐.Tag = "转换票_转换帐";
            this.chk_转换票_转换帐.Text = "转换票+转换帐";
            this.chk_转换票_转换帐.UseVisualStyleBackColor = true;
            // 
            // chk_忙状态
            // 
            this.chk_忙状态.AutoSize = true;
            this.chk_忙状态.Location = new System.Drawing.Point(17, 242);
            this.chk_忙状态.Name = "chk_忙状态";
            this.chk_忙状态.Size = new System.Drawing.Size(60, 16);
            this.chk_忙状态.TabIndex = 0;
            this.chk_忙状态.Tag = "忙状态";
            this.chk_忙状态.Text = "忙状态";
            this.chk_忙状态.UseVisualStyleBackColor = true;
            // 
            // chk_调价记录
            // 
            this.chk_调价记录.AutoSize = true;
            this.chk_调价记录.Location = new System.Drawing.Point(17, 218);
            this.chk_调价记录.Name = "chk_调价记录";
            this.chk_调价记录.Size = new System.Drawing.Size(72, 16);
            this.chk_调价记录.TabIndex = 0;
            this.chk_调价记录.Tag = "调价记录";
            this.chk_调价记录.Text = "调价记录";
            this.chk_调价记录.UseVisualStyleBackColor = true;
            // 
            // chk_调库票_调库帐
            // 
            this.chk_调库票_调库帐.AutoSize = true;
            this.chk_调库票_调库帐.Location = new System.Drawing.Point(17, 90);
            this.chk_调库票_调库帐.Name = "chk_调库票_调库帐";
            this.chk_调库票_调库帐.Size = new System.Drawing.Size(72, 16);
            this.chk_调库票_调库帐.TabIndex = 0;
            this.chk_调库票_调库帐.Tag = "调库票_调库帐";
            this.chk_调库票_调库帐.Text = "调库票_帐";
            this.chk_调库票_调库帐.UseVisualStyleBackColor = true;
            // 
            // chk_销售票_销售帐
            // 
            this.chk_销售票_销售帐.AutoSize = true;
            this.chk_销售票_销售帐.Location = new System.Drawing.Point(17, 58);
            this.chk_销售票_销售帐.Name = "chk_销售票_销售帐";
            this.chk_销售票_销售帐.Size = new System.Drawing.Size(144, 16);
            this.chk_销售票_销售帐.TabIndex = 0;
            this.chk_销售票_销售帐.Tag = "销售票_销售帐";
            this.chk_销售票_销售帐.Text = "销售票+销售帐";
            this.chk_销售票_销售帐.UseVisualStyleBackColor = true;
            // 
            // chk_部门出入库记录
            // 
            this.chk_部门出入库记录.AutoSize = true;
            this.chk_部门出入库记录.Location = new System.Drawing.Point(17, 266);
            this.chk_部门出入库记录.Name = "chk_部门出入库记录";
            this.chk_部门出入库记录.Size = new System.Drawing.Size(168, 16);
            this.chk_部门出入库记录.TabIndex = 0;
            this.chk_部门出入库记录.Tag = "部门出入库记录";
            this.chk_部门出入库记录.Text = "部门出入库票+帐";
            this.chk_部门出入库记录.UseVisualStyleBackColor = true;
            // 
            // chk_入库票_入库帐
            // 
            this.chk_入库票_入库帐.AutoSize = true;
            this.chk_入库票_入库帐.Location = new System.Drawing.Point(17, 34);
            this.chk_入库票_入库帐.Name = "chk_入库票_入库帐";
            this.chk_入库票_入库帐.Size = new System.Drawing.Size(144, 16);
            this.chk_入库票_入库帐.TabIndex = 0;
            this.chk_入库票_入库帐.Tag = "入库票_入库帐";
            this.chk_入库票_入库帐.Text = "入库票+入库帐";
            this.chk_入库票_入库帐.UseVisualStyleBackColor = true;
            // 
            // chk_交接班记录
            // 
            this.chk_交接班记录.AutoSize = true;
            this.chk_交接班记录.Location = new System.Drawing.Point(14, 10);
            this.chk_交接班记录.Name = "chk_交接班记录";
            this.chk_交接班记录.Size = new System.Drawing.Size(84, 16);
            this.chk_交接班记录.TabIndex = 0;
            this.chk_交接班记录.Tag = "交接班记录";
            this.chk_交接班记录.Text = "交接班记录";
            this.chk_交接班记录.UseVisualStyleBackColor = true;
            // 
            // btn_Delete
            // 
            this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Delete.Location = new System.Drawing.Point(471, 446);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(144, 39);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "清空";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // group_Finance
            // 
            this.group_Finance.CanvasColor = System.Drawing.SystemColors.Control;
            this.group_Finance.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.group_Finance.Controls.Add(this.label1);
            this.group_Finance.Controls.Add(this.chk_付款记录_付款记录明细);
            this.group_Finance.Controls.Add(this.btn_ClearAllSelectedMoney);
            this.group_Finance.Controls.Add(this.btn_SelectAllMoney);
            this.group_Finance.Controls.Add(this.chk_交接班记录);
            this.group_Finance.Controls.Add(this.chk_费用记录);
            this.group_Finance.Location = new System.Drawing.Point(416, 3);
            this.group_Finance.Name = "group_Finance";
            this.group_Finance.Size = new System.Drawing.Size(199, 296);
            // 
            // 
            // 
            this.group_Finance.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.group_Finance.Style.BackColorGradientAngle = 90;
            this.group_Finance.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.group_Finance.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderBottomWidth = 1;
            this.group_Finance.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.group_Finance.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderLeftWidth = 1;
            this.group_Finance.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderRightWidth = 1;
            this.group_Finance.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.group_Finance.Style.BorderTopWidth = 1;
            this.group_Finance.Style.Class = "";
            this.group_Finance.Style.CornerDiameter = 4;
            this.group_Finance.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.group_Finance.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.group_Finance.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.group_Finance.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.group_Finance.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.group_Finance.StyleMouseOver.Class = "";
            this.group_Finance.TabIndex = 4;
            this.group_Finance.Text = "财务资料";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(34, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "释义：选中的明细表若其它表未选中，则关联表被启用";
            // 
            // chk_付款记录_付款记录明细
            // 
            this.chk_付款记录_付款记录明细.AutoSize = true;
            this.chk_付款记录_付款记录明细.Location = new System.Drawing.Point(14, 58);
            this.chk_付款记录_付款记录明细.Name = "chk_付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Size = new System.Drawing.Size(72, 16);
            this.chk_付款记录_付款记录明细.TabIndex = 4;
            this.chk_付款记录_付款记录明细.Tag = "付款记录_付款记录明细";
            this.chk_付款记录_付款记录明细.Text = "付款记录_明细";
            this.chk_付款记录_付款记录明细.UseVisualStyleBackColor = true;
            // 
            // btn_ClearAllSelectedMoney
            // 
            this.btn_ClearAllSelectedMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ClearAllSelectedMoney.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ClearAllSelectedMoney.Location = new System.Drawing.Point(95, 240);
            this.btn_ClearAllSelectedMoney.Name = "btn_ClearAllSelectedMoney";
            this.btn_ClearAllSelectedMoney.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearAllSelectedMoney.TabIndex = 3;
            this.btn_ClearAllSelectedMoney.Text = "取消全选";
            this.btn_ClearAllSelectedMoney.Visible = false;
            this.btn_ClearAllSelectedMoney.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // btn_SelectAllMoney
            // 
            this.btn_SelectAllMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SelectAllMoney.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SelectAllMoney.Location = new System.Drawing.Point(14, 240);
            this.btn_SelectAllMoney.Name = "btn_SelectAllMoney";
            this.btn_SelectAllMoney.Size = new System.Drawing.Size(75, 23);
            this.btn_SelectAllMoney.TabIndex = 2;
            this.btn_SelectAllMoney.Text = "全选";
            this.btn_SelectAllMoney.Visible = false;
            this.btn_SelectAllMoney.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 505);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(427, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "请谨慎操作！清空后将无法还原；若清空失败，清重新下载空包覆盖！";
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_积分清零.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_积分清零.Location = new System.Drawing.Point(189, 465);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(130, 22);
            this.btn_积分清零.TabIndex = 6;
            this.btn_积分清零.Text = "积分清零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // FrmD_ClearDB
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(631, 572);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_ClearDB";
            this.Text = "！此界面操作需借助后台管理界面！";
            this.Load += new System.EventHandler(this.FrmD_ClearDB_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.group_Doc.ResumeLayout(false);
            this.group_Doc.PerformLayout();
            this.group_Rec.ResumeLayout(false);
            this.group_Rec.PerformLayout();
            this.group_Finance.ResumeLayout(false);
            this.group_Finance.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Doc;
        private CheckBox chk_基本资料;
        private CheckBox chk_商品历史价;
        private CheckBox chk_仓库;
        private CheckBox chk_商品;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Rec;
        private DevComponents.DotNetBar.ButtonX btn_Delete;
        private CheckBox chk_积分设置;
        private CheckBox chk_库存;
        private CheckBox chk_调库票_调库帐;
        private CheckBox chk_销售票_销售帐;
        private CheckBox chk_供应商;
        private CheckBox chk_费用记录;
        private CheckBox chk_积分兑现记录;
        private CheckBox chk_交接班记录;
        /// <summary>
        /// Its tag spans three names, so checking it sends up to three map entries to DeleteData.
        /// </summary>
        private CheckBox chk_盘点_盘点批次_盘点明细;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMed;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMed;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectInf;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllInf;
        private DevComponents.DotNetBar.Controls.GroupPanel group_Finance;
        private DevComponents.DotNetBar.ButtonX btn_ClearAllSelectedMoney;
        private DevComponents.DotNetBar.ButtonX btn_SelectAllMoney;
        private CheckBox chk_付款记录_付款记录明细;
        private CheckBox chk_转换票_转换帐;
        private CheckBox chk_银行设置;
        private CheckBox chk_经营分类;
        private CheckBox chk_顾客类型;
        private CheckBox chk_商品分类;
        private CheckBox chk_入库票_入库帐;

        private CheckBox chk_员工;
        private Label label1;
        private CheckBox chk_顾客;
        private CheckBox chk_调价记录;
        private CheckBox chk_忙状态;
        private CheckBox chk_部门资料;
        private CheckBox chk_部门出入库记录;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;
        /// <summary>
        /// This box and the two declared after it are hidden when the web-shop feature is off.
        /// </summary>
        private CheckBox chk_快递公司;
        private CheckBox chk_地区;
        private CheckBox chk_店铺;
        private CheckBox chk_出货单;
        private CheckBox chk_网店订单;
        private CheckBox chk_取消订单;
    }

}
