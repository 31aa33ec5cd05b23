/*
 * Builds a SQL filter from whichever tab of tabControl_查账 is selected, then RefreshData loads
 * finance records with it and binds the matching grid, its total line and its row colours. GetCond
 * and RefreshData each check the selected tab on their own, so the filter and the grid it fills
 * stay paired only while the tab does not change between the two calls. The two do_Dgv填充流转字段
 * methods scan a grid for 年初余额 rows and label each one from the dataset row with a neighbouring
 * 序号.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace Finance {
	public partial class Frm_FinanceRecord : Frame.FrmBaseFrame {

		#region 上查询条件
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetCond() {
			// Every clause below starts with "and", so this string is appended after "where 1=1".
			string Cond = " ";

			if (this.tabControl_查账.SelectedTab == this.tabItem_资产) {
				TreeNode node = this.tree_资产.SelectedNode;
				// No selection or the root node adds no account filter. An account node carries its
				// 资产分类ID, a kind node the asset kind.
				if (node != null && node.Tag != null && node.Tag.ToString() != "资产") {
					int id;
					// A numeric Tag is used as the ID itself, so Tag "12" adds " and 资产分类ID = 12".
					// Any other Tag is treated as an asset kind, with its single quotes doubled
					// inside the literal.
					if (int.TryParse(node.Tag.ToString(), out id)) {
						Cond += " and 资产分类ID = " + id;
					} else {
						Cond += " and 资产分类ID in (select 资产分类ID from Finance_ZiChan where 资产类别 = '" + node.Tag.ToString().Replace("'", "''") + "')";
					}
				}
				// Both date bounds are inclusive.
				Cond += " and 日期 >= '" + this.date_日期资产._BeginDate.ToString("yyyy-MM-dd") + "' and 日期 <= '" + this.date_日期资产._EndDate.ToString("yyyy-MM-dd") + " 23:59:59' ";
				// Voided rows stay hidden unless the show-voided box is checked.
				Cond += (this.chk_显示作废项资产.Checked ? "" : " and 已作废 = 0 ");
				string query = this.Query_资产查询.getWhere();
				// The getWhere text is appended unchanged after a space, and an empty result adds
				// nothing.
				if (query != "") {
					Cond = string.Concat(Cond, " ", query);
				}
			} else {
				TreeNode node = this.tree_经营.SelectedNode;
				// A numeric Tag filters on 经营分类ID, and the tags 收入 and 支出 filter on 收入或支出. Any
				// other non-numeric Tag adds no filter.
				if (node != null && node.Tag != null && node.Tag.ToString() != "经营") {
					int id;
					if (int.TryParse(node.Tag.ToString(), out id)) {
						Cond += " and 经营分类ID = " + id;
					} else if (node.Tag.ToString() == "收入" || node.Tag.ToString() == "支出") {
						Cond += " and 收入或支出 = '" + node.Tag.ToString() + "'";
					}
				}
				// Uses the same inclusive date bounds as the asset branch, but reads the 经营 date
				// control.
				Cond += " and 日期 >= '" + this.date_日期经营._BeginDate.ToString("yyyy-MM-dd") + "' and 日期 <= '" + this.date_日期经营._EndDate.ToString("yyyy-MM-dd") + " 23:59:59' ";
				Cond += (this.chk_显示作废项经营.Checked ? "" : " and 已作废 = 0 ");
				string query = this.Query_经营查询.getWhere();
				if (query != "") {
					Cond = string.Concat(Cond, " ", query);
				}
			}
			return Cond;
		}
		#endregion

		#region 刷新数据
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshData() {

			string Cond = GetCond();

			System.Data.DataSet ds = new Parameters.db_FinanceRecord().SelectFinanceRecordByCond(" where 1=1" + Cond, 0);

			// The warning appears only when the row count is above _BigDgvCount, and binding below
			// runs once the dialog has closed.
			if (ds != null && ds.Tables[0].Rows.Count > this._BigDgvCount) {
				new Frame.FrmD_CommonDialog().ShowDialog("数据条数过多,加载可能缓慢,是否继续");
			}

			// Picks the grid by checking the tab again, in the same way GetCond chose its branch.
			if (this.tabControl_查账.SelectedTab == this.tabItem_资产) {
				this.dgv_资产.DataSource = ds == null ? null : ds.Tables[0];
				// Shows the grid's row count and the 金额 sum in N2 form, for example "科目总计 [3]
				// [1,250.00]". A null dataset clears both the grid and the text.
				this.txt_资产合计.Text = (ds != null) ? string.Concat(new object[] { "科目总计 [", this.dgv_资产.RowCount, "]   [", CommFun.GetSumFromDataTable(ds.Tables[0], "金额").ToString("N2"), "]" }) : "";
				this.RowPrintColor("资产", this.dgv_资产);
			} else {
				this.dgv_经营.DataSource = ds == null ? null : ds.Tables[0];
				this.txt_经营合计.Text = (ds != null) ? string.Concat(new object[] { "科目总计 [", this.dgv_经营.RowCount, "]   [", CommFun.GetSumFromDataTable(ds.Tables[0], "金额").ToString("N2"), "]" }) : "";
				this.RowPrintColor("经营", this.dgv_经营);
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void do_Dgv填充流转字段_经营(System.Data.DataSet ds) {
			int j;
			// Leaves empty grids and grids above _BigDgvCount untouched.
			if (this.dgv_经营.Rows.Count < 1 || this.dgv_经营.Rows.Count > this._BigDgvCount) {
				return;
			}
			if (ds == null) {
				return;
			} else {
				for (j = 0; j < this.dgv_经营.Rows.Count; j++) {
					if (Convert.ToString(this.dgv_经营.Rows[j].Cells["项目名称"].Value) == "年初余额") {
						int 行Index = Convert.ToInt32(this.dgv_经营.Rows[j].Cells["FS1下序号"].Value);
						bool 余额金额;
						// Only a value above zero counts as 借 and looks one 序号 up, so zero is
						// treated as 贷. For example, FS1下序号 5 with direction 2 looks up 序号 6,
						// while direction 0 looks up 序号 4.
						余额金额 = (Convert.ToDecimal(this.dgv_经营.Rows[j].Cells["ExtCol_Y来往方向"].Value) > 0m);
						int 动态Count;
						if (余额金额) {
							动态Count = 行Index + 1;
						} else {
							动态Count = 行Index - 1;
						}
						DataView dv = new DataView(ds.Tables[0]);
						dv.RowFilter = "序号 = " + 动态Count.ToString();
						if (dv.Count >= 1) {
							string Direction;
							Direction = ((余额金额) ? "借" : "贷");
							// Only the first matching row's PAHeadCodeName is used. When no row
							// matches, the cell keeps its old value.
							Direction = Direction + Convert.ToString(dv[0]["PAHeadCodeName"]);
							this.dgv_经营.Rows[j].Cells["ExtCol_Y1科目名称"].Value = Direction;
						}
					}

				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void do_Dgv填充流转字段_资产(System.Data.DataSet ds) {
			int j;
			if (this.dgv_资产.Rows.Count < 1 || this.dgv_资产.Rows.Count > this._BigDgvCount) {
				return;
			}
			if (ds == null) {
				return;
			} else {
				for (j = 0; j < this.dgv_资产.Rows.Count; j++) {
					// Works like the 经营 version, but it matches the 项目 column and reads
					// ExtCol_Y1下序号.
					if (Convert.ToString(this.dgv_资产.Rows[j].Cells["项目"].Value) == "年初余额") {
						int 行Index = Convert.ToInt32(this.dgv_资产.Rows[j].Cells["ExtCol_Y1下序号"].Value);
						bool 余额金额;
						余额金额 = (Convert.ToDecimal(this.dgv_资产.Rows[j].Cells["ExtCol_Y来往方向"].Value) > 0m);
						int 动态Count;
						if (余额金额) {
							动态Count = 行Index + 1;
						} else {
							动态Count = 行Index - 1;
						}
						DataView dv = new DataView(ds.Tables[0]);
						dv.RowFilter = "序号 = " + 动态Count.ToString();
						if (dv.Count >= 1) {
							string Direction;
							Direction = ((余额金额) ? "借" : "贷");
							Direction = Direction + Convert.ToString(dv[0]["PAHeadCodeName"]);
							this.dgv_资产.Rows[j].Cells["ExtCol_Y1科目名称"].Value = Direction;
						}
					}

				}
			}
		}

		#endregion
	}

}
