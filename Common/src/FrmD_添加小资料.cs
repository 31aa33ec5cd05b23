/*
 * A dialog that adds or edits one small-item record in the category held by _strObjectName. Before
 * showing it, the caller sets _strOperatorType to "新增" (add) or "修改" (modify), and for modify also
 * sets _odoc_small_items; Load copies that record into the text boxes. OK runs Save, which rejects
 * blank names and names already used in the category, builds a new record from the boxes and calls
 * Add or Modify. After a successful save, ComRefresh_小资料仓库 is called with the category and the
 * dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Data.OleDb;


namespace Common
{
	public class FrmD_添加小资料 : Frame.FrmBaseDialog
	{
		/// <summary>
		/// Holds the record to edit on entry; Save replaces it with a new object, so afterwards it
		/// holds the values just saved.
		/// </summary>
		public o_doc_small_items _odoc_small_items;
	    public string _strOperatorType;
        public string _strObjectName = "cmbx_doc_资料类别";
		public string _strType="";
		private System.ComponentModel.IContainer components;
		private Frame.TextNumBox txt_名称;
		private System.Windows.Forms.Label lb_品名;
		private Frame.TextNumBox txt_MainID;
		private System.Windows.Forms.Label lb_Msg;
		private Frame.TextNumBox txt_序号;
		private System.Windows.Forms.Label lb_序号;
		public FrmD_添加小资料()
		{
			InitializeComponent();
		}

		private void FrmD_添加小资料_Load(object sender, System.EventArgs e)
		{
		    
			ShowTexts();
			txt_名称.Focus();
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			if(Save())
			{
                // Runs only when Save succeeds; btn_Ok's DialogResult is None, so a failed save
                // keeps the dialog open.
                ComRefresh_小资料仓库.Refresh_小资料仓库员工(this._strObjectName);
				this.DialogResult=DialogResult.OK;
			}
		}
		private static string SqlText(string strValue)
		{
			// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
			// becomes O''Neil; null becomes "".
			return strValue == null ? "" : strValue.Replace("'", "''");
		}
		private bool Save()
		{
			bool IsSuccess;
			os_doc_small_items osdoc_small_items;
			string strCond = "1=1";
			string strField;
			int iMainID;
            //验证
			if(txt_名称.Text.Trim()=="")
			{
				MessageBox.Show("请填写 名称 ！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				txt_名称.Focus();
				return false;
			}
			if (_strOperatorType == "修改")
			{
				// An empty or unparsable hidden MainID falls back to int.MinValue, so the
				// condition still forms valid SQL.
				if (!int.TryParse(txt_MainID.Text == "" ? int.MinValue.ToString() : txt_MainID.Text, out iMainID))
				{
					iMainID = int.MinValue;
				}
				// Excludes the record being edited, so keeping its own name is not reported as a
				// duplicate.
				strCond = strCond + " and MainID<>" + iMainID.ToString() + " and 类别='" + SqlText(_strObjectName) + "' and 名称='" + SqlText(txt_名称.Text.Trim()) + "'";
			}
			if (_strOperatorType == "新增")
			{
				strCond = strCond + " and 类别='" + SqlText(_strObjectName) + "' and 名称='" + SqlText(txt_名称.Text.Trim()) + "'";
			}
			// For any other operator type the condition stays "1=1", so any existing row blocks
			// the save.
			osdoc_small_items = biz_doc_small_items.Query_osByCond(strCond);
			if (osdoc_small_items != null && osdoc_small_items.objs != null && osdoc_small_items.objs.Length > 0)
			{
				MessageBox.Show("该名称已存在！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				txt_名称.Focus();
				return false;
			}

            //变量赋值
			strField = "";
			_odoc_small_items=new o_doc_small_items();
			// strField tracks the field being assigned, so the catch can name it in the message.
			try
			{
				if (_strOperatorType == "修改")
				{
					strField = "MainID";
					// int.Parse throws on non-numeric text; the catch below handles it.
					_odoc_small_items.MainID=int.Parse(txt_MainID.Text==""?int.MinValue.ToString():txt_MainID.Text);
				}
				strField = "名称";
				_odoc_small_items.名称=txt_名称.Text;
				strField = "类别";
                _odoc_small_items.类别 = _strObjectName;
				strField = "序号";
				_odoc_small_items.序号=Frame.DataType.strToInt(txt_序号.Text);
			}
			catch
			{
                MessageBox.Show(strField+"填写不正确！");
				return false;
			}

			//保存
			IsSuccess=false;
            if (_strOperatorType == "新增")
            {
                IsSuccess = biz_doc_small_items.Add(_odoc_small_items);
			}
			if (_strOperatorType == "修改")
			{
                IsSuccess = biz_doc_small_items.Modify(_odoc_small_items);
            }
			if (IsSuccess)
			{
				return IsSuccess;
			}
			MessageBox.Show(_strOperatorType+"失败！");
			return false;

		}
		private void ShowTexts()
		{
			this.lb_Msg.Text = "";
			// _strOperatorType must be set before Load, since Trim on null throws; disabling
			// panel_Main blocks input.
			if(_strOperatorType.Trim()=="")
			{
				this.lb_Msg.Text = "未指定操作类型！";
				panel_Main.Enabled = false;
				return;
			}
			this.lb_Caption.Text = _strOperatorType+_strType;
            if (_strOperatorType == "修改" && _odoc_small_items==null)
			{
				this.lb_Msg.Text = "没有要修改的小资料！";
				panel_Main.Enabled = false;
				return;
			}
			if(_odoc_small_items!=null)
			{
				this.txt_名称.Text=_odoc_small_items.名称.ToString();

				// The ID goes into the hidden txt_MainID so Save can read it back for the modify
				// condition.
				this.txt_MainID.Text=_odoc_small_items.MainID.ToString();
				this.txt_序号.Text=_odoc_small_items.序号.ToString();
			}
			
		}
        /// <summary>
        /// 清除正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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

		#region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
		private void InitializeComponent()
		{
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.txt_MainID = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_序号 = new Frame.TextNumBox();
            this.lb_序号 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_序号);
            this.panel_Main.Controls.Add(this.lb_序号);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Controls.Add(this.txt_MainID);
            this.panel_Main.Size = new System.Drawing.Size(394, 117);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_MainID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_品名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "新增小资料";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 73);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(59, 15);
            this.txt_名称.MaxLength = 80;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(322, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(10, 17);
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Size = new System.Drawing.Size(41, 21);
            this.lb_品名.TabIndex = 45;
            this.lb_品名.Text = " 名称";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_MainID
            // 
            this.txt_MainID.allowDown = true;
            this.txt_MainID.allowEnter = true;
            this.txt_MainID.AllowNegative = true;
            this.txt_MainID.allowUp = true;
            this.txt_MainID.Border.Class = "TextBoxBorder";
            this.txt_MainID.DecimalPlaces = 0;
            this.txt_MainID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_MainID.Location = new System.Drawing.Point(80, 15);
            this.txt_MainID.Name = "txt_MainID";
            this.txt_MainID.Size = new System.Drawing.Size(222, 23);
            this.txt_MainID.TabIndex = 44;
            this.txt_MainID.Visible = false;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.Visible = false;
            // 
            // txt_序号
            // 
            this.txt_序号.allowDown = true;
            this.txt_序号.allowEnter = true;
            this.txt_序号.AllowNegative = true;
            this.txt_序号.allowUp = true;
            this.txt_序号.Border.Class = "TextBoxBorder";
            this.txt_序号.DecimalPlaces = 0;
            this.txt_序号.FocusHighlightEnabled = true;
            this.txt_序号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序号.Location = new System.Drawing.Point(59, 44);
            this.txt_序号.MaxLength = 10;
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new System.Drawing.Size(322, 23);
            this.txt_序号.TabIndex = 0;
            // 
            // lb_序号
            // 
            this.lb_序号.Location = new System.Drawing.Point(10, 46);
            this.lb_序号.Name = "lb_序号";
            this.lb_序号.Size = new System.Drawing.Size(41, 21);
            this.lb_序号.TabIndex = 45;
            this.lb_序号.Text = "序号";
            this.lb_序号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_添加小资料
            // 
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Name = "FrmD_添加小资料";
            this.Text = "FrmD_添加小资料";
            this.Load += new System.EventHandler(this.FrmD_添加小资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
