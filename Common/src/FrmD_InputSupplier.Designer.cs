using System;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using RightManage;
namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        #region Function
        /// <summary>
        /// 删除附加信息
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            int int_Row;
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (Is新增())
            {
                if (DialogResult.OK != MessageBox.Show("请保存供应商信息！", "提示", MessageBoxButtons.OKCancel))
                {
                    return;
                }

                int_Row = this.dgv_Main.CurrentRow.Index;
                this.ListSupplierAppend.RemoveAt(int_Row);
                this.dgv_Main.DataSource = null;
                this.dgv_Main.DataSource = ListSupplierAppend;
                return;
            }

            if (DialogResult.OK != MessageBox.Show("请保存供应商信息！", "提示", MessageBoxButtons.OKCancel))
            {
                return;
            }

            biz_SupplierAppend.Delete(this.dgv_Main.CurrentRow.Cells["信息ID"].Value.ToString());
            refresh_Dgv详细信息();
        }

        private void FrmD_InputSupplier_Shown(object sender, EventArgs e)
        {
            this.txt_名称.Focus();
            this.txt_名称.SelectAll();
        }

        /// <summary>
        /// 自动生成拼音码
        /// </summary>
        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string str_Temp;
            string str_InputValue;
            str_InputValue = this.txt_名称.Text;
            str_Temp = My_数据转换.str_转换全角为半角(str_InputValue);
            
            //中文转拼音码 
            this.txt_拼音码.Text = My_数据转换.ShuRuMa(str_Temp);
        }

        /// <summary>
        /// 供应商附加信息 是否重复
        /// </summary>
        private bool is_附加信息重复()
        {
            int int_Row0;
            int int_Row1;
            int int_Count;

            string[] s = new string[5];
            s[0] = "第";

            int_Count = ListSupplierAppend.Count;
            for (int_Row0 = 0; int_Row0 < int_Count; int_Row0++)
            {
                for (int_Row1 = (int_Row0 + 1); int_Row1 < int_Count; int_Row1++)
                {
                    if (ListSupplierAppend[int_Row0] == ListSupplierAppend[int_Row1])
                    {
                        s[1] = (int_Row0 + 1).ToString();
                        s[2] = "行和第";
                        s[3] = (int_Row1 + 1).ToString();
                        s[4] = "行重复";
                        MessageBox.Show(string.Concat(s), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return true;
                    } //if

                } //for

            }  //for

            return false;
        }

        #endregion

        /// <summary>
        /// Lays out the supplier dialog: the supplier's fields on the first tab, its extra
        /// entries (dgv_Main) on the second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.btn_小资料 = new btn_SmallDoc();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_默认供应商 = new System.Windows.Forms.CheckBox();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_供应商分类 = new MyComboBox();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_税号 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_帐号 = new Frame.TextNumBox();
            this.lb_期初应付额 = new System.Windows.Forms.Label();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_期初预付额 = new Frame.TextNumBox();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.txt_应付额 = new Frame.TextNumBox();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.txt_预付款 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_采购折扣 = new Frame.TextNumBox();
            this.lb_供应商备注 = new System.Windows.Forms.Label();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel_供应商资料.SuspendLayout();
            this.tabControlPanel_附加信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ForeColor = System.Drawing.Color.Red;
            this.lb_Msg.Location = new System.Drawing.Point(12, 16);
            this.lb_Msg.Name = "lb_Msg";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_供应商资料.Name = "tabItem_供应商资料";
            this.tabItem_供应商资料.Text = "供应商资料";
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabItem_附加信息.Name = "tabItem_附加信息";
            this.tabItem_附加信息.Text = "附加信息";
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            // 
            // lb_名称, txt_名称
            // 
            this.lb_名称.AutoSize = true;
            this.lb_名称.Location = new System.Drawing.Point(16, 18);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Text = "名称:";
            this.txt_名称.Location = new System.Drawing.Point(116, 14);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(230, 23);
            this.txt_名称.TabIndex = 1;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            // 
            // lb_拼音码, txt_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(386, 18);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码:";
            this.txt_拼音码.Location = new System.Drawing.Point(486, 14);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(190, 23);
            this.txt_拼音码.TabIndex = 2;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_拼音码);
            // 
            // label1, txt_供应商分类
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 50);
            this.label1.Name = "label1";
            this.label1.Text = "供应商分类:";
            this.txt_供应商分类.Location = new System.Drawing.Point(116, 46);
            this.txt_供应商分类.Name = "txt_供应商分类";
            this.txt_供应商分类.Size = new System.Drawing.Size(190, 23);
            this.txt_供应商分类.TabIndex = 3;
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商分类);
            // 
            // lb_联系人, txt_联系人
            // 
            this.lb_联系人.AutoSize = true;
            this.lb_联系人.Location = new System.Drawing.Point(386, 50);
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Text = "联系人:";
            this.txt_联系人.Location = new System.Drawing.Point(486, 46);
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Size = new System.Drawing.Size(230, 23);
            this.txt_联系人.TabIndex = 4;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            // 
            // lb_联系电话, txt_联系电话
            // 
            this.lb_联系电话.AutoSize = true;
            this.lb_联系电话.Location = new System.Drawing.Point(16, 82);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Text = "联系电话:";
            this.txt_联系电话.Location = new System.Drawing.Point(116, 78);
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(230, 23);
            this.txt_联系电话.TabIndex = 5;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            // 
            // label8, txt_联系电话2
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(386, 82);
            this.label8.Name = "label8";
            this.label8.Text = "联系电话2:";
            this.txt_联系电话2.Location = new System.Drawing.Point(486, 78);
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Size = new System.Drawing.Size(230, 23);
            this.txt_联系电话2.TabIndex = 6;
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话2);
            // 
            // lb_地址, txt_地址
            // 
            this.lb_地址.AutoSize = true;
            this.lb_地址.Location = new System.Drawing.Point(16, 114);
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Text = "地址:";
            this.txt_地址.Location = new System.Drawing.Point(116, 110);
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(230, 23);
            this.txt_地址.TabIndex = 7;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            // 
            // label7, cb_默认付款方式
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(386, 114);
            this.label7.Name = "label7";
            this.label7.Text = "默认付款方式:";
            this.cb_默认付款方式.Location = new System.Drawing.Point(486, 110);
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            this.cb_默认付款方式.Size = new System.Drawing.Size(230, 23);
            this.cb_默认付款方式.TabIndex = 8;
            this.tabControlPanel_供应商资料.Controls.Add(this.label7);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_默认付款方式);
            // 
            // label4, txt_税号
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 146);
            this.label4.Name = "label4";
            this.label4.Text = "税号:";
            this.txt_税号.Location = new System.Drawing.Point(116, 142);
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Size = new System.Drawing.Size(230, 23);
            this.txt_税号.TabIndex = 9;
            this.tabControlPanel_供应商资料.Controls.Add(this.label4);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            // 
            // label5, txt_帐号
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(386, 146);
            this.label5.Name = "label5";
            this.label5.Text = "帐号:";
            this.txt_帐号.Location = new System.Drawing.Point(486, 142);
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Size = new System.Drawing.Size(230, 23);
            this.txt_帐号.TabIndex = 10;
            this.tabControlPanel_供应商资料.Controls.Add(this.label5);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            // 
            // lb_期初应付额, txt_期初应付额
            // 
            this.lb_期初应付额.AutoSize = true;
            this.lb_期初应付额.Location = new System.Drawing.Point(16, 178);
            this.lb_期初应付额.Name = "lb_期初应付额";
            this.lb_期初应付额.Text = "期初应付额:";
            this.txt_期初应付额.Location = new System.Drawing.Point(116, 174);
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Size = new System.Drawing.Size(230, 23);
            this.txt_期初应付额.TabIndex = 11;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_期初应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初应付额);
            // 
            // label6, txt_期初预付额
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(386, 178);
            this.label6.Name = "label6";
            this.label6.Text = "期初预付额:";
            this.txt_期初预付额.Location = new System.Drawing.Point(486, 174);
            this.txt_期初预付额.Name = "txt_期初预付额";
            this.txt_期初预付额.Size = new System.Drawing.Size(230, 23);
            this.txt_期初预付额.TabIndex = 12;
            this.tabControlPanel_供应商资料.Controls.Add(this.label6);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初预付额);
            // 
            // lb_应付额, txt_应付额
            // 
            this.lb_应付额.AutoSize = true;
            this.lb_应付额.Location = new System.Drawing.Point(16, 210);
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Text = "应付额:";
            this.txt_应付额.Location = new System.Drawing.Point(116, 206);
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.Size = new System.Drawing.Size(230, 23);
            this.txt_应付额.TabIndex = 13;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            // 
            // lb_预付款, txt_预付款
            // 
            this.lb_预付款.AutoSize = true;
            this.lb_预付款.Location = new System.Drawing.Point(386, 210);
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Text = "预付款:";
            this.txt_预付款.Location = new System.Drawing.Point(486, 206);
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.Size = new System.Drawing.Size(230, 23);
            this.txt_预付款.TabIndex = 14;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_预付款);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            // 
            // label9, txt_采购折扣
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 242);
            this.label9.Name = "label9";
            this.label9.Text = "采购折扣(%):";
            this.txt_采购折扣.Location = new System.Drawing.Point(116, 238);
            this.txt_采购折扣.Name = "txt_采购折扣";
            this.txt_采购折扣.Size = new System.Drawing.Size(230, 23);
            this.txt_采购折扣.TabIndex = 15;
            this.tabControlPanel_供应商资料.Controls.Add(this.label9);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_采购折扣);
            // 
            // lb_供应商备注, txt_供应商备注
            // 
            this.lb_供应商备注.AutoSize = true;
            this.lb_供应商备注.Location = new System.Drawing.Point(16, 274);
            this.lb_供应商备注.Name = "lb_供应商备注";
            this.lb_供应商备注.Text = "备注:";
            this.txt_供应商备注.Location = new System.Drawing.Point(116, 270);
            this.txt_供应商备注.Name = "txt_供应商备注";
            this.txt_供应商备注.Size = new System.Drawing.Size(680, 23);
            this.txt_供应商备注.TabIndex = 16;
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商备注);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商备注);
            // 
            // btn_生成拼音码, btn_小资料
            // 
            this.btn_生成拼音码.Location = new System.Drawing.Point(676, 14);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(40, 23);
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            this.btn_小资料.Location = new System.Drawing.Point(306, 46);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(31, 23);
            this.btn_小资料.Set_资料分类 = Small_Class.供应商分类;
            this.btn_小资料.Set_绑定MyComboBox = this.txt_供应商分类;
            this.txt_供应商分类.ContentType = EnumContentType.SmallDoc;
            this.txt_供应商分类.option = "供应商分类";
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(486, 238);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            this.chk_默认供应商.AutoSize = true;
            this.chk_默认供应商.Location = new System.Drawing.Point(586, 238);
            this.chk_默认供应商.Name = "chk_默认供应商";
            this.chk_默认供应商.Text = "默认供应商";
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_生成拼音码);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.txt_名称.Leave += new System.EventHandler(this.txt_名称_Leave);
            this.txt_供应商备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商备注_KeyDown);
            this.txt_期初应付额.TextChanged += new System.EventHandler(this.txt_期初应付额_TextChanged);
            this.txt_期初预付额.TextChanged += new System.EventHandler(this.txt_期初预付额_TextChanged);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.信息ID, this.供应商ID, this.名称, this.信息 });
            this.dgv_Main.Location = new System.Drawing.Point(4, 4);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(695, 300);
            this.信息ID.DataPropertyName = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.Name = "信息ID";
            this.信息ID.ReadOnly = true;
            this.信息ID.Visible = false;
            this.信息ID.Width = 60;
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            this.供应商ID.Visible = false;
            this.供应商ID.Width = 60;
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 160;
            this.信息.DataPropertyName = "信息";
            this.信息.HeaderText = "信息";
            this.信息.Name = "信息";
            this.信息.ReadOnly = true;
            this.信息.Width = 320;
            this.btn_新增.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_新增.Location = new System.Drawing.Point(705, 4);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(67, 23);
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_修改.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_修改.Location = new System.Drawing.Point(705, 33);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(67, 23);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_删除.Location = new System.Drawing.Point(705, 62);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(67, 23);
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            // 
            // FrmD_InputSupplier
            // 
            this.ClientSize = new System.Drawing.Size(786, 420);
            this.KeyPreview = true;
            this.Name = "FrmD_InputSupplier";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            this.Shown += new System.EventHandler(this.FrmD_InputSupplier_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.tabControlPanel_附加信息.ResumeLayout(false);
            this.tabControlPanel_供应商资料.ResumeLayout(false);
            this.tabControlPanel_供应商资料.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Event
        /// <summary>
        /// 输入预付额，预付款同时改变
        /// </summary>
        private void txt_期初预付额_TextChanged(object sender, EventArgs e)
        {
            if (Is新增())
            {
                this.txt_预付款.Text = this.txt_期初预付额.Text;
            }
        }
        #endregion
    }
}
