/*
 * Provides a base WinForms window with a caption bar, a close button and an optional navigation
 * menu, and scales its font to the screen DPI when it loads. Execute applies the caption and
 * parent from ControlParameters and shows the form as modal or as a maximized window. When
 * NativeConfig.is_启用 is set, the constructor registers Ctrl+O and Ctrl+E hotkeys that WndProc
 * routes to the navigation editor. The Shown handler then fills the navigation menu for the
 * current form and tells Native that a new form has started. Menu clicks start a navigation run,
 * and the same button later stops it.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.Reflection;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Frame
{
    /// <summary>
    /// 窗体自动适应分辨率等级初始化
    /// </summary>
    public class FrmBaseFrame : Form, ICommand
    {
        protected string FunctionName = "";
        public ControlParameters InParameters;
        /// <summary>
        /// A negative value means not yet measured; ZoomInit sets it once and then shares it across
        /// every form, because it is static.
        /// </summary>
        private static float zoomProportion = -1;//计算的比例系数
        /// <summary>
        /// Set by ZoomInit so that a form's font is divided only once, even if ZoomInit is called
        /// again for the same form.
        /// </summary>
        public Boolean hasZoom = false;//是否做过缩放
        /// <summary>
        /// Cached by SetAll_双缓存 before it walks the controls; SearchControl relies on it already
        /// being set.
        /// </summary>
        private System.Reflection.PropertyInfo _PropertyInfo;
        private Native native;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip MenuMain_导航;
        private System.Windows.Forms.ToolStripSeparator toolstrip_导航菜单;
        protected DevComponents.DotNetBar.BalloonTip balloonTipBase;
        protected DevComponents.DotNetBar.PanelEx panel_Top;
        protected System.Windows.Forms.Panel panel_Close;
        protected DevComponents.DotNetBar.ButtonX btn_导航;
        protected DevComponents.DotNetBar.ButtonX btn_Close;
        public System.Windows.Forms.Label lb_Caption;
        protected DevComponents.DotNetBar.PanelEx panel_Main;
        private System.Windows.Forms.Panel panel_基类布局1;
        private System.Windows.Forms.Panel panel_基类布局2;
        private System.Windows.Forms.Panel panel_基类布局6;
        private System.Windows.Forms.Panel panel_基类布局3;
        private System.Windows.Forms.Panel panel_基类布局5;
        private System.Windows.Forms.Panel panel_基类布局4;


        public FrmBaseFrame()
        {

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Skips the hotkey and configuration setup when DesignMode reports true.
            if (DesignMode)
                return;
            load_配置文件();
        }
        protected override void OnLoad(EventArgs e)
        {
            // Scaling runs before base.OnLoad, so the Load handlers of derived forms already see
            // the adjusted font.
            ZoomInit(this);
            base.OnLoad(e);
        }

        //窗口缩放，调整窗口控件的自动缩放功能
        public static void ZoomInit(Form frm)
        {
            // Screen DPI is measured only on the first call. For example, 144 DPI horizontally
            // gives 144 / 96 = 1.5.
            if (zoomProportion < 0)
            {
                Graphics mgraphics = Graphics.FromHwnd(IntPtr.Zero);
                try
                {
                    float dpiXratio = mgraphics.DpiX;//分辨率X
                    float dpiYratio = mgraphics.DpiY;//分辨率Y
                    zoomProportion = dpiXratio / 96f;

                }
                finally
                {
                    if (mgraphics != null)
                        mgraphics.Dispose();
                }
            }
            // Only FrmBaseFrame instances carry the hasZoom guard; other forms are scaled again on
            // every call.
            if (frm is FrmBaseFrame)
            {
                if (((FrmBaseFrame)frm).hasZoom)//若重复使用此控件
                {
                    return;
                }
                ((FrmBaseFrame)frm).hasZoom = true;//第一次使用缩放控件
            }
            // Turning off automatic scaling stops WinForms from adding its own scaling to the
            // manual font change below.
            frm.AutoScaleMode = AutoScaleMode.None;//必须加
            // The point size is divided by the ratio. At a ratio of 1.5, the 10.5pt designer font
            // becomes 7pt.
            frm.Font = new Font(frm.Font.FontFamily, frm.Font.SizeInPoints / zoomProportion);
        }
        public void Execute(Object obj_MainForm, ControlParameters Parameters)
        {
            InParameters = Parameters;
            if (Parameters.isMdiWindow)
            {
                MdiParent = (Form)obj_MainForm;
            }
            if (Parameters.Caption != "") { this.Text = Parameters.Caption; }
            FunctionName = Parameters.FunctionName;
            // ShowDialog blocks until the form closes. The other branch returns at once and leaves
            // the form open and maximized.
            if (Parameters.isModalWindow)
            {
                this.ShowDialog();
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                this.Show();
            }

        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// 所有控件，双缓存设置
        /// </summary>
        protected void SetAll_双缓存()
        {
            this.DoubleBuffered = true;

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // DoubleBuffered is a protected member of Control, so it is reached through reflection
            // in order to set it on child controls.
            _PropertyInfo = GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);

            foreach (Control ctrl in Controls)
            {
                _PropertyInfo.SetValue(ctrl, true, null);
                if (ctrl.HasChildren)
                {
                    SearchControl(ctrl);
                }
            }

        }
        /// <summary>
        /// 查询所有控件
        /// </summary>
        /// <param name="Ctrl"></param>
        private void SearchControl(Control Ctrl)
        {
            // Recurses through every level of nested children, using the PropertyInfo cached by
            // SetAll_双缓存.
            foreach (Control ctrl in Ctrl.Controls)
            {
                _PropertyInfo.SetValue(ctrl, true, null);
                if (ctrl.HasChildren)
                {
                    SearchControl(ctrl);
                }
            }
        }


        /// <summary>
        /// 显示调试信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The debug window opens only on a right-button double-click inside the caption's
            // top-left 10×10 pixels, and only when global_Set.int_SQL执行标记 equals 2.
            if (e.X >= 10) { return; }
            if (e.Y >= 10) { return; }
            if (e.Button != MouseButtons.Right) { return; }
            if (global_Set.int_SQL执行标记 != 2) { return; }
            Frm_调试信息 frm_调试;
            frm_调试 = new Frm_调试信息(this.GetType().FullName);
            frm_调试.Show();
        }

        private void FrmBaseFrame_Shown(object sender, EventArgs e)
        {
            FrmBaseFrame_Shown_导航();
        }

        private void FrmBaseFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmBaseFrame_FormClosed_导航();
        }

        /// <summary>
        /// 导航按钮：显示导航菜单或结束导航
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_导航_Click(object sender, EventArgs e)
        {
            // The button's text serves as its state. "导航" means idle, so the menu drops down
            // beneath the button. Any other text, such as the "返回" set when a run starts, means a
            // run is active, so the click stops it.
            if (btn_导航.Text == "导航")
            {
                MenuMain_导航.Show(btn_导航, 0, btn_导航.Height);
                return;
            }
            btn_导航.Text = "导航";
            Native.getInstance().stop();
        }

        #region EEE 导航功能区

        #region 确定框确定菜单功能

        private void set_当前控件()
        {
            if (NativeConfig.is_确定菜单)
            {
                FrmD_NativeBuilder.getInsance().setFoucus(NativeConfig.GetFocusedControl());
            }
        }
        private void show_导航编辑()
        {
            try
            {
                string moudle_type;
                Control con = null;
                string moudle_formTiltle;

                // In confirm-menu mode, the form saved earlier in NativeConfig is reused.
                // Otherwise, the form is taken from the focused control and saved back into
                // NativeConfig for later calls.
                if (NativeConfig.is_确定菜单)
                {
                    con = NativeConfig.currentFormControl;
                    moudle_type = NativeConfig.moudle_type;
                    moudle_formTiltle = NativeConfig.moudle_formTitle;
                }
                else
                {
                    Control focused = NativeConfig.GetFocusedControl();
                    if (focused == null)
                    {
                        MessageBox.Show("未开启[导航确定菜单功能]");
                        return;
                    }
                    con = focused.FindForm();
                    moudle_type = con.GetType().ToString();
                    moudle_formTiltle = NativeConfig.getFormTitle(con);
                    NativeConfig.moudle_type = moudle_type;
                    NativeConfig.moudle_formTitle = moudle_formTiltle;
                    NativeConfig.currentFormControl = con;
                }
                FrmD_NativeBuilder builder = FrmD_NativeBuilder.getInstance(moudle_formTiltle, moudle_type, con);
                builder.TopMost = true;
                builder.Show();

            }
            catch (Exception e1)
            {
                // Any failure while opening the editor is reported in a message box rather than
                // passed on to the caller.
                MessageBox.Show(e1.Message.ToString());
            }
        }
        private void load_配置文件()
        {
            if (!NativeConfig.is_启用)
                return;
            if (FrmD_NativeBuilder.getInsance() != null)
            {
                // KeyPreview is set only when a navigation builder instance already exists.
                this.KeyPreview = true;
            }
            // Reading Handle here creates the window handle during construction. IDs 100 and 110
            // are the values ProcessHotkey compares against.
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.O, 100);
            HotKey.Do_设定热键(this.Handle, KeyModifiers.Control, Keys.E, 110);
            NativeConfig.Load_配置文件();

        }
        #endregion
        
        private void ProcessHotkey(Message m)
        {
            IntPtr hotkeyID = m.WParam;
            // For a hotkey message, WParam holds the ID given at registration. Here it is
            // converted through its string form.
            int id = DataType.strToInt(hotkeyID.ToString());
            if (id == 100)//ctrl + o
            {
                show_导航编辑();
                return;
            }
            if (id != 110)//ctrl + e
            {
                return;
            }
            set_当前控件();
            return;
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {

                // Hotkey messages and WM_QUERYENDSESSION are handled here and never reach
                // base.WndProc. Returning 1 allows the session to end.
                case 786: //HotKey Msg:
                    ProcessHotkey(m);
                    break;
                case 17: //WM_QUERYENDSESSION
                    m.Result = (IntPtr)1;
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
        /// <summary>
        /// 窗体关闭时，通知导航当前窗体已关闭
        /// </summary>
        private void FrmBaseFrame_FormClosed_导航()
        {
            Control control;
            if (!NativeConfig.is_启用)
                return;

            // Native is told about the form that owns the focused control, which is not
            // necessarily this form. Nothing is sent when no control has focus.
            control = NativeConfig.GetFocusedControl();

            if (control != null)
            {
                Native.getInstance().set_突然关闭窗口(control.FindForm());
            }

            return;
        }
        /// <summary>
        /// 动态生成导航菜单
        /// </summary>
        private void FrmBaseFrame_Shown_导航()
        {
            Control control;
            string key;
            List<string> list;
            ToolStripMenuItem item;

            if (!NativeConfig.is_启用)
                return;

            NativeConfig.getFormTitle(this);
            control = NativeConfig.getCurrentForm(btn_Close);

            if (control != null)
            {
                // The menu is rebuilt only when the configuration defines items under this form's
                // key. Each item's text becomes the navigation name that its click handler passes
                // on.
                key = NativeConfig.getKey(control);
                if (NativeConfig.getInstance().isHaveMenu(key))
                {
                    btn_导航.Visible = true;
                    MenuMain_导航.Items.Clear();
                    list = NativeConfig.getInstance().getMenutItems(key);
                    foreach (string i in list)
                    {
                        item = new ToolStripMenuItem();
                        item.Name = i;
                        item.Text = i;
                        item.Click += new EventHandler(this.toolStripMenuItem2_Click);
                        MenuMain_导航.Items.Add(item);
                    }
                }
            }
            // Runs whenever navigation is enabled, even if no menu was built for this form.
            Native.getInstance().startNewForm(NativeConfig.getKey(NativeConfig.getCurrentForm(btn_Close)), NativeConfig.getFormTitle(this), NativeConfig.getCurrentForm(btn_Close));

            // In confirm-menu mode, the editor opens automatically for every form except the two
            // main-window types named here.
            if (NativeConfig.is_确定菜单
                && this.GetType().Name != "Frm_主界面"
                && this.GetType().Name != "Frm_多功能窗体")
            {
                show_导航编辑();
            }
        }

        /// <summary>
        /// 处理 - 一次导航功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem current;

            current = (ToolStripMenuItem)sender;
            native = Native.getInstance();
            // The callback lets Native reset the button text through finishCallBack when the run
            // ends.
            native.callBack = new finishCallBack(this.finishCallBack);
            native.start(NativeConfig.getKey(NativeConfig.getCurrentForm(btn_Close)), current.Text, NativeConfig.getCurrentForm(btn_Close));
            // Switches the button into its stop state; the next click on btn_导航 calls Native.stop.
            btn_导航.Text = "返回";
            return;
        }

        /// <summary>
        /// 导航结束，恢复导航按钮文字
        /// </summary>
        public void finishCallBack()
        {
            btn_导航.Text = "导航";
        }
        #endregion
        /// <summary>
        /// 资源兼回收
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns MenuMain_导航, which was created with it as its container, so
                // disposing components also disposes the menu.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The designer layout places a 40px top bar holding the caption, docked to fill the space,
        /// with the close and navigation panels docked to the right. The navigation panel starts
        /// hidden. Small filler panels pad each button by 9px at the top and 5px at the bottom, and
        /// panel_Main fills the rest of the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuMain_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolstrip_导航菜单 = new System.Windows.Forms.ToolStripSeparator();
            this.balloonTipBase = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Top = new DevComponents.DotNetBar.PanelEx();
            this.panel_基类布局1 = new System.Windows.Forms.Panel();
            this.btn_导航 = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局6 = new System.Windows.Forms.Panel();
            this.panel_基类布局3 = new System.Windows.Forms.Panel();
            this.panel_Close = new System.Windows.Forms.Panel();
            this.btn_Close = new DevComponents.DotNetBar.ButtonX();
            this.panel_基类布局5 = new System.Windows.Forms.Panel();
            this.panel_基类布局4 = new System.Windows.Forms.Panel();
            this.panel_基类布局2 = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.MenuMain_导航.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_基类布局1.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            //
            // MenuMain_导航
            //
            this.MenuMain_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip_导航菜单});
            this.MenuMain_导航.Name = "menuStrip1";
            this.MenuMain_导航.Size = new System.Drawing.Size(61, 10);
            //
            // toolstrip_导航菜单
            //
            this.toolstrip_导航菜单.Name = "toolstrip_导航菜单";
            this.toolstrip_导航菜单.Size = new System.Drawing.Size(57, 6);
            //
            // balloonTipBase
            //
            this.balloonTipBase.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.LeftToRight;
            this.balloonTipBase.DefaultBalloonWidth = 200;
            this.balloonTipBase.ShowBalloonOnFocus = true;
            this.balloonTipBase.ShowCloseButton = false;
            //
            // panel_Top
            //
            this.panel_Top.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Top.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Top.Controls.Add(this.panel_基类布局1);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(547, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.TabIndex = 10;
            //
            // panel_基类布局1
            //
            this.panel_基类布局1.Controls.Add(this.btn_导航);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局6);
            this.panel_基类布局1.Controls.Add(this.panel_基类布局3);
            this.panel_基类布局1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局1.Location = new System.Drawing.Point(423, 0);
            this.panel_基类布局1.Name = "panel_基类布局1";
            this.panel_基类布局1.Size = new System.Drawing.Size(34, 40);
            this.panel_基类布局1.TabIndex = 9;
            this.panel_基类布局1.Visible = false;
            //
            // btn_导航
            //
            this.btn_导航.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导航.ContextMenuStrip = this.MenuMain_导航;
            this.btn_导航.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_导航.Location = new System.Drawing.Point(0, 9);
            this.btn_导航.Name = "btn_导航";
            this.btn_导航.Size = new System.Drawing.Size(34, 26);
            this.btn_导航.TabIndex = 8;
            this.btn_导航.Text = "导航";
            this.btn_导航.Visible = false;
            this.btn_导航.Click += new System.EventHandler(this.btn_导航_Click);
            //
            // panel_基类布局6
            //
            this.panel_基类布局6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局6.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局6.Name = "panel_基类布局6";
            this.panel_基类布局6.Size = new System.Drawing.Size(34, 5);
            this.panel_基类布局6.TabIndex = 2;
            //
            // panel_基类布局3
            //
            this.panel_基类布局3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局3.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局3.Name = "panel_基类布局3";
            this.panel_基类布局3.Size = new System.Drawing.Size(34, 9);
            this.panel_基类布局3.TabIndex = 1;
            //
            // panel_Close
            //
            this.panel_Close.BackColor = System.Drawing.Color.Transparent;
            this.panel_Close.Controls.Add(this.btn_Close);
            this.panel_Close.Controls.Add(this.panel_基类布局5);
            this.panel_Close.Controls.Add(this.panel_基类布局4);
            this.panel_Close.Controls.Add(this.panel_基类布局2);
            this.panel_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Close.Location = new System.Drawing.Point(457, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(90, 40);
            this.panel_Close.TabIndex = 8;
            //
            // btn_Close
            //
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(0, 9);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 26);
            this.btn_Close.TabIndex = 7;
            this.btn_Close.Text = "关闭(&Q)";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            //
            // panel_基类布局5
            //
            this.panel_基类布局5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_基类布局5.Location = new System.Drawing.Point(82, 9);
            this.panel_基类布局5.Name = "panel_基类布局5";
            this.panel_基类布局5.Size = new System.Drawing.Size(8, 26);
            this.panel_基类布局5.TabIndex = 2;
            //
            // panel_基类布局4
            //
            this.panel_基类布局4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_基类布局4.Location = new System.Drawing.Point(0, 35);
            this.panel_基类布局4.Name = "panel_基类布局4";
            this.panel_基类布局4.Size = new System.Drawing.Size(90, 5);
            this.panel_基类布局4.TabIndex = 1;
            //
            // panel_基类布局2
            //
            this.panel_基类布局2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_基类布局2.Location = new System.Drawing.Point(0, 0);
            this.panel_基类布局2.Name = "panel_基类布局2";
            this.panel_基类布局2.Size = new System.Drawing.Size(90, 9);
            this.panel_基类布局2.TabIndex = 0;
            //
            // lb_Caption
            //
            this.lb_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(547, 40);
            this.lb_Caption.TabIndex = 0;
            this.lb_Caption.Text = "WINFORMS窗体编辑";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            //
            // panel_Main
            //
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(547, 234);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 11;
            //
            // FrmBaseFrame
            //
            this.ClientSize = new System.Drawing.Size(547, 274);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmBaseFrame";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBaseFrame";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBaseFrame_FormClosed);
            this.Shown += new System.EventHandler(this.FrmBaseFrame_Shown);
            this.MenuMain_导航.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_基类布局1.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
