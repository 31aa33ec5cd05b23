/*
 * Moves data between rows of the dgv_Main grid and 调库帐 lines. Add_一行商品 fills a reused or appended
 * row from a picked o_Goods and an optional o_NowLib stock line, and flags it with 要保存吗 = "1".
 * saveRow later reads such a row back into an o_Soldalix_To and passes it to biz_Soldalix_To.Add
 * or Modify. Both methods look cells up by column name, so the grid must define every column they
 * use. saveRow also takes 调库票ID from _oPiaoTo, which must already be set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Writes one grid line as a 调库帐 line ("add" or "update").
        /// </summary>
        private bool saveRow(System.Windows.Forms.DataGridViewRow row, string editType)
        {
            o_Soldalix_To o_Soldalix_To1 = new o_Soldalix_To();
            // For "add" this value is replaced by the id that Add returns.
            o_Soldalix_To1.调库帐ID = DataType.int_from_obj(row.Cells["调库帐ID"].Value);
            o_Soldalix_To1.调库票ID = _oPiaoTo.调库票ID;
            o_Soldalix_To1.序号 = DataType.int_from_obj(row.Cells["序号"].Value);
            o_Soldalix_To1.商品ID = DataType.int_from_obj(row.Cells["商品ID"].Value);
            // 时间 is stamped at save time rather than read from the grid, so each Modify overwrites
            // it.
            o_Soldalix_To1.时间 = DateTime.Now;
            o_Soldalix_To1.数量 = DataType.decimal_from_obj(row.Cells["数量"].Value);
            o_Soldalix_To1.进价 = DataType.decimal_from_obj(row.Cells["进价"].Value);
            o_Soldalix_To1.金额 = DataType.decimal_from_obj(row.Cells["金额"].Value);
            o_Soldalix_To1.批号 = getCellText(row.Cells["批号"]);
            o_Soldalix_To1.副数量 = DataType.decimal_from_obj(row.Cells["副数量"].Value);
            o_Soldalix_To1.序列号 = getCellText(row.Cells["序列号"]);
            o_Soldalix_To1.帐供应商ID = DataType.int_from_obj(row.Cells["帐供应商ID"].Value);

            // Any editType other than "add" goes to Modify.
            if (editType == "add")
            {
                int id = 0;
                if (!biz_Soldalix_To.Add(o_Soldalix_To1, ref id))
                    return false;
                // The new id is written back only when Add succeeds, so the row then holds its
                // saved key.
                row.Cells["调库帐ID"].Value = id;
                return true;
            }
            return biz_Soldalix_To.Modify(o_Soldalix_To1);
        }

        private string getCellText(DataGridViewCell cell)
        {
            // A null cell or value gives "". Otherwise the text is trimmed, so " A1 " becomes
            // "A1".
            return cell == null || cell.Value == null ? "" : cell.Value.ToString().Trim();
        }

        /// <summary>
        /// Puts the picked goods (and its stock line in the source warehouse) into the current
        /// row, or a new row.
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods, Parameters.o_NowLib oNowLib)
        {
            DataGridViewRow row = dgv_Main.CurrentRow;
            // The current row is reused only if it is a real row with an empty 商品ID. Otherwise a
            // new row is appended.
            if (row == null || row.IsNewRow || getCellText(row.Cells["商品ID"]) != "")
            {
                row = dgv_Main.Rows[dgv_Main.Rows.Add()];
            }
            row.Cells["商品ID"].Value = oGoods.商品ID;
            row.Cells["拼音码"].Value = oGoods.拼音码;
            row.Cells["商家编码"].Value = oGoods.商家编码;
            row.Cells["品名"].Value = oGoods.品名;
            row.Cells["规格"].Value = oGoods.规格;
            row.Cells["单位"].Value = oGoods.单位;
            row.Cells["副单位"].Value = oGoods.副单位;
            row.Cells["品牌"].Value = oGoods.品牌;
            row.Cells["条码"].Value = oGoods.条码;
            row.Cells["商品备注"].Value = oGoods.商品备注;
            row.Cells["仓库"].Value = _oLibFrom == null ? "" : _oLibFrom.仓库名称;
            row.Cells["仓库ID"].Value = _oLibFrom == null ? 0 : _oLibFrom.仓库ID;
            // Without a stock line the price falls back to 默认进价, batch and serial are blank, and
            // the supplier is 0.
            row.Cells["进价"].Value = oNowLib == null ? oGoods.默认进价 : oNowLib.进价;
            row.Cells["批号"].Value = oNowLib == null ? "" : oNowLib.批号;
            row.Cells["帐供应商ID"].Value = oNowLib == null ? 0 : oNowLib.供应商ID;
            row.Cells["序列号"].Value = oNowLib == null ? "" : oNowLib.序列号;
            // An existing quantity is kept. Only 0 or empty becomes 1.
            if (DataType.decimal_from_obj(row.Cells["数量"].Value) == 0)
            {
                row.Cells["数量"].Value = 1;
            }
            // Math.Round rounds midpoints to even by default. For example, 2 × 0.3125 = 0.625
            // gives 0.62.
            row.Cells["金额"].Value = Math.Round(DataType.decimal_from_obj(row.Cells["数量"].Value) * DataType.decimal_from_obj(row.Cells["进价"].Value), 2);
            row.Cells["要保存吗"].Value = "1";
            dgv_Main.CurrentCell = row.Cells["数量"];
        }
    }
}
