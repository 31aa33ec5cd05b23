/*
 * Shows customers whose 联系电话 is an 11-digit number starting with 1, lets the user tick rows, and
 * on OK gathers the ticked rows into _array_会员顾客 as "phone|name". On load, RefreshData builds a
 * where clause from the filter boxes, queries db_Customer, drops rows whose phone fails checkPhone
 * and binds what remains. Rows whose phone appears in _str_手机号s are then pre-ticked. The unbound
 * 选中 column holds 1 or 0, and the select-all box and grid clicks change it. refresh_显示合计 recounts
 * the total after each query or toggle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data;
using System.Text.RegularExpressions;

namespace ItemsSetting
{
    public class FrmD_选择手机号码 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 会员顾客列表
        /// </summary>
        public List<string> _array_会员顾客 = new List<string>();
        /// <summary>
        /// Comma-separated phone numbers to pre-tick, compared trimmed and case-insensitively; it
        /// must be set before the form loads to have any effect.
        /// </summary>
        public string _str_手机号s = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox chk_全选;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_顾客名称;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_拼音码;
        private Common.MyComboBox cb_顾客类型;
        private System.Windows.Forms.CheckBox chk_顾客类型;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开户日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;


        public FrmD_选择手机号码()
        {
            InitializeComponent();
        }

        private void FrmD_选择手机号码_Load(object sender, EventArgs e)
        {
            // Only the designer columns appear; 选中 has no DataPropertyName, so it stays unbound
            // and starts empty for every row.
            dgv_Main.AutoGenerateColumns = false;
            RefreshData();

            //加载默认值
            if (_str_手机号s != "")
            {
                // Matching goes through IsHaveChecked, which reads _str_手机号s itself; rows must
                // already be bound by RefreshData.
                selectChecked(_str_手机号s);
            }
        }

        void selectChecked(string str_)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; ++i)
            {
                if (IsHaveChecked(dgv_Main.Rows[i].Cells["联系电话"].Value.ToString().Trim()) == true)
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;

            }
        }

        bool IsHaveChecked(string str_联系电话)
        {
            // Splits on each call, so "13800000000, 13900000000" matches the second number once
            // the leading space is trimmed.
            string[] str_s = _str_手机号s.Split(',');


            foreach (string item_str_ in str_s)
            {
                if (item_str_.Trim().ToLower() == str_联系电话.Trim().ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        void RefreshData()
        {
            string sqlstr = "";

            System.Data.DataSet ds = null;

            dgv_Main.DataSource = null;

            //条件
            if (txt_顾客名称.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal. The first
                // condition opens with where, and later ones join with and.
                sqlstr += " where 顾客名称 like '%" + txt_顾客名称.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                sqlstr += (sqlstr == "" ? " where" : " and") + " 拼音简码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            // The type filter applies only when its box is ticked and a value is selected.
            if (chk_顾客类型.Checked)
            {
                if (cb_顾客类型.SelectedValue != null)
                {
                    sqlstr += (sqlstr == "" ? " where" : " and") + " 顾客类型 like '%" + cb_顾客类型.SelectedValue.ToString() + "%'";
                }
            }

            // An empty sqlstr passes no condition, so the call receives the clause unchanged.
            ds = new Parameters.db_Customer().SelectCustomerByCond(sqlstr);

            if (ds != null)
            {
                int count = ds.Tables[0].Rows.Count;
                // Walking backwards means RemoveAt never shifts a row not yet visited. With 3
                // rows, removing index 2 leaves indexes 0 and 1 in place.
                for (int i = count - 1; i >= 0; i--)
                {
                    string str = ds.Tables[0].Rows[i]["联系电话"].ToString();
                    double da = Frame.DataType.strToDouble(str);//转换为Double
                    da.ToString();

                    if (checkPhone(str))
                    {
                        continue;
                    }
                    else
                    {
                        ds.Tables[0].Rows.RemoveAt(i);
                    }
                }

                dgv_Main.DataSource = ds.Tables[0];
            }

            refresh_显示合计();
        }


        /// <summary>
        /// 判断手机号
        /// </summary>
        /// <param name="number">数字</param>
        /// <returns></returns>
        bool checkPhone(string number)
        {
            // Requires a leading 1 and then exactly ten digits. "13800000000" passes, but
            // "+8613800000000" and a number with a trailing space fail.
            if (System.Text.RegularExpressions.Regex.IsMatch(number, "^[1]{1}[0-9]{10}$") == true)
            {
                return true;
            }

            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_s = "";

            _array_会员顾客.Clear();

            int i = 0;
            // Only rows whose 选中 converts to 1 are collected.
            for (i = 0; i < dgv_Main.Rows.Count; ++i)
            {
                if (Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) != 1)
                    continue;


                string strs = dgv_Main.Rows[i].Cells["联系电话"].Value.ToString().Trim();
                string str_顾客名称 = dgv_Main.Rows[i].Cells["顾客名称"].Value.ToString();
                // Phones of length 11 are kept as "phone|name". Any other ticked row adds its name
                // after "、" to the invalid list.
                if (strs != "" && strs.Length == 11)
                {
                    _array_会员顾客.Add(strs + "|" + str_顾客名称);
                }
                else
                {
                    str_s += "、" + str_顾客名称;
                }
            }

            if (str_s != "")
            {
                str_s = "以下顾客的手机号码无效：" + str_s;
                MessageBox.Show(str_s, "获取到如下手机号码：");

                // Setting DialogResult to None stops the OK click from closing the dialog, so the
                // user can fix the selection.
                this.DialogResult = DialogResult.None;
                return;
            }

            // An empty selection also keeps the dialog open.
            if (_array_会员顾客.Count <= 0)
            {
                MessageBox.Show("请选择手机号码！", "获取到如下手机号码：");

                DialogResult = DialogResult.None;
                return;
            }
        }

        private void chk_全选_CheckedChanged(object sender, EventArgs e)
        {
            // Every row gets 1 or 0, replacing any individual ticks.
            int value = 0;
            if (chk_全选.Checked)
                value = 1;

            int i = 0;
            for (i = 0; i < dgv_Main.Rows.Count; ++i)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = value;
            }

            refresh_显示合计();
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            int value;

            // Header clicks report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            value = Frame.DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells["选中"].Value);

            // The column is ReadOnly, so toggling happens here rather than through grid editing. A
            // value of 1 becomes 0, and anything else, including an empty cell, becomes 1.
            if (dgv_Main.Columns[e.ColumnIndex].Name == "选中")
            {
                dgv_Main.Rows[e.RowIndex].Cells["选中"].Value = (value == 1 ? 0 : 1);

                refresh_显示合计();
            }
        }

        void refresh_显示合计()
        {
            int i;
            int count = 0;

            for (i = 0; i < dgv_Main.Rows.Count; ++i)
            {
                if (Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) != 1)
                    continue;

                count++;
            }

            // With 5 rows and 2 ticked, the label reads "共 5 条数据，其中选中 2 条。"
            lb_合计.Text = "共 " + dgv_Main.Rows.Count + " 条数据，其中选中 " + count + " 条。";

        }

        /// <summary>
        /// Releases designer components before the base dialog disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the filter bar above the grid and the totals and select-all box in the bottom
        /// panel. It also wires the Load, query, OK, select-all and cell mouse-up handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 积分Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 预收款Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 应收额Style = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle 开户日期Style = new System.Windows.Forms.DataGridViewCellStyle();
            this.chk_全选 = new System.Windows.Forms.CheckBox();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_顾客类型 = new System.Windows.Forms.CheckBox();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.所属区域 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.开户日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_全选);
            this.panel_Bottom.Controls.Add(this.lb_合计);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 389);
            this.panel_Bottom.Size = new System.Drawing.Size(763, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_全选, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(522, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(763, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(673, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(763, 40);
            this.lb_Caption.Text = "选择手机号码";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(763, 433);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // chk_全选
            // 
            this.chk_全选.AutoSize = true;
            this.chk_全选.Location = new System.Drawing.Point(11, 10);
            this.chk_全选.Name = "chk_全选";
            this.chk_全选.Size = new System.Drawing.Size(54, 18);
            this.chk_全选.TabIndex = 101;
            this.chk_全选.Text = "全选";
            this.chk_全选.UseVisualStyleBackColor = true;
            this.chk_全选.CheckedChanged += new System.EventHandler(this.chk_全选_CheckedChanged);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.选中,
            this.顾客名称,
            this.顾客类型,
            this.积分,
            this.预收款,
            this.应收额,
            this.所属区域,
            this.已停用,
            this.开户日期,
            this.证件号码,
            this.联系电话,
            this.顾客地址,
            this.顾客备注});
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = defaultStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 33);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(760, 356);
            this.dgv_Main.TabIndex = 8;
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.chk_顾客类型);
            this.panel1.Controls.Add(this.cb_顾客类型);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Controls.Add(this.lb_顾客名称);
            this.panel1.Controls.Add(this.txt_顾客名称);
            this.panel1.Controls.Add(this.lb_拼音码);
            this.panel1.Controls.Add(this.txt_拼音码);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 33);
            this.panel1.TabIndex = 7;
            // 
            // chk_顾客类型
            // 
            this.chk_顾客类型.AutoSize = true;
            this.chk_顾客类型.Location = new System.Drawing.Point(314, 7);
            this.chk_顾客类型.Name = "chk_顾客类型";
            this.chk_顾客类型.Size = new System.Drawing.Size(54, 18);
            this.chk_顾客类型.TabIndex = 31;
            this.chk_顾客类型.Text = "类型";
            this.chk_顾客类型.UseVisualStyleBackColor = true;
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Add_Space = false;
            this.cb_顾客类型.allowDown = true;
            this.cb_顾客类型.allowEnter = true;
            this.cb_顾客类型.allowUp = true;
            this.cb_顾客类型.ContentType = Common.EnumContentType.顾客类型;
            this.cb_顾客类型.DisplayMember = "Text";
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(366, 5);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.option = "";
            this.cb_顾客类型.Size = new System.Drawing.Size(113, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 30;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(489, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(6, 9);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客名称.TabIndex = 27;
            this.lb_顾客名称.Text = "顾客名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.allowDown = true;
            this.txt_顾客名称.allowEnter = true;
            this.txt_顾客名称.AllowNegative = true;
            this.txt_顾客名称.allowUp = true;
            this.txt_顾客名称.Border.Class = "TextBoxBorder";
            this.txt_顾客名称.DecimalPlaces = 0;
            this.txt_顾客名称.FocusHighlightEnabled = true;
            this.txt_顾客名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_顾客名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_顾客名称.Location = new System.Drawing.Point(75, 5);
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Size = new System.Drawing.Size(106, 23);
            this.txt_顾客名称.TabIndex = 25;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(187, 9);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 28;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(242, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(65, 23);
            this.txt_拼音码.TabIndex = 26;
            // 
            // lb_合计
            // 
            this.lb_合计.AutoSize = true;
            this.lb_合计.Location = new System.Drawing.Point(77, 12);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(63, 14);
            this.lb_合计.TabIndex = 27;
            this.lb_合计.Text = "共 ";
            this.lb_合计.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            this.顾客ID.Width = 5;
            // 
            // 选中
            // 
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.Width = 45;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            this.顾客名称.HeaderText = "顾客名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 220;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            积分Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            积分Style.Format = "N0";
            this.积分.DefaultCellStyle = 积分Style;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            预收款Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            预收款Style.Format = "N2";
            this.预收款.DefaultCellStyle = 预收款Style;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            this.预收款.Width = 75;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            应收额Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            应收额Style.Format = "0.00";
            this.应收额.DefaultCellStyle = 应收额Style;
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            this.应收额.Width = 75;
            // 
            // 所属区域
            // 
            this.所属区域.DataPropertyName = "所属区域";
            this.所属区域.HeaderText = "所属区域";
            this.所属区域.Name = "所属区域";
            this.所属区域.ReadOnly = true;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 55;
            // 
            // 开户日期
            // 
            this.开户日期.DataPropertyName = "开户日期";
            开户日期Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            开户日期Style.Format = "yyyy-MM-dd";
            this.开户日期.DefaultCellStyle = 开户日期Style;
            this.开户日期.HeaderText = "开户日期";
            this.开户日期.Name = "开户日期";
            this.开户日期.ReadOnly = true;
            this.开户日期.Width = 80;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Width = 140;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            this.联系电话.HeaderText = "手机号码";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            this.联系电话.Width = 200;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            this.顾客地址.HeaderText = "顾客地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            this.顾客备注.HeaderText = "顾客备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            // 
            // FrmD_选择手机号码
            // 
            this.ClientSize = new System.Drawing.Size(763, 473);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择手机号码";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择手机号码_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
