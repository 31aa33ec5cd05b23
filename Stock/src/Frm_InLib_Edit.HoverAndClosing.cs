/*
 * Shows and hides the edit controls for warehouse, supplier, remark and document number as the
 * mouse moves over them, unless the window is read-only, and copies combo text back into the
 * display textboxes. On closing, Do_挂单 decides whether the close may go on. It uses
 * check_SoldalixInfo to sort the grid rows into complete and incomplete. Depending on the result
 * it saves the voucher, offers to delete the bad rows and then save, or offers to delete an empty
 * pending voucher. After the form closes, the grid's column widths are saved.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Frame;

namespace Stock
{
	public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
	{

		private void txt_仓库_MouseEnter(object sender, EventArgs e)
		{
			if (_WindowState != "窗口只读")
			{
				cb_仓库.Visible = true;
			}
		}
		private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
		{
			int oIndex = 0;
			// The warehouse is locked once rows exist and initialisation has finished, except for
			// the "直接进库" voucher type. Setting the combo text back undoes the user's choice.
			if (this.dgv_Main.RowCount > 1 && _PiaoType != "直接进库" && cb_仓库.Text != txt_仓库.Text && _Is_InitOk == true)
			{
				cb_仓库.Text = txt_仓库.Text;
				MessageBox.Show("已经填写了商品，不能修改仓库.");
			}
			oIndex = Convert.ToInt32(this.cb_仓库.SelectedValue);

			txt_仓库.Text = cb_仓库.Text;
		}
		private void cb_仓库_MouseLeave(object sender, EventArgs e)
		{
			// The combo is hidden only while it lacks focus, so moving the mouse away mid-edit
			// keeps it open. For the remark combo, cb_备注_Leave hides it once focus goes.
			if (cb_仓库.Focused == false)
			{
				cb_仓库.Visible = false;
				this.txt_仓库.Text = cb_仓库.Text;
			}
		}
		#region 供应商
		private void txt_供应商IME_MouseEnter(object sender, EventArgs e)
		{
			if (_WindowState != "窗口只读")
			{
				btn_供应商.Visible = true;
			}
		}
		private void txt_供应商_MouseEnter(object sender, EventArgs e)
		{
			if (_WindowState != "窗口只读")
			{
				btn_供应商.Visible = true;
			}
			// The balloon tip shows even in read-only mode; only the button depends on the window
			// state.
			balloonTip_供应商.ShowBalloon(this.txt_供应商);
		}
		private void panel_PicTop_MouseLeave(object sender, EventArgs e)
		{
			btn_供应商.Visible = false;
		}
		#endregion

		#region 备注
		private void cb_备注_MouseLeave(object sender, EventArgs e)
		{
			if (cb_备注.Focused == false)
			{
				cb_备注.Visible = false;
				this.txt_备注.Text = cb_备注.Text;
			}
		}
		private void lb_备注_MouseEnter(object sender, EventArgs e)
		{
			if (_WindowState != "窗口只读")
			{
				cb_备注.Visible = true;
			}
		}
		private void cb_备注_Leave(object sender, EventArgs e)
		{
			cb_备注.Visible = false;
			this.txt_备注.Text = cb_备注.Text;
		}
		private void cb_备注_TextChanged(object sender, EventArgs e)
		{
			this.txt_备注.Text = cb_备注.Text;
		}
		#endregion

		#region  单据号
		private void txt_单据号_MouseLeave(object sender, EventArgs e)
		{
			if (txt_单据号.Focused == false)
			{
				this.txt_单据号.Visible = false;
			}
		}

		/// <summary>
		/// 鼠标放到空白处，显示单据号TextBox。
		/// </summary>
		private void lb_单据号_MouseEnter(object sender, EventArgs e)
		{
			if (_WindowState != "窗口只读")
			{
				this.txt_单据号.Visible = true;
			}
		}
		/// <summary>
		/// 编辑单据号时，同步显示。
		/// </summary>
		private void txt_单据号_TextChanged(object sender, EventArgs e)
		{
			this.lb_单据号.Text = txt_单据号.Text;
		}
		private void txt_单据号_Leave(object sender, EventArgs e)
		{
			txt_单据号.Visible = false;
		}
		#endregion

		/// <summary>
		/// Choice提示选择是否挂单。
		/// </summary>
		private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// If loading the voucher failed, the pending-order check is skipped and closing always
			// goes ahead.
			if (_Is加载票时发生异常 == false)
			{
				if (Do_挂单() == false)
				{
					e.Cancel = true;
					return;
				}
			}
		}
		#region  函数
		/// <summary>
		/// Returns true to let the form close and false to cancel the close. The early returns
		/// cover cases with nothing to save: no voucher, a voucher not awaiting review, read-only,
		/// or deleted.
		/// </summary>
		private bool Do_挂单()
		{
			Common.FrmD_提示选择 frm_选择 = null;
			string errorInfo;
			string retureInfo;

			if (_oPiaoIn == null)
			{
				return (true);
			}
			if (_oPiaoIn.票状态 != "票待审核")
			{
				return (true);
			}
			if (_WindowState == "窗口只读")
			{
				return (true);
			}
			if (_isDel == true)
			{
				return (true);
			}
			// A cell still in edit mode is committed first so that validation sees its value.
			if (dgv_Main.IsCurrentCellInEditMode)
			{
				dgv_Main.EndEdit();
				this.btn_Close.PerformClick();
			}

			errorInfo = check_SoldalixInfo();
			retureInfo = errorInfo;
			// All rows are complete, so the voucher is saved directly; a save error cancels the
			// close.
			if (retureInfo == "状态错误.")
			{
				errorInfo = SavePiaoSoldalixData();
				if (errorInfo != "")
				{
					MessageBox.Show(errorInfo);
					return (false);
				}
			}
			else if (retureInfo == "商品 未填.")
			{
				frm_选择 = new Common.FrmD_提示选择();
				frm_选择._strInfo = "有错误的商品；请删除(或更改).";

				if (frm_选择.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Incomplete rows are removed before saving, so only complete rows are stored.
					DeleteDgvErrorRows();
					errorInfo = SavePiaoSoldalixData();
					if (errorInfo != "")
					{
						MessageBox.Show(errorInfo);
						return (false);
					}
				}
				else
				{
					return (false);
				}
			}
			else if (retureInfo == "操作票 未填.")
			{
				// In modify mode, an empty voucher is left as it is.
				if (_WindowState == "窗口修改")
				{
					return (true);
				}
				frm_选择 = new Common.FrmD_提示选择();
				frm_选择._strInfo = "没有填写商品.\n是否删除挂单?";

				if (frm_选择.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return (false);
				}
				errorInfo = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(_oPiaoIn.入库票ID.ToString());
				if (errorInfo != "")
				{
					MessageBox.Show(errorInfo);
				}
				// Cleared so that a later close returns at the first guard instead of asking
				// again.
				_oPiaoIn = null;//因为窗体一直打开着.
			}
			return (true);
		}
		private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
			if (this.ActiveControl != null)
			{
				this.ActiveControl.Visible = false;
			}
		}

		/// <summary>
		/// 判断求单是否正确：
		/// 没有表头：
		/// 商品不完整.
		/// </summary>
		/// <returns>"状态错误.":全部正确；"商品 未填.":有错误的行；"操作票 未填.":没有正确的行。</returns>
		private string check_SoldalixInfo()
		{
			// k counts incomplete rows and j complete ones. A row is complete when it has a
			// warehouse, an account class code, and either a barcode or, for "国内物流", a
			// counterpart. For example, two complete rows and one bad row give k=1 and j=2, which
			// returns "商品 未填.". An empty grid returns "操作票 未填.".
			int k = 0, j = 0;
			foreach (DataGridViewRow currDGVRow in this.dgv_Main.Rows)
			{
				if (currDGVRow.IsNewRow)
				{
					continue;
				}
				if (getCellText(currDGVRow.Cells["仓库"]) == "")
				{
					k++;
				}
				else if (getCellText(currDGVRow.Cells["帐类码"]) == "")
				{
					k++;
				}
				else if (getCellText(currDGVRow.Cells["商品条码"]) != "")
				{
					j++;
				}
				else if (_PiaoType == "国内物流" && getCellText(currDGVRow.Cells["往来单位"]) != "")
				{
					j++;
				}
				else
				{
					k++;
				}
			}
			if (k == 0 && j > 0)
			{
				return ("状态错误.");
			}
			if (j != 0)
			{
				return ("商品 未填.");
			}
			return ("操作票 未填.");
		}
		/// <summary>
		/// 删除所有错误行。
		/// </summary>
		private void DeleteDgvErrorRows()
		{
			int okIndex;
			DataGridViewRow oRow;
			okIndex = this.dgv_Main.RowCount - 1;
			// The loop walks backwards so that removing a row does not shift the indexes of rows
			// not yet visited.
			for (; okIndex >= 0; okIndex--)
			{
				oRow = this.dgv_Main.Rows[okIndex];
				if (oRow.IsNewRow)
				{
					continue;
				}
				if (getCellText(oRow.Cells["仓库"]) != "")
				{
					if (getCellText(oRow.Cells["商品条码"]) != "" || (_PiaoType == "国内物流" && getCellText(oRow.Cells["往来单位"]) != ""))
					{
						if (getCellText(oRow.Cells["帐类码"]) != "")
						{
							continue;
						}
					}
				}
				// Before a row is removed, its account number is added to deleted_帐.
				if (getCellText(oRow.Cells["往来帐号"]) != "")
				{
					deleted_帐.Add(getCellText(oRow.Cells["往来帐号"]));
				}
				this.dgv_Main.Rows.Remove(oRow);
			}
		}
		#endregion
	}
}
