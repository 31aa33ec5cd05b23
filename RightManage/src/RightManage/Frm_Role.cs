/*
 * Edits role records in a window that pairs a grid with a form: the base form calls Biz_QueryAll
 * to load roles into os1, which ShowTexts, GetItem and Delete then index by row position, while
 * SaveAll builds a role from the text boxes and sends it to biz_Role to add or modify.
 */
using System;
using Frame;
using Parameters;

namespace RightManage
{
	/// <summary>
	/// Frm_Role 的摘要说明。
	/// </summary>
	public class Frm_Role : Frame.FrmEdit_QueryBase
	{
		/// <summary>
		/// Holds the latest query result shared by the overrides; it is null or invalid until a
		/// query succeeds, which ShowTexts and GetItem check before indexing.
		/// </summary>
		private Parameters.os_Role os1;
		/// <summary>
		/// Hidden in the layout (Visible is false), yet SaveAll still reads its text as the role
		/// ID.
		/// </summary>
		private Frame.MyTextBox txt_角色ID;
		private Frame.MyTextBox txt_名称;
		private Frame.MyTextBox txt_备注;
		private System.ComponentModel.IContainer components;

		public Frm_Role()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.txt_角色ID = new Frame.MyTextBox();
			this.txt_名称 = new Frame.MyTextBox();
			this.txt_备注 = new Frame.MyTextBox();
			this.panel_Button.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
			this.panel_Edit.SuspendLayout();
			this.panel_Grid.SuspendLayout();
			this.panel_Function.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.SuspendLayout();
			// 
			// dg_Main
			// 
			this.dg_Main.Size = new System.Drawing.Size(515, 315);
			// 
			// panel_Edit
			// 
			this.panel_Edit.BackColor = System.Drawing.Color.Transparent;
			this.panel_Edit.Controls.Add(this.txt_角色ID);
			this.panel_Edit.Controls.Add(this.txt_名称);
			this.panel_Edit.Controls.Add(this.txt_备注);
			this.panel_Edit.Size = new System.Drawing.Size(261, 352);
			this.panel_Edit.Controls.SetChildIndex(this.txt_备注, 0);
			this.panel_Edit.Controls.SetChildIndex(this.txt_名称, 0);
			this.panel_Edit.Controls.SetChildIndex(this.txt_角色ID, 0);
			this.panel_Edit.Controls.SetChildIndex(this.panel_Function, 0);
			// 
			// txt_Sum
			// 
			this.txt_Sum.Border.Class = "TextBoxBorder";
			this.txt_Sum.Size = new System.Drawing.Size(297, 23);
			this.txt_Sum.Text = "";
			// 
			// panel_Grid
			// 
			this.panel_Grid.Size = new System.Drawing.Size(515, 315);
			// 
			// cb_Find
			// 
			this.cb_Find.Size = new System.Drawing.Size(150, 24);
			// 
			// txt_Find
			// 
			this.txt_Find.Border.Class = "TextBoxBorder";
			// 
			// panel_Function
			// 
			this.panel_Function.Size = new System.Drawing.Size(261, 165);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Text = "角色";
			// 
			// panel_Main
			// 
			this.panel_Main.Location = new System.Drawing.Point(261, 0);
			this.panel_Main.Size = new System.Drawing.Size(515, 352);
			// 
			// txt_角色ID
			// 
			this.txt_角色ID.BackColor = System.Drawing.Color.Transparent;
			this.txt_角色ID.Caption = "角色ID";
			this.txt_角色ID.Location = new System.Drawing.Point(-37, 9);
			this.txt_角色ID.Name = "txt_角色ID";
			this.txt_角色ID.ReadOnly = false;
			this.txt_角色ID.Size = new System.Drawing.Size(289, 28);
			this.txt_角色ID.TabIndex = 1;
			this.txt_角色ID.Visible = false;
			// 
			// txt_名称
			// 
			this.txt_名称.BackColor = System.Drawing.Color.Transparent;
			this.txt_名称.Caption = "名称";
			this.txt_名称.Location = new System.Drawing.Point(-37, 37);
			this.txt_名称.Name = "txt_名称";
			this.txt_名称.ReadOnly = false;
			this.txt_名称.Size = new System.Drawing.Size(289, 27);
			this.txt_名称.TabIndex = 2;
			// 
			// txt_备注
			// 
			this.txt_备注.BackColor = System.Drawing.Color.Transparent;
			this.txt_备注.Caption = "备注";
			this.txt_备注.Location = new System.Drawing.Point(-37, 64);
			this.txt_备注.Name = "txt_备注";
			this.txt_备注.ReadOnly = false;
			this.txt_备注.Size = new System.Drawing.Size(289, 27);
			this.txt_备注.TabIndex = 3;
			// 
			// Frm_Role
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(776, 437);
			this.Name = "Frm_Role";
			this.Load += new System.EventHandler(this.Frm_Role_Load);
			this.panel_Button.ResumeLayout(false);
			this.panel_Button.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
			this.panel_Edit.ResumeLayout(false);
			this.panel_Grid.ResumeLayout(false);
			this.panel_Function.ResumeLayout(false);
			this.panel_Function.PerformLayout();
			this.panel_Main.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void Frm_Role_Load(object sender, System.EventArgs e)
		{

		}

		#region --虚方法的实现--
		protected override void Biz_QueryAll()
		{
			os1 = Parameters.biz_Role.QueryAll();
			bool bln1;
			// Null and invalid results are both treated as failure, which clears the grid and sets
			// the item count to 0.
			if(os1 == null)
			   bln1 = false;
			else
			{
			   if(os1.isValid)
				  bln1 = true;
			   else
				  bln1 = false;
			}

			if(bln1)
			{
			   itemCount_base = os1.objs.Length;
			   dg_Main.DataSource = os1.objs;
			}
			else
			{
			   itemCount_base = 0;
			   dg_Main.DataSource = null;
			}
		}

		protected override void ShowTexts(int iPoint)
		{
			if(os1 == null)
			   return;
			if(os1.isValid == false)
			   return;

			txt_角色ID.Text = (os1.objs[iPoint]).角色ID.ToString();
			txt_名称.Text = (os1.objs[iPoint]).名称;
			txt_备注.Text = (os1.objs[iPoint]).备注;
		}

		protected override bool SaveAll(string strOperate)
		{
            Parameters.o_Role o1 = new Parameters.o_Role();

            try
            {
                // An empty ID becomes 0, while non-numeric text throws and the catch returns false
                // without calling biz_Role.
                o1.角色ID = Convert.ToInt32(txt_角色ID.Text == "" ? 0 : Convert.ToInt32(txt_角色ID.Text));
                o1.名称 = txt_名称.Text;
                o1.备注 = txt_备注.Text;
            }
            catch
            {
                return false;
            }

			// Only the exact string "修改" selects Modify; any other operation name adds a new role.
			if(strOperate == "修改")
			   return Parameters.biz_Role.Modify(o1);
			else
			   return Parameters.biz_Role.Add(o1);
		}

		protected override bool Delete()
		{
			// The ID of the row at iNowPoint_base is passed as text.
			return Parameters.biz_Role.Delete(os1.objs[iNowPoint_base].角色ID.ToString());
		}

		protected override object GetItem(int iPoint)
		{
			if(os1 == null)
			   return null;
			if(os1.isValid == false)
			   return null;
			return os1.objs[iPoint];
		}

		protected override void Load_AllFieldTo(System.Windows.Forms.ComboBox cb_Find)
		{
			cb_Find.Items.Clear();
			cb_Find.Items.Add("角色ID");
			cb_Find.Items.Add("名称");
			cb_Find.Items.Add("备注");
			// The first field, 角色ID, starts selected.
			if(cb_Find.Items.Count > 0)
			{
			   cb_Find.SelectedIndex = 0;
			}
		}
		#endregion
	}
}
