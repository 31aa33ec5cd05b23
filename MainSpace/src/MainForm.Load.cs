/*
 * Sets up the main window when it loads and tidies its menus. MainForm_Load fills in the title,
 * icon, status-bar labels, switch-button images and a permission flag, mostly from values in
 * global_Set and the current database connection. It also hands this form and its four switch
 * buttons to global_Set. MenuItem_Close_Click closes the active MDI child unless it is the desktop
 * or the button window. FormatMenu prunes a menu recursively and restarts its scan after every
 * removal.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using Frame.Database;
using Common;
using Parameters;
using BackRef = System.Windows.Forms.ToolStripMenuItem;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        /// <summary>
        /// 加载主界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The interval is in milliseconds, so 1200000 is 20 minutes between ticks.
            tim_TestDog.Interval = 1200000;
            tim_TestDog.Enabled = true;
            m_MainMenu.Visible = false;
            // The About window's registration label copies the text of the registration window's
            // version label.
            FrmAbout.lb_regist.Text = FrmReg.lb_Version.Text;
            FrmAbout.lb_ver.Text = Frame.global_Set.sSoftVersion;
            this.Text = "进销存(PSI)系统";
            if (Frame.global_Set.is_仓库软件)
            {
                this.Text = "仓储管理系统(生产)[进销存系统]";
            }
            // The icon is read from PIC/LOGO.ico under the start path. If the file cannot be read,
            // the constructor throws and the rest of this handler does not run.
            Icon logoIcon = new Icon(global_Set.AppStartPath + "/PIC/LOGO.ico");
            this.Icon = logoIcon;
            //加载软件运行界面
            Reload_整个界面(global_Set.xml_RightFile);
            labelItem_操作员.Text = "操作员：" + global_Set.sNowOperatorName;
            labelItem_日期.Text = DateTime.Now.ToString("yyyy-MM-dd");

            // The bracketed edition name is set only for an Access database and stays empty
            // otherwise. For example, an Access single-user setup with version V gives "版本[单机版]V".
            string strVersionName = "";
            if (Frame.global_Set.isAccessDatabase)
            {
                if (Frame.global_Set.en_版本名称 == en_软件版本.单机版)
                {
                    strVersionName = "[单机版]";
                }
                if (Frame.global_Set.en_版本名称 == en_软件版本.网络版)
                {
                    strVersionName = "[网络版]";
                }
            }
            labelItem_数据库.Text = "版本" + strVersionName + Frame.global_Set.sSoftVersion;
            if (Frame.global_Set.isAccessDatabase == false)//Sql数据库
            {
                // For SQL databases the database name is appended. A positive LimitLibID also
                // appends that record's 仓库名称 in brackets, and a null lookup adds nothing.
                labelItem_数据库.Text += " 数据库" + base_db.dbFunction.conMsg.sIniDataBase;
                if (global_Set.LimitLibID > 0)
                {
                    var libObj = biz_Lib.Query_oByID(global_Set.LimitLibID.ToString());
                    if (libObj != null)
                    {
                        labelItem_数据库.Text += "[" + libObj.仓库名称 + "]";
                    }
                }
            }

            string strRemark = IniSetting.LoadGlobalSet("数据库", "备注", "");
            // The text in full-width brackets describes the connection. With a server-name setup,
            // server "S1" and an empty instance or port, it becomes "【S1 " plus the database name
            // and "(remark)】". Any other setup shows "本地单机" before the database name.
            labelItem_数据库.Text += "【";
            DBConnect conn = base_db.dbFunction;
            if (global_Set.str_IP获取方式 == Type_IP获取方式.服务器名称.ToString())
            {
                if (conn.conMsg.sServerName.Length > 0)
                {
                    labelItem_数据库.Text += conn.conMsg.sServerName + " ";
                }
                if (conn.conMsg.str_实例名或端口号.Length > 0)
                {
                    labelItem_数据库.Text += conn.conMsg.str_实例名或端口号 + " ";
                }
            }
            else
            {
                labelItem_数据库.Text += "本地单机";
            }
            labelItem_数据库.Text += conn.conMsg.sIniDataBase + "(" + strRemark + ")】";
            // The tooltip repeats the whole label text.
            labelItem_数据库.Tooltip = labelItem_数据库.Text;

            // The logs carry the user's card number (the cloud account).
            SaveLog._UserCardNumber = global_Set.str_新海账号;
            // Registers this form through its IInterAction implementation on global_Set.
            global_Set.IInteraction = this;

            if (Frame.global_Set.is_仓库软件)
            {//仓库
                panel_TabBg.Style.BackgroundImage = Common.CommonBiz.GetImageResource("仓库背景");
            }

            #region 功能  权限管理
            //界面切换图标 
            btn_库存.Image = Common.CommonBiz.GetImageResource("界面切换库存");
            Image imgStock = Common.CommonBiz.GetImageResource("界面切换库存选中");
            btn_库存.HoverImage = imgStock;
            btn_库存.PressedImage = imgStock;
            btn_资金.Image = Common.CommonBiz.GetImageResource("界面切换资金");
            Image imgCash = Common.CommonBiz.GetImageResource("界面切换资金选中");
            btn_资金.HoverImage = imgCash;
            btn_资金.PressedImage = imgCash;
            btn_应收.Image = Common.CommonBiz.GetImageResource("界面切换销售");
            Image imgSale = Common.CommonBiz.GetImageResource("界面切换销售选中");
            btn_应收.HoverImage = imgSale;
            btn_应收.PressedImage = imgSale;
            btn_应付.Image = Common.CommonBiz.GetImageResource("界面切换采购");
            Image imgPurchase = Common.CommonBiz.GetImageResource("界面切换采购选中");
            btn_应付.HoverImage = imgPurchase;
            btn_应付.PressedImage = imgPurchase;

            // Publishes the four switch buttons on global_Set, so code outside this form can reach
            // them.
            global_Set.Ctrl_库存 = this.btn_库存;
            global_Set.Ctrl_现金 = this.btn_资金;
            global_Set.Ctrl_应收 = this.btn_应收;
            global_Set.Ctrl_应付 = this.btn_应付;

            //打印标签：配置显示按钮
            FrmButtons.firstBtnClick();

            // With no rights object loaded, IsHave_表格工具使用权 is left at whatever value it already
            // had.
            if (biz_Right.os_NowOperatorRights != null)
            {
                global_Set.IsHave_表格工具使用权 = biz_Right.os_NowOperatorRights.HaveRight("表格工具权限", "使用");
            }
            #endregion

            // Only the existence of NoSupplier.dat matters; its content is never read. When it
            // exists, the company label and the link and website labels in the registration and
            // About windows are hidden.
            string strHideSupplierFile = global_Set.AppStartPath + "/PIC/NoSupplier.dat";
            if (File.Exists(strHideSupplierFile))
            {
                labelItem_公司.Visible = false;
                FrmReg.lb_Link.Visible = false;
                FrmAbout.lb_网址文字.Visible = false;
                FrmAbout.lb_host.Visible = false;
            }
        }

        /// <summary>
        /// 关闭当前子窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Close_Click(object sender, EventArgs e)
        {
            // ActiveMdiChild is null when no child is open, so it is tested before reading Name.
            // The child named "Frm_Desktop" and the button window are never closed.
            if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name != "Frm_Desktop" && this.ActiveMdiChild != FrmButtons)
            {
                this.ActiveMdiChild.Close();
            }
        }

        /// <summary>
        /// 整理菜单：去掉只含分组文本的子菜单和多余的菜单项
        /// </summary>
        /// <param name="menus"></param>
        private void FormatMenu(BackRef menus)
        {
            // After each removal, i is set to -1 so the loop's i++ restarts the scan at index 0.
            // The pass ends only when a full scan removes nothing.
            for (int i = 0; i < menus.DropDownItems.Count; i++)
            {
                BackRef back = null;
                if (menus.DropDownItems[i].GetType() == Type.GetType("System.Windows.Forms.ToolStripMenuItem"))
                {
                    back = (BackRef)menus.DropDownItems[i];
                }
                if (back != null && back.DropDownItems.Count > 0)
                {
                    // Counts the entries of this submenu that are ToolStripLabel group captions.
                    int labelCount = 0;
                    for (int j = 0; j < back.DropDownItems.Count; j++)
                    {
                        if (back.DropDownItems[j].GetType() == Type.GetType("System.Windows.Forms.ToolStripLabel"))//如果为分组文本
                        {
                            labelCount++;
                        }
                    }
                    // The submenu is removed when every one of its entries is a caption. A submenu
                    // with no entries never gets here, because the check above needs at least one
                    // entry.
                    if (back.DropDownItems.Count == labelCount)
                    {
                        menus.DropDownItems.RemoveAt(i);
                        i = -1;
                        continue;
                    }
                }
                //最后一个
                if (i == menus.DropDownItems.Count - 1)
                {
                    if (menus.DropDownItems[i].GetType() == typeof(ToolStripSeparator))
                    {
                        // When the last entry is a ToolStripSeparator it is removed, and the scan
                        // restarts from the top.
                        menus.DropDownItems.RemoveAt(i);
                        i = -1;
                        continue;
                    }
                }
                else if (menus.DropDownItems[i].GetType() == typeof(ToolStripSeparator)
                    && menus.DropDownItems[i + 1].GetType() == typeof(ToolStripSeparator))
                {
                    // Of two adjacent ToolStripSeparator entries, the first is removed, and the
                    // scan restarts from the top.
                    menus.DropDownItems.RemoveAt(i);
                    i = -1;
                    continue;
                }
                // The recursion only runs when this entry was taken as a submenu with entries.
                // Nothing was removed in this pass, so index i still points to the same entry.
                // Nested menus are pruned with the same rules.
                if (back != null && back.DropDownItems.Count > 0)
                {
                    if (menus.DropDownItems[i].GetType() == Type.GetType("System.Windows.Forms.ToolStripMenuItem"))
                    {
                        FormatMenu((BackRef)menus.DropDownItems[i]);
                    }
                }
            }
        }

    }
}
