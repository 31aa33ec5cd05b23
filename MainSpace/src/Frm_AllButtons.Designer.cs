using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainSpace
{
    // The function-button window (功能按钮集合窗口): the navigation labels on the left (panel_Nav),
    // the function buttons of the chosen one in panel_Main, with the flow chart behind them.
    // MainForm fills both panels from the operator's rights and keeps this window as its first
    // MDI child.
    public partial class Frm_AllButtons
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 主窗口 (MainForm sets it when it builds the menu).
        /// </summary>
        public MainForm FrmMain;

        /// <summary>
        /// 父窗口: the MDI parent this window opens in.
        /// </summary>
        public Form Father
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        /// <summary>
        /// The buttons of the open function windows, matched by MainForm against its tabs.
        /// </summary>
        public ButtonX[] btns = new ButtonX[0];

        /// <summary>
        /// 按钮编辑状态 (on while Frm_ButtonsTool is open): buttons are moved instead of opened.
        /// </summary>
        public bool isEditMode = false;

        private int old_x;
        private int old_y;
        private int _OrderNumber = 0;
        private LabelX lbCur = null;
        private List<string> lst_QQ;
        private bool isLoadOK = false;
        private FrmQ_查询商品信息 _FrmQ查询商品信息 = null;

        public Panel panel_Nav;
        public Panel panel_Main;
        public PictureBox pic_Lines;
        public PictureBox pic_流程图;
        private Panel panel_期初建账;
        private Panel panel_Intr;
        public Label lab_关联功能;
        public ButtonX btn_在线客服;
        public ButtonX btn_计算器;
        public ButtonX btn_提醒;
        public ButtonX btn_Help;
        private ButtonX btn_注册;
        public DevComponents.DotNetBar.Controls.TextBoxX txt_查询商品信息;
        private Balloon balloon_Help;
        private System.ComponentModel.BackgroundWorker bw_Main;

        /// <summary>
        /// Closes every window opened in the main window except this one (关闭全部窗口).
        /// </summary>
        public void DeleteMDIViewsALONE()
        {
            if (this.MdiParent == null)
                return;
            foreach (Form child in this.MdiParent.MdiChildren)
            {
                if (child != this)
                    child.Close();
            }
        }

        /// <summary>
        /// The origin that Frm_ButtonsTool stores button positions from: the panel's own.
        /// </summary>
        public int GetStartX()
        {
            return 0;
        }

        public int GetStartY()
        {
            return 0;
        }

        private void btn_计算器_Click(object sender, System.EventArgs e)
        {
            // The calculator, started as the main window's menu starts it.
            System.Diagnostics.Process.Start("Calc.exe");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_Nav = new Panel();
            this.panel_Main = new Panel();
            this.pic_Lines = new PictureBox();
            this.pic_流程图 = new PictureBox();
            this.panel_期初建账 = new Panel();
            this.panel_Intr = new Panel();
            this.lab_关联功能 = new Label();
            this.btn_在线客服 = new ButtonX();
            this.btn_计算器 = new ButtonX();
            this.btn_提醒 = new ButtonX();
            this.btn_Help = new ButtonX();
            this.btn_注册 = new ButtonX();
            this.txt_查询商品信息 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.balloon_Help = new Balloon();
            this.bw_Main = new System.ComponentModel.BackgroundWorker();
            this.panel_Main.SuspendLayout();
            this.panel_Intr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Nav
            // 
            this.panel_Nav.BackColor = System.Drawing.Color.FromArgb(74, 93, 143);
            this.panel_Nav.Dock = DockStyle.Left;
            this.panel_Nav.Name = "panel_Nav";
            this.panel_Nav.Size = new System.Drawing.Size(192, 600);
            // 
            // panel_Intr
            // 
            this.panel_Intr.Controls.Add(this.txt_查询商品信息);
            this.panel_Intr.Controls.Add(this.btn_提醒);
            this.panel_Intr.Controls.Add(this.btn_在线客服);
            this.panel_Intr.Controls.Add(this.btn_计算器);
            this.panel_Intr.Controls.Add(this.btn_注册);
            this.panel_Intr.Controls.Add(this.btn_Help);
            this.panel_Intr.Dock = DockStyle.Top;
            this.panel_Intr.Name = "panel_Intr";
            this.panel_Intr.Size = new System.Drawing.Size(800, 36);
            this.panel_Intr.MouseDoubleClick += new MouseEventHandler(this.panel_Intr_MouseDoubleClick);
            // 
            // txt_查询商品信息
            // 
            this.txt_查询商品信息.Location = new System.Drawing.Point(8, 7);
            this.txt_查询商品信息.Name = "txt_查询商品信息";
            this.txt_查询商品信息.Size = new System.Drawing.Size(200, 21);
            this.txt_查询商品信息.TextChanged += new System.EventHandler(this.txt_查询商品信息_TextChanged);
            this.txt_查询商品信息.KeyDown += new KeyEventHandler(this.txt_查询商品信息_KeyDown);
            this.txt_查询商品信息.MouseEnter += new System.EventHandler(this.txt_查询商品信息_MouseEnter);
            this.txt_查询商品信息.MouseLeave += new System.EventHandler(this.txt_查询商品信息_MouseLeave);
            // 
            // btn_提醒
            // 
            this.btn_提醒.Location = new System.Drawing.Point(220, 5);
            this.btn_提醒.Name = "btn_提醒";
            this.btn_提醒.Size = new System.Drawing.Size(120, 25);
            this.btn_提醒.Visible = false;
            // 
            // btn_在线客服
            // 
            this.btn_在线客服.Location = new System.Drawing.Point(350, 5);
            this.btn_在线客服.Name = "btn_在线客服";
            this.btn_在线客服.Size = new System.Drawing.Size(80, 25);
            this.btn_在线客服.Text = "在线客服";
            this.btn_在线客服.Click += new System.EventHandler(this.btn_在线客服_LinkClicked);
            this.btn_在线客服.MouseEnter += new System.EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_在线客服.MouseLeave += new System.EventHandler(this.btn_在线客服_MouseLeave);
            // 
            // btn_计算器
            // 
            this.btn_计算器.Location = new System.Drawing.Point(440, 5);
            this.btn_计算器.Name = "btn_计算器";
            this.btn_计算器.Size = new System.Drawing.Size(70, 25);
            this.btn_计算器.Text = "计算器";
            this.btn_计算器.Click += new System.EventHandler(this.btn_计算器_Click);
            // 
            // btn_注册
            // 
            this.btn_注册.Location = new System.Drawing.Point(520, 5);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(60, 25);
            this.btn_注册.Text = "注册";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.Location = new System.Drawing.Point(590, 5);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(60, 25);
            this.btn_Help.Text = "帮助";
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.Controls.Add(this.lab_关联功能);
            this.panel_Main.Controls.Add(this.panel_期初建账);
            this.panel_Main.Controls.Add(this.pic_流程图);
            this.panel_Main.Controls.Add(this.pic_Lines);
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.MouseDown += new MouseEventHandler(this.panel_Main_MouseDown);
            this.panel_Main.MouseUp += new MouseEventHandler(this.panel_Main_MouseUp);
            // 
            // pic_Lines
            // 
            this.pic_Lines.BorderStyle = BorderStyle.FixedSingle;
            this.pic_Lines.Name = "pic_Lines";
            this.pic_Lines.Visible = false;
            // 
            // pic_流程图
            // 
            this.pic_流程图.BackgroundImageLayout = ImageLayout.Stretch;
            this.pic_流程图.Location = new System.Drawing.Point(0, 0);
            this.pic_流程图.Name = "pic_流程图";
            this.pic_流程图.Size = new System.Drawing.Size(600, 400);
            // 
            // panel_期初建账
            // 
            this.panel_期初建账.Location = new System.Drawing.Point(0, 0);
            this.panel_期初建账.Name = "panel_期初建账";
            this.panel_期初建账.Size = new System.Drawing.Size(600, 400);
            this.panel_期初建账.Visible = false;
            // 
            // lab_关联功能
            // 
            this.lab_关联功能.BackColor = System.Drawing.SystemColors.Menu;
            this.lab_关联功能.Name = "lab_关联功能";
            this.lab_关联功能.Size = new System.Drawing.Size(150, 20);
            this.lab_关联功能.Text = "关联功能";
            this.lab_关联功能.Visible = false;
            // 
            // bw_Main
            // 
            this.bw_Main.WorkerReportsProgress = true;
            this.bw_Main.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Main_DoWork);
            this.bw_Main.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_Main_ProgressChanged);
            this.bw_Main.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Main_RunWorkerCompleted);
            // 
            // Frm_AllButtons
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Intr);
            this.Controls.Add(this.panel_Nav);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_AllButtons";
            this.Text = "功能导航";
            this.Load += new System.EventHandler(this.Frm_AllButtons_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Intr.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
