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
			// Every clause below starts with "and", so this string must be appended after an
			// existing condition.
			string Cond = " ";

			if (this.tabControl_查账.SelectedTab == this.tabItem_资产) {
				TreeNode node = this.tree_资产.SelectedNode;
				// No selection or the root node adds no department filter.
				if (node == null || node.Tag.ToString() == "企业资产") {
					Cond += " ";
				} else if (node.Tag.ToString() == "SF2_TreeTag_Depart") {
					Cond += " and f.HRDepart <> '' ";
				} else if (node.Tag.ToString() == "SF_TreeTag_一级") {
					Cond += " and f.HRDepart IN ( select distinct DepartName From df_Department where D1Name <> '' ) ";
				} else if (node.Tag.ToString() == "SF_TreeTag_二级") {
					Cond += " and f.HRDepart IN ( select distinct DepartName From df_Department where D2Name <> '' ) ";
				} else if (node.Tag != null) {
					// Any other tag is read as a numeric department id, and Convert.ToInt32 throws
					// if it is not numeric.
					Cond = string.Concat(Cond, " and f.HRDepartID = ", Convert.ToInt32(node.Tag));
				}

				// Both date bounds are inclusive, down to the second.
				string[] Cond_资产账户 = {
					Cond,
					" and f.HRWorkTime >= '",
					this.date_日期资产.IntervalDateA.ToString("yyyy-MM-dd HH:mm:ss"),
					"' and f.HRWorkTime <= '",
					this.date_日期资产.IntervalDateB.ToString("yyyy-MM-dd HH:mm:ss"),
					"' "
				};
				Cond = string.Concat(Cond_资产账户);
				// Rows with HRState 3 stay hidden unless the show-voided box is checked.
				Cond += (this.chk_显示作废项资产.Checked ? "" : " and f.HRState <> 3 ");
				if (this.Query_资产查询.Cond != "") {
					Cond = string.Concat(Cond, " ", this.Query_资产查询.Cond);
				}
			} else {
				TreeNode node = this.tree_经营.SelectedNode;
				if (node != null && node.Tag.ToString() != "经营账户") {
					if (node.Tag.ToString() == "SF_TreeTag_一级") {
						Cond += " and AccountFullUnit <> '' ";
					} else if (node.Tag.ToString() == "SF_TreeTag_二级") {
						Cond += " and AccountSmallUnit <> '' ";
					} else if (node.Tag.ToString() == "HXUnit_TreeTag_单位") {
						Cond += " and HXUnit <> '' ";
					} else if (node.Tag != null) {
						Cond = string.Concat(Cond, " and HXUnitID = ", Convert.ToInt32(node.Tag));
					}
				}

				string[] 经营账户_Cond = {
					Cond,
					" and f.HRWorkTime >= '",
					this.date_日期经营.IntervalDateA.ToString("yyyy-MM-dd HH:mm:ss"),
					"' and f.HRWorkTime <= '",
					this.date_日期经营.IntervalDateB.ToString("yyyy-MM-dd HH:mm:ss"),
					"' "
				};
				Cond = string.Concat(经营账户_Cond);
				Cond += (this.chk_显示作废项经营.Checked ? "" : " and f.HRState <> 3 ");
				if (this.Query_经营查询.Cond != "") {
					Cond = string.Concat(Cond, " ", this.Query_经营查询.Cond);
				}
			}

			Cond += " and 年份 <= '${fcode[${v:Query_归档}]}' ";
			return Cond;
		}
		#endregion

		#region 刷新数据
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshData() {

			string Cond = GetCond();

			System.Data.DataSet ds = Frame.SQLHelper.GetDataSet(new Parameters.db_FinanceRecord(), Cond, 0);

			if (ds != null && ds.Tables[0].Rows.Count > this._BigDgvCount) {
				new Frame.FrmD_CommonDialog().ShowDialog("数据条数过多,加载可能缓慢,是否继续");
			}

			if (this.tabControl_查账.SelectedTab == this.tabItem_资产) {
				this.dgv_资产.SetDataView(ds == null ? null : ds.Tables[0]);
				this.txt_资产合计.Title = (ds != null) ? string.Concat(new object[] { "科目总计 [", this.dgv_资产.RowCount, "]   [", this.SumColumn(ds.Tables[0], "金额", "N2", "") }) : "";
				this.RowPrintColor("LightGreen", this.dgv_资产);
				this.do_Dgv填充流转字段_资产(ds);
			} else {
				this.dgv_经营.SetDataView(ds == null ? null : ds.Tables[0]);
				this.txt_经营合计.Title = (ds != null) ? string.Concat(new object[] { "科目总计 [", this.dgv_经营.RowCount, "]   [", this.SumColumn(ds.Tables[0], "金额", "N2", "") }) : "";
				this.RowPrintColor("LightGreen", this.dgv_经营);
				this.do_Dgv填充流转字段_经营(ds);
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void do_Dgv填充流转字段_经营(System.Data.DataSet ds) {
			int j;
			// Empty grids and grids above _BigDgvCount rows are left without counterpart names, so
			// a large load skips this per-row scan.
			if (this.dgv_经营.Rows.Count < 1 || this.dgv_经营.Rows.Count > this._BigDgvCount) {
				return;
			}
			if (ds == null) {
				return;
			} else {
				for (j = 0; j < this.dgv_经营.Rows.Count; j++) {
					// An opening-balance row names its counterpart by sequence. A positive
					// ExtCol_Y来往方向 marks it debit, and the counterpart is 序号 = FS1下序号 + 1.
					// Otherwise it is credit, at FS1下序号 - 1. For example, FS1下序号 7 with a positive
					// amount looks up 序号 8 and writes "借" plus that row's PAHeadCodeName.
					if (Convert.ToString(this.dgv_经营.Rows[j].Cells["项目名称"].Value) == "年初余额") {
						int 行Index = Convert.ToInt32(this.dgv_经营.Rows[j].Cells["FS1下序号"].Value);
						bool 余额金额;
						余额金额 = (Convert.ToDecimal(this.dgv_经营.Rows[j].Cells["ExtCol_Y来往方向"].Value) > 0m);
						int 动态Count;
						if (余额金额) {
							动态Count = 行Index + 1;
						} else {
							动态Count = 行Index - 1;
						}
						DataView dv = new DataView((System.Data.DataTable)ds.Tables[0]);
						// The lookup runs against the whole loaded table, not just the rows
						// visible in the grid.
						dv.RowFilter = "序号 = " + 动态Count.ToString();
						// If no row has that sequence, the name cell keeps its previous value.
						if (dv.Count >= 1) {
							string Direction;
							Direction = ((余额金额) ? "借" : "贷");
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
					// Same pairing rule as the operating tab, but it reads the 项目 and ExtCol_Y1下序号
					// columns.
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
						DataView dv = new DataView((System.Data.DataTable)ds.Tables[0]);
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
