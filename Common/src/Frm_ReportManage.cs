/*
 * Shows the custom reports assigned to the current operator as tiles, and lets the user open one,
 * restore its stored style, or upload its local file back to the database. On load and on refresh,
 * the operator is fetched by the global operator ID, the image list is filled, and then the list
 * is rebuilt from the operator's report IDs. Report files live under Frame.global_Set.ReportPath
 * as FileID.rep. When one is missing, Frm_自定义报表管理.do_下载报表到本地 fetches it before the file is opened
 * or rechecked. A hidden management button appears after a right double-click on the caption while
 * Shift is held, a state ProcessCmdKey tracks in _is_shift.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace Common
{
	/// <summary>
	/// The base frame supplies lb_Caption, panel_Top, panel_Main, panel_Close and balloonTipBase,
	/// which InitializeComponent configures here.
	/// </summary>
	public class Frm_ReportManage : Frame.FrmBaseFrame
	{
        /// <summary>
        /// Loaded in Load and in refresh; its reportIDs decides which reports are listed, and it is
        /// handed to the print forms. It stays null if the lookup fails.
        /// </summary>
        o_Operator _oOperator;
        /// <summary>
        /// Each item's Tag holds the o_CustomReport that the open, update-style and upload handlers
        /// read from the first selected item.
        /// </summary>
        System.Windows.Forms.ListView lstv_历史盘点;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        /// <summary>
        /// Screen coordinates of the centre of the tile last opened.
        /// </summary>
        private Point _ClosePoint;
        /// <summary>
        /// True only while the last key seen by ProcessCmdKey was Shift on its own; the caption
        /// double-click handler reads it.
        /// </summary>
        bool _is_shift;
        private ButtonX btn_自定义报表管理;
        private LinkLabel linkLabel1;
        private ButtonX btn_更新报表样式;
        private ButtonX btn_上传报表;   

		public Frm_ReportManage()
		{
			InitializeComponent();
		}

        //释放所有资源
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("", System.Windows.Forms.HorizontalAlignment.Left);
            this.lstv_历史盘点 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_更新报表样式 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btn_自定义报表管理 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(954, 40);
            this.lb_Caption.Text = "报表管理";
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(857, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(954, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lstv_历史盘点);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(954, 516);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lstv_历史盘点
            // 
            this.lstv_历史盘点.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_历史盘点.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_历史盘点.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_历史盘点.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            listViewGroup1.Header = "";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "";
            listViewGroup3.Name = "listViewGroup3";
            this.lstv_历史盘点.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lstv_历史盘点.HideSelection = false;
            this.lstv_历史盘点.HoverSelection = true;
            this.lstv_历史盘点.LargeImageList = this.imageListMain;
            this.lstv_历史盘点.Location = new System.Drawing.Point(0, 52);
            this.lstv_历史盘点.Name = "lstv_历史盘点";
            this.lstv_历史盘点.ShowItemToolTips = true;
            this.lstv_历史盘点.Size = new System.Drawing.Size(954, 422);
            this.lstv_历史盘点.TabIndex = 5;
            this.lstv_历史盘点.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_历史盘点.UseCompatibleStateImageBehavior = false;
            this.lstv_历史盘点.View = System.Windows.Forms.View.Tile;
            this.lstv_历史盘点.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_上传报表);
            this.panel2.Controls.Add(this.btn_更新报表样式);
            this.panel2.Controls.Add(this.btn_刷新);
            this.panel2.Controls.Add(this.btn_打开);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 474);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(954, 42);
            this.panel2.TabIndex = 3;
            // 
            // btn_更新报表样式
            // 
            this.btn_更新报表样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更新报表样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更新报表样式.BackColor = System.Drawing.SystemColors.Control;
            this.btn_更新报表样式.Location = new System.Drawing.Point(823, 6);
            this.btn_更新报表样式.Name = "btn_更新报表样式";
            this.btn_更新报表样式.Size = new System.Drawing.Size(118, 28);
            this.btn_更新报表样式.TabIndex = 0;
            this.btn_更新报表样式.Text = "更新报表样式";
            this.btn_更新报表样式.Click += new System.EventHandler(this.btn_更新报表样式_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.BackColor = System.Drawing.SystemColors.Control;
            this.btn_刷新.Location = new System.Drawing.Point(87, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(72, 28);
            this.btn_刷新.TabIndex = 0;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.btn_自定义报表管理);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 52);
            this.panel1.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(8, 30);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(504, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "注：其他使用需求请登陆http://report.example自行设计报表样式，点击此处登陆。";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_自定义报表管理
            // 
            this.btn_自定义报表管理.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义报表管理.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_自定义报表管理.BackColor = System.Drawing.SystemColors.Control;
            this.btn_自定义报表管理.Location = new System.Drawing.Point(826, 18);
            this.btn_自定义报表管理.Name = "btn_自定义报表管理";
            this.btn_自定义报表管理.Size = new System.Drawing.Size(114, 28);
            this.btn_自定义报表管理.TabIndex = 0;
            this.btn_自定义报表管理.Text = "自定义报表管理";
            this.btn_自定义报表管理.Visible = false;
            this.btn_自定义报表管理.Click += new System.EventHandler(this.btn_自定义报表管理_Click);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "上传报表到服务器");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "将选中报表的样式上传至服务器");
            this.btn_上传报表.Location = new System.Drawing.Point(637, 6);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(118, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 1;
            this.btn_上传报表.Text = "上传报表到服务器";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            // 
            // Frm_ReportManage
            // 
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_ReportManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CheckLib_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ReportManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void Frm_ReportManage_Load(object sender, EventArgs e)
        {
            // If the lookup fails, the method returns before the list is filled, so the form stays
            // empty.
            _oOperator = biz_Operator.Query_oByID(Frame.global_Set.sNowOperatorID);
            if (_oOperator == null)
            {
                MessageBox.Show(@"初始化成员失败！");
                return;
            }
            InitImageList();
            refresh_List历史盘点();
        }

        //初始化图标显示
        private void InitImageList()
        {
            Image image;

            // Switches to 32-bit depth, replacing the 8-bit depth set in the designer.
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            image = CommonBiz.GetImageResource(TT_ReportResources.bt标题);
            imageListMain.Images.Add("bt标题", image);

            image = CommonBiz.GetImageResource(TT_ReportResources.bt商户单笔缴费清单);
            imageListMain.Images.Add("bt商户单笔缴费清单", image);
        }

        //刷新列表-历史盘点
        void refresh_List历史盘点()
        {
            os_CustomReport osCustomReport;
            o_CustomReport[] oCustomReport_Lists;
            ListViewItem item;

            // Clearing first makes each refresh replace the list rather than append; with blank
            // reportIDs the list stays empty.
            lstv_历史盘点.Items.Clear();
            if (_oOperator.reportIDs.Trim() == "") return;

            // reportIDs is a comma-separated ID string split on the database side by fn_Split;
            // single quotes are doubled so it fits inside the SQL literal. For example, "3,7"
            // gives ReportID in (select value from fn_Split('3,7',',')).
            osCustomReport = Parameters.biz_CustomReport.Query_osByCond(
                "ReportID in (select value from fn_Split('" + _oOperator.reportIDs.Replace("'", "''") + "',','))");
            if (osCustomReport == null) return;
            oCustomReport_Lists = osCustomReport.objs;

            for (int i = 0; i < oCustomReport_Lists.Length; i++)
            {
                o_CustomReport oCustomReport = oCustomReport_Lists[i];
                // The first string becomes the item text and the other three become subitems,
                // which appear as extra lines in the tile view.
                string[] itemStr = new string[4];

                itemStr[0] = "名称: " + oCustomReport.报表名称;
                itemStr[1] = "类型: " + oCustomReport.报表类型;
                itemStr[2] = "创建时间: " + oCustomReport.创建时间.ToString("yyyy-MM-dd");
                itemStr[3] = "备注: " + oCustomReport.备注;

                item = new ListViewItem(itemStr);
                item.Tag = oCustomReport;
                // Every item gets the same image key and goes into the first group.
                item.ImageKey = TT_ReportResources.bt标题;
                item.Group = lstv_历史盘点.Groups[0];

                lstv_历史盘点.Items.Add(item);
            }
        }

        //列表 鼠标双击
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the open handler, so a double-click passes through the same selection and
            // file checks.
            btn_打开.PerformClick();
        }

        //搜索
        private void btn_查询_Click(object sender, System.EventArgs e)
        {
            refresh_List历史盘点();
        }

        //新盘点
        private void btn_新盘点_Click(object sender, System.EventArgs e)
        {
        }

        //打开
        private void btn_打开_Click(object sender, System.EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1) return;
            if (lstv_历史盘点.SelectedItems.Count < 1) return;

            // Tile centre = item position + half the tile size; a tile at (10,20) with the 225x100
            // tile size gives (122,70), which is then converted to screen coordinates.
            _ClosePoint = new Point(lstv_历史盘点.SelectedItems[0].Position.X + lstv_历史盘点.TileSize.Width / 2, lstv_历史盘点.SelectedItems[0].Position.Y + lstv_历史盘点.TileSize.Height / 2);
            _ClosePoint = lstv_历史盘点.PointToScreen(_ClosePoint);

            o_CustomReport o = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            if (o == null)
            {
                MessageBox.Show("错误:");
                return;
            }

            // For FileID "15" this is ReportPath\15.rep.
            string file = Frame.global_Set.ReportPath + @"\" + o.FileID + ".rep";
            if (!System.IO.File.Exists(file))
            {
                // The download's return message is ignored here; only the second existence check
                // decides whether opening goes on.
                Frm_自定义报表管理.do_下载报表到本地(o.ReportID);
                if (!System.IO.File.Exists(file))
                {
                    MessageBox.Show("报表打开失败，" + file);
                    return;
                }
            }

            // Any exception while creating or showing the print dialogs is swallowed, so the click
            // then does nothing visible.
            try
            {
                // Only the 表格报表 type opens Frm_CustomPrint; every other type value opens the
                // curve-chart form.
                if (o.报表类型 == MapTypes.表格报表.ToString())
                {
                    Frm_CustomPrint frm = new Frm_CustomPrint();
                    frm._oOperator = _oOperator;
                    frm._oCustomReport = o;
                    frm.ShowDialog();
                }
                else
                {
                    Frm_CustomPrint_曲线图 frm = new Frm_CustomPrint_曲线图();
                    frm._oOperator = _oOperator;
                    frm._oCustomReport = o;
                    frm.ShowDialog();
                }
            }
            catch { ;}//open fail
        }

        private void Frm_CheckLib_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        //刷新
        private void btn_刷新_Click(object sender, System.EventArgs e)
        {
            // Repeats the Load sequence so that a changed reportIDs on the operator is picked up.
            _oOperator = biz_Operator.Query_oByID(Frame.global_Set.sNowOperatorID);
            if (_oOperator == null)
            {
                MessageBox.Show(@"初始化成员失败！");
                return;
            }
            InitImageList();
            refresh_List历史盘点();
        }

        private void btn_自定义报表管理_Click(object sender, EventArgs e)
        {
            // The dialog is modal; the list is rebuilt after it closes so that changes made there
            // show up.
            Frm_自定义报表管理 frm = new Frm_自定义报表管理();
            frm.ShowDialog();
            refresh_List历史盘点();
        }

        //按键事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys keyCode = keyData ;
            // Matches Shift pressed alone (Shift modifier plus ShiftKey); any other key or
            // combination clears the flag.
            if (keyCode == (Keys.Shift | Keys.ShiftKey))
            {
                _is_shift = true;
            }
            else 
            {
                _is_shift = false;
            }
            return false; //返回 true 将不再处理当前消息
        }

        //标题栏鼠标双击
        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Needs a right-button double-click while _is_shift is set; the button then stays
            // visible until the form closes.
            if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Right && _is_shift)
            {
                btn_自定义报表管理.Visible = true;
            }
        }

        //Link Label
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the address through Explorer.exe with a hidden window; a start failure
                // shows a message.
                System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("Explorer.exe");
                info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                info.Arguments = "http://report.example/";
                System.Diagnostics.Process.Start(info);
            }
            catch (Exception)
            {
                MessageBox.Show("链接打开失败！");
            }
        }

        private void btn_更新报表样式_Click(object sender, EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1) return;
            if (lstv_历史盘点.SelectedItems.Count < 1) return;
            o_CustomReport o = null;
            o = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            if (o == null)
            {
                MessageBox.Show("请先从列表中选中一行。");
                return;
            }
            // Cancelling leaves the local file untouched.
            if (DialogResult.OK != MessageBox.Show("'" + o.报表名称 + "'报表将更新为原始样式，是否确定操作", "提示", MessageBoxButtons.OKCancel)) return;

            // An empty string means success; any other text is shown as it is.
            string str_result = Frm_自定义报表管理.do_下载报表到本地(o.ReportID);
            if (str_result != "")
            {
                MessageBox.Show(str_result);
                return;
            }
            MessageBox.Show("报表样式已更新");
        }

        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            if (lstv_历史盘点.Items.Count < 1) return;
            if (lstv_历史盘点.SelectedItems.Count < 1) return;
            o_CustomReport o = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            if (o == null)
            {
                MessageBox.Show("请先从列表中选中一行。");
                return;
            }
            int int_ReportID = o.ReportID;
            // Returns "" on success, otherwise text that the else branch never reaches.
            string str_result = do_上传报表到服务器(int_ReportID);
            if (str_result != "")
            {
                MessageBox.Show(str_result);
                return;
            }
            else
            {
                MessageBox.Show("上传报表到服务器成功。");
            }
        }

        string do_上传报表到服务器(int int_ReportID)
        {
            o_CustomReport o = null;
            // Re-reads the report from the database by ID instead of using the Tag object, so
            // current database values are used.
            o = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (o == null) return "错误:" + int_ReportID;

            string file = Frame.global_Set.ReportPath + @"\" + o.FileID + ".rep";
            if (!System.IO.File.Exists(file))
            {
                return "上传失败，报表" + file;
            }

            // Cancelling returns "raise", which the caller shows like any other non-empty result.
            if (DialogResult.OK != MessageBox.Show("'" + o.报表名称 + "'报表样式将上传至服务器，是否确定操作", "上传报表到服务器", MessageBoxButtons.OKCancel))
                return "raise";

            try
            {
                byte[] data = System.IO.File.ReadAllBytes(file);
                o_Files oCustomReport_Files = new o_Files();
                // FileID is stored as a string; a non-numeric value makes int.Parse throw, and the
                // catch below returns that message.
                oCustomReport_Files.FileID = int.Parse(o.FileID);
                int tranCount;
                oCustomReport_Files.关联类型 = "报表";
                oCustomReport_Files.文件名称 = o.报表名称;
                oCustomReport_Files.数据 = data;
                oCustomReport_Files.文件格式 = "rdlc";
                oCustomReport_Files.长度 = data.Length;
                // tranCount is seeded with the file ID and passed by ref to Modify.
                tranCount = oCustomReport_Files.FileID;

                // A false result is turned into an exception, so every failure reaches the caller
                // as a message through the catch.
                if (biz_Files.Modify(oCustomReport_Files, ref tranCount) == false)
                {
                    throw new Exception("上传报表文件到数据库失败。");
                }
                else
                {
                    return "";
                }
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }
    }
}
