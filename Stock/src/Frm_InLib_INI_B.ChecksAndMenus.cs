/*
 * Checks and menu actions for a stock-in form. Grid rows and header controls are checked, then
 * copied into _oPiaoIn and saved, after which _PiaoInID and the display are refreshed. Menu
 * handlers recompute unit prices, reorder rows and keep the totals boxes current. A picture window
 * is created once, reused, and kept in step with the current grid row. Column names, states and
 * messages are looked up by number through GetString.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using Parameters;
using Finance;
using DevComponents.DotNetBar;



namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Counts the rows, skipping the new-row placeholder, whose two numeric cells include a
        /// zero; an empty cell counts too, since Convert.ToDecimal gives 0 for null. It returns ""
        /// when no row fails; otherwise the count goes between two fixed messages, so one bad row
        /// in three gives a count of 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private string check_SoldalixInfo()
		{
			int num_de = 0;

			foreach (DataGridViewRow row in dgv_Main.Rows)
			{
				if (row.IsNewRow)
				{
					continue;
				}
				if (Convert.ToDecimal(row.Cells[GetString(2968)].Value) == 0
					|| Convert.ToDecimal(row.Cells[GetString(5260)].Value) == 0)
				{
					num_de++;
				}
			}
			if (num_de < 1)
			{
				return "";
			}
			return string.Concat(GetString(60092), num_de, GetString(60100));
		}

        /// <summary>
        /// Returns a message only when the warehouse text box is empty; an empty result means the
        /// header passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private string check_PiaoInfo()
		{
			string text = "";


			if (txt_仓库.Text == "")
			{
                text += GetString(33660);
			}
			return text;
		}

		/// <summary>
		/// Works out the unit price from an entered total: a total of 120 over a quantity of 8
		/// gives 15. The zero-quantity check above the dialog keeps the division from failing. The
		/// row's amount cell takes the entered total, and the totals are then refreshed.
		/// </summary>
		private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
		{
			if (dgv_Main.CurrentRow == null)
			{
				return;
			}
			decimal num_shu = Convert.ToDecimal(dgv_Main.CurrentRow.Cells[GetString(2968)].Value);
			if (num_shu == 0)
			{
				return;
			}
			Frm_InputDialog frmInputDialog = new Frm_InputDialog();
			frmInputDialog.CaptionText = GetString(33670);
			if (frmInputDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			decimal num_jin = Convert.ToDecimal(frmInputDialog.returnText);
			if (num_jin == 0)
			{
				MessageBox.Show(GetString(33690));
				return;
			}
			decimal num_dan = num_jin / num_shu;
			dgv_Main.CurrentRow.Cells[GetString(5260)].Value = num_dan;
			dgv_Main.CurrentRow.Cells[GetString(8634)].Value = num_jin;
			set_刷新合计();
		}

		private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
		{
			Show_图片();
		}

		/// <summary>
		/// Creates the picture window on first use and makes this form its owner. When no row is
		/// current it shows a fixed string instead of a cell's text. Activate hands focus back to
		/// this form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Show_图片()
		{
			if (_FrmD_商品图片 == null)
			{
				_FrmD_商品图片 = new FrmD_商品图片();
				_FrmD_商品图片._groupName = this.FindForm().GetType().FullName;
				this.AddOwnedForm(_FrmD_商品图片);
			}
			_FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? GetString(11838) : getCellText(dgv_Main.CurrentRow.Cells[GetString(2874)]));
			_FrmD_商品图片.Visible = true;
			this.Activate();
		}

		/// <summary>
		/// Refreshes pictures only while the window is already visible, so moving around the grid
		/// never opens it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
		{
			if (_FrmD_商品图片 != null && _FrmD_商品图片.Visible)
			{
				Show_图片();
			}
		}

		/// <summary>
		/// Plays an action only when the ticket type matches one fixed string.
		/// </summary>
		private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
		{
			if (PiaoType == GetString(32860))
			{
				Common.CommonFunction.PlayAction(GetString(12500));
			}
		}

		/// <summary>
		/// One window state returns a message at once and saves nothing. Another reloads the stored
		/// ticket and refuses when it is gone or its status matches a fixed value. Warehouse ID is
		/// 0 when nothing is selected or the text box is empty. 品种数 is one less than Rows.Count,
		/// leaving out the placeholder row. A non-empty result from the save routine is passed back
		/// as the error, and _PiaoInID changes only on success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string SavePiaoSoldalixData()
		{
			if (_WindowState == GetString(6896))
			{
				return GetString(33950);
			}
			if (_WindowState == GetString(2692))
			{
                int num_InPiaoID = _oPiaoIn.入库票ID;
				o_Piao_In piao = biz_Piao_In.Query_oByID(num_InPiaoID.ToString());
				if (piao == null)
				{
					return string.Concat(GetString(60128), _oPiaoIn.入库票ID.ToString(), GetString(60140));
				}
				if (piao.票状态 == GetString(5964))
				{
					return string.Concat(GetString(60152), piao.票状态, GetString(60164));
				}
			}
			_oPiaoIn.日期 = dtp_日期.Value.Date;
			_oPiaoIn.备注 = cb_备注.Text;
			_oPiaoIn.仓库ID = cb_仓库.SelectedValue == null || txt_仓库.Text == "" ? 0 : DataType.strToInt(cb_仓库.SelectedValue.ToString());
			_oPiaoIn.操作员 = global_Set.sNowOperatorName;
			_oPiaoIn.时间 = DateTime.Now;
			_oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
			_oPiaoIn.入库金额 = CommFun.GetSumFrom_Dgv(dgv_Main, GetString(8634), "");
			_oPiaoIn.入库方式 = _PiaoType;
			_oPiaoIn.单据号 = txt_单据号.Text;
			string str_se = Save_PiaoSoldalix_采购入库(_oPiaoIn, _WindowState);
			if (str_se != "")
			{
				return str_se;
			}
			_PiaoInID = _oPiaoIn.入库票ID.ToString();
			refresh_票显示();
			return "";
		}


		/// <summary>
		/// Shows the row count and the column sums for quantity and amount, each formatted with its
		/// own format string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void set_刷新合计()
		{
			if (dgv_Main.RowCount < 1)
			{
                string text = GetString(11838);
				txt_金额.Text = text;
				txt_数量.Text = text;
				txt_品种.Text = text;
				return;
			}

			txt_品种.Text = dgv_Main.RowCount.ToString();
            txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, GetString(2968), "").ToString(GetString(4006));
            txt_金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, GetString(8634), "").ToString(GetString(5834));
		}

		private void btn_打印价签_Click(object sender, EventArgs e)
		{
			Common.CommonFunction.print_价签(dgv_Main, false);
		}

		/// <summary>
		/// At the top row the index above is -1, which the swap rejects.
		/// </summary>
		private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dgv_Main.CurrentRow == null)
			{
				return;
			}
			if (dgv_Main.CurrentRow.IsNewRow)
			{
				return;
			}
			int num = dgv_Main.CurrentRow.Index - 1;
			int num2 = dgv_Main.CurrentRow.Index;
			do_上下行整行交换_只有序号不换(num, num2, GetString(9574));
		}

		/// <summary>
		/// At the last data row the row below is the placeholder or out of range, so the swap does
		/// nothing.
		/// </summary>
		private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dgv_Main.CurrentRow == null)
			{
				return;
			}
			if (dgv_Main.CurrentRow.IsNewRow)
			{
				return;
			}
			int num = dgv_Main.CurrentRow.Index;
			int num2 = dgv_Main.CurrentRow.Index + 1;
			do_上下行整行交换_只有序号不换(num, num2, GetString(9608));
		}

		/// <summary>
		/// Moves the lower row above the upper one, then writes the original sequence values back
		/// by position. With sequence values 4 and 5 at rows 3 and 4, the moved row becomes 4 and
		/// the other becomes 5. Both rows are marked with a state value. The current cell follows
		/// the moved row in the same column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
		{
			if (index_上 < 0 || index_下 >= dgv_Main.Rows.Count)
			{
				return;
			}
			if (dgv_Main.Rows[index_上].IsNewRow || dgv_Main.Rows[index_下].IsNewRow)
			{
				return;
			}
			if (dgv_Main.CurrentCell == null)
			{
				return;
			}
			int num_lie = dgv_Main.CurrentCell.ColumnIndex;
			int num_xu_上 = Convert.ToInt32(dgv_Main.Rows[index_上].Cells[GetString(8768)].Value);
			int num_xu_下 = Convert.ToInt32(dgv_Main.Rows[index_下].Cells[GetString(8768)].Value);
			DataGridViewRow row_下 = dgv_Main.Rows[index_下];
			dgv_Main.Rows.RemoveAt(index_下);
			dgv_Main.Rows.Insert(index_上, row_下);
			dgv_Main.Rows[index_上].Cells[GetString(8768)].Value = num_xu_上;
			dgv_Main.Rows[index_下].Cells[GetString(8768)].Value = num_xu_下;
			dgv_Main.Rows[index_上].Cells[GetString(8828)].Value = GetString(2692);
			dgv_Main.Rows[index_下].Cells[GetString(8828)].Value = GetString(2692);
			if (str_上移or下移 == GetString(9574))
			{
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[num_lie];
			}
			if (str_上移or下移 == GetString(9608))
			{
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[num_lie];
			}
		}

        // The form's hidden strings (column names, states, messages).
        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Casts its arguments and queries by in-ticket ID; a wrong argument type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectSoldalixInByInPiaoID(object e, object o)
        {
            return ((db_Soldalix_In)e).SelectBy_InPiaoID((string)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object e)
        {
            return ((DataSet)e).Tables;
        }

        /// <summary>
        /// Goes through the base collection type, so any DataSet collection, tables included, can
        /// be counted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object e)
        {
            return ((InternalDataCollectionBase)e).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }
    }
}
