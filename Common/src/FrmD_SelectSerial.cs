/*
 * Lets the user pick serial numbers for one product in one warehouse, either by ticking rows in a
 * grid or by typing one serial per line on a second tab. On load it queries the stock serial
 * records and drops those listed in _str_不显示序列号. It then pre-ticks the rows already present in
 * _str_序列号s. On OK it rebuilds _str_序列号s from whichever tab is active, and for typed input it
 * rejects hidden serials, serials absent from the grid, and duplicates. On any rejection it resets
 * DialogResult to None and returns. The caller sets the public fields before showing the dialog
 * and reads _str_序列号s afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public class FrmD_SelectSerial : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_批量选择序列号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_选择序列号;
        private System.Windows.Forms.RichTextBox txt_批量选择序列号;
        private Frame.Check_All chk_选中;
        /// <summary>
        /// The check column stores "1"/"0"; the code writes 1 or 0 into it and reads it back
        /// through Frame.DataType.int_from_obj.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;

        /// <summary>
        /// 商品ID
        /// </summary>
        public int _int_商品ID = 0;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int _int_仓库ID = 0;
        /// <summary>
        ///已选择的序列号
        /// </summary>
        public string _str_序列号s = "";
        /// <summary>
        /// 不能再显示的序列号
        /// </summary>
        public string _str_不显示序列号 = "";
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal _deci_商品数量 = 0;
        /// <summary>
        /// 进价
        /// </summary>
        public decimal _deci_进价 = 0;
        public FrmD_SelectSerial()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two tabs, a grid page and a multiline text page, and wires the Load, OK, Enter
        /// and Leave handlers that hold the dialog's logic.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.tabItem_选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_批量选择序列号 = new System.Windows.Forms.RichTextBox();
            this.tabItem_批量选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 283);
            this.panel_Bottom.Size = new System.Drawing.Size(478, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(248, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(354, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(478, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(478, 321);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(478, 40);
            this.lb_Caption.Text = "选择序列号";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.序列号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(476, 254);
            this.dgv_Main.TabIndex = 33;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(478, 283);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 34;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_选择序列号);
            this.tabControl1.Tabs.Add(this.tabItem_批量选择序列号);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_选择序列号;
            // 
            // chk_选中
            // 
            this.chk_选中.AutoSize = true;
            this.chk_选中.dgv_ColumnName = "选中";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.Location = new System.Drawing.Point(12, 4);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(15, 14);
            this.chk_选中.TabIndex = 34;
            this.chk_选中.UseVisualStyleBackColor = true;
            this.chk_选中.Visible = false;
            // 
            // tabItem_选择序列号
            // 
            this.tabItem_选择序列号.AttachedControl = this.tabControlPanel1;
            this.tabItem_选择序列号.Name = "tabItem_选择序列号";
            this.tabItem_选择序列号.Text = "选择序列号";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_批量选择序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_批量选择序列号;
            // 
            // txt_批量选择序列号
            // 
            this.txt_批量选择序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_批量选择序列号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_批量选择序列号.Location = new System.Drawing.Point(1, 1);
            this.txt_批量选择序列号.MaxLength = 2000;
            this.txt_批量选择序列号.Name = "txt_批量选择序列号";
            this.txt_批量选择序列号.Size = new System.Drawing.Size(476, 254);
            this.txt_批量选择序列号.TabIndex = 1;
            this.txt_批量选择序列号.Text = "序列号录入（一行一个）";
            this.txt_批量选择序列号.Enter += new System.EventHandler(this.txt_批量选择序列号_Enter);
            this.txt_批量选择序列号.Leave += new System.EventHandler(this.txt_批量选择序列号_Leave);
            // 
            // tabItem_批量选择序列号
            // 
            this.tabItem_批量选择序列号.AttachedControl = this.tabControlPanel2;
            this.tabItem_批量选择序列号.Name = "tabItem_批量选择序列号";
            this.tabItem_批量选择序列号.Text = "批量选择序列号";
            // 
            // FrmD_SelectSerial
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(478, 361);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            // Unbinding first means a reload never shows stale rows; with AutoGenerateColumns off,
            // only the two designer columns appear.
            dgv_Main.DataSource = null;

            // The filter is built by string concatenation; product 5 and warehouse 2 give
            // "(inventoryID=5 AND warehouseID =2)".
            string str_条件 = "(inventoryID=" + _int_商品ID.ToString() + " AND warehouseID =" + _int_仓库ID.ToString() + ")";
            // With cost accounting enabled, only serials stocked at the same purchase price
            // (_deci_进价) are offered.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.已启用.ToString())
            {
                str_条件 = str_条件 + " AND 进价=" + _deci_进价.ToString();
            }

            Parameters.os_NowLib_serial os = Parameters.biz_NowLib_serial.Query_osByCond(str_条件);
            // On a null result the grid stays empty, so every typed serial later fails the stock
            // check.
            if (os == null)
            {
                return;
            }

            List<Parameters.o_NowLib_serial> list_if = new List<Parameters.o_NowLib_serial>();

            foreach (Parameters.o_NowLib_serial yy in os.objs)
            {
                //不显示已被选择的序列号
                bool isShow = true;
                // Blank entries from leading or trailing commas, as in ",a,b,", are skipped by the
                // "" test below.
                string[] NowArr = _str_不显示序列号.Split(',');

                for (int i = 0; i < NowArr.Length; i++)
                {
                    string reStr = NowArr[i];
                    if ("" != reStr && reStr == yy.序列号)
                    {
                        isShow = false;
                        break;
                    }
                }
                if (isShow)
                {
                    list_if.Add(yy);
                }
            }

            dgv_Main.DataSource = list_if;

            // Ticking runs after binding because the rows exist only once DataSource is set.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (Is_选中序列号(dgv_Main.Rows[i].Cells["序列号"].Value.ToString()))
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
                else
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 0;
                }
            }
        }


        /// <summary>
        /// 检测是否已被选中了
        /// </summary>
        /// <param name="str_序列号"></param>
        /// <returns></returns>
        private bool Is_选中序列号(string str_序列号)
        {
            string[] arr_序列号s;

            // Surrounding commas are trimmed, so ",a,b," splits into "a" and "b"; an empty list
            // selects nothing. Matching is exact and case-sensitive.
            if (_str_序列号s.Trim(',') == "")
            {
                return false;
            }
            arr_序列号s = _str_序列号s.Trim(',').Split(',');

            for (int i = 0; i < arr_序列号s.Length; i++)
            {
                string reStr = arr_序列号s[i];
                if (str_序列号 == reStr)
                {
                    return true;
                }
            }
            return false;
        }




        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string[] str_批量选择序列号;
            string str_序列号;

            // Cleared before rebuilding, so a cancelled validation leaves _str_序列号s empty rather
            // than holding the old value.
            _str_序列号s = "";

            if (tabControl1.SelectedTab == tabItem_选择序列号)
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) == 1)
                    {
                        _str_序列号s = _str_序列号s + "," + dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
                    }
                }
            }
            else
            {
                // Any text still containing the placeholder phrase counts as no input.
                if (txt_批量选择序列号.Text.Contains("序列号录入"))
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("请录入序列号。");
                    return;
                }

                // Each line is trimmed and blank lines are dropped; lines "a", "", "b" build
                // ",a,b", which the trim below turns into "a,b".
                for (int k = 0; k < txt_批量选择序列号.Lines.Length; k++)
                {
                    string sn = txt_批量选择序列号.Lines[k].Trim();
                    if (sn == "") { continue; }//因为批量选择时会产生空行
                    _str_序列号s = _str_序列号s + "," + sn;
                }
            }

            _str_序列号s = _str_序列号s.Trim(',');

            // Batch input is checked in order: hidden serials, then stock presence, then
            // duplicates, stopping at the first failing check.
            if (tabControl1.SelectedTab == tabItem_批量选择序列号)
            {
                //不能选择不显示的序列号
                str_序列号 = "";
                str_批量选择序列号 = _str_序列号s.Split(',');
                for (int k = 0; k < str_批量选择序列号.Length; k++)
                {
                    string sn = str_批量选择序列号[k];
                    if (sn == "") { continue; }

                    string[] NowArr = _str_不显示序列号.Split(',');
                    for (int j = 0; j < NowArr.Length; j++)
                    {
                        string reStr = NowArr[j];
                        if (reStr != "" && sn == reStr)
                        {
                            str_序列号 = str_序列号 + sn + ",";
                        }
                    }
                }
                if (str_序列号 != "")
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("以下序列号已被选择：" + str_序列号);
                    return;
                }

                //检测是否有库存
                for (int k = 0; k < txt_批量选择序列号.Lines.Length; k++)
                {
                    string sn = txt_批量选择序列号.Lines[k].Trim();
                    if (sn == "") { continue; }
                    // Stock means present in the grid, which already excludes hidden serials and
                    // applies the product, warehouse and price filter.
                    if (!Check_批量选择序列号_存在库存(sn))
                    {
                        str_序列号 = str_序列号 + "," + sn;
                    }
                }
                if (str_序列号 != "")
                {
                    this.DialogResult = DialogResult.None;
                    str_序列号 = "以下序列号没有库存了：" + str_序列号;
                    MessageBox.Show(str_序列号);
                    return;
                }

                //检测是否有重复
                str_序列号 = Check_批量选择序列号_存在重复();
                if (str_序列号 != "")
                {
                    this.DialogResult = DialogResult.None;
                    str_序列号 = "序列号重复：" + str_序列号;
                    MessageBox.Show(str_序列号);
                    return;
                }
            }

            // The limit is 250 characters for an Access database with no 单机数据库类型, otherwise 4000;
            // it is measured before the two wrapping commas are added.
            if (Frame.global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "")
            {
                if (_str_序列号s.Length > 250)
                {
                    this.DialogResult = DialogResult.None;
                    MessageBox.Show("Excel模板中一个序列号可以包含至少12个序列号");
                    return;
                }
            }
            else if (_str_序列号s.Length > 4000)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("Excel模板中一个序列号可以包含至少12个序列号");
                return;
            }

            // The result leaves in the form ",a,b," so callers can look for ",sn," without partial
            // matches.
            _str_序列号s = "," + _str_序列号s + ",";
        }

        private bool Check_批量选择序列号_存在库存(string str_序列号)
        {
            // This is a linear scan over the bound rows; an empty serial never matches.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["序列号"].Value.ToString() == str_序列号 && str_序列号 != "")
                {
                    return true;
                }
            }

            return false;
        }


        private string Check_批量选择序列号_存在重复()
        {
            string str_序列号;

            // Trim here removes only whitespace and writes back into the shared field; entries
            // were already trimmed when the string was built.
            _str_序列号s = _str_序列号s.Trim();

            if (_str_序列号s == "")
            {
                return "";
            }

            str_序列号 = "";

            string[] str_sns = _str_序列号s.Trim().Split(',');

            // Every pair is compared. Each match overwrites the result, so for "a,b,a,b" the pass
            // finds ",a" and then ",b", and ",b" is returned.
            for (int i = 0; i < str_sns.Length - 1; i++)
            {
                for (int j = i + 1; j < str_sns.Length; j++)
                {
                    if (str_sns[i] == str_sns[j])
                    {
                        str_序列号 = "," + str_sns[i];
                    }
                }
            }

            return str_序列号;
        }


        #region 录入序列号
        /// <summary>
        /// Clearing the placeholder on focus means the user types into an empty box.
        /// </summary>
        private void txt_批量选择序列号_Enter(object sender, EventArgs e)
        {
            if (txt_批量选择序列号.Text.Contains("序列号录入"))
            {
                txt_批量选择序列号.Text = ("");
            }
        }

        /// <summary>
        /// Restoring the placeholder when the box is left blank is what the placeholder test in
        /// btn_Ok_Click relies on to detect missing input.
        /// </summary>
        private void txt_批量选择序列号_Leave(object sender, EventArgs e)
        {
            if (txt_批量选择序列号.Text.Trim() == "")
            {
                txt_批量选择序列号.Text = ("序列号录入（一行一个）");
            }
        }
        #endregion
    }
}
