/*
 * Main window of an MDI application that rebuilds its menu and navigation from operator rights.
 * Reload_整个界面 first requires the rights file to exist and rereads the rights, then refreshes the
 * current operator's rights and menu. It then hooks the MDI client's child add and remove events,
 * shows the button window at the top-left corner, and adds a hidden placeholder tab once. The
 * constructor turns off cross-thread checks for all controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Frame;
using RightManage;
using System.Threading;
using Parameters;

namespace MainSpace
{	
	public partial class MainForm : DevComponents.DotNetBar.Office2007Form ,IInterAction
	{        
        public Frm_UseReg FrmReg;
        //添加商品窗口
        private Common.FrmD_SelectGoodsX _frmD_SelectGoodsX;
        //关于窗口
        private Frm_About FrmAbout = new Frm_About();
        //窗口数量控制类
        private Frm_AllButtons FrmButtons = new Frm_AllButtons();

        //导航上的图片闪烁控制标记
        private bool _play;

        //当前功能界面数据库操作变量
        private Parameters.db_Right dbright = new Parameters.db_Right();

       
        #region 导航的Menu菜单事件

        /// <summary>
        /// 关闭菜单
        /// </summary>
        private Dictionary<string, ContextMenuStrip> menuDictionary = new Dictionary<string, ContextMenuStrip>();

        private bool isRelative;//菜单是以TabItem附件弹出，还是以最右下角弹出。

        #endregion

        private bool _is_提示退出 = true;

        private string str_标题 = "";

        private string str_网址 = "";

        private DateTime dt_宣传日期 = DateTime.MinValue;

        private Frame.ServerRent.Web1.o_Service _RentInfo;

        #region 初始化变量

        /// <summary>
        /// 强制重新加载整个界面
        /// </summary>
        public void Reload_整个界面(string rightFileName)
        {
            // A missing file only shows a message and returns, leaving the existing menu and tabs
            // untouched.
            if (!File.Exists(rightFileName))
            {
                MessageBox.Show("[文本1]");
                return;
            }
            Parameters.db_Right rt = new Parameters.db_Right();
            string o = "";
            // Any exception from rereading is reduced to its message, and a non-empty message ends
            // the application.
            try
            {
                rt.ReadRight_重新读文件();
            }
            catch (Exception ex)
            {
                o = ex.Message;
            }
            if (o != "")
            {
                MessageBox.Show("[文本2]" + o);
                Application.Exit();
                return;
            }

            this.MainMenuStrip = m_MainMenu;
            // Items are cleared first so that the menu is rebuilt from an empty strip on every
            // reload.
            m_MainMenu.Items.Clear();
            biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取(global_Set.sNowOperatorID.Trim());//加载SMS用户权限
            Load_menu(m_MainMenu, global_Set.sNowOperatorID, "");
            for (int i = 0; i < m_MainMenu.Items.Count; i++)
            {
                // Each top-level item is cast to ToolStripMenuItem, so any other item type added
                // here would throw InvalidCastException.
                FormatMenu((ToolStripMenuItem)m_MainMenu.Items[i]);
            }

            foreach (Control cc in this.Controls)
            {
                if (cc.GetType() == typeof(MdiClient))
                {
                    // Removing before adding keeps exactly one subscription; without it each
                    // reload would add another handler call per child window opened or closed.
                    cc.ControlAdded -= new ControlEventHandler(MDIClient_ControlAdded);
                    cc.ControlAdded += new ControlEventHandler(MDIClient_ControlAdded);//mdi窗体子窗体打开

                    cc.ControlRemoved -= new ControlEventHandler(MDIClient_ControlRemoved);
                    cc.ControlRemoved += new ControlEventHandler(MDIClient_ControlRemoved);//mdi窗体子窗体关闭
                    // Only the first MdiClient found is wired.
                    break;
                }
            }
            FrmButtons.Father = this;
            FrmButtons.FrmMain = this;
            FrmButtons.Left = 0;
            FrmButtons.Top = 0;
            // The size-change handler is invoked directly with null arguments so the current
            // layout is applied now rather than on the next resize.
            MainForm_SizeChanged(null, null);
            FrmButtons.Show();
            FrmButtons.BringToFront();

            // If the placeholder tab already exists, the method stops here; otherwise it is added,
            // hidden.
            if (tabStrip_Nav.Tabs["请选择"] != null)
            {
                return;
            }
            TabItem item = new TabItem();
            item.Name = "请选择";
            item.Text = "[文本3]";
            item.BackColor = Color.FromName("[文本4]");
            item.Visible = false;
            item.Tooltip = "[文本5]";
            item.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            tabStrip_Nav.Tabs.Add(item);
        }
        #endregion
        #region 构造
        public MainForm()
        {
            InitializeComponent();
            // This is process-wide, so any thread can touch any control without the usual
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.EnableGlass = false;
        }
        #endregion
    }
}
