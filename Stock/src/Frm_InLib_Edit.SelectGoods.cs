/*
 * Lets the user pick goods for the bill grid through a FrmD_SelectGoodsX dialog, add the choice as
 * a row, and drive the form from the keyboard. SelectGoods sets up the dialog from the bill type
 * (_PiaoType), from the supplier's 采购折扣, and for 报溢单 or 报损单 from the selected warehouse. It then
 * passes the returned o_Goods and o_NowLib to Add_一行商品. ProcessCmdKey calls SelectGoods when Enter
 * is pressed in the 条码 column.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Finance;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;

using global::DevComponents.DotNetBar;
using global::Frame;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// strCode seeds the dialog's _IniCode. With no current row nothing happens, since every
        /// later step reads or writes dgv_Main.CurrentRow.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return; 
            }
            // Commits the pending cell edit so the typed value is in the grid before the dialog
            // opens.
            dgv_Main.EndEdit();

            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            o_Goods o = null;
            o_NowLib p = null;

            frm.set_批量添加(ref dgv_Main, this._PiaoType);
            frm._IniCode = strCode;
            // The discount defaults to 0 and takes the supplier's 采购折扣 only when a supplier is
            // set.
            frm.dec_折扣 = 0m;
            if (this._oSupplier != null)
            {
                frm.dec_折扣 = this._oSupplier.采购折扣;
            }

            if (this._PiaoType == "采购入库" || this._PiaoType == "采购退货")
            {
                frm.set_窗口功能类型(Common.enum_选择商品类型.商品入库);
            }

            if (this._PiaoType == "报溢单" || this._PiaoType == "报损单")
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, which is then passed as the
                // warehouse.
                int intNow_仓库码 = Convert.ToInt32(this.cb_仓库.SelectedValue);
                frm.set_窗口功能类型(Common.enum_选择商品类型.商品出库);
                frm.set_仓库ID(intNow_仓库码);
            }

            // On cancel, focus goes back to 条码 when that column is visible so a code can be
            // retyped, and totals are still refreshed.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["条码"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["条码"];
                }
                dgv_Main.BeginEdit(true);
                set_刷新合计();
                return;
            }
            o = frm._oGoods;

            // Goods kept out of stock (不计算库存 1) are refused here, before any row is added and
            // without refreshing totals.
            if ((this._PiaoType == "报损单" || this._PiaoType == "报溢单") && o.不计算库存 == 1)
            {
                MessageBox.Show("该类商品不能用于：" + this._PiaoType);
                return;
            }
            // p may be null; the check below and Add_一行商品 receive it as returned.
            p = frm._oNowLib; 

            // With no 进价利润查看权, a 采购退货 may only take goods that come back with an o_NowLib
            // record.
            if (p == null && this._PiaoType == "采购退货" && _IsHave_进价利润查看权 == false)
            {
                MessageBox.Show("没有进价查看权限，不能选择该商品！");
                return;
            }

            Add_一行商品(o, p);
            // After the row is added, focus moves to 数量 when visible so the quantity can be typed
            // next.
            if (dgv_Main.CurrentRow.Cells["数量"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
            }
            dgv_Main.BeginEdit(true);
            set_刷新合计();
        }

        /// <summary>
        /// Returning true marks a key as handled; returning false leaves it to the normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region 键 操作
            // F8, F10, F7 and F9 act as clicks on the matching buttons and menu item, whatever
            // control has focus.
            if (keyData == Keys.F8)
            {
                btn_新单.PerformClick(); 
                return true;
            }
            if (keyData == Keys.F10)
            {
                ToolStripMenuItem_按金额计算单价.PerformClick();
                return true;
            }
            if (keyData == Keys.F7)
            {
                btn_保存.PerformClick();
                return true;
            }

            if (keyData == Keys.F9)
            {
                btn_调单.PerformClick();
                return true;
            }

            // Left and Right move one cell only while the grid is focused or editing; otherwise
            // the keys pass through.
            if (keyData == Keys.Left)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    Common.DgvTool.MoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    Common.DgvTool.MoveCell(dgv_Main, 1, false);
                    return true;
                }
            }

            // Escape is reported handled while a cell is being edited, and passed on otherwise.
            if (keyData == Keys.Escape)
            {
                if (dgv_Main.IsCurrentCellInEditMode)
                {
                    return true;
                }
                return false;
            }
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                {
                    return false;
                }

                // Enter is left alone when the grid is neither editing nor focused.
                if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
                {
                    return false;
                }
                // Enter in the 条码 column opens the picker with the typed text as its starting
                // code, and switches the shared 商品选择模式 setting to 固定窗口 first.
                if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")
                {
                    Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.固定窗口.ToString();
                    SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                    return true;
                }
                // In any other column, Enter moves one cell on through DgvTool.MoveCell instead of
                // the default Enter handling.
                Common.DgvTool.MoveCell(dgv_Main, 1, true);
                return true;
            }
            #endregion
            return false;
        }
    }
}
