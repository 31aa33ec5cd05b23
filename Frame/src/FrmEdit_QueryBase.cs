/*
 * A base Windows Forms screen for browsing and editing records: a read-only grid, an edit panel on
 * the left, a button bar with add, edit, delete, save and cancel, and a field search. Subclasses
 * supply the data through the virtual hooks; the base calls Biz_QueryAll and then reads
 * itemCount_base, so an override has to update that count. On load the form enters browse mode,
 * loads at row 0 and fills the search field list. Add and Edit switch to edit mode, Save and
 * Cancel switch back, and iNowPoint_base is the current row shared by the grid, the search and
 * every reload.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using System.Reflection;

namespace Frame
{
	public class FrmEdit_QueryBase : Frame.FrmBaseFrame, ICommand
	{
		protected System.Windows.Forms.Label lb_State;
		protected DevComponents.DotNetBar.ButtonX btn_Cancel;
		protected DevComponents.DotNetBar.ButtonX btn_Delete;
		protected DevComponents.DotNetBar.ButtonX btn_Edit;
		protected DevComponents.DotNetBar.ButtonX btn_Save;
		protected DevComponents.DotNetBar.ButtonX btn_AddNew;
		protected System.Windows.Forms.Panel panel_Button;
		protected System.Windows.Forms.DataGrid dg_Main;

		protected System.Windows.Forms.Panel panel_Edit;

		/// <summary>
		/// Holds "Load", "AddNew" or "Edit"; it is passed to SaveAll, and after a successful save
		/// "Edit" reloads at the current row while any other value reloads at the last row.
		/// </summary>
		private string strNowOperate="Load";		//设定当前操作状态,供childform继承设定
		private System.Windows.Forms.Panel panel_Sum;
		private System.Windows.Forms.Label lb_Sum;
		protected DevComponents.DotNetBar.Controls.TextBoxX txt_Sum;
		private System.Windows.Forms.Panel panel_Back;
		protected System.Windows.Forms.Panel panel_Grid;

		/// <summary>
		/// Index of the current row, set by grid navigation, search hits and Load_AllData; search
		/// starts from the row after it.
		/// </summary>
		protected int iNowPoint_base = 0;
		/// <summary>
		/// Row count read after Biz_QueryAll; below 1, edit, delete, search and row positioning do
		/// nothing.
		/// </summary>
		protected int itemCount_base = 0;
		protected string str_Tag;
		protected System.Windows.Forms.Label label1;
		protected DevComponents.DotNetBar.Controls.ComboBoxEx cb_Find;
		protected DevComponents.DotNetBar.Controls.TextBoxX txt_Find;
		protected System.Windows.Forms.Label label2;
		protected DevComponents.DotNetBar.ButtonX btn_Seek;
		private System.Windows.Forms.ToolTip toolTip1;

		protected System.Windows.Forms.Panel panel_Function;


		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
		public FrmEdit_QueryBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel_Button = new System.Windows.Forms.Panel();
			this.btn_Seek = new DevComponents.DotNetBar.ButtonX();
			this.txt_Find = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cb_Find = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
			this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
			this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
			this.btn_Save = new DevComponents.DotNetBar.ButtonX();
			this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
			this.label2 = new System.Windows.Forms.Label();
			this.lb_State = new System.Windows.Forms.Label();
			this.dg_Main = new System.Windows.Forms.DataGrid();
			this.panel_Edit = new System.Windows.Forms.Panel();
			this.panel_Function = new System.Windows.Forms.Panel();
			this.panel_Grid = new System.Windows.Forms.Panel();
			this.panel_Sum = new System.Windows.Forms.Panel();
			this.txt_Sum = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lb_Sum = new System.Windows.Forms.Label();
			this.panel_Back = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel_Main.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Button.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
			this.panel_Edit.SuspendLayout();
			this.panel_Function.SuspendLayout();
			this.panel_Grid.SuspendLayout();
			this.panel_Sum.SuspendLayout();
			this.panel_Back.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(9, 9);
			this.btn_Close.Size = new System.Drawing.Size(94, 29);
			this.btn_Close.TabIndex = 9;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(776, 40);
			this.lb_Caption.TabIndex = 10;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.panel_Grid);
			this.panel_Main.Controls.Add(this.panel_Sum);
			this.panel_Main.Location = new System.Drawing.Point(153, 0);
			this.panel_Main.Size = new System.Drawing.Size(623, 352);
			this.panel_Main.TabIndex = 10;
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(658, 0);
			this.panel_Close.Size = new System.Drawing.Size(118, 40);
			this.panel_Close.TabIndex = 10;
			// 
			// panel_Button
			// 
			this.panel_Button.BackColor = System.Drawing.Color.Transparent;
			this.panel_Button.Controls.Add(this.btn_Seek);
			this.panel_Button.Controls.Add(this.txt_Find);
			this.panel_Button.Controls.Add(this.cb_Find);
			this.panel_Button.Controls.Add(this.label1);
			this.panel_Button.Controls.Add(this.btn_Cancel);
			this.panel_Button.Controls.Add(this.btn_Delete);
			this.panel_Button.Controls.Add(this.btn_Edit);
			this.panel_Button.Controls.Add(this.btn_Save);
			this.panel_Button.Controls.Add(this.btn_AddNew);
			this.panel_Button.Controls.Add(this.label2);
			this.panel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Button.Location = new System.Drawing.Point(0, 392);
			this.panel_Button.Name = "panel_Button";
			this.panel_Button.Size = new System.Drawing.Size(776, 45);
			this.panel_Button.TabIndex = 2;
			// 
			// btn_Seek
			// 
			this.btn_Seek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Seek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Seek.Location = new System.Drawing.Point(739, 9);
			this.btn_Seek.Name = "btn_Seek";
			this.btn_Seek.Size = new System.Drawing.Size(37, 25);
			this.btn_Seek.TabIndex = 7;
			this.btn_Seek.Text = "查找";
			this.toolTip1.SetToolTip(this.btn_Seek, "查找下一条");
			this.btn_Seek.Click += new System.EventHandler(this.btn_Seek_Click);
			// 
			// txt_Find
			// 
			this.txt_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Find.Border.Class = "TextBoxBorder";
			this.txt_Find.Location = new System.Drawing.Point(627, 9);
			this.txt_Find.Name = "txt_Find";
			this.txt_Find.Size = new System.Drawing.Size(112, 23);
			this.txt_Find.TabIndex = 6;
			this.toolTip1.SetToolTip(this.txt_Find, "输入查找内容");
			this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
			// 
			// cb_Find
			// 
			this.cb_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_Find.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_Find.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Find.Location = new System.Drawing.Point(440, 9);
			this.cb_Find.Name = "cb_Find";
			this.cb_Find.Size = new System.Drawing.Size(150, 24);
			this.cb_Find.TabIndex = 5;
			this.toolTip1.SetToolTip(this.cb_Find, "选择查找字段");
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(394, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 14);
			this.label1.TabIndex = 7;
			this.label1.Text = "公告";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(401, 9);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
			this.btn_Cancel.TabIndex = 4;
			this.btn_Cancel.Text = "取消";
			this.btn_Cancel.Visible = false;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Delete.Location = new System.Drawing.Point(215, 9);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(93, 28);
			this.btn_Delete.TabIndex = 2;
			this.btn_Delete.Text = "删除";
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Edit
			// 
			this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Edit.Location = new System.Drawing.Point(112, 9);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(93, 28);
			this.btn_Edit.TabIndex = 1;
			this.btn_Edit.Text = "编辑";
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// btn_Save
			// 
			this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Save.Location = new System.Drawing.Point(317, 9);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(75, 28);
			this.btn_Save.TabIndex = 3;
			this.btn_Save.Text = "保存";
			this.btn_Save.Visible = false;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// btn_AddNew
			// 
			this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_AddNew.Location = new System.Drawing.Point(9, 9);
			this.btn_AddNew.Name = "btn_AddNew";
			this.btn_AddNew.Size = new System.Drawing.Size(94, 28);
			this.btn_AddNew.TabIndex = 0;
			this.btn_AddNew.Text = "新增";
			this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(592, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 10;
			this.label2.Text = "Control";
			// 
			// lb_State
			// 
			this.lb_State.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lb_State.AutoSize = true;
			this.lb_State.ForeColor = System.Drawing.Color.Blue;
			this.lb_State.Location = new System.Drawing.Point(7, 144);
			this.lb_State.Name = "lb_State";
			this.lb_State.Size = new System.Drawing.Size(56, 14);
			this.lb_State.TabIndex = 6;
			this.lb_State.Text = "x8";
			// 
			// dg_Main
			// 
			this.dg_Main.CaptionVisible = false;
			this.dg_Main.DataMember = "";
			this.dg_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_Main.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_Main.Location = new System.Drawing.Point(0, 0);
			this.dg_Main.Name = "dg_Main";
			this.dg_Main.ReadOnly = true;
			this.dg_Main.Size = new System.Drawing.Size(623, 315);
			this.dg_Main.TabIndex = 0;
			this.dg_Main.DoubleClick += new System.EventHandler(this.dg_Main_DoubleClick);
			this.dg_Main.CurrentCellChanged += new System.EventHandler(this.dg_Main_CurrentCellChanged);
			// 
			// panel_Edit
			// 
			this.panel_Edit.Controls.Add(this.panel_Function);
			this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_Edit.Location = new System.Drawing.Point(0, 0);
			this.panel_Edit.Name = "panel_Edit";
			this.panel_Edit.Size = new System.Drawing.Size(153, 352);
			this.panel_Edit.TabIndex = 0;
			// 
			// panel_Function
			// 
			this.panel_Function.Controls.Add(this.lb_State);
			this.panel_Function.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Function.Location = new System.Drawing.Point(0, 187);
			this.panel_Function.Name = "panel_Function";
			this.panel_Function.Size = new System.Drawing.Size(153, 165);
			this.panel_Function.TabIndex = 7;
			// 
			// panel_Grid
			// 
			this.panel_Grid.Controls.Add(this.dg_Main);
			this.panel_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Grid.Location = new System.Drawing.Point(0, 0);
			this.panel_Grid.Name = "panel_Grid";
			this.panel_Grid.Size = new System.Drawing.Size(623, 315);
			this.panel_Grid.TabIndex = 8;
			// 
			// panel_Sum
			// 
			this.panel_Sum.Controls.Add(this.txt_Sum);
			this.panel_Sum.Controls.Add(this.lb_Sum);
			this.panel_Sum.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Sum.Location = new System.Drawing.Point(0, 315);
			this.panel_Sum.Name = "panel_Sum";
			this.panel_Sum.Size = new System.Drawing.Size(623, 37);
			this.panel_Sum.TabIndex = 1;
			// 
			// txt_Sum
			// 
			this.txt_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Sum.BackColor = System.Drawing.SystemColors.Window;
			this.txt_Sum.Border.Class = "TextBoxBorder";
			this.txt_Sum.Location = new System.Drawing.Point(56, 6);
			this.txt_Sum.Name = "txt_Sum";
			this.txt_Sum.ReadOnly = true;
			this.txt_Sum.Size = new System.Drawing.Size(405, 23);
			this.txt_Sum.TabIndex = 8;
			this.txt_Sum.TabStop = false;
			// 
			// lb_Sum
			// 
			this.lb_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lb_Sum.AutoSize = true;
			this.lb_Sum.Location = new System.Drawing.Point(9, 11);
			this.lb_Sum.Name = "lb_Sum";
			this.lb_Sum.Size = new System.Drawing.Size(49, 14);
			this.lb_Sum.TabIndex = 0;
			this.lb_Sum.Text = "合计笔数";
			// 
			// panel_Back
			// 
			this.panel_Back.Controls.Add(this.panel_Main);
			this.panel_Back.Controls.Add(this.panel_Edit);
			this.panel_Back.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Back.Location = new System.Drawing.Point(0, 40);
			this.panel_Back.Name = "panel_Back";
			this.panel_Back.Size = new System.Drawing.Size(776, 352);
			this.panel_Back.TabIndex = 0;
			this.panel_Back.Controls.SetChildIndex(this.panel_Edit, 0);
			this.panel_Back.Controls.SetChildIndex(this.panel_Main, 0);
			// 
			// FrmEdit_QueryBase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(776, 437);
			this.Controls.Add(this.panel_Back);
			this.Controls.Add(this.panel_Button);
			this.KeyPreview = true;
			this.Name = "FrmEdit_QueryBase";
			this.Text = "FrmEdit_QueryBase";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEdit_QueryBase_KeyDown);
			this.Load += new System.EventHandler(this.FrmEdit_QueryBase_Load);
			this.Controls.SetChildIndex(this.panel_Button, 0);
			this.Controls.SetChildIndex(this.panel_Back, 0);
			this.panel_Main.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Button.ResumeLayout(false);
			this.panel_Button.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
			this.panel_Edit.ResumeLayout(false);
			this.panel_Function.ResumeLayout(false);
			this.panel_Function.PerformLayout();
			this.panel_Grid.ResumeLayout(false);
			this.panel_Sum.ResumeLayout(false);
			this.panel_Sum.PerformLayout();
			this.panel_Back.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FrmEdit_QueryBase_Load(object sender, System.EventArgs e)
		{
			this.SetButtonEdit(false);
			Load_AllData(0);
			Load_AllFieldTo(cb_Find);
		}

		protected void Load_AllData(int iPoint)
		{
			Biz_QueryAll();

			// An empty result skips grid selection and ShowTexts, so the edit panel is not
			// redrawn.
			if(itemCount_base<1)
			{
				txt_Sum.Text = "记录数:0条";
				this.SumInfo();
				return;
			}

			// Clamps the requested row, e.g. with 5 rows: -1 or 7 gives 4, -3 gives 0, and 2 stays
			// 2.
			if(iPoint==-1 || iPoint>=itemCount_base)
				iNowPoint_base=itemCount_base-1;
			else if(iPoint< -1)
				iNowPoint_base=0;
			else
				iNowPoint_base=iPoint;

			dg_Main.CurrentRowIndex=iNowPoint_base;
			dg_Main.Select(iNowPoint_base);
			ShowTexts(iNowPoint_base);

			txt_Sum.Text = "记录数:" + itemCount_base.ToString() + "条";
			this.SumInfo();
		}

		///设定按钮状态
		private void SetButtonEdit(bool isInEdit)
		{
			//设定按钮的状态
			btn_Save.Visible=isInEdit;
			btn_Cancel.Visible=isInEdit;
			btn_AddNew.Enabled=!isInEdit;
			btn_Edit.Enabled=!isInEdit;
			btn_Delete.Enabled=!isInEdit;
			// The grid is disabled while editing, so a row change cannot call ShowTexts over
			// unsaved input.
			panel_Main.Enabled=! isInEdit;
			cb_Find.Enabled=!isInEdit;	
			txt_Find.Enabled=!isInEdit;
			btn_Seek.Enabled=!isInEdit;
			panel_Function.Enabled=!isInEdit;

			// The loop below toggles Enabled only for controls whose exact type name is not in the
			// skip list; text boxes, labels, picture boxes and panels stay enabled, and subclasses
			// with other type names are toggled too.
			CommonX.SetContainerAllProperty(panel_Edit, "ReadOnly", !isInEdit);
			foreach (System.Windows.Forms.Control c in panel_Edit.Controls)
			{
				if (c.GetType().Name =="TextBox" ) continue;
				if (c.GetType().Name =="MyTextBox" ) continue;
				if (c.GetType().Name =="Label" ) continue;
				if (c.GetType().Name =="PictureBox" ) continue;
				if (c.GetType().Name =="Panel" ) continue;
				c.Enabled=isInEdit;
			}
			// The border and light blue background mark edit mode; leaving edit mode restores the
			// system control color.
			panel_Edit.BorderStyle=(isInEdit ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None);
			panel_Edit.Focus();

			if(isInEdit==false)		//颜色还原
				panel_Edit.BackColor=SystemColors.Control;
			else
				panel_Edit.BackColor=Color.FromArgb(166,202,240);

		}

		///设定新增状态
		private void btn_AddNew_Click(object sender, System.EventArgs e)
		{
			// Adding needs no existing record, unlike edit and delete.
			strNowOperate="AddNew";
			SetButtonEdit(true);
			lb_State.Text="新增:";
		}

		private void btn_Edit_Click(object sender, System.EventArgs e)
		{
			if(itemCount_base<1)
				return;
			strNowOperate="Edit";
			SetButtonEdit(true);
			lb_State.Text="修改:";
		}

		private void btn_Delete_Click(object sender, System.EventArgs e)
		{
			if(itemCount_base<1)
				return;

			// After a confirmed delete, the form reloads at the same index, which Load_AllData
			// clamps: deleting row 4 of 5 reloads at 4, then clamps to 3.
			string strInfo="本操作不可恢复,确认请按[OK],否则请按[Cancel]";
			System.Windows.Forms.DialogResult dr=MessageBox.Show(strInfo,"提示性信息",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question);
			if(dr==System.Windows.Forms.DialogResult.Cancel)
				return;
			if(this.Delete()==true)
			{
				Load_AllData(iNowPoint_base);	//重新load_Data
			}
			else
			{
				MessageBox.Show("删除失败。");
			}
		}

		private void btn_Save_Click(object sender, System.EventArgs e)
		{
			//保存
			if(this.SaveAll(this.strNowOperate)==true)
			{
				SetButtonEdit(false);
				lb_State.Text="存储成功.";
				if(strNowOperate==("Edit"))
				{
					Load_AllData(iNowPoint_base);
				}
				else
				{
					Load_AllData(-1);	//新增后定位到最后一条
				}
			}
			else
			{
				MessageBox.Show("存储失败!");
				panel_Edit.Focus();
			}

		}

		private void btn_Cancel_Click(object sender, System.EventArgs e)
		{
			// Redisplays the current row so that unsaved changes in the panel are discarded.
			ShowTexts(iNowPoint_base);
			
			//设定按钮状态
			SetButtonEdit(false);

			lb_State.Text="取消操作.";
		}

		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}







        #region---------------------------------------------------------------------------------- 虚函数区开始，必须重写

        /// <summary>
        /// Must load the data and set itemCount_base, because the base reads it right after this
        /// call.
        /// </summary>
        protected virtual void Biz_QueryAll()
		{
			//加载数据
		}
		
		//存储数据--------------------------------
		protected virtual bool SaveAll(String strOperate)
		{
			return(true);
		}
		//删除数据--------------------------------		
		protected virtual bool Delete()
		{
			return(true);
		}
		//显示东西--------------------------------
		protected virtual void ShowTexts(int iPoint)
		{
		}

		//加载组合箱,文本框所有可能值
		protected virtual void Load_AllFieldTo(ComboBox cb_Find)
		{
		}

		//把当前iPoint状态下的对象放到对象实例中去
		protected virtual object GetItem( int iPoint)
		{
			return null;
		}
		//SumInfo
		protected virtual void SumInfo()
		{
		}
		#endregion---------------------------------------------------------------------------------- 虚函数区结束，必须重写




		#region 增强性能及导航型
		//单击以改变数据行
		private void dg_Main_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Keeps iNowPoint_base in step with the grid and highlights the whole row.
			this.iNowPoint_base=dg_Main.CurrentRowIndex;
			dg_Main.Select(dg_Main.CurrentRowIndex);
			ShowTexts( dg_Main.CurrentRowIndex);
		}

		//双击以编辑数据
		private void dg_Main_DoubleClick(object sender, EventArgs e)
		{
			//将行显示出来
			this.iNowPoint_base=dg_Main.CurrentRowIndex;
			ShowTexts( dg_Main.CurrentRowIndex);
			//按下编辑按钮
			this.btn_Edit.PerformClick();
			
		}
		#endregion

		//战术键
		private void FrmEdit_QueryBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys first; it acts only when the focused control
			// is a direct child of panel_Edit.
			string ClassName="";
			Control c;
			c=this.ActiveControl;
			if(!panel_Edit.Controls.Contains(c))
				return;

			if(e.KeyCode==Keys.Up)
			{
				// Arguments: backward, tab stops only, no nested controls, no wrap. At the first
				// control focus stays put.
				panel_Edit.SelectNextControl(c,false,true,false,false);
				ClassName=this.ActiveControl.GetType().Name;
				if(ClassName=="TextBox")
					((TextBox)(this.ActiveControl)).SelectAll();
				if(ClassName=="MyTextBox")
					((MyTextBox)(this.ActiveControl)).SelectAll();
			}
			if(e.KeyCode==Keys.Down || e.KeyCode==Keys.Return)
			{
				panel_Edit.SelectNextControl(c,true,true,false,false);
				ClassName=this.ActiveControl.GetType().Name;
				if(ClassName=="TextBox")
					((TextBox)(this.ActiveControl)).SelectAll();
				if(ClassName=="MyTextBox")
					((MyTextBox)(this.ActiveControl)).SelectAll();
			}
		}

		/// <summary>
		/// Scans rows from iPoint for a case-sensitive substring match. Past the end it asks
		/// whether to restart at 0, and Cancel stops. Each row checked counts toward a cap of
		/// 10000: with 3 rows and no match, it keeps prompting and wrapping until the cap.
		/// </summary>
		private void SeekIt(int iPoint)
		{
			if(txt_Find.Text.Trim().Length<1)
				return;
			if(itemCount_base<1)
				return;
            
			int iCount=0;

			while(iCount<10000) 
			{
				if(iPoint>=itemCount_base)	//当超出边界后，回到集合起始位置
				{
					string strResult="没有找到满足条件的数据，要从头开始找吗？";
					System.Windows.Forms.DialogResult dr=MessageBox.Show(strResult,"提示性信息",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question);
					if(dr==System.Windows.Forms.DialogResult.Cancel)
						return ;
					else
						iPoint=0;
				}
				// The field name is "m_" plus the chosen combo text, e.g. "Name" gives "m_Name".
				string s=GetItString(GetItem(iPoint),"m_"+cb_Find.Text);
				if(s!=null && s.IndexOf(txt_Find.Text)>=0)
				{
					dg_Main.CurrentRowIndex=iPoint;
					dg_Main.Select(iPoint);
					this.iNowPoint_base=iPoint;
					ShowTexts(iPoint);
					return;
				}
				iPoint++;
				iCount++;
			}
			MessageBox.Show("没有找到满足条件的数据。");
		}

		//按照变量名查找变量的值
		private string GetItString(object  ClassInstance,string ControlName)
		{
			Type ClassType ;
			FieldInfo FInfo;

			ClassType = ClassInstance.GetType() ;
			// Finds a public or non-public instance field; private fields declared in a base class
			// are not returned by this lookup.
			FInfo = ClassType.GetField(ControlName , BindingFlags.Instance | BindingFlags.NonPublic| BindingFlags.Public); 
			if(FInfo==null)
				return null;

			try
			{

				// A null field value throws here and ends as null, the same as a missing field.
				return FInfo.GetValue(ClassInstance).ToString();
			}
			catch{}

			return null;
		}
		//control+enter 从头查找, enter 继续查找
		private void txt_Find_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int iPoint=0;
			if(e.KeyCode==Keys.Return)
			{
				// Enter continues from the row after the current one; Ctrl+Enter restarts at row
				// 0.
				iPoint=iNowPoint_base+1;
				if(e.Control)		//从头查找
				{
					iPoint=0;
				}
				SeekIt(iPoint);
			}
		}

		private void btn_Seek_Click(object sender, System.EventArgs e)
		{
			// The button always continues from the row after the current one.
			int iPoint=iNowPoint_base+1;
			SeekIt(iPoint);
		}
    }
}
