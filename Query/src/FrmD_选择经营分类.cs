/*
 * Lets the user tick income and expense business categories, starting from the selection in
 * _ColumnNames and writing the ticked names back into it. The constructor seeds each list with one
 * extra item. Load then fills both lists from the category table, split by kind, and checks names
 * found in the comma-separated _ColumnNames. FormClosing rebuilds _ColumnNames from the checked
 * items. The caller must set _ColumnNames before the form loads, because Load splits it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Query
{
    public class FrmD_选择经营分类 : FrmBaseDialog
	{
		private const string ExtraIncomeItem = "INCOME_EXTRA_ITEM";

		private const string ExtraExpenseItem = "EXPENSE_EXTRA_ITEM";

		private const string KindColumn = "KIND_COLUMN";

		private const string NameColumn = "NAME_COLUMN";

		private const string ColumnSeparator = ",";

		private IContainer components;

		private CheckedListBox chk_经营分类_收入;

		private CheckedListBox chk_经营分类_支出;

		private Label label1;

		private Label label2;

		/// <summary>
		/// Comma-separated selected names, read during Load and overwritten on FormClosing; ticking
		/// A then B yields ",A,B" with a leading comma.
		/// </summary>
		public string _ColumnNames;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			chk_经营分类_收入 = new CheckedListBox();
			chk_经营分类_支出 = new CheckedListBox();
			label1 = new Label();
			label2 = new Label();
			panel_Bottom.SuspendLayout();
			panel_BottomBtn.SuspendLayout();
			base.panel_Close.SuspendLayout();
			base.panel_Top.SuspendLayout();
			base.panel_Main.SuspendLayout();
			base.SuspendLayout();
			panel_Bottom.Location = new Point(0, 245);
			panel_Bottom.Size = new Size(317, 44);
			panel_BottomBtn.Location = new Point(76, 0);
			base.lb_Caption.Size = new Size(317, 40);
			base.lb_Caption.Text = "选择经营分类";
			base.panel_Close.Location = new Point(220, 0);
			base.panel_Close.Visible = false;
			base.panel_Top.Size = new Size(317, 40);
			base.panel_Top.Style.Alignment = StringAlignment.Center;
			base.panel_Top.Style.BackColor1.Color = Color.White;
			base.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			base.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			base.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			base.panel_Top.Style.GradientAngle = 90;
			base.panel_Main.Controls.Add(label1);
			base.panel_Main.Controls.Add(label2);
			base.panel_Main.Controls.Add(chk_经营分类_收入);
			base.panel_Main.Controls.Add(chk_经营分类_支出);
			base.panel_Main.Size = new Size(317, 289);
			base.panel_Main.Style.Alignment = StringAlignment.Center;
			base.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			base.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			base.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			base.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			base.panel_Main.Style.GradientAngle = 90;
			base.panel_Main.Controls.SetChildIndex(chk_经营分类_支出, 0);
			base.panel_Main.Controls.SetChildIndex(chk_经营分类_收入, 0);
			base.panel_Main.Controls.SetChildIndex(label2, 0);
			base.panel_Main.Controls.SetChildIndex(label1, 0);
			base.panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
			chk_经营分类_收入.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
			chk_经营分类_收入.CheckOnClick = true;
			chk_经营分类_收入.FormattingEnabled = true;
			chk_经营分类_收入.Location = new Point(12, 23);
			chk_经营分类_收入.Name = "chk_经营分类_收入";
			chk_经营分类_收入.Size = new Size(144, 220);
			chk_经营分类_收入.TabIndex = 0;
			chk_经营分类_支出.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
			chk_经营分类_支出.CheckOnClick = true;
			chk_经营分类_支出.FormattingEnabled = true;
			chk_经营分类_支出.Location = new Point(157, 23);
			chk_经营分类_支出.Name = "chk_经营分类_支出";
			chk_经营分类_支出.Size = new Size(144, 220);
			chk_经营分类_支出.TabIndex = 0;
			label1.AutoSize = true;
			label1.Location = new Point(17, 7);
			label1.Name = "label1";
			label1.Size = new Size(35, 14);
			label1.TabIndex = 6;
			label1.Text = "收入";
			label2.AutoSize = true;
			label2.Location = new Point(160, 7);
			label2.Name = "label2";
			label2.Size = new Size(35, 14);
			label2.TabIndex = 6;
			label2.Text = "支出";
			base.ClientSize = new Size(317, 329);
			base.Name = "FrmD_选择经营分类";
			Text = "";
			base.FormClosing += FrmD_选择经营分类_FormClosing;
			base.Load += FrmD_选择经营分类_Load;
			panel_Bottom.ResumeLayout(false);
			panel_BottomBtn.ResumeLayout(false);
			base.panel_Close.ResumeLayout(false);
			base.panel_Top.ResumeLayout(false);
			base.panel_Main.ResumeLayout(false);
			base.panel_Main.PerformLayout();
			base.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmD_选择经营分类()
		{
			InitializeComponent();
			chk_经营分类_收入.Items.Clear();
			chk_经营分类_收入.Items.Add(ExtraIncomeItem);
			chk_经营分类_支出.Items.Add(ExtraExpenseItem);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_选择经营分类_Load(object sender, EventArgs e)
		{
			db_Finance_JingYing db_Finance_JingYing = new db_Finance_JingYing();
			DataSet dataSet = db_Finance_JingYing.SelectAll();
			if (dataSet == null)
			{
				return;
			}
			// Rows whose kind is exactly "收入" go to the income list; every other kind, including
			// empty, goes to the expense list.
			for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
			{
				string kind = dataSet.Tables[0].Rows[j][KindColumn].ToString();
				string name = dataSet.Tables[0].Rows[j][NameColumn].ToString();
				if (kind == "收入")
				{
					chk_经营分类_收入.Items.Add(name);
					if (isSelect(name))
					{
						// IndexOf returns the first matching item, so a name that appears twice
						// only ever checks its first entry.
						chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf(name), true);
					}
				}
				else
				{
					chk_经营分类_支出.Items.Add(name);
					if (isSelect(name))
					{
						chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf(name), true);
					}
				}
			}
			// The extra items are not in the table, so they are checked separately after all rows.
			if (isSelect(ExtraIncomeItem))
			{
				chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf(ExtraIncomeItem), true);
			}
			if (isSelect(ExtraExpenseItem))
			{
				chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf(ExtraExpenseItem), true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isSelect(string name)
		{
			// Comparison is exact and case-sensitive; the empty leading part produced by a leading
			// comma never matches a non-empty name.
			string[] parts = _ColumnNames.Split(new char[1] { ',' });
			foreach (string part in parts)
			{
				if (part == name)
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_选择经营分类_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close, whatever the dialog result, so _ColumnNames always reflects the
			// boxes as last left.
			_ColumnNames = "";
			for (int i = 0; i < chk_经营分类_收入.CheckedItems.Count; i++)
			{
				_ColumnNames = _ColumnNames + ColumnSeparator + chk_经营分类_收入.CheckedItems[i].ToString();
			}
			for (int i = 0; i < chk_经营分类_支出.CheckedItems.Count; i++)
			{
				_ColumnNames = _ColumnNames + ColumnSeparator + chk_经营分类_支出.CheckedItems[i].ToString();
			}
		}
	}
}
