/*
 * Sets up and runs the main MDI window of the ribbon-style application. The constructor takes its
 * icon and title from the form linked under id "1" and makes sure a rights configuration file
 * exists, exiting the application if the user cancels creating one. It then builds the menu, tab
 * strip and buttons, wires the window-management menu items, starts a clock and fills the title
 * and status bar. Selecting a tab shows its attached child form and swaps the toolbar through the
 * link table. Child DataGridViews report focus changes to updateButtonList, and resizing rescales
 * controls from geometry stored in their Tag strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar.Rendering;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        public MainForm()
        {
            BusSet bus = new BusSet();
            // Looks up the form linked to id "1" and casts it to IInterAction, so that form must
            // implement the interface for the icon and title below to be read.
            IInterAction fff = (IInterAction)bus.GetFormByID(MainApp.recordset_窗口LinkTable["1"]);
            if (this.WindowState != FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            this.Icon = fff.getIcon();
            this.Text = fff.getTitle();
            CommonBar.FillMeIntoStyle(this.ribbonClientPanel1.Style);
            // Runs the rights setup when no rights file path is stored, the path is empty, or the
            // file no longer exists on disk.
            if (global_Set.xml_RightFile == null || global_Set.xml_RightFile == "" || File.Exists(global_Set.xml_RightFile) == false)  //权限配置文件没有记住过或被哪个人改了文件还是咋滴...
            {
                ItemsSetting.biz_MenusOfDYForm btn = new ItemsSetting.biz_MenusOfDYForm();
                // CreateRightMenu returns the dialog result and leaves its rights store in
                // return_db, which is re-read from file and compared before the result is
                // examined.
                DialogResult result = btn.CreateRightMenu(this);
                db_Right db_right = (db_Right)btn.return_db;
                string file = db_right.ReadRight_重新读文件();
                db_right.Compare();
                // Any message other than the no-rights text means rights were read, so the message
                // is shown and the rights file path is stored.
                if (file != "暂无权限配置！")
                {
                    MessageBox.Show(file);
                    global_Set.xml_RightFile = biz_Right.rightAction + biz_Right.dir + biz_Right.read_RightFileName();
                }
                else
                {
                    // With no rights read, only a non-cancelled dialog continues: the path is
                    // stored, the store is cleared and reread, and Compare runs again.
                    if (result != DialogResult.Cancel)
                    {
                        MessageBox.Show(file);
                        global_Set.xml_RightFile = biz_Right.rightAction + biz_Right.dir + biz_Right.read_RightFileName();  //要重新读
                        db_right.Clear();
                        db_right.ReadRight();
                        db_right.Compare();
                    }
                    else
                    {
                        Application.Exit();
                        // Application.Exit does not stop this constructor, so the return is what
                        // skips the rest of the setup.
                        return;
                    }
                }
            }
            menu = new Menum(null);
            // mainMenuStrip is assigned before initiate so the menu is built into lineMenuStrip.
            menu.mainMenuStrip = this.lineMenuStrip;
            menu.initiate();
            comVar.MainFormInstance = this;
            initializeTabStrip();
            initializeAllButtons();
            this.MainMenuStrip = lineMenuStrip;
            foreach (ToolStripItem item in ((ToolStrip)this.MainMenuStrip).Items)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem newItem = (ToolStripMenuItem)item;
                    if (newItem.Name == "系统切换")
                    {
                        for (int i = 0, i_len = newItem.DropDownItems.Count; i < i_len; i++)
                        {
                            newItem.DropDownItems.Clear();
                        }
                    }
                    if (newItem.Name == "systemname")
                    {
                        for (int i = 0, i_len = newItem.DropDownItems.Count; i < i_len; i++)
                        {
                            // Every entry under the systemname menu shows the system short name.
                            newItem.DropDownItems[i].Text = MainApp.SystemShortName;
                        }
                    }
                    if (newItem.Name == "windowmanage")
                    {
                        foreach (ToolStripItem Item in newItem.DropDownItems)
                        {
                            if (Item is ToolStripMenuItem)
                            {
                                ToolStripMenuItem item1 = (ToolStripMenuItem)Item;
                                if (item1.Name == "closechild")
                                {
                                    // Both minborder and maxborder below go to weiHuChildForm, the
                                    // same handler.
                                    item1.Click += new System.EventHandler(this.closeAllChildForm);
                                }
                                if (item1.Name == "minborder")
                                {
                                    item1.Click += new System.EventHandler(this.weiHuChildForm);
                                }
                                if (item1.Name == "maxborder")
                                {
                                    item1.Click += new System.EventHandler(this.weiHuChildForm);
                                }
                            }
                        }
                    }
                }
            }
            Timer myTimer = new Timer();
            myTimer.Interval = 1000;  //设置计时器间隔为1000ms
            myTimer.Enabled = true;   //启用计时器
            // Once a second the status label shows the current date and time followed by the
            // weekday text from DogFunction.
            myTimer.Tick += (sender, e) => { this.tssl_DateTime.Text = DateTime.Now.ToString() + "  " + DogFunction.ConvertWeekDayToString(DateTime.Now); };
            comVar.ParentForm = this;
            base.IsMdiContainer = true;
            string loginName;
            // The operator name is appended only when set, e.g. operator "A" gives sTitle + " -
            // A"; otherwise sTitle alone is used.
            if (global_Set.sNowOperatorName != "" && global_Set.sNowOperatorName != null)
            {
                loginName = sTitle + (" - " + global_Set.sNowOperatorName);
            }
            else
            {
                loginName = sTitle;
            }
            this.Text = MainApp.SystemShortName + "  " + DateTime.Now.ToString("yyyy年MM月dd日") + "  " + loginName;
            this.tUserID.Text = "用户：" + global_Set.sNowOperatorName;
            // A positive ComputerNum means a machine limit applies, so the limit number and the
            // name of the warehouse found by LimitLibID are shown next to the PC name.
            if (global_Set.ComputerNum > 0)
            {
                string temp_ComputerNum = global_Set.ComputerNum.ToString();
                o_Lib lib = biz_Lib.Query_oByID(global_Set.LimitLibID.ToString());
                this.tCompName.Text = "机号：" + DogFunction.GetPCNameByIP() + "（限制机号：" + temp_ComputerNum + "，限制仓库：" + lib.仓库名称 + "）";
            }
            else
            {
                this.tCompName.Text = "机号：" + DogFunction.GetPCNameByIP();
            }
            string set_serverInfo = global_Set.getDirectory + "\\ServerInfo.ini";  //加密狗中所有加密参数集中配置库
            if (File.Exists(set_serverInfo) == false)
            {
                // Without ServerInfo.ini the label shows the database function and the DBId read
                // from the settings file with the network password, and the early return leaves
                // the help text unset.
                this.linkLabel_connectDb.Text = Database.base_db.dbFunction + ":" + Common.CommonBiz.GetiniValue("DataBase", "DBId", global_Set.setPath, global_Set.NetPassWord);
                return;
            }
            string ServerIP = IniSetting.LoadGlobalSet("Database", "ServerIP", set_serverInfo);
            string ServerLinkName = IniSetting.LoadGlobalSet("Database", "ServerLinkName", set_serverInfo);
            string ServerLinkUid = IniSetting.LoadGlobalSet("Database", "ServerLinkUid", set_serverInfo);
            this.linkLabel_connectDb.Text = "服务器：" + ServerIP + "账套库：" + ServerLinkName + "账套号：" + ServerLinkUid;
            this.tsslHelp.Text = "如有软件使用疑问请联系示例软件的客户服务（请话）000-00000000，或者您也可以通过示例软件网址http://www.support.example联系我们。";
        }
        /// <summary>
        /// Returns null when the tab holds no form; otherwise shows the attached form, selects its
        /// tab and refreshes the buttons, in that order.
        /// </summary>
        private Form ActFormInTabItem(TabItem tabItem)
        {
            if (tabItem.HasAttachedObject == false) return null;
            Form frm = (Form)tabItem.AttachedObject;
            frm.Visible = true;
            SelectForm(frm);
            toCurrentFormButtons();   //要放在上面SelectForm(frm)后面
            return frm;
        }
        private void SelectForm(Form inFrm)  //选中窗体时，记录tabStrip当前是哪个被选中并且行按链接表执行
        {
            // Pending window messages are processed before the tab is looked up by the form's
            // text.
            Application.DoEvents();
            TabStrip.SelectedTab = GetTabItemOfHasText(inFrm.Text);
            Global_Parameters.TabStrip_TabItemSelectID = TabStrip.SelectedTabIndex;
            // The link table is keyed by the tab index as a string: index 2 looks up "2", and the
            // form id found there picks the toolbar; tabs without an entry leave the toolbar
            // unchanged.
            if (recordset_窗口LinkTable.ContainsKey(Global_Parameters.TabStrip_TabItemSelectID.ToString()))  //如果字典表中有这个id
            {
                string formNameId = recordset_窗口LinkTable[Global_Parameters.TabStrip_TabItemSelectID.ToString()];
                changeBarFromFormId(formNameId);  //通过当前选中的id切换上面的工具栏按钮
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Uses textBox2 from the last Frm_AllButtons child found, or an empty string if none
        /// exists, giving "sTitle - operator - text".
        /// </summary>
        string IInterAction.getTitle() //实现接口方法--得到sTitle
        {
            string PC_Name = "";
            foreach (Form child in this.MdiChildren)
            {
                if (child is Frm_AllButtons)
                {
                    Frm_AllButtons old = (Frm_AllButtons)child;
                    PC_Name = old.textBox2.Text;
                }
            }
            return sTitle + " - " + global_Set.sNowOperatorName + " - " + PC_Name;
        }
        Icon IInterAction.getIcon()
        {
            // Builds the icon from the "sys" bitmap resource through its icon handle.
            return Icon.FromHandle(((System.Drawing.Bitmap)iaa.GetObject("sys")).GetHicon());  //得到图标
        }
        private void weiHuChildForm(object sender, EventArgs e)
        {
            // Activates each Frm_AllButtons child in turn, so the last one found ends up active.
            foreach (Form child in base.MdiChildren)
            {
                if (child is Frm_AllButtons)
                {
                    child.Activate();
                }
            }
        }
        private void closeAllChildForm(object sender, EventArgs e)
        {
            string closeForm = "";
            foreach (Form child in base.MdiChildren)
            {
                if (child is Frm_AllButtons)
                {
                    closeForm = child.Text;
                    child.Close();
                    // The tab is found by the closed form's text, detached from it, removed from
                    // levelOfAllTabItem by its text and from the strip, then disposed.
                    TabItem tabItem = GetTabItemOfHasText(closeForm);
                    if (tabItem != null)
                    {
                        Form frm = (Form)tabItem.AttachedObject;
                        tabItem.AttachedObject = null;
                        this.levelOfAllTabItem.Remove(tabItem.Text);
                        this.TabStrip.Tabs.Remove(tabItem);
                        tabItem.Dispose();
                        tabItem = null;
                    }
                }
            }
            // The resize handlers are called with null arguments so the layout is recomputed after
            // the tabs are removed.
            Form1_Resize(null, null);   //触发resize事件
            Form1_ResizeEnd(null, null);  //触发resizeend事件
        }
        #region 监听子窗体

        EventHandler childEvents;  //给所有的childEvents增加监听事件
        private void initializeChildEvents(Form child)
        {
            // Each call adds another updateButtonList to the shared childEvents delegate, which is
            // then attached to the child's grids.
            this.childEvents = Delegate.Combine(this.childEvents, new EventHandler(this.updateButtonList)) as EventHandler;
            // Controls added to the child later are handled by initializeControlEvent, and any
            // removal refreshes the button list.
            child.ControlAdded += new ControlEventHandler(this.initializeControlEvent);  //增加子窗体中控件新增时的事件监听
            child.ControlRemoved += new ControlEventHandler(this.updateButtonList);
            foreach (Control control in child.Controls)
            {
                this.rigForEachControl(control, childEvents);
            }
        }
        private void rigForEachControl(Control control, EventHandler childEvents)
        {
            // Only this control and its direct children are checked for DataGridView; each grid
            // refreshes the buttons when it gains or loses focus.
            control.ControlAdded += new ControlEventHandler(this.initializeControlEvent);
            if (control is DataGridView)
            {
                control.Enter += childEvents;
                control.LostFocus += childEvents;
            }
            foreach (Control cc in control.Controls)
            {
                if (cc is DataGridView)
                {
                    cc.Enter += childEvents;
                    cc.LostFocus += childEvents;
                }
            }
        }
        #endregion
        #region 主窗体事件
        private void resizeApp()  //界面缩放
        {
            resize = true;
            // The first call records the baseline size (the primary screen's working area when
            // maximized) and tags every control with its geometry.
            if (weight == 0)
            {
                weight = 1;
                width = this.WindowState == FormWindowState.Maximized ? Screen.AllScreens[0].WorkingArea.Width : this.Size.Width;
                height = this.WindowState == FormWindowState.Maximized ? Screen.AllScreens[0].WorkingArea.Height : this.Size.Height;  //Size不包括边缘布局
                this.setTag(this);
            }
            else
            {
                weight++;
                // Scaling starts only from the tenth call onward and only while the window state
                // is unchanged since the last call.
                if (weight >= 10 && this.WindowState == this.oldWindowState)
                {
                    float newx = this.Width / width;
                    float newy = this.Height / height;
                    setControls(newx, newy, this);
                    width = this.Width;
                    height = this.Height;
                }
                // A change of window state resets the counter, so the next call records a new
                // baseline and re-tags all controls.
                if (this.WindowState != this.oldWindowState)
                {
                    this.oldWindowState = this.WindowState;
                    weight = 0;
                }
            }
        }
        private void setTag(Control c)  //重新设置控件的大小、位置信息
        {
            // The tag format is "Left:Top:Width:Height:FontSize", set for this control and,
            // recursively, for all its children.
            c.Tag = c.Left + ":" + c.Top + ":" + c.Width + ":" + c.Height + ":" + c.Font.Size;
            foreach (Control a in c.Controls)
            {
                setTag(a);
            }
        }
        private void setControls(float newx, float newy, Control cons)  //已设置主窗体大小变化时，控件也自动随着变化（控件必须有tag名字才行）
        {
            // An untagged control is skipped together with all its children; with WindowResize
            // off, tagged controls keep their size but their children are still visited.
            if (cons.Tag != null)
            {
                if (Global_Parameters.WindowResize)
                {
                    string[] mytag = cons.Tag.ToString().Split(new char[]
                    {
                    ':'
                    });
                    // Values are scaled from the tag, e.g. tag "10:20:100:30:9" with newx 1.5 and
                    // newy 2 gives Left 15, Top 40, Width 150 and Height 59 (60 minus 1).
                    float a = Convert.ToSingle(mytag[0]) * newx;
                    cons.Left = (int)a;
                    a = Convert.ToSingle(mytag[1]) * newy;
                    cons.Top = (int)a;
                    a = Convert.ToSingle(mytag[2]) * newx;
                    cons.Width = (int)a;
                    a = Convert.ToSingle(mytag[3]) * newy;
                    cons.Height = (int)(a - 1f);
                    // Fonts are scaled only after more than ten resize calls, by the larger
                    // factor, so the example above gives a font size of 18.
                    if (weight > 10)
                    {
                        if (mytag.Length > 4)
                        {
                            a = Convert.ToSingle(mytag[4]) * ((newx > newy) ? newx : newy);
                            cons.Font = new Font(cons.Font.Name, a, cons.Font.Style, cons.Font.Unit);
                        }
                        if (cons is Form)
                        {
                            (cons as Form).AutoSize = false;
                        }
                    }
                }
                foreach (Control c in cons.Controls)
                {
                    setControls(newx, newy, c);
                }
            }
        }
        #endregion
        #region 主窗体产生上方delivery页面、主窗体关闭前事件

        private void Form1_FormClosed(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 主窗体关闭时特殊加密狗处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            //获取当前是哪个加密狗产生的
            if (global_Set.base_db == null) return;
            // The database path object is cast to DB, and closing goes ahead without a prompt if
            // either the database or the DB object is null.
            DB db = (DB)global_Set.base_db.dbPath;
            if (db == null) return;
            // When the device unlocks, its closed state is written and the user is asked; any
            // answer but Abort cancels the close, and Abort lets the form close.
            if (db.dog.解锁())
            {
                bool closed = db.dog.write_if_closed();
                if (DialogResult.Abort != MessageBox.Show("在关闭系统时，设备没有卸载！", "操作提示(Enter继续，ESC退出)", MessageBoxButtons.AbortRetryIgnore))
                {
                    e.Cancel = true;  //不能结束
                    return;
                }
            }
            return;
        }
        #endregion

    }
}
