using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common
{
	/// <summary>
	/// 员工档案输入对话框。“本机使用”功能使不同客户端上的业务员默认值不同
	/// </summary>
	public class FrmD_InputEmployee : Frame.FrmBaseDialog
    {
        public string _strOperatorType = "";
        public Parameters.o_Employee _oEmployee;
        private string _strObjectName = "员工";
        /// <summary>
        /// Read only for new records, where it pre-checks the rights boxes.
        /// </summary>
        public string _str_员工类型 = "";
        /// <summary>
        /// 存在本机使用数组下标：若为-1，则表示该员工不在本机使用列表中；若为其他值，则为该员工在列表中的下标
        /// </summary>
        public int int_存在本机使用数组下标 = -1;

        private System.ComponentModel.IContainer components = null;
        private Label lb_Msg;
        private System.Windows.Forms.Label lb_姓名;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_性别;
        private Label lb_职务;
        private Frame.TextNumBox txt_职务;
        private Label lb_身份证号;
        private Frame.TextNumBox txt_身份证号;
        private Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private Label lb_员工ID;
        private Frame.TextNumBox txt_员工ID;
        private Label lb_住址;
        private Frame.TextNumBox txt_住址;
        private Label lb_出生日期;
        private Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private Label label1;
        private Label label2;
        private System.Windows.Forms.CheckBox chk_采购管理权;
        private System.Windows.Forms.CheckBox chk_销售管理权;
        private System.Windows.Forms.CheckBox chk_库存管理权;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.CheckBox chk_本地使用;

        public FrmD_InputEmployee()
        {
            InitializeComponent();
        }

        //-----------------------------------事件-------------------------------------

        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            ShowTexts();

            // Focus starts on the remark box, where Enter submits the form.
            txt_备注.SelectAll(); txt_备注.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                // btn_Ok has DialogResult None, so the dialog closes only after a successful save.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        //-----------------------------------方法-------------------------------------

        /// <summary>
        /// 显示文本
        /// </summary>
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Without an operator type the form stays disabled and nothing is loaded.
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型！";
                panel_Main.Enabled = false;
                return;
            }

            this.lb_Caption.Text = _strOperatorType + _strObjectName + "档案";
            // Modify needs the record being edited.
            if (_strOperatorType == "编辑" && _oEmployee == null)
            {
                lb_Msg.Text = "数据出错！请转告管理人员。";
                panel_Main.Enabled = false;
                return;
            }

            this.cb_性别.SelectedIndex = 0;
            this.txt_折扣.Text = "0";
            if (_oEmployee != null)
            {
                this.txt_员工ID.Text = _oEmployee.员工ID.ToString();
                this.txt_姓名.Text = _oEmployee.姓名.ToString();
                this.cb_性别.Text = _oEmployee.性别.ToString();
                this.txt_职务.Text = _oEmployee.职务.ToString();
                this.txt_身份证号.Text = _oEmployee.身份证号.ToString();
                this.txt_联系电话.Text = _oEmployee.联系电话.ToString();
                this.txt_住址.Text = _oEmployee.住址.ToString();
                dtp_出生日期.Text = _oEmployee.出生日期.ToString();
                this.txt_备注.Text = _oEmployee.备注.ToString();
                this.chk_采购管理权.Checked = (_oEmployee.采购管理权 == 1 ? true : false);
                this.chk_销售管理权.Checked = (_oEmployee.销售管理权 == 1 ? true : false);
                this.chk_库存管理权.Checked = (_oEmployee.库存管理权 == 1 ? true : false);
                // "0.######" drops trailing zeros, so 5.50 shows as "5.5".
                this.txt_折扣.Text = _oEmployee.提成比例.ToString("0.######");
            }

            // For new records, rights are pre-checked by substring match on _str_员工类型. Nothing
            // here clears a box.
            if (_strOperatorType == "新增")
            {
                if (_str_员工类型.Contains("采购员")) chk_采购管理权.Checked = true;
                if (_str_员工类型.Contains("营业员")) chk_销售管理权.Checked = true;
                if (_str_员工类型.Contains("仓管员")) chk_库存管理权.Checked = true;
            }

            Get_是本机设置();
        }

        /// <summary>
        /// 保存，若成功，则为true；否则，则为false
        /// </summary>
        private bool Save()
        {
            string strInfo; Parameters.os_Employee oEmployee; string strField = "";
            bool b = false;

            if (this.txt_姓名.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            strInfo = " 姓名 = '" + SqlText(this.txt_姓名.Text.Trim()) + "'";
            if (_strOperatorType == "编辑")
            {
                int intID;
                // An unparseable ID becomes int.MinValue so the condition stays valid SQL. It then
                // excludes only a row with that ID from the duplicate check.
                if (!int.TryParse(this.txt_员工ID.Text, out intID)) intID = int.MinValue;
                strInfo = strInfo + " And 员工ID <> " + intID.ToString();
            }
            oEmployee = Parameters.biz_Employee.Query_osByCond(strInfo);
            if (oEmployee != null && oEmployee.objs != null && oEmployee.objs.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show("系统中已存在该姓名的员工！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // The field is replaced rather than filled in. If a conversion below fails, it keeps
            // the partly filled record.
            _oEmployee = new Parameters.o_Employee();
            try
            {
                if (_strOperatorType == "编辑")
                {
                    strField = "员工ID";
                    object eob;
                    // An empty ID becomes int.MinValue. Any other non-numeric text throws and is
                    // reported as a 员工ID error.
                    if (this.txt_员工ID.Text != "") eob = this.txt_员工ID.Text; else eob = int.MinValue.ToString();
                    _oEmployee.员工ID = int.Parse((string)eob);
                }
                strField = "姓名";
                _oEmployee.姓名 = txt_姓名.Text;
                strField = "性别";
                _oEmployee.性别 = cb_性别.Text;
                strField = "职务";
                _oEmployee.职务 = this.txt_职务.Text;
                strField = "身份证号";
                _oEmployee.身份证号 = txt_身份证号.Text;
                strField = "联系电话";
                _oEmployee.联系电话 = this.txt_联系电话.Text;
                strField = "住址";
                _oEmployee.住址 = this.txt_住址.Text;
                strField = "出生日期";
                object dob;
                // An empty date falls back to DateTime.MinValue. That is before 1900 while the
                // text is empty, so the check below always throws, and an empty birth date is
                // reported as a 出生日期 input error.
                if (this.dtp_出生日期.Text != "") dob = this.dtp_出生日期.Text; else dob = DateTime.MinValue.ToString("yyyy-MM-dd");
                _oEmployee.出生日期 = DateTime.Parse((string)dob);
                if (_oEmployee.出生日期 < Convert.ToDateTime("1900-01-01") && this.dtp_出生日期.Text == "")
                    throw new System.Exception();
                strField = "备注";
                _oEmployee.备注 = this.txt_备注.Text;
                strField = "采购管理权";
                _oEmployee.采购管理权 = this.chk_采购管理权.Checked ? 1 : 0;
                strField = "销售管理权";
                _oEmployee.销售管理权 = this.chk_销售管理权.Checked ? 1 : 0;
                strField = "库存管理权";
                _oEmployee.库存管理权 = this.chk_库存管理权.Checked ? 1 : 0;
                strField = "提成比例";
                _oEmployee.提成比例 = Frame.DataType.strToDecimal(this.txt_折扣.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(strField + "输入有误！");
                return false;
            }
            if (_strOperatorType == "新增")
            {
                int intNewID = 0;
                b = Parameters.biz_Employee.Add(_oEmployee, ref intNewID);
                if (b == false)
                {
                    System.Windows.Forms.MessageBox.Show("添加员工失败！");
                    return false;
                }
                // The workstation list takes the ID the database assigned, and changes only after
                // a successful save.
                _oEmployee.员工ID = intNewID;
                Save_本机使用的业务员();
            }
            // Input ends here with Add's result. Any type other than Input or Modify returns
            // false.
            if (_strOperatorType != "编辑") return b;

            Parameters.o_Employee oEmployeeOld = Parameters.biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
            if (oEmployeeOld == null)
            {
                System.Windows.Forms.MessageBox.Show("数据出错！请转告管理人员。");
                return false;
            }

            string str处理方式 = "不修改";
            if (oEmployeeOld.姓名 != _oEmployee.姓名)
            {
                // The rename prompt appears only when some slip carries the old name. Cancel there
                // aborts the save.
                Parameters.o_Piao_Out oPiao_Out = Parameters.biz_Piao_Out.Query_oByCond(" 业务员 = '" + SqlText(oEmployeeOld.姓名) + "'");
                if (oPiao_Out != null)
                {
                    FrmD_InputEmployee_名称重复 frm = new FrmD_InputEmployee_名称重复();
                    if (frm.ShowDialog() == DialogResult.Cancel) return false;
                    str处理方式 = frm.str_票名称处理方式;
                }
            }

            try
            {
                // The slip rename and the employee update share one transaction. A false result
                // from Modify becomes an exception, so both are rolled back together.
                Frame.Database.base_db.dbFunction.BeginTransaction();
                if (str处理方式 != "不修改")
                {
                    string strSql = "Update Piao_Out Set 业务员 = '" + SqlText(_oEmployee.姓名) + "' Where 业务员 = '" + SqlText(oEmployeeOld.姓名) + "'";
                    // Dates are compared as yyyy-MM-dd text, and today's slips are included.
                    if (str处理方式 == "仅修改今天以后的单据")
                        strSql = strSql + " And 日期 >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                    Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
                }

                b = Parameters.biz_Employee.Modify(_oEmployee);
                if (b == false)
                    throw new Exception("可能出现问题！");
                Frame.Database.base_db.dbFunction.Commit();
                b = true;
            }
            catch (System.Exception exc)
            {
                Frame.Database.base_db.dbFunction.RollBack(exc);
                b = false;
            }
            if (b) Save_本机使用的业务员();
            return b;

        }

        /// <summary>
        /// 将文本转为可放入SQL单引号中的形式
        /// </summary>
        private static string SqlText(string str)
        {
            // Null becomes an empty string. Single quotes are doubled so the text can sit inside a
            // quoted SQL literal.
            return str == null ? "" : str.Replace("'", "''");
        }

        private bool Save_本机使用的业务员()
        {
            if (Frame.global_Set.is_连锁模式 == false) return true;

            string str = ""; string[] str员工ID;
            // The list holds comma-separated IDs, and a comma is added only when the list is not
            // empty. Example: "3,7" plus 12 gives "3,7,12".
            if (chk_本地使用.Checked && int_存在本机使用数组下标 == -1)
            {
                if (Frame.global_Set.str_本机业务员ID != "")
                    Frame.global_Set.str_本机业务员ID += ",";
                Frame.global_Set.str_本机业务员ID += _oEmployee.员工ID.ToString();
            }
            // Removes by the index found in Get_是本机设置, so the list must be unchanged since load.
            // Example: "3,7,12" with index 1 becomes "3,12".
            if (chk_本地使用.Checked == false && int_存在本机使用数组下标 >= 0)
            {
                str员工ID = Frame.global_Set.str_本机业务员ID.Split(',');
                str = "";
                for (int i = 0; i < str员工ID.Length; i++)
                {
                    if (i == int_存在本机使用数组下标) continue;
                    if (str != "") str += ",";
                    str = str + str员工ID[i];
                }
                Frame.global_Set.str_本机业务员ID = str;
            }
            // A failed local save only shows a message. The method still returns true, so the
            // employee save goes on.
            if (Frame.global_Set.SaveAll_LocalSetting() == false)
                System.Windows.Forms.MessageBox.Show("设置本机使用的业务员失败!");
            return true;
        }

        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btn_Ok.PerformClick();
        }

        /// <summary>
        /// Keeps the rate between 0 and 100: above 100 resets to "0.00", and a negative value
        /// clears the box. Setting Text here raises TextChanged again, so each replacement is
        /// checked once more.
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            decimal dec = Frame.DataType.decimal_from_obj(this.txt_折扣.Text);
            if (dec > 100)
            {
                txt_折扣.Text = "0.00";
            }
            if (dec < (decimal)0.00)
            {
                txt_折扣.Text = "";
            }
            if (this.txt_折扣.Text.Contains("-"))
                txt_折扣.Text = ((-1) * dec).ToString("0.######");
        }

        /// <summary>
        /// In chain mode only staff with sales rights can be marked for this workstation. Clearing
        /// sales rights also clears the mark.
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            if (Frame.global_Set.is_连锁模式 == false) return;
            if (chk_销售管理权.Checked == true)
            {
                chk_本地使用.Enabled = true;
            }
            else
            {
                chk_本地使用.Enabled = false;
                chk_本地使用.Checked = false;
            }
        }


        /// <summary>
        /// 获取“是本机设置”选项值
        /// </summary>
        private void Get_是本机设置()
        {
            if (Frame.global_Set.is_连锁模式 == false)
            {
                chk_本地使用.Visible = false;
                return;
            }
            if (_oEmployee != null)
            {
                int i = 0;
                string[] str员工ID = Frame.global_Set.str_本机业务员ID.Split(',');
                // The index is recomputed only for an existing record. For a new one, the caller's
                // value is kept.
                int_存在本机使用数组下标 = -1;
                for (i = 0; i < str员工ID.Length; i++)
                {
                    if (str员工ID[i] == this._oEmployee.员工ID.ToString())
                    {
                        this.int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }
            // This runs after ShowTexts sets the rights boxes, so it sets the final state of
            // chk_本地使用.
            chk_本地使用.Checked = (this.int_存在本机使用数组下标 == -1 ? false : true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "员工档案";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.String;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "提成比例";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购员";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "营业员";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "仓管员";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_折扣.Location = new System.Drawing.Point(100, 102);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(187, 23);
            this.txt_折扣.TabIndex = 3;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本机使用";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputEmployee";
            this.Text = "员工档案";
            this.Load += new System.EventHandler(this.FrmD_InputEmployee_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
