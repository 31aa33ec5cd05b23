/*
 * Lists stock movements between a from-store and a to-store on two views. The tickets grid with
 * its detail lines is one view, and a grid of all detail lines is the other. Load binds grids to
 * designer columns only and removes columns by right and by operator name. It then fills both
 * views. Each view builds a condition from its own date picker, status combo, store filters and
 * query control. A db_ object runs that condition, and the first returned table is bound. Totals
 * go to a text box and to the grid's tool button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using Frame;
using RightManage;
using Finance;
using Query;
namespace Query
{
	public partial class FrmQ_调库查询 : Frame.FrmBaseFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmQ_调库查询()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Turning off column generation before any binding keeps only designer columns. Columns
		/// must be removed before the first refresh.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmQ_调库查询_Load(object sender, EventArgs e)
		{
			this.dgv_票.AutoGenerateColumns = false;
			this.dgv_明细.AutoGenerateColumns = false;
			this.dgv_全部明细.AutoGenerateColumns = false;
			// The result is cached in a field. Both refresh methods read it again to decide
			// whether to add cost totals, so they do not sum columns removed here.
			this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "QueryForm");
			if (!this._IsHave_进价利润查看权)
			{
				this.dgv_票.Columns.Remove("到仓库");
				this.dgv_明细.Columns.Remove("&purchase_price_col;");
				this.dgv_明细.Columns.Remove("&purchase_amount_col;");
				this.dgv_全部明细.Columns.Remove("&purchase_price_col_all;");
				this.dgv_全部明细.Columns.Remove("成本金额");
			}
			// Only the operator with this exact name keeps these columns. RefreshData_AllMingXi
			// uses the same comparison to add its matching total.
			if (Frame.global_Set.sNowOperatorName != "&special_user;")
			{
				this.dgv_明细.Columns.Remove("&special_col_a;");
				this.dgv_明细.Columns.Remove("到仓库");
				this.dgv_全部明细.Columns.Remove("&special_col_b;");
				this.dgv_全部明细.Columns.Remove("到仓库");
			}
			// Both status combos get a defined selection before the first condition is built from
			// them.
			this.cb_票状态.SelectedIndex = 0;
			this.cb_票状态_调库明细.SelectedIndex = 0;
			// On an Access database the status combos are hidden. Both condition builders then
			// ignore them and add a fixed jsbz test instead.
			if (Frame.global_Set.isAccessDatabase)
			{
				this.lb_票状态.Visible = false;
				this.lb_票状态_调库明细.Visible = false;
				this.cb_票状态.Visible = false;
				this.cb_票状态_调库明细.Visible = false;
			}
			// Both views start with a range that begins a month before today and ends today.
			this.dtp_日期_调库单._BeginDate = DateTime.Parse(DateTime.Today.AddMonths(-1).ToString("D2") + "&day_suffix;");
			this.dtp_日期_调库单._EndDate = DateTime.Today;
			this.dtp_日期_调库明细._BeginDate = DateTime.Parse(DateTime.Today.AddMonths(-1).ToString("D2") + "&day_suffix;");
			this.dtp_日期_调库明细._EndDate = DateTime.Today;
			// The first load fills the tickets grid and the all-details grid. The per-ticket
			// details grid stays empty until RefreshData_MingXi runs.
			this.RefreshData_Piao();
			this.RefreshData_AllMingXi();
			this.Query_调库单.refresh_Dgv所有列();
			this.Query_调库明细.refresh_Dgv所有列();
		}

		/// <summary>
		/// The condition is built in fixed order: date range, status, optional store filters, then
		/// " and parter.GfId = " followed by the query control's getWhere text. That text must
		/// therefore begin with the value being compared.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getPiaoCond()
		{
			string condition = null;
			string[] array = new string[5];
			array[0] = "&local_biaoshi_str;";
			array[1] = this.dtp_日期_调库单._BeginDate.ToString("D2");
			array[2] = "single";
			array[3] = this.dtp_日期_调库单._EndDate.ToString("D2");
			array[4] = "&more_criteria;";
			condition = string.Concat(array);
			if (Frame.global_Set.isAccessDatabase)
			{
				condition += "and p.Jsbz= '' ";
			}
			else
			{
				// Status is matched by comparing the selected item with the designer's combo
				// items. Any other item adds the all-states fragment.
				if (this.cb_票状态.SelectedItem == this.ci_已出库)
				{
					condition += "and p.Jsbz = 1";
				}
				else
				{
					if (this.cb_票状态.SelectedItem == this.ci_已入库)
					{
						condition += "and p.Jsbz != 1";
					}
					else
					{
						condition += "&all_state_criteria;";
					}
				}
			}
			// A store filter applies only when its box is checked and the combo text is not blank.
			// SelectedValue is inserted unquoted as the ID.
			if (this.chk_从仓库.Checked && this.cb_从仓库.Text.Trim() != "")
			{
				condition = condition + "and p.FromStroesID = " + this.cb_从仓库.SelectedValue.ToString();
			}
			if (this.chk_到仓库.Checked)
			{
				if (this.cb_到仓库.Text.Trim() != "")
				{
					condition += "and p.ToStroesID = " + this.cb_到仓库.SelectedValue.ToString();
				}
			}
			condition += " and parter.GfId = ";
			return condition + this.Query_调库单.getWhere();
		}

		/// <summary>
		/// Runs the tickets query and binds the first table. On a null result both grids and the
		/// summary are cleared, since the details grid shows lines of those tickets.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshData_Piao()
		{
			db_Piao_To piao_To = new db_Piao_To();
			DataSet dataSet = piao_To.SelectByCond(this.getPiaoCond());
			if (dataSet != null)
			{
				this.dgv_票.DataSource = dataSet.Tables[0];
				// The summary holds the grid's row count and the sum of the "数量" column. A sum
				// over "到仓库" is added only when the right is held.
				this.txt_票合计.Text = string.Concat(new string[]
				{
					"合计金额:",
					this.dgv_票.RowCount.ToString(),
					"    数量:",
					CommFun.GetSumFrom_Dgv(this.dgv_票, "数量").ToString()
				});
				if (this._IsHave_进价利润查看权)
				{
					this.txt_票合计.Text = string.Concat(new string[]
					{
						this.txt_票合计.Text,
						"&cost_label;",
						CommFun.GetSumFrom_Dgv(this.dgv_票, "到仓库").ToString("F2"),
						"&unit_flag;"
					});
				}
			}
			else
			{
				this.dgv_票.DataSource = null;
				this.dgv_明细.DataSource = null;
				this.txt_票合计.Text = "";
			}
			string headerText = string.Concat(new string[]
			{
				"and convert(varchar(10),main.checkdate,120) between '",
				this.dtp_日期_调库单._BeginDate.ToString("D2"),
				"' and '",
				this.dtp_日期_调库单._EndDate.ToString("D2")
			});
			// The tool button gets header text built from the date range, and end text copied from
			// the summary just written.
			this.dgvToolButton_调库单.TheHeaderText = headerText;
			this.dgvToolButton_调库单.TheEndText = this.txt_票合计.Text;
		}

		/// <summary>
		/// Mirrors getPiaoCond over the main alias, and adds a pinyin-code prefix match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getMingXiCond()
		{
			string condition = null;
			string[] array = new string[5];
			array[0] = "&local_biaoshi_str;";
			array[1] = this.dtp_日期_调库明细._BeginDate.ToString("D2");
			array[2] = "single";
			array[3] = this.dtp_日期_调库明细._EndDate.ToString("D2");
			array[4] = "&more_criteria;";
			condition = string.Concat(array);
			if (Frame.global_Set.isAccessDatabase)
			{
				condition += "and main.jsbz= '' ";
			}
			else
			{
				if (this.cb_票状态_调库明细.SelectedItem == this.ci_已出库_调库明细)
				{
					condition += "and main.jsbz = 1";
				}
				else
				{
					if (this.cb_票状态_调库明细.SelectedItem == this.ci_已入库_调库明细)
					{
						condition += "and main.jsbz != 1";
					}
					else
					{
						condition += "&all_state_criteria;";
					}
				}
			}
			if (this.chk_从仓库_调库明细.Checked)
			{
				if (this.cb_从仓库_调库明细.Text.Trim() != "")
				{
					condition = condition + "and main.FromStroesID = " + this.cb_从仓库_调库明细.SelectedValue.ToString();
				}
			}
			if (this.chk_到仓库_调库明细.Checked)
			{
				if (this.cb_到仓库_调库明细.Text.Trim() != "")
				{
					condition += "and main.ToStroesID = " + this.cb_到仓库_调库明细.SelectedValue.ToString();
				}
			}
			if (this.txt_拼音码_明细.Text.Trim() != "")
			{
				// Quotes are doubled and a % is appended for a prefix match. For example, input
				// O'B becomes like 'O''B%'.
				condition = condition + "and m.pycode like '" + this.txt_拼音码_明细.Text.Trim().Replace("'", "''") + "%'";
			}
			condition = condition + " and parter.GfId = " + this.Query_调库明细.getWhere();
			return condition;
		}

		/// <summary>
		/// With no current ticket row the details grid is cleared. Otherwise the details are
		/// fetched by that row's "调库票ID" cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshData_MingXi()
		{
			if (this.dgv_票.CurrentRow == null)
			{
				this.dgv_明细.DataSource = null;
				return;
			}
			db_Soldalix_To soldalix_To = new db_Soldalix_To();
			DataSet dataSet = soldalix_To.SelectSoldalixInfoByPiaoID(this.dgv_票.CurrentRow.Cells["调库票ID"].Value.ToString());
			if (dataSet != null)
			{
				this.dgv_明细.DataSource = dataSet.Tables[0];
				return;
			}
			this.dgv_明细.DataSource = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshData_AllMingXi()
		{
			db_Soldalix_To soldalix_To = new db_Soldalix_To();
			// A null result clears the grid and the summary. Otherwise the summary gets the row
			// count and the quantity sum in two decimals. The named operator's extra sum and the
			// cost total are added under the same conditions that kept those columns in Load.
			DataSet dataSet = soldalix_To.SelectByCond(this.getMingXiCond());
			if (dataSet != null)
			{
				this.dgv_全部明细.DataSource = dataSet.Tables[0];
				Frame.TextBoxLine textBoxLine = this.txt_明细合计;
				object[] array = new object[5];
				array[0] = "合计金额:";
				array[1] = this.dgv_全部明细.RowCount;
				array[2] = "    数量:";
				array[3] = CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "数量").ToString("F2");
				array[4] = "&mesFlag;";
				textBoxLine.Text = string.Concat(array);
				if (Frame.global_Set.sNowOperatorName == "&special_user;")
				{
					this.txt_明细合计.Text = this.txt_明细合计.Text + "&special_sum_label;" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "到仓库").ToString("&special_sum_fmt;");
				}
				if (this._IsHave_进价利润查看权)
				{
					this.txt_明细合计.Text = string.Concat(new string[]
					{
						this.txt_明细合计.Text,
						"    成本金额:",
						CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "成本金额").ToString("&money_fmt;"),
						"&mesFlag;"
					});
				}
			}
			else
			{
				this.dgv_全部明细.DataSource = null;
				this.txt_明细合计.Text = "";
			}
			string headerText = string.Concat(new string[]
			{
				"and convert(varchar(10),main.checkdate,120) between '",
				this.dtp_日期_调库明细._BeginDate.ToString("D2"),
				"' and '",
				this.dtp_日期_调库明细._EndDate.ToString("D2")
			});
			this.dgvToolButton_调库明细.TheHeaderText = headerText;
			this.dgvToolButton_调库明细.TheEndText = this.txt_明细合计.Text;
		}
	}
}
