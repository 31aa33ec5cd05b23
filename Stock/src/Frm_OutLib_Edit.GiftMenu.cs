/*
 * Drives the goods grid's context menu on the outbound-stock form. It decides whether the menu
 * opens and which price-menu state it shows, opens it from a button or a right click, and switches
 * the current row between gift and non-gift. Switching rewrites the row's sale price, amount and
 * discount, and the click handlers then refresh totals and log the action. A separate helper
 * collects serial numbers from other rows of the same goods as the current row. Every method works
 * on dgv_Main's current row or cell.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using DevComponents.DotNetBar;
using Finance;
namespace Stock
{
/// <summary>
/// UI 出库单页面类
/// </summary>
   public partial class Frm_OutLib_Edit
    {
        /// <summary>
        /// The menu is cancelled on an empty grid, on a missing or new current row, or when the
        /// goods ID is below 1. The price menu stays hidden unless price selection is enabled and
        /// the user has gift-sale rights. It is then usable for a non-gift row and shown disabled
        /// for a row whose 赠品 value is 1.
        /// </summary>
        private void contextMenuStrip_设置赠品_Opening(object sender, CancelEventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                e.Cancel = true;
            }
            else
            {
                if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow || DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (!global_Set.isSelectSellPrice)
                    {
                        RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.不显示);
                    }
                    else
                    {
                        if (!_IsHave_赠品销售权)
                        {
                            RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.不显示);
                        }
                        else
                        {
                            if (DataType.int_from_obj(dgv_Main.CurrentRow.Cells["赠品"].Value) != 1)
                            {
                                RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.显示可用);
                            }
                            else
                            {
                                RefreshMenu_选择价格菜单(Frm_OutLib_Edit.Type_显示状态.显示不可用);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The offsets show the menu above the button, with its right edge lined up with the
        /// button's right edge.
        /// </summary>
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                return;
            }
            contextMenuStrip_商品菜单.Show(btn_商品菜单, btn_商品菜单.Width - contextMenuStrip_商品菜单.Width, -contextMenuStrip_商品菜单.Height);
        }

        /// <summary>
        /// 右键选中商品列表表格的单元格并弹出菜单
        /// </summary>

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Selecting the clicked cell first makes CurrentRow follow the click, so the menu
                // acts on that row. Any exception here is swallowed and the menu still opens.
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        //选中表格相对应的单元格
                        if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        {
                            dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        }
                    }
                    catch(Exception)
                    {
                        
                    }
                }
                // Header clicks have an index of -1, so they open no menu.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    //弹出菜单
                    contextMenuStrip_商品菜单.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }
        /// <summary>
        /// Totals are refreshed after the row changes so the form's sums include the recalculated
        /// amount.
        /// </summary>
        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            goodsPriceFor_赠品设置(true);
            set_刷新合计();
            Write_用户操作("设为赠品");
        }

        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            goodsPriceFor_赠品设置(false);
            set_刷新合计();
            Write_用户操作("取消赠品");
        }

        /// <param name="Is_赠品">赠品为真 非赠品为假</param>
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
            //不允许选择空白行
            if (dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow || DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
            {
                // The gift column already matches the requested state, so nothing is changed or
                // recalculated.
                return;
            }

            //如果赠品设置与单元格中数值相同则跳过操作
            if (Is_赠品 == (DataType.int_from_obj(dgv_Main.CurrentRow.Cells["赠品"].Value) == 1))
            {
                return;
            }

            // Commits any pending cell edit before the price and gift cells are overwritten.
            dgv_Main.EndEdit();

            //如果是赠品那么清除数据
            if (Is_赠品)
            {
                // A gift row sells at zero.
                dgv_Main.CurrentRow.Cells["销售价"].Value = 0;
            }
            else
            {
                // Clearing gift status reloads the member price for the customer type and goods,
                // rounded to 4 places. With no customer set, the price stays as it was, for
                // example 0 from an earlier gift setting.
                int goodsID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value);
                if (_oCustomer != null)
                {
                    int customerID = _oCustomer.顾客类型ID;
                    decimal customerPrice = biz_Goods.f_获得会员价(customerID.ToString(), goodsID.ToString());
                    customerPrice = Math.Round(customerPrice, 4);
                    dgv_Main.CurrentRow.Cells["销售价"].Value = customerPrice;
                }
            }
            dgv_Main.CurrentRow.Cells["赠品"].Value = Is_赠品 ? 1 : 0;
            dgv_Main.Refresh();

            // The current cell moves to 品名 and then back to the original column, each step only if
            // that cell is visible.
            int columnIndex = dgv_Main.CurrentCell.ColumnIndex;
            if (dgv_Main.CurrentRow.Cells["品名"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["品名"];
            }
            if (dgv_Main.CurrentRow.Cells[columnIndex].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells[columnIndex];
            }

            // Example: a sale price of 12.5 and a quantity of 3 give an amount of 37.50. With a
            // retail price of 25, the discount is 0.5. A retail price of 0 gives a discount of 0
            // rather than a division by zero, and a gift row ends with an amount of 0.
            decimal priceSell = Math.Round(Convert.ToDecimal(dgv_Main.CurrentRow.Cells["销售价"].Value), 4);
            decimal goodsQty = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
            dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(priceSell * goodsQty, 2);
            decimal priceStandard = DataType.strToDecimal(dgv_Main.CurrentRow.Cells["零售价"].Value.ToString());
            dgv_Main.CurrentRow.Cells["折扣"].Value = priceStandard == 0 ? 0m : priceSell / priceStandard;
            setRedColorRow_赠品();
        }

        /// <summary>
        /// 获取 同商品序列号用于验证 用户输入表格中的序列号
        /// </summary>
        public string get_同商品序列号()
        {
            string sql = "";
            // Builds a comma-terminated list such as "A1,A2,". It skips rows with a blank serial,
            // the current row, rows of other goods, and rows whose serial equals the current row's
            // serial.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["商品序列号"].Value == null || dgv_Main.Rows[i].Cells["商品序列号"].Value.ToString() == "")
                {
                    continue;
                }

                if (dgv_Main.CurrentCell.RowIndex == i)
                {
                    continue;
                }
                if (DataType.int_from_obj(dgv_Main.Rows[i].Cells["商品ID"].Value) != DataType.int_from_obj(dgv_Main.Rows[dgv_Main.CurrentCellAddress.Y].Cells["商品ID"].Value))
                {
                    continue;
                }
                if (dgv_Main.Rows[i].Cells["商品序列号"].Value.ToString() == dgv_Main.Rows[dgv_Main.CurrentCellAddress.Y].Cells["商品序列号"].Value.ToString())
                {
                    continue;
                }
                sql = sql + dgv_Main.Rows[i].Cells["商品序列号"].Value.ToString() + ",";
            }
            return sql;
        }

    }
}
