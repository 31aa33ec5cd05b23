/*
 * Groups a caller-supplied DataTable by condition columns, sums numeric item columns for each
 * group and shows the totals in a read-only grid with a summary line and Excel export. The caller
 * fills the three public fields before the form loads. Load passes them to refresh_统计, which sorts
 * the source by the condition columns, walks the sorted rows and uses b_条件相同 to find where a group
 * ends, emitting each finished group through dr_生成行记录. A null result cancels the dialog. The
 * export button checks a permission flag and then writes the grid to the file chosen in the save
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Frame.MyControls {
	public partial class Frm_统计结果:FrmBaseDialog {
		/// <summary>
		/// The condition and item arrays name columns of this table. They must not share a name,
		/// and item cells must be empty or parse as decimal.
		/// </summary>
		public DataTable _dt_源;//带入的数据
		public string[] _str_统计项目;
		public string[] _str_统计条件;

		public Frm_统计结果() {
			InitializeComponent();
		}


		private void Frm_统计结果_Load(object sender, EventArgs e) {
			DataTable dt_显示表 = null;

			int int_条件index = 0;
			int int_项目index = 0;
			dt_显示表 = refresh_统计(_dt_源, _str_统计条件, _str_统计项目); //统计

			// A null result comes from missing input, shared names or a non-numeric item. Setting
			// DialogResult to Cancel ends the dialog.
			if (dt_显示表 == null) {//当统计的表格是空的时候
				this.DialogResult = DialogResult.Cancel;
				return;
			}
			dgv_统计结果.DataSource = dt_显示表;

			txt_合计.Text = "共" + dgv_统计结果.Rows.Count + "条记录";

			// Result columns are ordered conditions, then items, then 条目数. Starting at the
			// condition count therefore visits every item column plus the count column and appends
			// each column total to the summary text.
			for (int_项目index = _str_统计条件.Length; int_项目index < dgv_统计结果.Columns.Count; int_项目index++) {
				txt_合计.Text = txt_合计.Text + "  " + dgv_统计结果.Columns[int_项目index].Name + "：" + CommFun.GetSumFrom_Dgv(dgv_统计结果, dgv_统计结果.Columns[int_项目index].Name, "").ToString("0.00");

				//--设置单元格风格,使统计列数据在单元格中右对齐
				dgv_统计结果.Columns[int_项目index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

				//--设置统计列的显示格式
				if (dgv_统计结果.Columns[int_项目index].Name.Contains("金额"))
					dgv_统计结果.Columns[int_项目index].DefaultCellStyle.Format = "0.00";

				if (dgv_统计结果.Columns[int_项目index].Name.Contains("数量"))
					dgv_统计结果.Columns[int_项目index].DefaultCellStyle.Format = "0";
			}

			//--设置条件列的列宽
			for (int_条件index = 0; int_条件index < _str_统计条件.Length; int_条件index++) {
				dgv_统计结果.Columns[int_条件index].Width = 120;
			}
		}

		
		/// <summary>
		/// Assumes sorted input and aggregates runs of equal condition values. For example, with
		/// rows 单位 A,A,B and 金额 1,2,5, the A run yields 金额 3 and 条目数 2, and the B run yields 金额 5
		/// and 条目数 1. A source with no rows returns an empty table, not null.
		/// </summary>
		private DataTable refresh_统计(DataTable dt_源, string[] str_统计条件, string[] str_统计项目) {
			DataView dv;
			DataTable dt条件_副本;
			DataTable dt临时;
			List<string> list_条件 = null;
			List<decimal> list_统计项目 = null;
			DataRow dr_A = null;
			int int_起始行 = 0;
			int int_条目数 = 0;
			int int_i;
			int int_项目数;
			bool bl_相同;

			if (dt_源 == null)
				return null;
			if (str_统计条件 == null)
				return null;
			if (str_统计项目 == null)
				return null;
			for (int_i = 0; int_i < str_统计条件.Length; int_i++) {
				for (int_项目数 = 0; int_项目数 < str_统计项目.Length; int_项目数++) {
					if (str_统计条件[int_i].ToString() == str_统计项目[int_项目数].ToString()) {
						MessageBox.Show("统计条件和统计项目不能相同");
						return null;

					}

				}
			}

			dv = dt_源.DefaultView;
			// The sort key lists the conditions in array order, so rows with equal condition
			// values become adjacent. The grouping below relies on that adjacency.
			for (int_i = 0; int_i < str_统计条件.Length; int_i++) {
				if (int_i == 0)
					dv.Sort = str_统计条件[int_i].ToString();
				dv.Sort = dv.Sort + "," + str_统计条件[int_i].ToString();
			}

			dt临时 = dv.ToTable("统计");

			dt条件_副本 = new DataTable();
			list_条件 = new List<string>();
			list_统计项目 = new List<decimal>();

			foreach (string str_条件 in str_统计条件) {
				dt条件_副本.Columns.Add(str_条件.ToString(), System.Type.GetType("System.String"));
				// The first row is compared with these empty placeholders. If all its condition
				// values are empty, it joins the zero-initialised group.
				list_条件.Add("");
			}
			foreach (string str_项目 in str_统计项目) {
				dt条件_副本.Columns.Add(str_项目.ToString(), System.Type.GetType("System.Decimal")); //统计项目的数据类型全部视为decimal型
				list_统计项目.Add(0);
			}
			// This column is added without a type, so it takes the String type.
			dt条件_副本.Columns.Add("条目数");

			for (int_起始行 = 0; int_起始行 < dt临时.Rows.Count; int_起始行++) {
				bl_相同 = b_条件相同(str_统计条件, list_条件, int_起始行, dt临时);

				if (bl_相同) {
					//条件相同时累加统计值
					for (int_项目数 = 0; int_项目数 < str_统计项目.Length; int_项目数++) {
						try {
							// Empty cells count as 0. Any parse failure aborts the whole
							// statistic.
							list_统计项目[int_项目数] += decimal.Parse(dt临时.Rows[int_起始行][str_统计项目[int_项目数]].ToString() == "" ? "0" : dt临时.Rows[int_起始行][str_统计项目[int_项目数]].ToString());
						}
						catch {
							MessageBox.Show("统计项目必须为数字");
							return null;
						}
					}
					int_条目数++;

					// Nothing follows the last row, so its group must be emitted here.
					if (int_起始行 == dt临时.Rows.Count - 1) {
						dr_A = dr_生成行记录(dt条件_副本, str_统计条件, str_统计项目, list_条件, list_统计项目, int_条目数);
						dt条件_副本.Rows.Add(dr_A); ///生成统计列
					}
				}
				else {
					// A new group starts here. Unless this is the first row, the previous group's
					// totals are flushed and the count is reset.
					if (int_起始行 != 0) {
						dr_A = dr_生成行记录(dt条件_副本, str_统计条件, str_统计项目, list_条件, list_统计项目, int_条目数);
						dt条件_副本.Rows.Add(dr_A); ///生成统计列
						int_条目数 = 0;
					}

					//保存统计条件(比如判定单位，日期）
					for (int_i = 0; int_i < str_统计条件.Length; int_i++) {
						list_条件[int_i] = dt临时.Rows[int_起始行][str_统计条件[int_i]].ToString();
					}

					//保存统计值
					for (int_项目数 = 0; int_项目数 < str_统计项目.Length; int_项目数++) {
						try {
							list_统计项目[int_项目数] = decimal.Parse(dt临时.Rows[int_起始行][str_统计项目[int_项目数]].ToString() == "" ? "0" : dt临时.Rows[int_起始行][str_统计项目[int_项目数]].ToString());
						}
						catch {
							MessageBox.Show("统计项目必须为数字");
							return null;
						}
					}
					int_条目数++;

					if (int_起始行 == dt临时.Rows.Count - 1) {
						dr_A = dr_生成行记录(dt条件_副本, str_统计条件, str_统计项目, list_条件, list_统计项目, int_条目数);
						dt条件_副本.Rows.Add(dr_A); ///生成统计列
					}
				}
			}

			return dt条件_副本;
		}


		/// <summary>
		/// Condition columns whose name contains 日期 keep at most their first 10 characters, so a
		/// 19-character value is cut to 10.
		/// </summary>
		private DataRow dr_生成行记录(DataTable dt, String[] str_生成条件, string[] str_生成项目, List<string> list_条件值, List<decimal> list_项目值, int int_条目数) {
			DataRow dr = dt.NewRow();
			int int_条件 = str_生成条件.Length; //条件数
			int int_项目 = str_生成项目.Length; //项目数

			int int_条件index = 0;
			int int_项目index = 0;

			int int_字符长度 = 0;

			//插入       条件数据
			for (int_条件index = 0; int_条件index < int_条件; int_条件index++) {

				if (str_生成条件[int_条件index].Contains("日期")) {
					int_字符长度 = list_条件值[int_条件index].Length;

					if (int_字符长度 > 10) {
						dr[str_生成条件[int_条件index]] = list_条件值[int_条件index].Substring(0, 10);
					}
					else {
						dr[str_生成条件[int_条件index]] = list_条件值[int_条件index].Substring(0, int_字符长度);
					}
				}
				else {
					dr[str_生成条件[int_条件index]] = list_条件值[int_条件index];
				}

			}

			//插入         项目数据
			for (int_项目index = 0; int_项目index < int_项目; int_项目index++) {
				dr[str_生成项目[int_项目index]] = list_项目值[int_项目index];
			}

			dr["条目数"] = int_条目数;


			return dr;
		}


		/// <summary>
		/// 判断当前行数据的条件 和下一行数据的条件是否一致
		/// </summary>
		/// <param name="str_生成条件">条件数组</param>
		private bool b_条件相同(string[] str_生成条件, List<string> list_条件, int int_记录行, DataTable dt) {
			for (int int_条件 = 0; int_条件 < str_生成条件.Length; int_条件++) {
				// Values are compared by their text, so cells with equal text fall into one group.
				if (dt.Rows[int_记录行][str_生成条件[int_条件]].ToString() != list_条件[int_条件])
					return false;
				else
					continue;
			}
			return true;

		}


		private void btn_导出_Click(object sender, EventArgs e) {
			if (dgv_统计结果 == null) return;

			// Export runs only when the global permission flag is set.
			if (global_Set.IsHave_表格工具使用权) {//检查是否有这个功能的使用权限
				//保存
				if (!toExcel())
					MessageBox.Show("导出Excel文件失败！");
			}
			else {
				MessageBox.Show("您没有使用此功能的权限！");
			}
		}

		/// <summary>
		/// excel式输出
		/// </summary>
		private bool toExcel() {

			// Returning true on cancel keeps the caller from reporting a failure.
			if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
				return true;
			string savePath = dialog_SaveExcel.FileName;
			return dgvToExcel.writeExcelFile(dgv_统计结果, savePath, null, ""); //导出xls文件


		}


	}
}
