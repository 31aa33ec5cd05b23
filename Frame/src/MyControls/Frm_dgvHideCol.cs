/*
 * Dialog that shows a grid's columns as a check list so a user can see and pick which ones
 * display; on load it adds each column whose name is not in the comma list _NoShowColumns, ticked
 * when the column is visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.MyControls
{
	public class Frm_dgvHideCol : FrmBaseDialog
	{
		private IContainer components;

		public CheckedListBox clst_columns;

		private Label lb_Prompt;

		public DataGridView dgv_Main;

		/// <summary>
		/// Comma-separated column names to leave out of the list; it must be set before the form
		/// loads, since splitting a null string throws.
		/// </summary>
		public string _NoShowColumns;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public Frm_dgvHideCol()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			clst_columns = new CheckedListBox();
			lb_Prompt = new Label();
			panel_Bottom.SuspendLayout();
			panel_BottomBtn.SuspendLayout();
			panel_Main.SuspendLayout();
			panel_Close.SuspendLayout();
			SuspendLayout();
			btn_Cancel.Location = new Point(129, 8);
			btn_Cancel.Size = new Size(100, 24);
			btn_Ok.Location = new Point(23, 8);
			btn_Ok.Size = new Size(100, 24);
			panel_Bottom.Location = new Point(0, 286);
			panel_Bottom.Size = new Size(346, 44);
			panel_BottomBtn.Location = new Point(105, 0);
			btn_Close.Location = new Point(105, 9);
			lb_Caption.Size = new Size(346, 40);
			lb_Caption.Text = "显示列设置";
			panel_Main.Controls.Add(lb_Prompt);
			panel_Main.Controls.Add(clst_columns);
			panel_Main.Size = new Size(346, 330);
			panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
			panel_Main.Controls.SetChildIndex(clst_columns, 0);
			panel_Main.Controls.SetChildIndex(lb_Prompt, 0);
			panel_Close.Location = new Point(249, 0);
			clst_columns.CheckOnClick = true;
			clst_columns.FormattingEnabled = true;
			clst_columns.Location = new Point(14, 22);
			clst_columns.Name = "clst_columns";
			clst_columns.Size = new Size(320, 260);
			clst_columns.TabIndex = 7;
			lb_Prompt.AutoSize = true;
			lb_Prompt.Location = new Point(12, 4);
			lb_Prompt.Name = "lb_Prompt";
			lb_Prompt.Size = new Size(125, 12);
			lb_Prompt.TabIndex = 8;
			lb_Prompt.Text = "列名前打勾则表示显示";
			ClientSize = new Size(346, 370);
			Name = "Frm_dgvHideCol";
			Text = "显示列设置";
			Load += Frm_dgvHideCol_Load;
			panel_Bottom.ResumeLayout(false);
			panel_BottomBtn.ResumeLayout(false);
			panel_Main.ResumeLayout(false);
			panel_Main.PerformLayout();
			panel_Close.ResumeLayout(false);
			ResumeLayout(false);
		}

		private void Frm_dgvHideCol_Load(object sender, EventArgs e)
		{
			// Without a grid, the list stays empty.
			if (dgv_Main == null)
			{
				return;
			}
			for (int num = 0; num < dgv_Main.Columns.Count; num++)
			{
				string text = dgv_Main.Columns[num].Name;
				if (IsCanEditColumn(text))
				{
					// A box starts ticked when its column is visible.
					bool flag = dgv_Main.Columns[num].Visible;
					clst_columns.Items.Add(text, flag);
				}
			}
		}

		private bool IsCanEditColumn(string columnName)
		{
			// Names match exactly, with no trimming: "Id, Code" yields " Code", which never equals
			// "Code".
			string[] array = _NoShowColumns.Split(new char[1] { ',' });
			for (int num = 0; num < array.Length; num++)
			{
				string text = array[num];
				if (columnName == text)
				{
					return false;
				}
			}
			return true;
		}
	}
}
