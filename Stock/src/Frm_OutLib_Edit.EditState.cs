/*
 * Switches the outbound sales document between a locked, view-only layout and an editable one, and
 * reprices grid rows from a discount rate. The two state methods toggle the same set of buttons,
 * menu items and grid settings in opposite directions. The repricing handlers write the 折扣, 单价 and
 * 小计 cells of rows whose Column_BSM holds an item id of at least 1. All amounts are cut down to
 * two decimal places, not rounded.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Frame.MyControls;
using Parameters;
using Finance;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 判断按钮按键状态
        /// <summary>
        /// Locks the grid and every column, hides or disables the editing controls, and empties
        /// _lst_回收项 so the recycle-bin button starts over from its plain "回收站" caption.
        /// </summary>
        private void set_销售单不可编辑()
        {
            dgv_Main.ReadOnly = true;
            foreach (DataGridViewColumn item in dgv_Main.Columns)
            {
                item.ReadOnly = true;
            }
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
            btn_删除单据.Enabled = false;
            btn_顾客.Enabled = false;
            btn_业务员.Enabled = false;
            cb_备注.Enabled = false;
            txt_顾客IME.Enabled = false;
            cb_业务员.Enabled = false;
            btn_小资料.Visible = false;
            dgv_Main.AllowUserToDeleteRows = false;
            dgv_Main.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            ToolStripMenuItem_非赠品.Visible = false;
            ToolStripMenuItem_赠品.Visible = false;
            btn_销售收款.Enabled = false;
            dgv_Main.Columns["Column_删除"].Visible = false;
            dtp_日期.Visible = false;
            cb_业务员.Visible = false;
            btn_从Excel导入.Visible = false;
            dgvToolButton_表格设置.Visible = false;
            btn_商品菜单.Visible = false;
            btn_选择商品.Visible = false;
            btn_选择商品.Enabled = false;
            btn_顾客.Visible = false;
            _lst_回收项.Clear();
            btn_回收站.Enabled = false;
            btn_回收站.Text = "回收站";
            btn_用序列号选商品.Enabled = false;
        }
        /// <summary>
        /// Undoes the locked layout. The gift and non-gift menu items are shown only when
        /// _IsHave_赠品销售权 is true.
        /// </summary>
        private void set_销售单可编辑()
        {
            btn_商品菜单.Visible = true;
            btn_选择商品.Visible = true;
            btn_顾客.Visible = true;
            btn_小资料.Visible = true;
            dtp_日期.Visible = true;
            cb_业务员.Visible = true;
            dgv_Main.Columns["Column_删除"].Visible = true;
            btn_从Excel导入.Visible = true;
            ToolStripMenuItem_非赠品.Visible = _IsHave_赠品销售权;
            ToolStripMenuItem_赠品.Visible = _IsHave_赠品销售权;
            btn_销售收款.Enabled = true;
            btn_删除单据.Enabled = true;
            cb_备注.Enabled = true;
            btn_顾客.Enabled = true;
            txt_顾客IME.Enabled = true;
            cb_业务员.Enabled = true;
            btn_用序列号选商品.Enabled = true;
            dgv_Main.ReadOnly = false;
            // Columns whose default cell background is grey (224,224,224) are set read-only here,
            // so they stay locked while the rest of the grid becomes editable.
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                {
                    dgv_Main.Columns[i].ReadOnly = true;
                }
            }
            dgv_Main.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_Main.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dgv_Main.AllowUserToDeleteRows = true;
            dgvToolButton_表格设置.Visible = true;
            btn_回收站.Enabled = true;
        }
        #endregion
        #region 统一单价设置
        /// <summary>
        /// Applies the rate stored in the clicked menu item's Tag to the current row only. For
        /// example, with a 标价 of 100, a rate of 0.85 and a quantity of 3, 单价 becomes 85.00 and 小计
        /// becomes 255.00.
        /// </summary>
        private void set_卖价(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (DataType.int_from_obj(dgv_Main.CurrentRow.Cells["Column_BSM"].Value) < 1)
            {
                return;
            }
            decimal rate = DataType.decimal_from_obj(((ToolStripMenuItem)sender).Tag);
            decimal 标价 = DataType.decimal_from_obj(dgv_Main.CurrentRow.Cells["Column_标准售价"].Value);
            decimal 数量 = DataType.decimal_from_obj(dgv_Main.CurrentRow.Cells["Column_数量"].Value);
            dgv_Main.CurrentRow.Cells["Column_折扣"].Value = rate;
            // Truncation means 小计 comes from the unrounded price and can differ from 单价 × 数量. For
            // example, a 标价 of 0.99 at a rate of 0.5 gives 0.495, so 单价 is 0.49; with a quantity
            // of 10, 小计 is 4.95, not 4.90.
            dgv_Main.CurrentRow.Cells["Column_单价"].Value = decimal.Truncate(标价 * rate * 100) / 100;
            dgv_Main.CurrentRow.Cells["Column_小计"].Value = decimal.Truncate(标价 * rate * 数量 * 100) / 100;
        }
        /// <summary>
        /// The user picks a price type in FrmD_SetType, and that type is then applied to every row.
        /// Rows are skipped if they are new, are gifts (Column_赠品 = 1), have no item id, have no
        /// item record, or have a zero price for the chosen type.
        /// </summary>
        private void btn_按统一单价类型销售_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            if (DataType.int_from_obj(dgv_Main.CurrentRow.Cells["Column_BSM"].Value) < 1)
            {
                return;
            }
            Common.FrmD_SetType frm = new Common.FrmD_SetType();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Common.FrmD_SetType.Type_销售价格 type = frm._type_销售价格;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow || dgv_Main.Rows[i] == null)
                {
                    continue;
                }
                if (DataType.int_from_obj(dgv_Main.Rows[i].Cells["Column_赠品"].Value) == 1)
                {
                    continue;
                }
                int 商品ID = DataType.int_from_obj(dgv_Main.Rows[i].Cells["Column_BSM"].Value);
                if (商品ID < 1)
                {
                    continue;
                }
                o_Goods goods = biz_Goods.Query_oByID(商品ID.ToString());
                if (goods == null)
                {
                    continue;
                }
                if (frm.Get_销售价格(type, goods) == 0)
                {
                    continue;
                }
                // The rate is the chosen price divided by the item's 零售价, or 1 when 零售价 is zero.
                // For example, a price of 20 against a 零售价 of 30 gives a 折扣 shown as 0.6666, but
                // 单价 uses the full rate, so a 标价 of 30 gives 20.00.
                decimal rate = goods.零售价 == 0 ? 1 : frm.Get_销售价格(type, goods) / goods.零售价;
                decimal 标价 = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["Column_标准售价"].Value);
                decimal 数量 = DataType.decimal_from_obj(dgv_Main.Rows[i].Cells["Column_数量"].Value);
                dgv_Main.Rows[i].Cells["Column_折扣"].Value = decimal.Truncate(rate * 10000) / 10000;
                dgv_Main.Rows[i].Cells["Column_单价"].Value = decimal.Truncate(标价 * rate * 100) / 100;
                dgv_Main.Rows[i].Cells["Column_小计"].Value = decimal.Truncate(标价 * rate * 数量 * 100) / 100;
            }
        }
        #endregion
    }
}
