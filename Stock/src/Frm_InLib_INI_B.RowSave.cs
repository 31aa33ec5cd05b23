/*
 * Turns grid rows of an opening-stock entry form into inbound ledger records and fills grid rows
 * with goods data. The save path reads a row's cells as text, converts them into a ledger object
 * with a computed amount, then either adds or modifies it through biz_Soldalix_In depending on the
 * edit type, returning an empty string on success or an error message. The goods path writes goods
 * fields into the current row, first adding a real row if the cursor sits on the grid's
 * placeholder row. Disposal releases the form's designer components.
 */
using System;
using System.Windows.Forms;
using RightManage;
using Common;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 期初<Stock>录入期初单
    /// </summary>
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 单行记录保存
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType"></param>
        /// <returns></returns>
        private string saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In soldalix = new o_Soldalix_In();
            soldalix.入库帐ID = Frame.DataType.strToInt(getCellText(row.Cells["入库帐ID"]));
            soldalix.入库票ID = Frame.DataType.strToInt(getCellText(row.Cells["入库票ID"]));
            soldalix.商品ID = Frame.DataType.strToInt(getCellText(row.Cells["商品ID"]));
            soldalix.序号 = Frame.DataType.strToInt(getCellText(row.Cells["序号"]));
            soldalix.进价 = Frame.DataType.strToDecimal(getCellText(row.Cells["进价"]));
            soldalix.数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["数量"]));
            // 金额 is derived, not read from the grid; Math.Round uses banker's rounding by default,
            // so 进价 2.005 × 数量 1 gives 2.00, not 2.01.
            soldalix.金额 = Math.Round(soldalix.进价 * soldalix.数量, 2);
            soldalix.副数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["副数量"]));
            // The timestamp is the moment of saving, not any time shown in the row.
            soldalix.时间 = DateTime.Now;
            soldalix.帐备注 = getCellText(row.Cells["备注"]);

            bool result = false;
            int _NewSoldalixId = 0;
            // An editType that is neither "新增" nor "修改" skips both branches, yet the row is still
            // marked saved and "" is returned.
            if (editType == "新增")
            {              
                result = biz_Soldalix_In.Add(soldalix, ref _NewSoldalixId);
                // The ID from the ref parameter is written into the row before the result is
                // checked.
                row.Cells["入库帐ID"].Value = _NewSoldalixId;
                if (result == false)
                {
                    return "保存失败!";
                }
            }
            if (editType == "修改")
            {
                result = biz_Soldalix_In.Modify(soldalix, "");
                if (result == false)
                {
                    return "保存失败!";
                }
            }
            // The saved row is unchanged again until the next edit.
            row.Cells["要保存吗"].Value = "-";
            // Callers read an empty string as success and any other text as the error to show.
            return "";
        }
        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // A missing cell or a null value both become "", so callers never handle null.
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        /// <summary>
        /// 添加一行商品
        /// </summary>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                // Rows.Add inserts ahead of the placeholder row, which stays last; with 2 rows
                // plus the placeholder, RowCount becomes 4 and index 2 is the added row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }
            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;
            dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
            // 副数量 is cleared so a value left from the goods previously in this row does not
            // carry over.
            dgv_Main.CurrentRow.Cells["副数量"].Value = "";
            o_GoodsType _GoodsType = null;
            // The goods type is looked up by the goods' first category ID passed as a string.
            _GoodsType = biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
            // When no goods type is found, 分类 keeps whatever the row already held.
            if (_GoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["分类"].Value = _GoodsType.名称;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
