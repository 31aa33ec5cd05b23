namespace Stock
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using DevComponents.DotNetBar;
	using DevComponents.AdvTree;
	using DevComponents.DotNetBar.Controls;
	using DevComponents.Editors;
	using Parameters;
	using Common;
	using Frame;

	public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
	{
		#region Control生成

		internal System.Windows.Forms.DataGridView dgv_Main;

		#endregion

		#region 变量
		private List<System.Windows.Forms.DataGridViewRow> lst_回收项;
		private Common.FrmD_商品图片 _FrmD_商品图片;
		private ArrayList deleted_帐;
		#endregion

		#region Events

		#region dgv_Main_CurrentCellChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
		{
			if (this._FrmD_商品图片 != null && this._FrmD_商品图片.Visible)
			{
				Show_图片();
			}
		}
		#endregion

		#region dgv_Main_CellEndEdit
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Columns with an empty Tag leave the totals unchanged.
			if (Convert.ToString(dgv_Main.Columns[e.ColumnIndex].Tag) == "")
			{
				return;
			}
			set_刷新合计();
		}
		#endregion

		#region dgv_Main_CellValueChanged
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			string _colName;
			if (e.RowIndex < 0)
			{
				return;
			}

			_colName = dgv_Main.Columns[e.ColumnIndex].Name;
			// Edits to these columns never mark a line as changed; excluding col状态 also stops the
			// write below from re-entering this handler.
			if (_colName == "col单列1" || _colName == "col序号" || _colName == "col状态")
			{
				return;
			}
			if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["col状态"]) == "]")
			{
				// Only lines loaded from storage ("]") are switched to "update"; new lines keep an
				// empty status so they are saved as additions.
				dgv_Main.Rows[e.RowIndex].Cells["col状态"].Value = "update";
			}
		}
		#endregion
		#endregion

		#region 读取帐票
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool Read_Soldalix_To_Dgv(int toPiaoID)
		{
			DataSet ds;
			int j;

			// 查询帐表数据
			ds = new db_Soldalix_To().GetList(toPiaoID.ToString());
			if (ds == null)
			{
				return false;
			}
			// A result with a table but no rows still returns true and leaves the grid empty.
			if (ds.Tables.Count < 1)
			{
				return false;
			}
			j = 0;
			while (j < ds.Tables[0].Rows.Count)
			{
				Add_NewRow(ds.Tables[0].Rows[j]);
				j++;
			}
			return true;
		}
		#endregion

		#region 新加一行
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Add_NewRow(DataRow DataRow)
		{
			DataGridViewRow row;
			dgv_Main.Rows.Add();
			// Index RowCount - 2 skips the grid's trailing new-row placeholder, which sits at the
			// last index.
			row = dgv_Main.Rows[dgv_Main.RowCount - 2];
			row.Cells["col序号"].Value = DataRow["soldalix_ID"];
			row.Cells["col操作"].Value = DataRow["soldalix_Number"];
			row.Cells["col商品内码"].Value = DataRow["reaL_Num"];
			row.Cells["col商品编号"].Value = DataRow["spcode"];
			row.Cells["col商品名称"].Value = DataRow["in_Name"];
			row.Cells["col商品规格"].Value = DataRow["in_Parameter"];
			row.Cells["col计量单位"].Value = DataRow["unit"];
			row.Cells["col数量"].Value = DataRow["in_Quantity"];
			row.Cells["col重量"].Value = DataRow["weight"];
			row.Cells["col基本单价"].Value = DataRow["amount_Original"];
			row.Cells["col金额"].Value = DataRow["rmb_Original"];
			row.Cells["col单列1"].Value = DataRow["lay1"];
			row.Cells["col单列2"].Value = DataRow["lay2"];
			row.Cells["col单列3"].Value = DataRow["lay3"];
			row.Cells["col单列4"].Value = DataRow["lay4"];
			row.Cells["col备注摘要"].Value = DataRow["remark"];
			row.Cells["col备注一"].Value = DataRow["re_First"];
			row.Cells["col单价记录"].Value = DataRow["dj_Seq"];
			row.Cells["col单列5"].Value = DataRow["lay5"];
			row.Cells["col单列6"].Value = DataRow["lay6"];
			row.Cells["col备注二"].Value = DataRow["re_Second"];
			row.Cells["col状态"].Value = "]";
		}
		#endregion

		#region 保存帐票
		/// <summary>
		/// 保存帐票
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Save_PiaoSoldalix_调库(o_Piao_To oPiaoTo, string SaveState)
		{
			int num1, num2;
			bool bChanged;
			string text1;

			Public.LogStart(My_System.strLogName);
			try
			{
				if (SaveState == "add")
				{
					num1 = 0;
					oPiaoTo.creator = Public.CurrentUserName;
					// 保存帐票主表
					if (!biz_Piao_To.Add(oPiaoTo, ref num1))
					{
						throw new Exception("保存出错。");
					}
					oPiaoTo.piaoID = num1;
					if (!My_System.SetBusyState_功能(My_System.BusyState_功能.土地入账已占用, oPiaoTo.piaoID))
					{
						throw new Exception("设置状态出错。");
					}
				}
				if (SaveState == "update" && !biz_Piao_To.Update(oPiaoTo))
				{
					throw new Exception("编辑账票出错。");
				}

				num2 = 1;
				foreach (DataGridViewRow row in dgv_Main.Rows)
				{
					if (row.IsNewRow)
					{
						continue;
					}

					// Every line takes the header ID; for a new voucher this is only known after
					// the header has been added above.
					row.Cells["col操作"].Value = oPiaoTo.piaoID;
					// A loaded line whose sequence number moves, e.g. from 3 to 2 after an earlier
					// line is removed, is marked "update" so the new number is stored.
					bChanged = Convert.ToInt32(row.Cells["col序号"].Value) != num2;
					row.Cells["col序号"].Value = num2++;

					if (getCellText(row.Cells["col状态"]) == "]" && bChanged)
					{
						row.Cells["col状态"].Value = "update";
					}
				}
				text1 = save_all_soldalix();
				if (text1 != "")
				{
					throw new Exception("保存更新信息时出错：" + text1);
				}

				Public.LogEnd(My_System.strLogName);
				text1 = "";
			}
			catch (Exception exception_1)
			{
				Public.LogErr(My_System.strLogName, exception_1);
				text1 = exception_1.Message;
			}
			// Empty on success, otherwise the error message.
			return text1;
		}
		#endregion

		#region save_all_soldalix
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string save_all_soldalix()
		{
			string text1;
			int num1;
			string toString;
			int num2;
			string text2;

			try
			{
				foreach (DataGridViewRow row in dgv_Main.Rows)
				{
					if (row.IsNewRow)
					{
						continue;
					}

					text1 = getCellText(row.Cells["col状态"]);
					if (text1 == "]")
					{
						continue;
					}

					if (text1 == "update")
					{
						if (!saveRow(row, "update"))
						{
							throw new Exception("保存更新信息时出错。");
						}
					}

					// Lines marked "update" stop here; only lines with an empty status go on to be
					// added, and any other status is skipped.
					if (text1 != "")
					{
						continue;
					}

					if (!saveRow(row, "add"))
					{
						throw new Exception("保存新增信息时出错。");
					}
				}
				// This runs only after every add and update succeeds; a failed delete shows a
				// message but neither stops the save nor keeps its entry, since the list is
				// cleared.
				if (deleted_帐.Count > 0)
				{
					for (num1 = 0; num1 < deleted_帐.Count; num1++)
					{
						toString = (string)deleted_帐[num1];
						if (!db_Soldalix_To.Delete(toString))
						{
							MessageBox.Show("删除帐单时出错。");
						}
					}
					deleted_帐.Clear();
				}
				num2 = dgv_Main.Columns["col状态"].Index;
				// Recycled lines get an empty status so the next save adds them as new lines.
				foreach (DataGridViewRow row in lst_回收项)
				{
					row.Cells[num2].Value = "";
				}
				text2 = "";
			}
			catch (Exception exception_1)
			{
				text2 = exception_1.Message;
			}
			return text2;
		}
		#endregion
	}
}
