/*
 * Loads stored settings from global_Set into the settings form, wires the left navigation bar and
 * tool tabs to their handlers, and writes the controls back into global_Set when saving. InitData
 * fills the controls (ending with STARTSET for the duplicate-check boxes), and init菜单 builds the
 * menu from listFrm. SaveAll runs SaveAll_ServerSetting and then SaveAll_LocalSetting, and both
 * read the same controls that InitData filled. The server half runs inside a transaction on
 * base_db.dbFunction, commits, and then reloads with CsSer.LoadFromServer; the local half has no
 * transaction. Both halves end by showing the supplier-stock and chain-mode values from global_Set
 * on the form again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using Frame;
using Frame.Database;
using Parameters;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace MainSpace
{
    public partial class FrmSystemSet : Frame.FrmBaseFrame
    {

        /// <summary>
        /// Copies every stored value into its control. Both save methods read these controls back,
        /// so if this has not run they would store whatever the designer set as defaults.
        /// </summary>
        private void InitData()
        {
            //初始化显示
            DebugMode.Checked =Parameters.DataLoad_BaseFrame.CheckDebugMOde();
            // Clears the caption so only the check state of the debug box shows.
            DebugMode.Text = "";
            NotSQL.Checked = Parameters.DataLoad_BaseFrame.CheckNoSQLMode();
            // These four Allow_ boxes always start unchecked, whatever was stored, and neither
            // save method in this file reads them.
            Allow_废弃代码.Checked = false;
            Allow_同步库存日清.Checked = false;
            Allow_同步财务日结.Checked = false;
            Allow_同步会员余额.Checked = false;

            // A points rate of 0 means the feature is off: for example JiFen_JinE = 0 disables the
            // box and shows "0". On save, an unchecked cbJiFen_JinE stores 0 for both rates, which
            // gives this disabled state again on the next load.
            this.txtJinEJiFen.Enabled =  global_Set.JiFen_JinE > 0;
            this.txtJinEJiFen.Text = global_Set.JiFen_JinE.ToString();
            this.txtZheXianJiFen.Enabled = global_Set.JiFen_ZheXian > 0;
            this.txtZheXianJiFen.Text = global_Set.JiFen_ZheXian.ToString();
            // The stored number is used directly as the item index, so the order of the combo's
            // items must match the stored values.
            this.comboItem_JiFenXiaoShu.SelectedIndex = global_Set.JiFen_XiaoShu;


            this.cb_是否允许特价商品使用积分.Checked = global_Set.Allow特价商品积分;
            this.cb_是否允许产生负库存.Checked = global_Set.Allow产生负库存;

            this.cb_连锁模式.Checked = global_Set.is_连锁模式;
            // The box is hidden here, and its value is neither loaded nor saved in this file.
            this.cb_监视程序引起的货损操作.Visible = false;//不直接展示这个开关
            isPrintMustCheck.Checked = global_Set.isPrintMustCheck;

 
            this.comboItem_成本核算.Text = global_Set.str_成本核算;
            this.cbUpDown_启用库存区分供应商.Checked = global_Set.Is_启用库存区分供应商;
            this.cb_is_显示期初建账页.Checked = global_Set.is_显示期初建账页;

            // Selects by the stored string. Both save methods call SelectedItem.ToString(), so a
            // value that is not among the items leaves no selection, and that save throws inside
            // its try block.
            this.comboItem_启用多计量.SelectedItem = global_Set.Is_启用副单位;
            item_自动计算主单位数量.Checked = global_Set.Is_自动计算主单位数量;
            comboItem_多条码类型.SelectedIndex = global_Set.UseMultiCode;
            CheckBox启用条码包含功能.Checked = global_Set.is_启用条码包含功能;

            this.UpDown_检测数值过大的错误.Checked = global_Set.is_检测数值过大的错误;
            this.ckbAttributeUse.Checked = global_Set.Is_使用商品属性;
            // While ckbShowHaveValues is checked, index 0 is shown in place of the stored day
            // count. SaveAll_ServerSetting and SaveAll_LocalSetting apply the same rule and store
            // 0.
            this.comboItem_Check_几天后清空0库存.SelectedIndex = ckbShowHaveValues.Checked?0: global_Set.i几天后清空0库存;

            //2020-8-4增加
            this.ckbCardMustUseCustomer.Checked = global_Set.Is_强制刷卡选顾客;

            txtBackupPath.Text = global_Set.DB_备份路径;
            this.txtEveryDayPhone.Text = global_Set.str_每日一报手机号;
            // Loaded by index but saved by converting the shown Text. The item texts must
            // therefore be numbers, or "不限" or empty, which the server save stores as 0.
            this.comboItem_几天后不能退货.SelectedIndex = global_Set.i销售几天后不能退货;

            //2020-11-20增加
            textBoxX打印公司.Text = global_Set.printCompanyName;


            //2022-5-28 增加
            Check_Is_允许有有效期.Checked = global_Set.Is_启用有效期;
            indata_by_int(txt_Days, global_Set.i商品近效期天数);


            //2023-1-12
            Check_开启顾客自定义积分.Checked  =global_Set.is_启用顾客积分自定义;
            // Colour and caption show the stored state only at load time. Nothing in this file
            // changes them when the box is toggled.
            if (global_Set.is_启用顾客积分自定义)
            {
                Check_开启顾客自定义积分.ForeColor = System.Drawing.Color.Blue;
                Check_开启顾客自定义积分.Text = "(开启)启用A4打印顾客积分 ";
            }
            else
            {
                Check_开启顾客自定义积分.ForeColor = System.Drawing.Color.Red;
                Check_开启顾客自定义积分.Text = "(关闭)启用A4打印顾客积分 ";
            }

            #region 商品的保单位 的设置
            // Both rounding combos select by stored string and are saved back through
            // SelectedItem.ToString(), so a null selection makes the save throw.
            combo_保单位_单价_进位规则.SelectedItem =  global_Set.str_售价进位规则;
            combo_保单位_单价_取整单位.SelectedItem = global_Set.str_售价取整单位;
            // Runs last, so the duplicate-check boxes show the stored str_商品重复检测.
            STARTSET(); 
            #endregion
        }

        /// <summary>
        /// Ticks each duplicate-check box when str_商品重复检测 contains the name of its Reg_Add.Add_商品信息
        /// member as a substring. For example, a stored text containing "Check_Barcode" ticks the
        /// barcode box, and text containing both names ticks both boxes.
        /// </summary>
        void STARTSET()
        {
            //是否检测重复
            if (global_Set.str_商品重复检测.Contains(Reg_Add.Add_商品信息.Check_Goods_Name.ToString()))
            {
                checkBoxX_商品重复检测_启用名称.Checked = true;
            }
            else
            {
                checkBoxX_商品重复检测_启用名称.Checked = false;
            }
            if (global_Set.str_商品重复检测.Contains(Reg_Add.Add_商品信息.Check_Barcode.ToString()))
            {
                checkBoxX_商品重复检测_启用条码.Checked = true;
            }
            else
            {
                checkBoxX_商品重复检测_启用条码.Checked = false;
            }
        }



        private void cb_连锁库存_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void btn_同步会员余额_Click(object sender, EventArgs e)
        {

        }




        private void txtBackupPath_MouseClick(object sender, MouseEventArgs e)
        {
            // Only when the folder dialog reports success is the new path put into global_Set at
            // once, ahead of any SaveAll. SaveAll_ServerSetting later writes the path again only
            // if the trimmed stored path differs from the box.
            if (FileUseDialog.AddFolderBrowserDialogControl(txtBackupPath, global_Set.DB_备份路径))
            {
                global_Set.DB_备份路径 = txtBackupPath.Text;

                System.Windows.Forms.MessageBox.Show("重新设置备份文件的路径,成功");
            }
        }


        /// <summary>
        /// 保存不同单位下，条码的生成规则
        /// </summary>
        private void SaveBarcodeRole()
        {
            // Builds one rule string from the barcode checkboxes and text boxes and replaces
            // str_商品条码生成规则 with it. Both save halves call this, so a full SaveAll builds it twice
            // from the same controls.
            global_Set.str_商品条码生成规则 = Common.Biz_Goods条码规则.create_商品条码规则(
                CheckBoxX_条码生成规则_启用保单位条码生成.Checked.ToString(), //string Is_生成保单位商品条码,
                txt_条码生成规则_保单位后面前导码.Text, //string str_保单位后面前导码
                txt_条码生成规则_保单位后面前导码.Text, //string str_多计量单位后面前导码,
                UpDown_条码生成规则_是否检测条码是否重复.Checked, //bool is_检测条码是否重复,
                UpDown_条码生成规则_是否只根据基本单位判断条码的唯一性.Checked);//bool is_条码只根据基本单位判断唯一性

        }



        #region 初始菜单
        /// <summary>
        /// Built when the form's fields are initialised. Its entries decide the group captions,
        /// which item Click events get hooked, and how many navigation items are styled.
        /// </summary>
        List<Frame.FrmChildFrame> listFrm = Init.InitFrm_setting();
        /// <summary>
        /// Attaches the tool-tab and navigation item handlers, creates the four groups, and then
        /// sizes the pane. All changes to navBarControl1 sit between BeginInit and EndInit, so the
        /// layout is only applied once.
        /// </summary>
        private void init菜单()
        {

            // Each of the four tool tabs runs one of the handlers defined further down in this
            // file.
            I_r_tabItem1.Click += new System.EventHandler(this.手动修改库存);
            I_r_tabItem2.Click += new System.EventHandler(this.导出所有销售记录);
            I_r_tabItem3.Click += new System.EventHandler(this.导入Excel表数据);
            I_r_tabItem4.Click += new System.EventHandler(this.导入系统表);
            int i = 0;
            this.navBarControl1.BeginInit();
            //左边导航栏分组名称
            string[] FirstName = { "  " + Frame.DataLoad_BaseFrame.InitForm_GetName(listFrm, "SETTING_BASE"), 
                                     "  " + Frame.DataLoad_BaseFrame.InitForm_GetName(listFrm, "SETTING_USER"), 
                                     "  " + Frame.DataLoad_BaseFrame.InitForm_GetName(listFrm, "SETTING_WORK"), 
                                     "  " + Frame.DataLoad_BaseFrame.InitForm_GetName(listFrm, "SETTING_TOOLS") };
            //初始化菜单结构
            Navigation.InitNavControl(this.navBarControl1,new EventHandler(this.oneButtonClick), FirstName);
            

            //重新设置背景色 才能变成右边弹出是白色
            this.navBarControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.navBarControl1.PaintAppearance.Background.BackColor = System.Drawing.Color.WhiteSmoke;

            //菜单的子类别，一定要把子类别的Click方法和TEB下标的关联写入if语句里
            //不然会变成 面板扫描完了点类别，才能触发里面的事件
            foreach (Frame.FrmChildFrame obj in listFrm)
                switch ((ItemGroup)obj.int_ItemGroup)
                {
                    case ItemGroup.SETTING_BASE:
                        this.item_r_BaseData.Click += new System.EventHandler(this.oneItemClick);
                        this.item_r_地区省市县数据.Click += new System.EventHandler(this.oneItemClick);
                        this.item_r_地区国家数据.Click += new System.EventHandler(this.oneItemClick);


                        break;
                    case ItemGroup.SETTING_USER:
                        this.item_r_用户权限.Click += new System.EventHandler(this.oneItemClick);
                        this.item_r_操作日志.Click += new System.EventHandler(this.oneItemClick);
                        break;
                    case ItemGroup.SETTING_WORK:
                        this.item_r_Set_shiyong.Click += new System.EventHandler(this.oneItemClick);
                        break;
                    case ItemGroup.SETTING_TOOLS:
                        this.item_r_sys_auto.Click += new System.EventHandler(this.oneItemClick);

                        break;
                }
            
            #region 关联之后设置图标和样式
            // Styles the first listFrm.Count items of navBarControl1 by position. The control must
            // hold at least that many items, and each must be a NavBarItem, or the index or the
            // cast throws.
            for (i = 0; i < listFrm.Count; i++)
            {
                NavBarItem item = (NavBarItem)this.navBarControl1.Items[i];
                //设置样式
                item.Appearance.Options.UseTextOptions = true;
                item.Appearance.TextOptions.HAlignment = System.Drawing.StringAlignment.Center;
                item.SymbolSize = new System.Drawing.Size(16, 16);
                //重新设置样式 
                item.SymbolSmall = Frame.Properties.Resources.会员;
                item.SmallImageSize = new System.Drawing.Size(30, 30);

            }

            #endregion
            // Allows 35 pixels per group plus 30; with four groups the pane is 35 × 4 + 30 = 170
            // pixels high.
            navigationPane1.ExpandedPaneHeight = 35 * this.navBarControl1.Groups.Count + 30;

            this.navBarControl1.EndInit();
        }

        #endregion 

        #region 导出所有销售记录
        private void 导出所有销售记录(object sender, System.EventArgs e)
        {

            // Builds the workbook of all sales records first, then passes it to the save dialog.
            FileUseDialog.SaveFileDialog(Export.create_execl_销售记录表_所有的记录());

        }
        #endregion

        #region 手动修改商品当前库存 EXECL
        /// <summary>
        /// 手动修改库存
        /// </summary>
        private void 手动修改库存(object sender, System.EventArgs e)
        {
            // Opens the shared Excel import dialog with two template forms, a row reader for bulk
            // stock changes, and a sheet reader that matches goods by barcode.
            Frame.FrmChildFrame.ShowDlg<Frame.DataExcel_OpenDataFile>(new Frame.DataExcel_OpenDataFile("手动修改商品现有库存",
                new Import.frm_Import_NoSYS(),//2022-12-22 增加一个导入模板
                new Import.frm_ImportReg(),
                Import.Read.READ_手动修改批量商品的记录,
                Import.GetExecl.GetExecl_商品_按条码));
        }
        #endregion

        #region 导入Excel表数据
        /// <summary>
        /// 导入Excel表数据
        /// </summary>
        private void 导入Excel表数据(object sender, System.EventArgs e)
        {
            // Uses the same dialog as the stock edit, but with the reader and sheet mapping for
            // inbound stock records.
            Frame.FrmChildFrame.ShowDlg<Frame.DataExcel_OpenDataFile>(new Frame.DataExcel_OpenDataFile("导入Excel数据",
                new Import.frm_Import_NoSYS(),//2022-12-22 增加一个导入模板
                new Import.frm_ImportReg(),
                Import.Read.READ_入库记录,
                Import.GetExecl.GetExecl_入库单));

        }
        #endregion


        #region 导入系统表
        /// <summary>
        /// 导入系统表
        /// </summary>
        private void 导入系统表(object sender, System.EventArgs e)
        {
            if (FileUseDialog.OpenFileDialog() == false) return;
        }
        #endregion


        /// <summary>
        /// 全部都保存
        /// </summary>
        sbyte SaveAll()
        {
            // Returns how many halves failed, from 0 to 2. The local half still runs when the
            // server half has failed, so a return of 1 does not tell which half failed.
            sbyte withError = 0;
            if (SaveAll_ServerSetting() == false) withError++;
            if (SaveAll_LocalSetting() == false) withError++;

            return withError;
        }


        /// <summary>
        /// Writes the controls into global_Set and persists them through
        /// global_Set.SaveAll_ServerSetting inside one transaction. Returns false if that call
        /// fails or if anything throws.
        /// </summary>
        bool SaveAll_ServerSetting()
        {
            sbyte withError = 0;
            #region 保存数据到内存里
            DBConnect link = base_db.dbFunction;

            try
            {
                // The transaction opens before any global_Set field changes. Every later step,
                // including the reload after commit, shares one try block.
                link.BeginTransaction();

                #region 商品成本核算
                // The combo text is compared with the weighted-average label to pick a conversion.
                // The value left in str_成本核算 is the one returned by Convert_不区分供应商 for the
                // supplier checkbox, which runs last.
                if (comboItem_成本核算.Text == Parameters.ShangPin.成本核算.str_平均加权()) global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
                else global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(false);
                global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_不区分供应商(cbUpDown_启用库存区分供应商.Checked);

                global_Set.Is_启用库存区分供应商 = cbUpDown_启用库存区分供应商.Checked;
                #endregion

                #region 积分
                // Both rate boxes follow cbJiFen_JinE. When it is unchecked, both rates are stored
                // as 0, whatever the boxes contain.
                this.txtJinEJiFen.Enabled = this.cbJiFen_JinE.Checked;
                this.txtZheXianJiFen.Enabled = this.cbJiFen_JinE.Checked;

                if (this.cbJiFen_JinE.Checked)
                {
                    // The rate texts are converted with DataType.strToInt rather than
                    // Convert.ToInt32.
                    global_Set.JiFen_JinE = DataType.strToInt(this.txtJinEJiFen.Text);
                    global_Set.JiFen_ZheXian = DataType.strToInt(this.txtZheXianJiFen.Text);
                }
                else
                {
                    global_Set.JiFen_JinE = 0;
                    global_Set.JiFen_ZheXian = 0;
                }

                global_Set.JiFen_XiaoShu = this.comboItem_JiFenXiaoShu.SelectedIndex;
                #endregion

                #region 特殊设置

                global_Set.Allow特价商品积分 = this.cb_是否允许特价商品使用积分.Checked;
                global_Set.Allow产生负库存 = this.cb_是否允许产生负库存.Checked;
                global_Set.isPrintMustCheck = this.isPrintMustCheck.Checked;
                #endregion

                #region 启用多计量
                global_Set.Is_启用副单位 = comboItem_启用多计量.SelectedItem.ToString();
                global_Set.Is_自动计算主单位数量 = item_自动计算主单位数量.Checked;
                global_Set.UseMultiCode = comboItem_多条码类型.SelectedIndex;
                global_Set.is_启用条码包含功能 = CheckBox启用条码包含功能.Checked;
                #endregion

                #region 检测数值过大等错误
                global_Set.is_检测数值过大的错误 = UpDown_检测数值过大的错误.Checked;

                #endregion
                #region 上货选择范围 属性
                global_Set.Is_使用商品属性 = ckbAttributeUse.Checked;
                // The attribute box becomes disabled after any save. When it is unchecked, the
                // goods attribute info is also deleted by Del_GoodsAttributeInfo.
                ckbAttributeUse.Enabled = false;
                //删除 商品属性信息
                if (global_Set.Is_使用商品属性 == false)
                    Parameters.ShangPin.Del_GoodsAttributeInfo();

                #endregion

                #region Check
                global_Set.i几天后清空0库存 = ckbShowHaveValues.Checked ? 0 : comboItem_Check_几天后清空0库存.SelectedIndex;
                #endregion

                global_Set.Is_强制刷卡选顾客 = ckbCardMustUseCustomer.Checked;

                SaveBarcodeRole();//保存不同单位下，条码的生成规则

                // The phone number is stored only when ComparePubDateTime.OK accepts the text;
                // otherwise the previous value stays.
                if (ComparePubDateTime.OK(this.txtEveryDayPhone.Text))
                {
                    global_Set.str_每日一报手机号 = this.txtEveryDayPhone.Text;
                }



                if (global_Set.DB_备份路径.Trim() != txtBackupPath.Text)
                {
                    global_Set.DB_备份路径 = txtBackupPath.Text;
                }

                // "不限" or empty stores 0. Any other text goes through Convert.ToInt32, so
                // non-numeric text throws and the catch rolls back.
                if (comboItem_几天后不能退货.Text != "不限" && comboItem_几天后不能退货.Text != "")
                {
                    global_Set.i销售几天后不能退货 = Convert.ToInt32(comboItem_几天后不能退货.Text);
                }
                else
                {
                    global_Set.i销售几天后不能退货 = 0;
                }



                //显示期初建账页
                global_Set.is_显示期初建账页 = cb_is_显示期初建账页.Checked;

                global_Set.printCompanyName = textBoxX打印公司.Text;//2020-11-20

                #region 设置商品的保单位属性 是否有有效期 1 保存基本设置，然后立马加载基本设置。2 下次启动加载的是 第一次设置好的保存过来的字段
                global_Set.Is_启用有效期 = Check_Is_允许有有效期.Checked;
                // Empty or non-numeric day text throws here, which sends the whole server save to
                // the rollback branch.
                global_Set.i商品近效期天数 = Convert.ToInt32(txt_Days.Text);
                #endregion

                #region 解决商品的保单位 四个不同字段
                global_Set.str_售价进位规则 = combo_保单位_单价_进位规则.SelectedItem.ToString();
                global_Set.str_售价取整单位 = combo_保单位_单价_取整单位.SelectedItem.ToString();
                #endregion

                // A false result only marks the error. The transaction is still committed and the
                // settings are reloaded.
                if (global_Set.SaveAll_ServerSetting() == false) withError = 1;

                link.Commit();
                // Reloads from the server right after commit, so values read elsewhere come from
                // what was persisted.
                CsSer.LoadFromServer();

            }
            catch (System.Exception ex)
            {
                // Rolls back, passing the exception, then shows its message and marks failure. The
                // re-display block below still runs.
                link.RollBack(ex);
                System.Windows.Forms.MessageBox.Show("保存服务器设置时出现错误,修改失败！\n原始错误信息：" + ex.Message);
                withError = 1;
            }

            #endregion
            #region 显示在窗体上2
            // Runs whether or not the save succeeded. Errors while showing the values go to
            // showError_WithDispose and do not change the return value.
            try
            {

                this.cbUpDown_启用库存区分供应商.Checked = global_Set.Is_启用库存区分供应商;
                this.cb_连锁模式.Checked = global_Set.is_连锁模式;
            }
            catch (Exception ex)
            {
                FrmChildFrame.showError_WithDispose(ex.Message);
            }
            #endregion

            return withError == 0;
        }
        /// <summary>
        /// Repeats most of the server-side assignments without a transaction and then calls
        /// global_Set.SaveAll_LocalSetting. It leaves out the phone number, backup path, return-day
        /// limit, print company name, and the special allow and print checks.
        /// </summary>
        bool SaveAll_LocalSetting()
        {
            sbyte withError = 0;
            #region 保存数据到内存里

            try
            {

                #region 商品成本核算
                if (comboItem_成本核算.Text == Parameters.ShangPin.成本核算.str_平均加权()) global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
                else global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(false);

                global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_不区分供应商(cbUpDown_启用库存区分供应商.Checked);
              
                global_Set.Is_启用库存区分供应商 = cbUpDown_启用库存区分供应商.Checked;
                #endregion
                
                #region 积分
                this.txtJinEJiFen.Enabled = this.cbJiFen_JinE.Checked;
                this.txtZheXianJiFen.Enabled = this.cbJiFen_JinE.Checked;

                if (this.cbJiFen_JinE.Checked)
                {
                    global_Set.JiFen_JinE = DataType.strToInt(this.txtJinEJiFen.Text);
                    global_Set.JiFen_ZheXian = DataType.strToInt(this.txtZheXianJiFen.Text);
                }
                else
                {
                    global_Set.JiFen_JinE = 0;
                    global_Set.JiFen_ZheXian = 0;
                }

                global_Set.JiFen_XiaoShu = this.comboItem_JiFenXiaoShu.SelectedIndex;
                #endregion

                #region 启用多计量
                global_Set.Is_启用副单位 = comboItem_启用多计量.SelectedItem.ToString();//状态
                global_Set.Is_自动计算主单位数量 = item_自动计算主单位数量.Checked;
                global_Set.UseMultiCode = comboItem_多条码类型.SelectedIndex;//类型
                global_Set.is_启用条码包含功能 = CheckBox启用条码包含功能.Checked;
                #endregion

                #region 检测数值过大等错误
                global_Set.is_检测数值过大的错误 = UpDown_检测数值过大的错误.Checked;

                #endregion

                #region 上货选择范围 属性
                global_Set.Is_使用商品属性 = ckbAttributeUse.Checked;
                ckbAttributeUse.Enabled = false;
                //删除 商品属性信息
                if (global_Set.Is_使用商品属性 == false)
                    Parameters.ShangPin.Del_GoodsAttributeInfo();

                #endregion

                global_Set.i几天后清空0库存 = ckbShowHaveValues.Checked ? 0 : comboItem_Check_几天后清空0库存.SelectedIndex;

                global_Set.Is_强制刷卡选顾客 = ckbCardMustUseCustomer.Checked;


                //显示期初建账页
                global_Set.is_显示期初建账页 = cb_is_显示期初建账页.Checked;

                SaveBarcodeRole();//保存不同单位下，条码的生成规则


                #region 设置商品的保单位属性 是否有有效期 1 保存基本设置，然后立马加载基本设置。2 下次启动加载的是 第一次设置好的保存过来的字段
                global_Set.Is_启用有效期 = Check_Is_允许有有效期.Checked;
                global_Set.i商品近效期天数 = Convert.ToInt32(txt_Days.Text);
                #endregion

                #region 解决商品的保单位 四个不同字段
                global_Set.str_售价进位规则 = combo_保单位_单价_进位规则.SelectedItem.ToString();
                global_Set.str_售价取整单位 = combo_保单位_单价_取整单位.SelectedItem.ToString();
                #endregion

                if (global_Set.SaveAll_LocalSetting() == false) withError = 1;
            }
            catch (System.Exception ex)
            {
                // The message prefix comes from rm.get, and the exception text is added after it.
                System.Windows.Forms.MessageBox.Show(rm.get("修改本地高级参数的时候出现错误!") + "\n原始错误信息：" + ex.Message);
                withError = 1;
            }

            #endregion
            #region 显示在窗体上2
            try
            {
                this.cbUpDown_启用库存区分供应商.Checked = global_Set.Is_启用库存区分供应商;
                this.cb_连锁模式.Checked = global_Set.is_连锁模式;
            }
            catch (Exception ex)
            {
                FrmChildFrame.showError_WithDispose(ex.Message);
            }
            #endregion

            return withError == 0;
        }

        /// <summary>
        /// Sets the same cost-method and supplier-stock fields as the first block of both save
        /// halves. The value from Convert_不区分供应商 is what remains.
        /// </summary>
        private void Save_成本核算() {
            //修改成本计算方式时候需要重新计算库存数量和成本均价
            if (comboItem_成本核算.Text == Parameters.ShangPin.成本核算.str_平均加权()) global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();
            else global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(false);

            global_Set.str_成本核算 = Parameters.ShangPin.成本核算.Convert_不区分供应商(cbUpDown_启用库存区分供应商.Checked);
            
            global_Set.Is_启用库存区分供应商 = cbUpDown_启用库存区分供应商.Checked;
        }
        /// <summary>
        /// Applies the same points rule as the save halves: checked stores the converted rates,
        /// unchecked stores 0 for both.
        /// </summary>
        private void Save_积分()
        {
            this.txtJinEJiFen.Enabled = this.cbJiFen_JinE.Checked;
            this.txtZheXianJiFen.Enabled = this.cbJiFen_JinE.Checked;
            if (this.cbJiFen_JinE.Checked)
            {
                global_Set.JiFen_JinE = DataType.strToInt(this.txtJinEJiFen.Text);
                global_Set.JiFen_ZheXian = DataType.strToInt(this.txtZheXianJiFen.Text);
            }
            else
            {
                global_Set.JiFen_JinE = 0;
                global_Set.JiFen_ZheXian = 0;
            }

            global_Set.JiFen_XiaoShu = this.comboItem_JiFenXiaoShu.SelectedIndex;
        }
        /// <summary>
        /// Stores the multi-unit state, the auto main-unit flag, and the barcode type index,
        /// reading the same controls as the save halves.
        /// </summary>
        private void Save_启用多计量()
        {
            global_Set.Is_启用副单位 = comboItem_启用多计量.SelectedItem.ToString();//状态
            global_Set.Is_自动计算主单位数量 = item_自动计算主单位数量.Checked;
            global_Set.UseMultiCode = comboItem_多条码类型.SelectedIndex;//类型	
        }
        /// <summary>
        /// Disables the attribute box and, when it is unchecked, deletes the goods attribute info,
        /// just as both save halves do.
        /// </summary>
        private void Save_上货属性()
        {
            //上货选择范围 属性
            global_Set.Is_使用商品属性 = ckbAttributeUse.Checked;
            ckbAttributeUse.Enabled = false;
            //删除 商品属性信息
            if (global_Set.Is_使用商品属性 == false)
                Parameters.ShangPin.Del_GoodsAttributeInfo();
        }

    }
}
