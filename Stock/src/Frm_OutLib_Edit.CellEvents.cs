/*
 * Handles cell events of the bill grid dgv_Main: after an edit it normalizes the quantity sign,
 * keeps num and auxnum in step through the goods' 副单位比率, and recomputes the row's subtotal, cost,
 * profit and discount. Before a wholesaleprice edit is accepted, it checks the price against the
 * row's limits and the user's rights through the two static helpers. A refusal cancels the edit,
 * and a warning asks Yes/No with No as the default. CellLeave stores a read-only row's index in
 * _iCurrentEditRowIndex, which btn_选择商品_Enter uses to move the current cell back to that row.
 */
using Common;

using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Finance;
using Parameters;

namespace Stock
{
	public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
	{
		#region Init
		/// <summary>
		/// 单据表格中单元格编辑完成事件
		/// </summary>
		/// <param name="RowIndex"></param>
		/// <param name="ColumnIndex"></param>
		void dgv_Main_CellValidated(int RowIndex,int ColumnIndex)
		{
			#region 刷新各行合计

			DataGridViewCellCollection cells = dgv_Main.Rows[RowIndex].Cells;
			decimal decNum = Convert.ToDecimal(cells["num"].Value);
			decimal decPrice = Convert.ToDecimal(cells["wholesaleprice"].Value);
			decimal decPurchasePrice = Convert.ToDecimal(cells["purchaseprice"].Value);
			decimal decAuxNum = Convert.ToDecimal(cells["auxnum"].Value);
			string strColumnName = dgv_Main.Columns[ColumnIndex].Name;

			// When _strOutLibType is "入库", quantities are stored negative and written back to the
			// cell, so 5 becomes -5 before any conversion or total below uses it.
			if (_strOutLibType == "入库" && decNum > 0)
			{
				decNum = -decNum;
				cells["num"].Value = decNum;
			}

			if (_strOutLibType == "入库" && decAuxNum > 0)
			{
				decAuxNum = -decAuxNum;
				cells["auxnum"].Value = decAuxNum;
			}

			// After num is edited, auxnum is derived as num divided by the ratio and cut to 4
			// decimals through the F4 string, e.g. num 10 with ratio 3 gives 3.3333. A ratio of 0
			// skips the conversion.
			if (global_Set.Is_启用副单位 == "1" && strColumnName == "num"
				&& cells["goodsid"].Value != null && Convert.ToString(cells["goodsid"].Value) != "")
			{
				o_Goods objTempGoods = biz_Goods.Query_oByID(cells["goodsid"].Value.ToString());
				if (objTempGoods != null && objTempGoods.副单位比率 != 0)
				{
					decAuxNum = decNum / objTempGoods.副单位比率;
					decAuxNum = Convert.ToDecimal(decAuxNum.ToString("F4"));
					cells["auxnum"].Value = decAuxNum;
				}
			}

			// The reverse conversion also updates decNum, so the totals below use the converted
			// quantity, e.g. auxnum 2 with ratio 3 gives num 6.
			if (global_Set.Is_启用副单位 == "1" && strColumnName == "auxnum"
				&& cells["goodsid"].Value != null && Convert.ToString(cells["goodsid"].Value) != "")
			{
				o_Goods objTempGoods = biz_Goods.Query_oByID(cells["goodsid"].Value.ToString());
				if (objTempGoods != null && objTempGoods.副单位比率 != 0)
				{
					decNum = decAuxNum * objTempGoods.副单位比率;
					decNum = Convert.ToDecimal(decNum.ToString("F4"));
					cells["num"].Value = decNum;
				}
			}

			// The sign normalization and unit conversion above still happen when the current cell
			// is read-only, but the totals are left unchanged.
			if (dgv_Main.CurrentCell.ReadOnly)
				return;

			// Math.Round uses banker's rounding on decimals, so 3 × 1.235 = 3.705 becomes 3.70.
			// Profit is rounded from the unrounded products, so it can differ by a cent from
			// subtotal minus costsubtotal.
			cells["subtotal"].Value = Math.Round(decNum * decPrice, 2);
			cells["costsubtotal"].Value = Math.Round(decNum * decPurchasePrice, 2);
			cells["profit"].Value = Math.Round(decNum * decPrice - decNum * decPurchasePrice, 2);

			if (strColumnName == "wholesaleprice")
			{
				decimal decSalePrice = Convert.ToDecimal(cells["wholesaleprice"].Value);
				decimal decStandardPrice = Convert.ToDecimal(cells["standardprice"].Value);
				// Discount is the ratio to standardprice, e.g. 8 / 10 = 0.8. A standardprice of 0
				// gives 0, and a ratio above 9999 is reset to 1.
				decimal decDiscount = decStandardPrice == 0 ? 0 : decSalePrice / decStandardPrice;
				if (decDiscount > 9999)
					decDiscount = 1;
				cells["discount"].Value = decDiscount;
			}
			#endregion
		}

		/// <summary>
		///  编辑单元格时验证
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			#region 验证

			// Approved bills and columns other than wholesaleprice are not validated.
			if (_state_PiaoOut.State == Enum_State.已审核)
				return;

			if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentCell == null || dgv_Main.CurrentCell.ReadOnly)
				return;

			if (dgv_Main.Columns[e.ColumnIndex].Name != "wholesaleprice")
				return;

			DataGridViewCellCollection cells = dgv_Main.Rows[e.RowIndex].Cells;
			decimal decPrice;
			// Text that does not parse as a decimal returns without cancelling the edit.
			if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out decPrice))
				return;
			decimal decPurchasePrice = Convert.ToDecimal(cells["purchaseprice"].Value);
			decimal decLimitPrice = Convert.ToDecimal(cells["limitprice"].Value);
			decimal decMinPrice = Convert.ToDecimal(cells["minprice"].Value);
			bool blnPmt = Convert.ToInt32(cells["ispmt"].Value) == 1;
			bool blnTax = Convert.ToInt32(cells["istax"].Value) == 1;

			if (cells["wholesaleprice"].ReadOnly || blnPmt)
				return;

			// A negative price is rejected only when _IsHave_修改销售价权 is set. A text-box editor is
			// reset to standardprice, clamped at 0, and selected, and e.Cancel keeps the focus in
			// the cell.
			if (_IsHave_修改销售价权 && decPrice < 0)
			{
				MessageBox.Show("价格不能为负数！");
				if (dgv_Main.EditingControl != null)
				{
					if (dgv_Main.EditingControl.GetType().Name != "DataGridViewTextBoxEditingControl")
						return;

					DataGridViewTextBoxEditingControl dbgEditControl = dgv_Main.EditingControl as DataGridViewTextBoxEditingControl;
					dbgEditControl.Text = Convert.ToDecimal(cells["standardprice"].Value).ToString("F2");
					if (Convert.ToDecimal(dbgEditControl.Text) < 0)
						dbgEditControl.Text = "0";
					dbgEditControl.SelectAll();
				}
				e.Cancel = true;
				return;
			}

			if (_strOutLibType == "入库")
				return;

			// The refusal is checked first, so the Yes/No warning only appears for prices the user
			// is allowed to enter. For example, with purchase 10, price 9 and the purchase-price
			// right, there is no refusal but a warning.
			string strErrMsg = GetSalePriceLimitMessage(decPurchasePrice, decPrice, decLimitPrice, decMinPrice, blnPmt, "", blnTax, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);
			if (strErrMsg != "")
			{
				MessageBox.Show(strErrMsg);
				e.Cancel = true;
				return;
			}

			strErrMsg = GetSalePriceWarning(decPurchasePrice, decPrice, decLimitPrice, decMinPrice, blnPmt, "", blnTax);
			if (strErrMsg != "" && MessageBox.Show(strErrMsg, "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				e.Cancel = true;
			}
			#endregion
		}

		/// <summary>
		/// 出现数据格式错误的时候
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("输入的数据格式不正确！");
			if (dgv_Main.EditingControl != null)
				dgv_Main.EditingControl.Text = "";
			// Clearing the editor and cancelling the edit makes the cell keep its previous value.
			dgv_Main.CancelEdit();
		}
		void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			// Only a read-only row is remembered; any other row resets the index to -1.
			if (dgv_Main.Rows[e.RowIndex].ReadOnly)
				_iCurrentEditRowIndex = e.RowIndex;
			else
				_iCurrentEditRowIndex = -1;
		}
		private void btn_选择商品_Enter(object sender, EventArgs e)
		{
			if (_iCurrentEditRowIndex != -1)
			{
				// The current cell moves to PiaoType only if that column is visible in the
				// remembered row.
				if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells["PiaoType"].Visible)
					dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells["PiaoType"];
			}
		}
		private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			ReSet_btn_选择商品_position();
		}
		#endregion

		/// <summary>
		/// The refusal for a line priced below what the operator may sell at; "" when it may be
		/// sold. A special-offer (or returned) line is not checked. 最低限价 is a floor for everyone;
		/// 进价 and 普通限价 are floors only without the matching right. A limit of 0 is unset.
		/// </summary>
		internal static string GetSalePriceLimitMessage(decimal dec进价, decimal dec售价, decimal dec普通限价, decimal dec最低限价, bool is免检, string str商品, bool is含税, bool is有低于普通限价权, bool is有低于进价权)
		{
			if (is免检) return "";
			// 最低限价 is checked before the rights, so it binds every user; e.g. min 5 with price 4.5
			// gives the message ending in "5.00！".
			if (dec最低限价 > 0 && dec售价 < dec最低限价) return str商品 + "销售价不能低于最低限价" + dec最低限价.ToString("0.00") + "！";
			if (!is有低于进价权 && dec售价 < dec进价) return str商品 + "销售价不能低于进价！";
			if (!is有低于普通限价权 && dec普通限价 > 0 && dec售价 < dec普通限价) return str商品 + "销售价不能低于普通限价" + dec普通限价.ToString("0.00") + "！";
			return "";
		}

		/// <summary>
		/// The warning for a line that an operator with the rights sells below 进价 or 普通限价; ""
		/// when the price is at or above both. A special-offer (or returned) line is not checked.
		/// </summary>
		internal static string GetSalePriceWarning(decimal dec进价, decimal dec售价, decimal dec普通限价, decimal dec最低限价, bool is免检, string str商品, bool is含税)
		{
			if (is免检) return "";
			if (dec售价 < dec进价) return str商品 + "销售价低于进价，继续吗？";
			if (dec普通限价 > 0 && dec售价 < dec普通限价) return str商品 + "销售价低于普通限价，继续吗？";
			return "";
		}
	}
}
