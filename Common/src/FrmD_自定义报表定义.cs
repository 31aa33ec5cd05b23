/*
 * A dialog that creates or edits one custom report definition. On Load it fills the type list, and
 * if a caller has set _oReport it copies that record into the controls and locks the type;
 * otherwise it starts an empty record. OK checks the name and detail-grid SQL, copies the controls
 * back into _oReport, and then either inserts a new report together with its template file in one
 * transaction (ReportID below 1) or updates the existing row. Both SQL boxes are read-only and
 * change only through FrmD_录入SQL sub-dialogs.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using System.IO;
using Parameters;
using RightManage;

namespace Common
{
    public class FrmD_自定义报表定义 : Frame.FrmBaseDialog
    {
        public FrmD_自定义报表定义()
        {
            InitializeComponent();
        }
        #region 变量
        /// <summary>
        /// Set by the caller before showing the dialog to edit an existing report; if left null,
        /// Load creates a new one. After OK the same object holds the saved values, including
        /// ReportID and FileID for a new report.
        /// </summary>
        public o_CustomReport _oReport;
        #endregion

        private void FrmD_自定义报表定义_Shown(object sender, EventArgs e)
        {
            txt_报表名称.Focus();
        }

        private void FrmD_自定义报表定义_Load(object sender, EventArgs e)
        {
            this.cb_报表类型.Items.Clear();
            // Replaces the two designer items with four types; index 0 is the default for a new
            // report.
            this.cb_报表类型.Items.AddRange(new string[] { MapTypes.表格报表.ToString(), MapTypes.曲线图.ToString(), MapTypes.柱状图.ToString(), MapTypes.饼状图.ToString() });
            this.cb_报表类型.SelectedIndex = 0;

            if (this._oReport == null)
            {
                this._oReport = new o_CustomReport();
            }
            else
            {
                this.txt_报表名称.Text = _oReport.报表名称;     
                this.txt_备注.Text = _oReport.备注;
                this.txt_参数SQL.Text = _oReport.参数sql;
                this.txt_明细网格SQL.Text = _oReport.明细网格sql;
                // Stored as an int: 1 checks the box and any other value leaves it unchecked.
                this.chk_已停用.Checked = (_oReport.已停用 == 1 ? true : false);
                this.cb_报表类型.Text = _oReport.报表类型;
                // Only the insert path reads the combo and picks the template file by type, so the
                // type of a saved report stays fixed.
                this.cb_报表类型.Enabled = false;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {                                                         
            // The blank check uses trimmed text, but the untrimmed text is what gets stored below.
            if (string.IsNullOrEmpty(this.txt_报表名称.Text.Trim()))
            {
                MessageBox.Show(informationCenter.s_自定义报表需要填写报表名称);
                txt_报表名称.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(this.txt_明细网格SQL.Text.Trim()))
            {
                MessageBox.Show(informationCenter.s_明细网格SQL为空);
                btn_明细网格SQL.Focus();
                return;
            }

            this._oReport.报表名称 = txt_报表名称.Text;
            this._oReport.备注 = txt_备注.Text;
            this._oReport.参数sql = txt_参数SQL.Text;
            this._oReport.明细网格sql = txt_明细网格SQL.Text;
            this._oReport.已停用 = (chk_已停用.Checked ? 1 : 0);

            // ReportID below 1 marks an unsaved report. A failed insert resets it to 0, so
            // pressing OK again retries the insert.
            if(_oReport.ReportID < 1)
            {
                this._oReport.报表类型 = cb_报表类型.Text;
                this._oReport.创建时间 = DateTime.Now;
                string str_Result = do_新增自定义报表记录及报表文件(_oReport);
                // An empty string means success; any other text is an error message, and the
                // dialog stays open.
                if (str_Result != "")  
                    MessageBox.Show(str_Result);
                else                                 
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                if (biz_CustomReport.Modify(this._oReport))
                    this.DialogResult = DialogResult.OK;
                else
                    MessageBox.Show("自定义报表修改失败");
            }
        }

        /// <summary>
        /// 读取本地报表文件，写数据库记录
        /// </summary>
        /// <returns></returns>
        private string do_新增自定义报表记录及报表文件(o_CustomReport oReport)
        {
            DBConnect theG_DB;                                        
            string str_SourceFile;

            // A 表格报表 report uses ReportPath + ".grf", and every other type uses ReportPath +
            // ".cha". The check runs before the transaction opens.
            str_SourceFile = oReport.报表类型 == MapTypes.表格报表.ToString() ? (Frame.global_Set.ReportPath + ".grf") : Frame.global_Set.ReportPath + ".cha";
      
            if (!File.Exists(str_SourceFile))
                return informationCenter.s_自定义报表报表文件不存在 + str_SourceFile;

            try
            {
                // Three writes share one transaction: add the report row to get its ID, add the
                // file row holding the template bytes, and then write the file ID back into the
                // report row. Any false return throws, so the catch rolls back all three.
                theG_DB = base_db.dbFunction;
                theG_DB.BeginTransaction();
                
                int int_artID = 0;
                if(!biz_CustomReport.Add(oReport, ref int_artID))
                    throw new Exception(informationCenter.s_自定义报表新增记录失败);

                oReport.ReportID = int_artID;

                o_Files files = new o_Files();
                files.关联类型 = EnumFileRelationType.自定义报表文件.ToString();
                files.文件名称 = oReport.报表名称;
                files.数据 = File.ReadAllBytes(str_SourceFile);
                files.文件格式 = Path.GetExtension(str_SourceFile);

                // Reset because the same variable is reused to receive the new file ID.
                int_artID = 0;
                if (!biz_Files.Add(files, ref int_artID))
                    throw new Exception(informationCenter.s_自定义报表新增文件失败);

                files.FileID = int_artID;
                // The report keeps the file ID as a string.
                oReport.FileID = files.FileID.ToString();

                if (!biz_CustomReport.Modify(oReport, informationCenter.s_自定义报表更新文件ID))
                    throw new Exception(informationCenter.s_自定义报表更新CustomReport表失败);

                theG_DB.Commit();

                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                // Undoes the ReportID set above, so the object does not point at a rolled-back
                // row.
                oReport.ReportID = 0;
                return ex.Message;
            }
        }

        /// <summary>
        /// Opens the editor prefilled with the current text. Only OK writes the result back; Cancel
        /// keeps the old SQL.
        /// </summary>
        private void btn_明细网格SQL_Click(object sender, EventArgs e)
        {
            FrmD_录入SQL fm = new FrmD_录入SQL();
            fm._str_SQL = this.txt_明细网格SQL.Text;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.txt_明细网格SQL.Text = fm._str_SQL;
            }
        }

        private void btn_参数SQL_Click(object sender, EventArgs e)
        {
            FrmD_录入SQL fm = new FrmD_录入SQL();
            fm._str_SQL = this.txt_参数SQL.Text;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                this.txt_参数SQL.Text = fm._str_SQL;
            }
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components before the base dialog's own cleanup.
        /// </summary>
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
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_报表名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_参数SQL = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_明细网格SQL = new Frame.TextNumBox();
            this.btn_明细网格SQL = new DevComponents.DotNetBar.ButtonX();
            this.btn_参数SQL = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.cb_报表类型 = new MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(146, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(40, 8);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 492);
            this.panel_Bottom.Size = new System.Drawing.Size(974, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(717, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(257, 44);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(974, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(884, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(974, 40);
            this.lb_Caption.Text = "自定义报表定义";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_报表类型);
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.btn_参数SQL);
            this.panel_Main.Controls.Add(this.btn_明细网格SQL);
            this.panel_Main.Controls.Add(this.txt_明细网格SQL);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_参数SQL);
            this.panel_Main.Controls.Add(this.txt_报表名称);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Size = new System.Drawing.Size(974, 536);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_报表名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_参数SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_明细网格SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_明细网格SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_参数SQL, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_已停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_报表类型, 0);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "参数SQL:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "明细网格SQL:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "报表名称:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "备注:";
            // 
            // txt_报表名称
            // 
            this.txt_报表名称.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_报表名称.Border.Class = "TextBoxBorder";
            this.txt_报表名称.Location = new System.Drawing.Point(95, 54);
            this.txt_报表名称.Name = "txt_报表名称";
            this.txt_报表名称.Size = new System.Drawing.Size(403, 23);
            this.txt_报表名称.TabIndex = 14;
            // 
            // txt_参数SQL
            // 
            this.txt_参数SQL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_参数SQL.Border.Class = "TextBoxBorder";
            this.txt_参数SQL.Location = new System.Drawing.Point(95, 309);
            this.txt_参数SQL.Multiline = true;
            this.txt_参数SQL.Name = "txt_参数SQL";
            this.txt_参数SQL.ReadOnly = true;
            this.txt_参数SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_参数SQL.Size = new System.Drawing.Size(766, 143);
            this.txt_参数SQL.TabIndex = 19;
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.Location = new System.Drawing.Point(95, 458);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(766, 23);
            this.txt_备注.TabIndex = 22;
            // 
            // txt_明细网格SQL
            // 
            this.txt_明细网格SQL.allowDown = true;
            this.txt_明细网格SQL.allowEnter = true;
            this.txt_明细网格SQL.AllowNegative = true;
            this.txt_明细网格SQL.allowUp = true;
            this.txt_明细网格SQL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_明细网格SQL.Border.Class = "TextBoxBorder";
            this.txt_明细网格SQL.DecimalPlaces = 2;
            this.txt_明细网格SQL.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.无限制;
            this.txt_明细网格SQL.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_明细网格SQL.Location = new System.Drawing.Point(95, 83);
            this.txt_明细网格SQL.Multiline = true;
            this.txt_明细网格SQL.Name = "txt_明细网格SQL";
            this.txt_明细网格SQL.ReadOnly = true;
            this.txt_明细网格SQL.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txt_明细网格SQL.Size = new System.Drawing.Size(766, 220);
            this.txt_明细网格SQL.TabIndex = 23;
            // 
            // btn_明细网格SQL
            // 
            this.btn_明细网格SQL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_明细网格SQL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_明细网格SQL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_明细网格SQL.Location = new System.Drawing.Point(863, 83);
            this.btn_明细网格SQL.Name = "btn_明细网格SQL";
            this.btn_明细网格SQL.Size = new System.Drawing.Size(104, 30);
            this.btn_明细网格SQL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_明细网格SQL.TabIndex = 24;
            this.btn_明细网格SQL.Text = "明细网格SQL";
            this.btn_明细网格SQL.Click += new System.EventHandler(this.btn_明细网格SQL_Click);
            // 
            // btn_参数SQL
            // 
            this.btn_参数SQL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_参数SQL.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_参数SQL.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btn_参数SQL.Location = new System.Drawing.Point(863, 309);
            this.btn_参数SQL.Name = "btn_参数SQL";
            this.btn_参数SQL.Size = new System.Drawing.Size(104, 30);
            this.btn_参数SQL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_参数SQL.TabIndex = 24;
            this.btn_参数SQL.Text = "参数SQL";
            this.btn_参数SQL.Click += new System.EventHandler(this.btn_参数SQL_Click);
            // 
            // chk_已停用
            // 
            this.chk_已停用.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.Location = new System.Drawing.Point(863, 461);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(54, 18);
            this.chk_已停用.TabIndex = 25;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = true;
            // 
            // cb_报表类型
            // 
            this.cb_报表类型.Add_Space = false;
            this.cb_报表类型.allowDown = true;
            this.cb_报表类型.allowEnter = true;
            this.cb_报表类型.allowUp = true;
            this.cb_报表类型.ContentType = EnumContentType.none;
            this.cb_报表类型.DisplayMember = "Text";
            this.cb_报表类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_报表类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_报表类型.FormattingEnabled = true;
            this.cb_报表类型.ItemHeight = 17;
            this.cb_报表类型.Items.AddRange(new object[] {
            "表格报表",
            "曲线图"});
            this.cb_报表类型.Location = new System.Drawing.Point(740, 54);
            this.cb_报表类型.Name = "cb_报表类型";
            this.cb_报表类型.option = "";
            this.cb_报表类型.Size = new System.Drawing.Size(121, 23);
            this.cb_报表类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_报表类型.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(674, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "报表类型:";
            // 
            // FrmD_自定义报表定义
            // 
            this.ClientSize = new System.Drawing.Size(974, 576);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_自定义报表定义";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_自定义报表定义_Load);
            this.Shown += new System.EventHandler(this.FrmD_自定义报表定义_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_明细网格SQL;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_参数SQL;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_报表名称;
        private DevComponents.DotNetBar.ButtonX btn_明细网格SQL;
        private DevComponents.DotNetBar.ButtonX btn_参数SQL;
        private System.Windows.Forms.CheckBox chk_已停用;
        private MyComboBox cb_报表类型;
        private System.Windows.Forms.Label label1;

        #endregion
    }
}
