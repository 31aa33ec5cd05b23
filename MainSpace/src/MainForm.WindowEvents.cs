/*
 * Keeps the MDI main window's navigation tab strip, its child windows and the button window
 * FrmButtons in step, and handles resizing, closing, startup and menu commands. Tabs, child
 * windows and buttons are matched by string only: a tab's Tag must equal a child window's Text or
 * a button's Text. Tab clicks are turned into focus changes or button clicks on FrmButtons, and
 * child activation selects the matching tab. Resize and move handlers recompute the usable content
 * rectangle into the shared global_Set.MainFormContent, which other code reads.
 * global_Set.sCurrentWindowName is also shared and is set or cleared by tab clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.Data.SqlClient;


using System.Data.OleDb;
using Frame;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        #region 窗体方法
        /// <summary>
        /// Walks every tab once, selecting the one whose Tag matches the active child's Text and
        /// removing any tab whose Tag matches no button Text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetToolButtons()
        {
            //循环查找所有选项卡，选中当前子窗体对应的选项卡，
            //并去掉找不到对应菜单的选项卡
            for (int i = 0; i < tabStrip_Nav.Tabs.Count; i++)
            {
                // Matching uses the Tag, not the tab's visible Text, so Tag must hold a string or
                // null for the cast to succeed.
                string sTabText = (string)tabStrip_Nav.Tabs[i].Tag;

                //设置当前子窗体对应的选项卡为选中状态
                if ((this.ActiveMdiChild != null) && (this.ActiveMdiChild.Text == sTabText))
                {
                    tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[i];
                }

                //网上订单选项卡为特殊的选项卡，不进行处理
                if (sTabText == global_Set.str_网上订单)
                {
                    // The skip comes after the selection check, so the online order tab can still
                    // be selected even though it is never checked against the buttons.
                    continue;
                }

                //标记，如果找到此菜单，则设置为false
                bool bNotFindFlag = true;

                for (int j = 0; j < FrmButtons.btns.Length; j++)
                {
                    // Writing checked buttons to the console is logging only and does not affect
                    // the match below.
                    if (FrmButtons.btns[j].Checked == true)
                    {
                        Console.WriteLine(FrmButtons.btns[j].Text);
                    }

                    if (FrmButtons.btns[j].Text == sTabText)
                    {
                        bNotFindFlag = false;
                        break;
                    }
                }

                //找不到对应的菜单时，去掉此选项卡
                if (bNotFindFlag)
                {
                    // Stepping i back keeps the next tab from being skipped: with tabs A, B, C and
                    // no button for B, B is removed at index 1, i becomes 0, and the loop's
                    // increment lands on C at its new index 1.
                    tabStrip_Nav.Tabs.RemoveAt(i);
                    i--;
                }
            }

            return;

        }//

        /// <summary>
        /// 根据子窗体切换选中的选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            // 当没有子窗口显示时
            if (this.ActiveMdiChild == null)
            {
                // With no active child the current tab selection is left unchanged.
                return;
            }//END IF

            //功能按钮集合窗口被激活时，选中帮助界面的选项卡
            if ((this.ActiveMdiChild == this.FrmButtons) && (tabStrip_Nav.Tabs.Count > 0))
            {
                // This loop compares the tab's Text, not its Tag, and has no break, so if several
                // tabs match, the last one wins.
                foreach (TabItem item in tabStrip_Nav.Tabs)
                {
                    if (item.Text == global_Set.str_帮助界面)
                    {
                        tabStrip_Nav.SelectedTab = item;
                    }
                }
                return;
            }

            //显示窗体对应的选项卡
            foreach (TabItem item in tabStrip_Nav.Tabs)
            {
                // The first tab whose Tag equals the active child's Text is selected; if none
                // matches, the selection stays as it was.
                if (this.ActiveMdiChild.Text == (string)item.Tag)
                {
                    tabStrip_Nav.SelectedTab = item;
                    break;
                }

            }
        }
        #endregion

        /// <summary>
        /// 判断鼠标点中的是哪一个tabItem,然后显示对应的子窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The handler must only be attached to TabItem events, or this cast throws.
            DevComponents.DotNetBar.TabItem item = (DevComponents.DotNetBar.TabItem)sender;
            System.Drawing.Rectangle rc;

            //网上订单选项卡为特殊的选项卡，直接转到功能按钮集合窗口
            if ((string)item.Tag == global_Set.str_网上订单)
            {
                // For the online order tab the close button is never hit-tested; any click just
                // brings the button window forward.
                FrmButtons.Focus();
                return;
            }

            // CloseButtonBounds is tested against the mouse event's own X and Y, so both must be
            // in the same coordinate space for the hit test to work.
            rc = item.CloseButtonBounds;

            #region 特殊处理窗口的显示逻辑

            //点中了选项卡的关闭按钮
            if (rc.Contains(e.X, e.Y))
            {
                for (int i = 0; i < FrmButtons.btns.Length; i++)
                {
                    if (FrmButtons.btns[i].Text == (string)item.Tag)
                    {
                        // The current window name is cleared before the matching button is
                        // clicked, so the button's Click handler runs with an empty name.
                        global_Set.sCurrentWindowName = "";
                        FrmButtons.btns[i].PerformClick();
                        FrmButtons.Focus();
                        return;
                    }
                }
                // A close click on a tab with no matching button does nothing.
                return;
            }

            #endregion

            //循环查找在哪个选项里
            for (int j = 0; j < FrmButtons.btns.Length; j++)
            {
                if (FrmButtons.btns[j].Text == (string)item.Tag)
                {
                    // The tab's Tag becomes the current window name before the matching button
                    // gets focus; if no button matches, the previous name stays.
                    global_Set.sCurrentWindowName = (string)item.Tag;

                    // Any exception from Focus is swallowed, so a failed focus still leaves the
                    // name recorded.
                    try
                    {
                        FrmButtons.btns[j].Focus();
                    }
                    catch { }

                    return;
                }
            }

        }

        #region 特殊窗口函数

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            // A move changes only the content origin, so the button window is not resized here.
            SetGlobalSize();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            int height;
            Size sz =  this.Size;
           

            #region
            // The button window fills the form height minus the toolbar and status bar, and minus
            // the main menu when it is shown: a 800-high form with a 100 toolbar, 25 status bar
            // and 24 menu gives 651, or 675 with the menu hidden. The trailing zero has no effect.
            if (!m_MainMenu.Visible)
            {
                height = this.Size.Height - this.tabPanel_ToolBar.Size.Height - this.bar_Status.Size.Height - 0;

                FrmButtons.Size = new System.Drawing.Size(this.Size.Width, height);
            }
            else
            {
                height = sz.Height - this.tabPanel_ToolBar.Size.Height - this.bar_Status.Size.Height
                    - this.m_MainMenu.Size.Height - 0;

                FrmButtons.Size = new System.Drawing.Size(this.Size.Width, height);
            }//END IF

            // Runs after the button window is sized, so the shared content rectangle matches the
            // new layout.
            SetGlobalSize();

            #endregion

        }

        /// <summary>
        /// 仅供窗口内部使用 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetGlobalSize()
        {
            // The X term always reduces to Left, because Width and Size.Width are the same value
            // and their difference is 0.
            global_Set.MainFormContent.Width = this.Size.Width;
            if (m_MainMenu.Visible)
            {
                global_Set.MainFormContent.Height = this.Size.Height - this.tabPanel_ToolBar.Size.Height - this.bar_Status.Size.Height
                    - this.m_MainMenu.Size.Height;
                global_Set.MainFormContent.X = (this.Width - this.Size.Width) / 2 + this.Left;
                // Y skips the menu, toolbar, caption bar and 6 extra pixels: with Location.Y 0,
                // menu 24, toolbar 100 and caption 23 it becomes 153.
                global_Set.MainFormContent.Y = this.Location.Y + this.m_MainMenu.Size.Height
                    + this.tabPanel_ToolBar.Size.Height + SystemInformation.CaptionHeight + 6;
            }
            else
            {
                // Same as the menu-visible case with the menu height left out of both Height and
                // Y.
                global_Set.MainFormContent.Height = this.Size.Height - this.tabPanel_ToolBar.Size.Height - this.bar_Status.Size.Height;
                global_Set.MainFormContent.X = (this.Width - this.Size.Width) / 2 + this.Left;
                global_Set.MainFormContent.Y = this.Location.Y
                    + this.tabPanel_ToolBar.Size.Height + SystemInformation.CaptionHeight + 6;
            }

        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //
            //退出前确认退出系统
            if(true==_is_提示退出)
            {
                // Cancel keeps the form open and skips the logout and the saving of the selection
                // mode.
                if (DialogResult.Cancel == MessageBox.Show(global_Set.str_确定退出, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Busy-state clearing and computer logout run only for the network database, not for
            // Access.
            if (!global_Set.isAccessDatabase)
            {
                // A failure to clear the busy state is only written to the console with the tick
                // count, and closing continues.
                if (!Parameters.My_System.忙状态控制.ClearAll_忙状态())
                {
                    Console.WriteLine("Exit: " + Environment.TickCount.ToString());
                }

                // This computer's login is given up (Program's Login took it); when that fails,
                // the handler returns here and the selection mode below is not written.
                if (!Parameters.biz_ComputerLogin.ComputerLogout(Safety.Get_本机序列号()))
                {
                    SaveLog.Write_App("Exit message", true);
                    return;
                }
            }

            //保存商品选择模式
            CommonX.SaveReg("Config.ini", "SelectMode", "SelectMode", global_Set.type_商品选择模式);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_Shown(object sender, EventArgs e)
        {
            //标题栏显示单位名称
            if (global_Set.printCompanyName != "")
            {
                // The company name is added in parentheses only when it is non-empty.
                this.Text = this.Text + "(" + global_Set.printCompanyName + ")";
            }

            WindowState = FormWindowState.Maximized;

            // KeyPreview lets the form see key events before the focused control does.
            this.KeyPreview = true;

            //检查是否显示帮助界面
            if (CommonX.LoadReg("Config.ini", "Help", "Show", "Yes") != "No")
            {
                FrmButtons.btn_Help.PerformClick();
            }

            //检查宣传信息是否显示
            if (global_Set.dt_宣传信息不显示 < DateTime.Now.Date)
            {
                //  窗口显示完成后在启动宣传窗口线程，
                this.backgroundWorker_宣传.RunWorkerAsync();
            }

            //启动云服务
            if (global_Set.str_IP获取方式 == Frame.Type_IP获取方式.USBKEY获取.ToString())
            {
                //窗口显示完成后在启动数据变动线程，
                this.backgroundWorker_云服务.RunWorkerAsync();
            }

        }

        #region 菜单命令

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_About_Click(object sender, System.EventArgs e)
        {
            #region 不可修改的版本对应关系

            #region
            // The label is reset first so that repeated opens do not keep appending text.
            FrmAbout.lbVerType.Text = "";

            // An Access build whose edition is neither of the two checked gets no edition tag,
            // only the closing notice.
            if (global_Set.isAccessDatabase == true)
            {
                if (global_Set.en_版本名称 == Frame.en_软件版本.掌上版)
                {
                    FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "【掌上专业版】";
                }

                if (global_Set.en_版本名称 == Frame.en_软件版本.标准版)
                {
                    FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "【标准版】";
                }
            }
            else
            {
                FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "【网络专家版】";
            }

            FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "请注意购买使用正式版！";
            #endregion

            #endregion

            // Modal: the main window is blocked until the dialog closes.
            FrmAbout.ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_Register_Click(object sender, System.EventArgs e)
        {
            FrmReg.ShowDialog();
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_Calculator_Click(object sender, System.EventArgs e)
        {
            // Starts the calculator as a separate process without waiting for it.
            System.Diagnostics.Process.Start("Calc.exe");
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_Windows1_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_Windows2_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_Windows3_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// 关闭全部: closes every window but the button window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_CloseAll_Click(object sender, System.EventArgs e)
        {
            FrmButtons.DeleteMDIViewsALONE();
        }

        /// <summary>
        /// 关闭其他: closes every window but the active one and the button window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menu_CloseOthers_Click(object sender, System.EventArgs e)
        {
            foreach (Form child in this.MdiChildren)
            {
                // When no child is active, the comparison with null is always true, so every child
                // except the button window is closed.
                if (child != this.ActiveMdiChild && child != FrmButtons)
                    child.Close();
            }
        }

        #endregion
    }//
}//
