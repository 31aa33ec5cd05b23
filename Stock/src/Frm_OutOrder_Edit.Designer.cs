namespace Stock
{
    using System.Drawing;
    using System.Windows.Forms;

    // The form's designer code: the shipped InitializeComponent is missing, so the controls that
    // the other pieces of Frm_OutOrder_Edit declare and use are created, laid out plainly and
    // wired here.
    partial class Frm_OutOrder_Edit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_销售收款 = new DevComponents.DotNetBar.ButtonX();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_业务员 = new Common.MyComboBox();
            this.txt_顾客 = new Frame.MyControls.LableLine();
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_顾客IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_销售金额 = new Frame.MyControls.LableLine();
            this.txt_数量 = new Frame.MyControls.LableLine();
            this.txt_品种 = new Frame.MyControls.LableLine();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.txt_票号 = new Frame.MyControls.LableLine();
            this.btn_打印销售单 = new DevComponents.DotNetBar.ButtonX();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.txt_业务员 = new Frame.MyControls.LableLine();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine();
            this.txt_日期 = new Frame.MyControls.LableLine();
            this.balloonTip_顾客 = new DevComponents.DotNetBar.BalloonTip();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.panel_NewPiao = new System.Windows.Forms.Panel();
            this.panel_NewMain = new System.Windows.Forms.Panel();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.panel_PicBottom = new System.Windows.Forms.Panel();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.panel_PicCaption = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine();
            this.lableLine1 = new Frame.MyControls.LableLine();
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.splitter_Product = new System.Windows.Forms.Splitter();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton();
            this.dtp_交货日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_交货日期 = new Frame.MyControls.LableLine();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.lb_单据号 = new Frame.MyControls.LableLine();
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_顾客预收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赠品标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Main：订单的帐
            // 
            设列(this.拼音码, "拼音码", "拼音码", false, true, false);
            设列(this.订单票ID, "订单票ID", "订单票ID", false, true, false);
            设列(this.订单帐ID, "订单帐ID", "订单帐ID", false, true, false);
            设列(this.商品ID, "商品ID", "商品ID", false, true, false);
            设列(this.商家编码, "商家编码", "商家编码", true, false, false);
            设列(this.品名, "品名", "品名", true, true, false);
            设列(this.分类, "分类", "分类", true, true, false);
            设列(this.规格, "规格", "规格", true, true, false);
            设列(this.单位, "单位", "单位", true, true, false);
            设列(this.条码, "条码", "条码", true, true, false);
            设列(this.零售价, "零售价", "零售价", true, true, false);
            设列(this.数量, "数量", "数量", true, false, true);
            设列(this.售价, "售价", "售价", true, false, true);
            设列(this.折扣, "折扣", "折扣", true, false, true);
            设列(this.金额, "金额", "金额", true, true, true);
            设列(this.备注, "备注", "备注", true, false, false);
            设列(this.最低限价, "最低限价", "最低限价", true, true, false);
            设列(this.普通限价, "普通限价", "普通限价", true, true, false);
            设列(this.赠品标志, "赠品标志", "赠品标志", false, true, false);
            设列(this.出库数量, "出库数量", "出库数量", true, true, false);
            设列(this.未出库数量, "未出库数量", "未出库数量", true, true, false);
            设列(this.库存数量, "库存数量", "库存数量", true, true, false);
            设列(this.品牌, "品牌", "品牌", true, true, false);
            设列(this.商品备注, "商品备注", "商品备注", true, true, false);
            设列(this.空白, "空白", "", true, true, false);
            设列(this.要保存吗, "要保存吗", "要保存吗", false, true, false);
            this.空白.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.HeaderText = "";
            this.btn_删除行.Text = "删除";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.Width = 48;
            this.订单金额.Name = "订单金额";
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] {
            this.拼音码, this.订单票ID, this.订单帐ID, this.商品ID, this.商家编码, this.品名, this.分类, this.规格, this.单位, this.条码,
            this.零售价, this.数量, this.售价, this.折扣, this.金额, this.备注, this.最低限价, this.普通限价, this.赠品标志,
            this.出库数量, this.未出库数量, this.库存数量, this.品牌, this.商品备注, this.空白, this.btn_删除行, this.要保存吗});
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.RowHeadersWidth = 40;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv_Main.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.CellValidated += new DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.DataError += new DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.CellLeave += new DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellEnter += new DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.Scroll += new ScrollEventHandler(this.dgv_Main_Scroll);
            this.dgv_Main.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgv_Main_ColumnWidthChanged);
            this.dgv_Main.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.CellEndEdit += new DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.dgvToolButton_表格设置.ExcelCaption = "销售订单";
            // btn_选择商品 floats over the grid's code and name cells (ReSet_btn_选择商品_position).
            设按钮(this.btn_选择商品, "btn_选择商品", "…", new System.EventHandler(this.btn_选择商品_Click));
            this.btn_选择商品.Size = new Size(22, 20);
            this.btn_选择商品.Visible = false;
            this.btn_选择商品.Enter += new System.EventHandler(this.btn_选择商品_Enter);
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Dock = DockStyle.Fill;
            this.ImgPanel_Center.Controls.Add(this.btn_选择商品);
            this.ImgPanel_Center.Controls.Add(this.dgv_Main);
            // 
            // panel_PicCaption：标题
            // 
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Text = "销售订单";
            this.lb_PiaoTitle.Dock = DockStyle.Fill;
            this.lb_PiaoTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_PiaoTitle.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.panel_PicCaption.Name = "panel_PicCaption";
            this.panel_PicCaption.Dock = DockStyle.Top;
            this.panel_PicCaption.Height = 34;
            this.panel_PicCaption.Controls.Add(this.lb_PiaoTitle);
            // 
            // panel_PicTop：顾客、日期、票号、业务员、交货日期、单据号、备注
            // Each value shows in a line label; its input lies over it and shows while it is edited.
            // 
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Dock = DockStyle.Top;
            this.panel_PicTop.Height = 100;
            this.panel_PicTop.MouseLeave += new System.EventHandler(this.panel_PicTop_MouseLeave);
            设标签(this.label1, "label1", "顾客", 8, 8);
            设值(this.txt_顾客, "txt_顾客", 60, 8, 260);
            this.txt_顾客.MouseEnter += new System.EventHandler(this.txt_顾客_MouseEnter);
            this.txt_顾客IME.Name = "txt_顾客IME";
            this.txt_顾客IME.Location = new Point(324, 8);
            this.txt_顾客IME.Size = new Size(100, 24);
            this.txt_顾客IME.KeyDown += new KeyEventHandler(this.txt_供应商IME_KeyDown);
            this.txt_顾客IME.MouseEnter += new System.EventHandler(this.txt_顾客IME_MouseEnter);
            设按钮(this.btn_顾客, "btn_顾客", "选择", new System.EventHandler(this.btn_顾客_Click));
            this.btn_顾客.Location = new Point(428, 6);
            this.btn_顾客.Size = new Size(48, 26);
            this.btn_顾客.Visible = false;
            设标签(this.label2, "label2", "日期", 500, 8);
            设值(this.txt_日期, "txt_日期", 552, 8, 130);
            this.txt_日期.MouseEnter += new System.EventHandler(this.txt_日期_MouseEnter);
            设日期(this.dtp_日期, "dtp_日期", 552, 8);
            this.dtp_日期.Visible = false;
            this.dtp_日期.MouseEnter += new System.EventHandler(this.dtp_日期_MouseEnter);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            this.dtp_日期.TextChanged += new System.EventHandler(this.dtp_日期_TextChanged);
            设标签(this.label3, "label3", "票号", 700, 8);
            设值(this.txt_票号, "txt_票号", 752, 8, 160);
            设标签(this.label4, "label4", "业务员", 8, 38);
            设值(this.txt_业务员, "txt_业务员", 60, 38, 160);
            this.txt_业务员.MouseEnter += new System.EventHandler(this.lb_业务员_MouseEnter);
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Location = new Point(60, 38);
            this.cb_业务员.Size = new Size(160, 24);
            this.cb_业务员.Visible = false;
            this.cb_业务员.option = "业务员";
            this.cb_业务员.ContentType = Common.EnumContentType.EmployeeName;
            this.cb_业务员.KeyDown += new KeyEventHandler(this.cb_业务员_KeyDown);
            this.cb_业务员.MouseLeave += new System.EventHandler(this.cb_业务员_MouseLeave);
            this.cb_业务员.SelectedIndexChanged += new System.EventHandler(this.cb_业务员_SelectedIndexChanged);
            设按钮(this.btn_业务员, "btn_业务员", "选择", new System.EventHandler(this.btn_业务员_Click));
            this.btn_业务员.Location = new Point(224, 36);
            this.btn_业务员.Size = new Size(48, 26);
            设标签(this.label9, "label9", "交货日期", 500, 38);
            设值(this.txt_交货日期, "txt_交货日期", 552, 38, 130);
            设日期(this.dtp_交货日期, "dtp_交货日期", 552, 38);
            this.dtp_交货日期.KeyDown += new KeyEventHandler(this.dtp_交货日期_KeyDown);
            this.dtp_交货日期.MouseEnter += new System.EventHandler(this.dtp_交货日期_MouseEnter);
            this.dtp_交货日期.MouseLeave += new System.EventHandler(this.dtp_交货日期_MouseLeave);
            this.dtp_交货日期.TextChanged += new System.EventHandler(this.dtp_交货日期_TextChanged);
            设标签(this.lb_单据号标示, "lb_单据号标示", "单据号", 700, 38);
            设值(this.lb_单据号, "lb_单据号", 752, 38, 160);
            this.lb_单据号.MouseEnter += new System.EventHandler(this.lb_单据号_MouseEnter);
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Location = new Point(752, 38);
            this.txt_单据号.Size = new Size(160, 24);
            this.txt_单据号.Visible = false;
            this.txt_单据号.Leave += new System.EventHandler(this.txt_单据号_Leave);
            this.txt_单据号.MouseLeave += new System.EventHandler(this.txt_单据号_MouseLeave);
            this.txt_单据号.TextChanged += new System.EventHandler(this.txt_单据号_TextChanged);
            设标签(this.label5, "label5", "备注", 8, 68);
            设值(this.txt_备注, "txt_备注", 60, 68, 620);
            this.txt_备注.MouseEnter += new System.EventHandler(this.txt_备注_MouseEnter);
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Location = new Point(60, 68);
            this.cb_备注.Size = new Size(620, 24);
            this.cb_备注.Visible = false;
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Location = new Point(684, 68);
            this.btn_小资料.Size = new Size(24, 24);
            this.btn_小资料.Set_绑定MyComboBox = this.cb_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.摘要_销售;
            this.panel_PicTop.Controls.AddRange(new Control[] {
            this.btn_顾客, this.txt_顾客IME, this.txt_顾客, this.label1, this.dtp_日期, this.txt_日期, this.label2, this.txt_票号, this.label3,
            this.cb_业务员, this.txt_业务员, this.btn_业务员, this.label4, this.dtp_交货日期, this.txt_交货日期, this.label9,
            this.txt_单据号, this.lb_单据号, this.lb_单据号标示, this.cb_备注, this.txt_备注, this.label5, this.btn_小资料 });
            // 
            // panel_Bottom：合计与按钮
            // 
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Dock = DockStyle.Bottom;
            this.panel_Bottom.Height = 40;
            设标签(this.label6, "label6", "品种", 8, 10);
            设值(this.txt_品种, "txt_品种", 48, 10, 60);
            设标签(this.label7, "label7", "数量", 116, 10);
            设值(this.txt_数量, "txt_数量", 156, 10, 90);
            设标签(this.label8, "label8", "金额", 254, 10);
            设值(this.txt_销售金额, "txt_销售金额", 294, 10, 110);
            设按钮(this.btn_销售收款, "btn_销售收款", "审核", new System.EventHandler(this.btn_审核_Click));
            设按钮(this.btn_打印销售单, "btn_打印销售单", "打印", new System.EventHandler(this.btn_打印销售单_Click));
            设按钮(this.btn_删除单据, "btn_删除单据", "删除", new System.EventHandler(this.btn_删除单据_Click));
            设按钮(this.btn_回收站, "btn_回收站", "作废", new System.EventHandler(this.btn_回收站_Click));
            设按钮(this.btn_从Excel导入, "btn_从Excel导入", "Excel导入", new System.EventHandler(this.btn_从Excel导入_Click));
            设按钮(this.btn_顾客预收款, "btn_顾客预收款", "顾客预收款", new System.EventHandler(this.btn_顾客预收款_Click));
            this.btn_顾客预收款.Width = 90;
            int x = 420;
            foreach (Control c in new Control[] { this.btn_销售收款, this.btn_打印销售单, this.btn_删除单据, this.btn_回收站, this.btn_从Excel导入, this.btn_顾客预收款, this.dgvToolButton_表格设置 })
            {
                c.Location = new Point(x, 6);
                x += c.Width + 4;
            }
            this.panel_Bottom.Controls.AddRange(new Control[] {
            this.label6, this.txt_品种, this.label7, this.txt_数量, this.label8, this.txt_销售金额,
            this.btn_销售收款, this.btn_打印销售单, this.btn_删除单据, this.btn_回收站, this.btn_从Excel导入, this.btn_顾客预收款, this.dgvToolButton_表格设置 });
            // 
            // contextMenuStrip_回收站 (rebuilt from the removed lines at each click)
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.contextMenuStrip_回收站.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            // 
            // Frm_OutOrder_Edit
            // 
            this.ClientSize = new Size(960, 560);
            this.panel_Main.Controls.Add(this.ImgPanel_Center);
            this.panel_Main.Controls.Add(this.panel_PicTop);
            this.panel_Main.Controls.Add(this.panel_PicCaption);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.Name = "Frm_OutOrder_Edit";
            this.Text = "销售订单";
            this.Load += new System.EventHandler(this.Frm_OutOrder_Edit_Load);
            this.Shown += new System.EventHandler(this.Frm_OutOrder_Edit_Shown);
            this.FormClosing += new FormClosingEventHandler(this.Frm_OutOrder_Edit_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Frm_OutOrder_Edit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A line column; the ones marked for totals (Tag) refresh the totals after an edit.
        /// </summary>
        private static void 设列(DataGridViewTextBoxColumn col, string name, string header, bool visible, bool readOnly, bool is合计)
        {
            col.Name = name;
            col.HeaderText = header;
            col.DataPropertyName = name;
            col.Visible = visible;
            col.ReadOnly = readOnly;
            col.Width = 80;
            if (is合计) col.Tag = "合计";
        }

        private static void 设按钮(DevComponents.DotNetBar.ButtonX btn, string name, string text, System.EventHandler click)
        {
            btn.Name = name;
            btn.Text = text;
            btn.AccessibleRole = AccessibleRole.PushButton;
            btn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn.Size = new Size(76, 28);
            btn.Click += click;
        }

        private static void 设标签(Label label, string name, string text, int x, int y)
        {
            label.Name = name;
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Location = new Point(x, y);
            label.Size = new Size(52, 24);
        }

        private static void 设值(Frame.MyControls.LableLine line, string name, int x, int y, int width)
        {
            line.Name = name;
            line.Text = "";
            line.Location = new Point(x, y);
            line.Size = new Size(width, 24);
        }

        private static void 设日期(DevComponents.Editors.DateTimeAdv.DateTimeInput dtp, string name, int x, int y)
        {
            dtp.Name = name;
            dtp.Location = new Point(x, y);
            dtp.Size = new Size(130, 24);
            dtp.CustomFormat = "yyyy-MM-dd";
            dtp.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
        }
    }
}
