/*
 * Turns this form into a small launcher panel of picture boxes and DotNetBar buttons that hands
 * its work to the MainForm passed to the constructor. Each picture box gets its image from
 * CommonBiz, using the box's AccessibleName as the resource key. Its AccessibleDescription then
 * picks both the hover border style and the branch taken on mouse down. Most click handlers first
 * check a status string from DataType, then ask MainForm to open the window named by the
 * ButtonText of a related button, but only while that button is visible. On load, an enabled
 * validity check reads a registry value and either shows the expiry notice or starts the first-use
 * guide.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;


namespace MainSpace
{
    // 最小化到托盘的窗口
    public partial class Frm_AllButtons : Form
    {
        #region Frm_AllButtons 定义部分

        /// <summary>
        /// Window that the launcher forwards to. pb_MouseDown replaces it with a new MainForm when
        /// it is null or disposed, so other handlers may hold a reference to an instance that has
        /// since been closed.
        /// </summary>
        public MainForm m_MainForm;

        public Frm_AllButtons(MainForm frm)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the picture boxes it fills are created
            // there.
            InitImage();
            m_MainForm = frm;
        }

        private void InitImage()   //初始化按钮图
        {
            // Only direct children of the form are visited, so a PictureBox inside a panel or
            // other container gets no image here.
            foreach (Control cc in this.Controls)
            {
                if (cc is PictureBox)
                {
                    PictureBox pb = (PictureBox)cc;
                    try 
                    {
                        // A failed lookup is swallowed and leaves that box with whatever image the
                        // designer gave it.
                        pb.Image = (Image)CommonBiz.GetImageResource(pb.AccessibleName);
                    }
                    catch { }
                }
            }

        }
        #endregion

        #region Frm_AllButtons 操作部分

        #region 鼠标移动事件

        private void pb_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;

            // Every picture box shares the single elementStyle1, so hovering one box restyles that
            // one shared style rather than a per-box style.
            BackColor = Color.LightBlue;

            pb.Focus();


            // Any AccessibleDescription other than the three listed keeps the Default border,
            // though the width still becomes 2.
            eStyleBorderType borderStyle = eStyleBorderType.Default;
            switch (pb.AccessibleDescription)
            {
                case "extendButton":
                    borderStyle = eStyleBorderType.RaisedInner;
                    break;

                case "alternativeDown":
                    borderStyle = eStyleBorderType.RecessedTab;
                    break;

                case "alternativeUp":
                    borderStyle = eStyleBorderType.RaisedTab;
                    break;
            }

            elementStyle1.BorderWidth = 2;
            elementStyle1.Border = borderStyle;
        }
        
        private void pb_MouseLeave(object sender, EventArgs e)
        {  //鼠标离开点击产生的区域内，则使背景色划到本Form的BackColor--注意：此时的产生背景色改换事件为鼠标经过，而非鼠标点击


            // Restores white to both the form and the shared style's gradient colours, and drops
            // the border width to 0 so no border is drawn until the next enter.
            BackColor = Color.White;

            elementStyle1.BorderWidth = 0;
            elementStyle1.BackColor = BackColor;
            elementStyle1.BackColor2 = BackColor;
            elementStyle1.Border = eStyleBorderType.Default;
        }

        #endregion

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // Retail mode is detected by comparing the enum member's name with the status string,
            // so any other value, including null, counts as wholesale and blocks the action.
            if (!Enum_StatusControl.Status_PickOut.以零售状态收银模式.ToString().Equals(DataType.getStatus_PickOut()))   //如果是批发状态模式
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(" 您目前正在【批发状态】中,原已输入的业务请先处理完成\r ,或者修改已批发或退货的流水后方能进行零售.", "购物提示");
                return;
            }

            if (!this.buttonX7.Focused)
            {
                this.buttonX7.Focus();
            }
        }


        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Credit sales proceed only when the stored status string equals the name of the 允许
            // member. Otherwise a tooltip is shown next to buttonX2 and nothing opens.
            if (Enum_StatusControl.Status_借条赊销.允许.ToString().Equals(DataType.getStatus_借条赊销()))
            {
                if (!this.buttonX2.Focused)
                {
                    this.buttonX2.Focus();
                }
                if (btnX开单.Visible)
                {
                    // Plays the pulse effect on the hidden order button before the main window
                    // opens the form named by its text.
                    btnX开单.Pulse();

                    m_MainForm.open指定窗口(btnX开单.ButtonText);
                }
            }
            else
            {
                ToolTip_show("当前状态【不支持借条赊销】", this.buttonX2, 12, 80, 2500);
                return;
            }
            
        }


        private void buttonX5_Click(object sender, EventArgs e)
        { //库存管理

            if (!this.buttonX5.Focused)
            {
                this.buttonX5.Focus();
            }
            if (btn_上损商品.Visible)
            {
                m_MainForm.open指定窗口(btn_上损商品.ButtonText);
            }
        }


        private void buttonX11_Click(object sender, EventArgs e)
        {
            if (!pic管理进出货.Focused)
            {
                pic管理进出货.Focus();
            }
            if (btn_出货审核.Visible)
            {
                m_MainForm.open指定窗口(btn_出货审核.ButtonText);
            }
        }


        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Same gate as the credit-sale button, but it reads the account-management status and
            // shows its tooltip next to buttonX6.
            if (Enum_StatusControl.Status_账目管理.允许.ToString().Equals(DataType.getStatus_账目使用管理()))
            {
                if (!this.buttonX6.Focused)
                {
                    this.buttonX6.Focus();
                }
                if (btnX客户管理.Visible)
                {
                    m_MainForm.open指定窗口(btnX客户管理.ButtonText);
                }
            }
            else
            {
                ToolTip_show("当前状态【禁用账目管理】",this.buttonX6, 6, 6, 2800);
                return;
            }
        }


        private void buttonX13_Click(object sender, EventArgs e)
        {
            if (!pic客户进出统计.Focused)
            {
                pic客户进出统计.Focus();
            }
            // Opens the same customer-management window as buttonX6, but without the
            // account-management status check.
            if (btnX客户管理.Visible)
            {
                m_MainForm.open指定窗口(btnX客户管理.ButtonText);
            }
        }


        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (!this.buttonX3.Focused)
            {
                this.buttonX3.Focus();
            }
            if (btn_综合统计.Visible)
            {
                m_MainForm.open指定窗口(btn_综合统计.ButtonText);
            }
        }


        private void buttonX14_Click(object sender, EventArgs e)
        {
            if (!pic统计信息.Focused)
            {
                pic统计信息.Focus();
            }
            if (btn_综合统计.Visible)
            {
                m_MainForm.open指定窗口(btn_综合统计.ButtonText);
            }
        }


        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (!this.buttonX4.Focused)
            {
                this.buttonX4.Focus();
            }
            if (btn_商品资料录入.Visible)
            {
                m_MainForm.open指定窗口(btn_商品资料录入.ButtonText);
            }
        }


        private void buttonX9_Click(object sender, EventArgs e)
        {
            if (!this.buttonX9.Focused)
            {
                this.buttonX9.Focus();
            }
            if (btn_店铺缺省.Visible)
            {
                m_MainForm.open指定窗口(btn_店铺缺省.ButtonText);
            }
        }


        private void buttonX16_Click(object sender, EventArgs e)
        {
        }


        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (!this.buttonX8.Focused)
            {
                this.buttonX8.Focus();
            }
            if (btn_关于.Visible)
            {
                m_MainForm.open指定窗口(btn_关于.ButtonText);
            }
        }


        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (!this.buttonX1.Focused)
            {
                this.buttonX1.Focus();
            }
            if (btn_进货.Visible)
            {
                m_MainForm.open指定窗口(btn_进货.ButtonText);
            }
        }


        private void buttonX12_Click(object sender, EventArgs e)
        {
            if (!this.buttonX12.Focused)
            {
                this.buttonX12.Focus();
            }
            if (btn_进货草稿.Visible)
            {
                m_MainForm.open指定窗口(btn_进货草稿.ButtonText);
            }
        }


        private void buttonX10_Click(object sender, EventArgs e)
        {
            if (!this.buttonX10.Focused)
            {
                this.buttonX10.Focus();
            }
            if (btnX_往来客户录入.Visible)
            {
                m_MainForm.open指定窗口(btnX_往来客户录入.ButtonText);
            }
        }


        private void buttonX15_Click(object sender, EventArgs e)
        {
            // Only minimizes this launcher. MainForm is left untouched.
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion 操作部分

        #region pictrueBox 的 MouseDown 事件

        private void pb_MouseDown(object sender, MouseEventArgs e)
        {
            //单击pictrueBox则跳到第二级窗口内

            PictureBox pb = (PictureBox)sender;

            // The branch is chosen by the AccessibleDescription string set on each box, so
            // renaming that text in the designer silently turns the box into a no-op.
            switch (pb.AccessibleDescription)
            {
                case "extendButton":
                    // Recreates the main window if it was closed, so the launcher can always bring
                    // one back.
                    if (m_MainForm == null || m_MainForm.IsDisposed)
                    {//如果母窗体对象为空，或被关闭，则还原其对象
                        m_MainForm = new MainForm();
                    }

                    // Swaps the two windows: the launcher minimizes while the main form is
                    // maximized, shown and focused.
                    this.WindowState = FormWindowState.Minimized;
                    m_MainForm.WindowState = FormWindowState.Maximized;
                    m_MainForm.Show();
                    m_MainForm.Focus();
                    break;
                case "alternativeDown":
                    if (sender == pb_问题)
                    {
                        try
                        {
                            // Opens the contact link through the shell. A failure, such as no
                            // registered handler, is ignored.
                            System.Diagnostics.Process.Start("http://wpa.qq.com/msgrd?v=1&uin=10000&site=qq&menu=yes");//qq临时聊天了
                        }
                        catch
                        { }
                    }
                    else if (sender == pb_关闭程序)
                    {
                        // Hides rather than closes, so the form and its state survive and it can
                        // be shown again later.
                        this.Hide();
                    }
                    break;
                case "alternativeUp":
                    if (sender == pb_备份)
                    {
                        try
                        {
                            // Starts the backup executable as a separate process with a single
                            // argument. If the start fails, for example because the file is not
                            // found, nothing is reported.
                            System.Diagnostics.Process.Start(@"HandlerManager.exe", "自动备份");//开线程进行处理
                        }
                        catch
                        { }
                    }
                    else if (sender == pb_购买)   //购买'续费'客服功能块
                    {
                        #region 更新的营销策略
                        this.Expire_msg(0);
                        #endregion
                    }
                    break;
            }
        }

        #region 最新的营销策略
        /// <summary>
        /// The expiry_day value is not used here. Every call goes to the same static
        /// marketing-contact routine on MainForm.
        /// </summary>
        public void Expire_msg(int expiry_day)
        {
            MainForm.do_跳转到baizhu营销联系方式();
        }

        #endregion
        #endregion

        #region 鼠标键盘事件

        private void input_MouseDown(object sender, MouseEventArgs e)
        {
            // Both mouse handlers pass the form and the event to CommonBiz.MyMouseMove, but only
            // for the left button: on press and again on each move while it is held.
            if (sender != null)
            {
                if (MouseButtons.Left == e.Button)
                {
                    CommonBiz.MyMouseMove(this, e);
                }
            }
        }

        private void input_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender == null)
                return;
            if (MouseButtons.Left == e.Button)
            {
                CommonBiz.MyMouseMove(this, e);
            }
        }

        #endregion 鼠标键盘事件

        #region 工具类

        public void Expiry_OutTime(int valiDay)
        {
            // Shows the expired-serial warning first and then jumps to the same contact routine as
            // Expire_msg, so both messages appear in order.
            Common.MsgBoxEx.Show("序列号已过期，请在线购机。", "紧急提示");

            MainForm.do_跳转到baizhu营销联系方式();
        }

        #endregion 工具类

        private void window_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc or Ctrl+Q hides the launcher without closing it, just like the close picture
            // box.
            if (DataType.IsEsc_Key(e.KeyCode)
                || DataType.IsCtrl_Q_Key(e.KeyCode))
            {
                this.Hide();
            }
        }

        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {
            // The validity check runs only when global_Set enables it. Otherwise loading does
            // nothing extra and the guide is not started.
            if (global_Set.Is_启用有效期)
            {
                // The registry value is read with a date-formatted default and a trailing 1 passed
                // to LoadReg. A result of 0 is treated as expired, and any other value as still
                // valid.
                int valid = CommonX.LoadReg("SoftWare\\RENVORIA", "NorvaLorDongXi", DateTime.Now.ToString("MMdlyyyyes"), 1);

                if (valid == 0)
                {//如果过期则提示并阻止新用户使用
                    Expiry_OutTime(30);   //cfg 配置
                }
                else
                {   //提醒用户
                    this.Expire_msg(3);

                    // Runs after the reminder, so a user who still has time always sees the
                    // contact routine first and then the quick-start guide, as if its button had
                    // been clicked.
                    btn_页面速成引导.PerformClickEx();  //首页引导，初次用户必须经过 速成引导
                }
            }
        }
    }
}
