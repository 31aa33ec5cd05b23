/*
 * Drives the purchase import form: the user picks a goods-matching method, matches the loaded
 * spreadsheet rows against goods, then imports the matched rows. Matching resets the counters that
 * the import button later checks, so matching must run before importing. Importing turns each
 * matched grid row into an o_Soldalix_In, stores the batch in _oSoldalixIns and closes the form.
 */
namespace Stock
{
	using System;
	using System.Data;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using DevComponents.DotNetBar.Controls;
	using Frame;
	using Parameters;
	using System.Collections.Generic;

	public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_导入数据_Click(object sender, EventArgs e)
		{
			// Guards on the count from the last matching pass, so nothing is imported before a
			// successful match.
			if (this._int_匹配数 <= 0)
			{
				MessageBox.Show("当前表格中无数据可操作！");
				return;
			}

			DataTable dt = this._dt;
			DataView dataSource = dt.DefaultView;
			string str_检查列 = this.dgv_Main.Columns[4].DataPropertyName;

			// The filter is set on the table's shared DefaultView, so it stays on _dt after this
			// method returns.
			if ((this._PiaoType == "采购入库") && dt.Columns.Contains(str_检查列))
			{
				dataSource.RowFilter = "断货=false";
			}
			if ((this._PiaoType == "采购退货") && dt.Columns.Contains(str_检查列))
			{
				dataSource.RowFilter = "断货=true";
			}

			// Any row left after filtering blocks the whole import rather than being skipped.
			DataTable table = dataSource.ToTable();
			if ((table != null) && (table.Rows.Count != 0))
			{
				MessageBox.Show("有" + table.Rows.Count + "因库存不存在而无法导入");
				return;
			}

			string str = "共有" + this._int_匹配数 + "条记录需要导入(";
			if (MessageBox.Show(str, "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}

			this._frm_进度条 = new Frm_进度条();
			this._frm_进度条.Show();
			this._frm_进度条.Refresh();

			List<o_Soldalix_In> soldalix_Ins = new List<o_Soldalix_In>();

			for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
			{
				DataGridViewRow row = this.dgv_Main.Rows[i];

				// Only rows marked 已匹配 are imported, and a row is also dropped when its goods ID
				// no longer resolves to a record.
				if (Convert.ToString(row.Cells[匹配.Name].Value) != "已匹配")
				{
					continue;
				}

				o_Soldalix_In value = new o_Soldalix_In();

				o_Goods goods = biz_Goods.Query_oByID(Convert.ToString(row.Cells[商品ID.Name].Value));
				if (goods == null)
				{
					continue;
				}
				value.商品ID = goods.商品ID;

				if (row.Cells[进价.Name].Value != null)
				{
					// For example, a price of 1.23456 becomes 1.2346, and with a quantity of 3 the
					// amount 3.7038 rounds to 3.70.
					value.进价 = Math.Round(Convert.ToDecimal(row.Cells[进价.Name].Value), 4);
				}
				value.数量 = Math.Round(Convert.ToDecimal(row.Cells[数量.Name].Value), 4);
				value.金额 = Math.Round(value.进价 * value.数量, 2);

				value.帐备注 = (row.Cells[备注.Name].Value == null) ? "" : row.Cells[备注.Name].Value.ToString();
				value.序列号 = Frame.DataType.string_from_obj(row.Cells[序列号.Name].Value);

				// An expiry date equal to DateTime.MinValue is treated as blank, so 有效期 keeps its
				// default.
				if ((row.Cells[有效期.Name].Value != null) &&
					(DateTime.Parse(row.Cells[有效期.Name].Value.ToString()) != DateTime.MinValue))
				{
					value.有效期 = DateTime.Parse(row.Cells[有效期.Name].Value.ToString());
				}
				if ((row.Cells[批号.Name].Value != null) &&
					(row.Cells[批号.Name].Value.ToString() != ""))
				{
					value.批号 = row.Cells[批号.Name].Value.ToString();
				}

				if (this._frm_进度条 != null)
				{
					this._frm_进度条.AddValue(this.dgv_Main.Rows.Count, i);
				}

				soldalix_Ins.Add(value);
			}

			// When no row qualified, _oSoldalixIns keeps its previous value instead of being set
			// to an empty array.
			if (soldalix_Ins.Count > 0)
			{
				this._oSoldalixIns = soldalix_Ins.ToArray();
			}

			if (this._frm_进度条 != null)
			{
				this._frm_进度条.Close();
				this._frm_进度条 = null;
			}
			this.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_查看模板_Click(object sender, EventArgs e)
		{
			try
			{
				string str = System.Windows.Forms.Application.StartupPath + "\\模板\\采购入库商品导入模板.xls";
				if (File.Exists(str))
				{
					System.Diagnostics.Process.Start(str);
				}
				else
				{
					MessageBox.Show("模板文件不存在");
				}
			}
			catch (Exception)
			{
				MessageBox.Show("打开模板文件失败");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_修改_Click(object sender, EventArgs e)
		{
			FrmD_选择商品匹配方式 amd_Method = new FrmD_选择商品匹配方式();

			// Batch-number matching is turned off in the dialog for 采购入库.
			if (this._PiaoType == "采购入库")
			{
				amd_Method.is使用批号 = false;
			}

			if (amd_Method.ShowDialog() == DialogResult.OK)
			{
				// After OK, the text box is refilled from the setting stored under AppSetup, not
				// from the dialog itself.
				txt_匹配方式.Text = Frame.CommonX.LoadReg("AppSetup", "商品匹配方式", "商品匹配方式", "");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_开始匹配_Click(object sender, EventArgs e)
		{
			this.dgv_Main.Rows.Clear();

			this._str_匹配方式s = this.txt_匹配方式.Text;

			if (this._str_匹配方式s == "")
			{
				MessageBox.Show("请先选择商品匹配方式");
				return;
			}

			// The counters are cleared before the check, so a failed field check leaves the match
			// count at zero and blocks importing.
			this._int_无匹配数 = (this._int_多匹配数 = (this._int_匹配数 = 0));

			string str = this.Check_Excel文件中的字段();

			// An empty string from the field check means the spreadsheet passed.
			if (str != "")
			{
				MessageBox.Show(str + "，请检查后重新导入");
			}
			else
			{
				this.AddData();
				this.lb_提示1.Text = ("已匹配了" + this._int_匹配数 + "条数据");
				this.lb_提示2.Text = ("匹配失败:" + this._int_多匹配数 + "    数据记录已存在库里:" + this._int_无匹配数 + "条数据");
			}
		}
	}
}
