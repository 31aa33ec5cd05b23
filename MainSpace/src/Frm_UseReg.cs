/*
 * Registration dialog and licence checks. The constructor fills sUseCode from Safety, and Load
 * shows it beside the stored registration code. testRegCodeOk first tries a hardware dongle, then
 * falls back to validating Frame.global_Set.reg_code with checkNumber, testRegist and SeeCode. On
 * success it sets reg_type and switches the dialog to its registered layout through set_界面注册成功.
 * test_code repeats the code checks without the dongle or any UI change, and testInstallDateOk
 * computes remaining trial days from an encrypted install date and the db_Piao_In dates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using  Parameters ;
using Frame;

namespace MainSpace
{
	public class Frm_UseReg : DevComponents.DotNetBar.Office2007Form
	{
        /// <summary>
        /// Filled once by the constructor and read by every code check, so it is set before any
        /// check can run. SeeCode expects hyphen-separated groups with a numeric first group.
        /// </summary>
        public  string sUseCode = "";
		private  System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_UseCode;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_RegCode;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
		private DevComponents.DotNetBar.ButtonX btn_Cancel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel_RegYes;
		private System.Windows.Forms.Panel panel_RegNo;
		public System.Windows.Forms.Label lb_Version;
		private System.Windows.Forms.Panel panel_用户名注册码;
		private System.Windows.Forms.Label lb_加密锁ok;
		public  System.Windows.Forms.LinkLabel lb_Link;
		private System.Windows.Forms.Label lb_注册说明;

		public Frm_UseReg()
		{
			InitializeComponent();
            sUseCode = (string)Safety.sUseCode("");
		}

		private void Frm_UseReg_Load(object sender, System.EventArgs e)
		{
			// The appended _ErrCode only affects the displayed text; sUseCode itself stays
			// unchanged for the checks.
			txt_UseCode.Text = sUseCode.Trim() + Frame.fenverel_Code._ErrCode;
            txt_RegCode.Text = Frame.global_Set.reg_code.Trim();
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// The entered code is stored and persisted without validation; it is checked only when
			// testRegCodeOk or test_code runs later.
			Frame.global_Set.reg_code = txt_RegCode.Text.Trim();
			Frame.global_Set.SaveAll_LocalSetting();
            System.Windows.Forms.MessageBox.Show((string)"亲,您序列号不对!有问题寻找示例网客服.");
			this.Close();
		}
		/// <summary>
		/// Returns "" when Ps_code.ini is missing or reading throws. Spaces are stripped, and an
		/// empty file yields "0020".
		/// </summary>
		public string get_下载来源()
		{
			string _ss = (string)(Frame.global_Set.AppStartPath + @"Ps_code.ini");
			if(!System.IO.File.Exists(_ss))
			{
				return "";
			}
			string _reads = "";
			try
			{
				Frame.MyFile_Read _MyFile_Read = new Frame.MyFile_Read(_ss);
				_reads  = _MyFile_Read.ReadAll().Trim();
				_reads = _reads.Replace(" ", "");
				_MyFile_Read.Close();
				if(_reads.Length<=0)
				{
					_reads = @"0020";
				}
			}
			catch
			{
				return "";
			}
			return _reads;
		}

		/// <summary>
		/// Branch order matters. A bad dongle DLL logs and fails, and a present dongle succeeds as
		/// "Online" without consulting the code. Otherwise the user code and registration code must
		/// pass all three code checks to succeed as "Code". Any exception gives false.
		/// </summary>
		public bool testRegCodeOk()
		{
			bool _res = true;
			try
			{
				 if(!Frame.DogFunction.isDllFileOk)
				 {
					 Frame.SaveLog.Write_App("$Dog硬件信息:注册码错误!" , true);_res = false;
				 }
				 else if(Frame.DogFunction.SeeDog())
				 {
					 Frame.global_Set.reg_type = "Online";
					 if((string)(Frame.DogFunction.is_HardNumber_Right()) == "USER")
					 {
						 Frame.DogFunction.write_HardNumber();
					 }
                     this.set_界面注册成功();
				 }
				 else if(!Safety.checkNumber(sUseCode))
				 {
					 _res = false;
				 }
				 else if(!this.testRegist((string)Frame.global_Set.reg_code))
				 {
					 _res = false;
				 }
				 else if(!this.SeeCode((string)Frame.global_Set.reg_code))
				 {
					 _res = false;
				 }
				 else
				 {
					 Frame.global_Set.reg_type = "Code";
					 this.set_界面注册成功();
				 }
			}
			catch
			{
				_res = false;
			}
			return _res;
		}

		public void set_界面注册成功()
		{
            lb_Version.Text = @"制作时间:2011-7-20";
            txt_RegCode.ReadOnly = true;
            txt_RegCode.BackColor = System.Drawing.Color.FromArgb(224,224,224);
            panel_RegNo.Visible = false;
            btn_Ok.Enabled = false;
            lb_Link.Visible = false;
            lb_注册说明.Visible = false;
            // Only "Online", "Code" and "USER" change these two controls; any other reg_type
            // leaves them as the designer set them.
            if (Frame.global_Set.reg_type == "Online")
            {
                lb_加密锁ok.Visible = true;
                panel_用户名注册码.Visible = false;
            }
            if (Frame.global_Set.reg_type == "Code")
            {
                lb_加密锁ok.Visible = false;
                panel_用户名注册码.Visible = true;
            }
            if (Frame.global_Set.reg_type == "USER")
            {
                lb_加密锁ok.Visible = true;
                panel_用户名注册码.Visible = false;
                lb_加密锁ok.Text = @"注册成功";
            }
		}

        /// <summary>
        /// 返回true是注册了的
        /// </summary>
        public bool test_code()
        {
            if (!Safety.checkNumber(sUseCode))
                return false;
            else if(!testRegist((string)Frame.global_Set.reg_code))
                return false;
            if(!SeeCode((string)Frame.global_Set.reg_code))
                return false;
            else
                return true;
        }

        /// <summary>
        /// ture为等于注册码
        /// </summary>
		public bool testRegist(string regCode)
		{
            // Example: "12-34-56-X" joins the first three groups into "123456", truncated to 30
            // characters if longer, and passes only if ChkHexCode of it equals "X". With fewer
            // than four groups the indexing throws and the catch returns false; groups past the
            // fourth are ignored.
            regCode = (string)((string)regCode).Trim();
			try
			{
				String[] countString = regCode.Split('-');
				String code = countString[0] + countString[1] + countString[2];
				if(code.Length > 30)
				{
					code = code.Substring(0, 30);
				}
				String lastCode = Frame.CommFun.ChkHexCode(code);
				return lastCode == countString[3];
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns remaining days, with 0 meaning expired. More than 200 db_Piao_In rows or 600
		/// db_Piao_Out rows also gives 0.
		/// </summary>
		public int testInstallDateOk()//判断开户日期是否超过使用时间
		{
			Parameters.db_Piao_In _db_piao_in = new Parameters.db_Piao_In();
			Parameters.db_Piao_Out _db_piao_out = new Parameters.db_Piao_Out();
			int _inLines = _db_piao_in.GetCountLines();
			int _outLines = _db_piao_out.GetCountLines();
			if(_inLines > 200)
				return 0;
			if(_outLines > 600)
				return 0;
            string _iniDateString = (string)Frame.IniSetting.LoadGlobalSet((string)"base", (string)"Install_Date_百助炒股", "" );
			Frame.SymmetryCrypt _crypt = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.RC2);
			// First run: the encrypted current date is saved and the full 30 days returned.
			if(_iniDateString == "")
			{
                _iniDateString = (string)_crypt.EncryptString((string)System.DateTime.Today.ToString((string)"yyyyMMdd"));
				Frame.IniSetting.SaveGlobalSet((string)"base", (string)"Install_Date_百助炒股", _iniDateString);
				return 30;
			}
			_iniDateString = (string)_crypt.DecryptString((string)_iniDateString);
			if(_iniDateString == "")
				return 0;
			int InTime;
			try
			{
				System.DateTime dtinstallDate = System.DateTime.Parse(_iniDateString);

				DateTime oldestDate = _db_piao_in.GetMinDate();
				if(oldestDate == System.DateTime.MinValue)
				{
					return 30;
				}
				// Any inbound record dated more than 90 days before the install date ends the
				// trial.
				if((dtinstallDate.AddDays(-90)) > oldestDate)
				{
					return 0;
				}

				DateTime latestDate = _db_piao_in.GetMaxDate();
				if(latestDate == System.DateTime.MinValue)
				{
					return 0;
				}
				TimeSpan dayspan = latestDate - dtinstallDate;
				// Example: a latest record 12 days after install gives 18, and 40 days gives -10,
				// which is returned as is. A parse failure above lands in the catch and gives 0.
				InTime = 30 - dayspan.Days;
			}
			catch
			{
				InTime = 0;
			}
			return InTime;
		}

		public bool SeeCode(string regCode)
		{
			try
			{
				String[] userCodes = sUseCode.Split('-');
				string[] regCodes = regCode.Split('-');
				// The first user-code group, XORed with 964632 plus xor_add, seeds Random. The
				// first Next(10000, 99999) value as a decimal string must equal the registration
				// code's first group. A non-numeric group throws and yields false.
				int num = Convert.ToInt32(userCodes[0]) ^ 964632;
				num = num + Frame.safeSetting.xor_add;
				Random rnd = new Random(num);
				bool iss = regCodes[0] == (rnd.Next(10000, 99999)).ToString();
				return iss;
			}
			catch
			{
				return false;
			}
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// When the MainForm call returns true, no browser is started. Otherwise a failing
			// Process.Start is retried by launching IEXPLORE with the same address.
			if(MainForm.do_跳转到baizhu营销联系方式()) return ;
			try
			{
				System.Diagnostics.Process.Start((string)@"http://www.vendor.example/mall/index.asp?id=8");

			}
			catch
			{
				System.Diagnostics.Process.Start((string)"IEXPLORE", (string)@"http://www.vendor.example/mall/index.asp?id=8");
			}
		}

		private void Frm_UseReg_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// Shows the code panel and OK button, which the designer hides, so a registration code can
		/// be entered.
		/// </summary>
		private void panel_RegNo_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			panel_用户名注册码.Visible = true;
			btn_Ok.Visible = true;

		}

		private void label3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a right-button double-click shows the stored user number and the value from
			// get_下载来源.
			if (e.Button == MouseButtons.Right)
			{
				string success = (string)Frame.global_Set.Used_用户号;
				string _下载来源 = this.get_下载来源();
                System.Windows.Forms.MessageBox.Show((string)(@"示例号:" + success + @";下载号:" + _下载来源));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. panel_用户名注册码, btn_Ok and lb_加密锁ok start hidden until set_界面注册成功 or a
		/// double-click on panel_RegNo changes them.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_UseReg));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_UseCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RegCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.lb_Version = new System.Windows.Forms.Label();
            this.lb_Link = new System.Windows.Forms.LinkLabel();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_RegYes = new System.Windows.Forms.Panel();
            this.panel_RegNo = new System.Windows.Forms.Panel();
            this.panel_用户名注册码 = new System.Windows.Forms.Panel();
            this.lb_加密锁ok = new System.Windows.Forms.Label();
            this.lb_注册说明 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel_用户名注册码.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = @"个人注册:";
            // 
            // txt_UseCode
            // 
            this.txt_UseCode.BackColor = System.Drawing.Color.FromArgb(224,224,224);
            this.txt_UseCode.Border.Class = "TextBoxBorder";
            this.txt_UseCode.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UseCode.Location = new System.Drawing.Point(73, 3);
            this.txt_UseCode.Name = "txt_UseCode";
            this.txt_UseCode.ReadOnly = true;
            this.txt_UseCode.Size = new System.Drawing.Size(259, 24);
            this.txt_UseCode.TabIndex = 2;
            this.txt_UseCode.Text = @"";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = @"法人注册:";
            // 
            // txt_RegCode
            // 
            this.txt_RegCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_RegCode.Border.Class = "TextBoxBorder";
            this.txt_RegCode.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RegCode.Location = new System.Drawing.Point(73, 37);
            this.txt_RegCode.Name = "txt_RegCode";
            this.txt_RegCode.Size = new System.Drawing.Size(259, 24);
            this.txt_RegCode.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(249, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = @"注册产品";
            this.label3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 42);
            this.panel1.TabIndex = 2;
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.Location = new System.Drawing.Point(374, 189);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(103, 30);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = @"方案注册";
            this.btn_Ok.Visible = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.ForeColor = System.Drawing.Color.FromArgb(0,0,192);
            this.lb_Version.Location = new System.Drawing.Point(45, 182);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(49, 14);
            this.lb_Version.TabIndex = 5;
            this.lb_Version.Text = @"版本试用独立组织机构用户申请及最终解释权归示例信息技术所有";
            // 
            // lb_Link
            // 
            this.lb_Link.AutoSize = true;
            this.lb_Link.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Link.Location = new System.Drawing.Point(18, 204);
            this.lb_Link.Name = "lb_Link";
            this.lb_Link.Size = new System.Drawing.Size(98, 15);
            this.lb_Link.TabIndex = 6;
            this.lb_Link.TabStop = true;
            this.lb_Link.Text = @"已经注册独立版本兼容版本的客户详情联系";
            this.lb_Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(483, 189);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(103, 30);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = @"关闭";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(72, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(425, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "在线注册:";
            // 
            // panel_RegYes
            // 
            this.panel_RegYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_RegYes.BackgroundImage")));
            this.panel_RegYes.Location = new System.Drawing.Point(3, 48);
            this.panel_RegYes.Name = "panel_RegYes";
            this.panel_RegYes.Size = new System.Drawing.Size(128, 128);
            this.panel_RegYes.TabIndex = 9;
            // 
            // panel_RegNo
            // 
            this.panel_RegNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_RegNo.BackgroundImage")));
            this.panel_RegNo.Location = new System.Drawing.Point(3, 48);
            this.panel_RegNo.Name = "panel_RegNo";
            this.panel_RegNo.Size = new System.Drawing.Size(128, 128);
            this.panel_RegNo.TabIndex = 10;
            this.panel_RegNo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_RegNo_MouseDoubleClick);
            // 
            // panel_用户名注册码
            // 
            this.panel_用户名注册码.Controls.Add(this.txt_RegCode);
            this.panel_用户名注册码.Controls.Add(this.label2);
            this.panel_用户名注册码.Controls.Add(this.txt_UseCode);
            this.panel_用户名注册码.Controls.Add(this.label1);
            this.panel_用户名注册码.Location = new System.Drawing.Point(147, 92);
            this.panel_用户名注册码.Name = "panel_用户名注册码";
            this.panel_用户名注册码.Size = new System.Drawing.Size(400, 64);
            this.panel_用户名注册码.TabIndex = 11;
            this.panel_用户名注册码.Visible = false;
            // 
            // lb_加密锁ok
            // 
            this.lb_加密锁ok.AutoSize = true;
            this.lb_加密锁ok.ForeColor = System.Drawing.Color.Blue;
            this.lb_加密锁ok.Location = new System.Drawing.Point(144, 74);
            this.lb_加密锁ok.Name = "lb_加密锁ok";
            this.lb_加密锁ok.Size = new System.Drawing.Size(301, 14);
            this.lb_加密锁ok.TabIndex = 12;
            this.lb_加密锁ok.Text = @"待注册";
            this.lb_加密锁ok.Visible = false;
            // 
            // lb_注册说明
            // 
            this.lb_注册说明.AutoSize = true;
            this.lb_注册说明.ForeColor = System.Drawing.Color.DimGray;
            this.lb_注册说明.Location = new System.Drawing.Point(144, 102);
            this.lb_注册说明.Name = "lb_注册说明";
            this.lb_注册说明.Size = new System.Drawing.Size(322, 14);
            this.lb_注册说明.TabIndex = 13;
            this.lb_注册说明.Text = @"有注册码的客户双击进行法人注册，普通客户点击进行个人注册";
            // 
            // Frm_UseReg
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(597, 256);
            this.Controls.Add(this.panel_用户名注册码);
            this.Controls.Add(this.lb_注册说明);
            this.Controls.Add(this.lb_加密锁ok);
            this.Controls.Add(this.panel_RegNo);
            this.Controls.Add(this.panel_RegYes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lb_Link);
            this.Controls.Add(this.lb_Version);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_UseReg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = @"注册产品";
            this.Load += new System.EventHandler(this.Frm_UseReg_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Frm_UseReg_MouseDoubleClick);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_用户名注册码.ResumeLayout(false);
            this.panel_用户名注册码.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
