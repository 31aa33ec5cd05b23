using System;
using System.Windows.Forms;
using RightManage;
using Common;
using DataQuery;
using Parameters;
using Frame.Class;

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
            soldalix.SoldalixId = XDict.ToInt32(getCellText(row.Cells["SoldalixGUID"]));
            soldalix.GuidLib = XDict.ToInt32(getCellText(row.Cells["GuidLib"]));
            soldalix.GuidGoods = XDict.ToInt32(getCellText(row.Cells["GuidGoods"]));
            soldalix.Price = XDict.ToDecimal(row.Cells["Price"].Value);
            soldalix.Num = XDict.ToDecimal(row.Cells["Num"].Value);
            // Money is always recomputed from price times quantity and rounded to 2 places, e.g.
            // 3.333 × 3 = 9.999 gives 10.00; decimal midpoints round to even, so 2.345 gives 2.34.
            soldalix.Money = Math.Round(soldalix.Price * soldalix.Num, 2);
            soldalix.NumLittle = XDict.ToDecimal(row.Cells["NumLittle"].Value);
            soldalix.GuidUnit = XDict.ToInt32(getCellText(row.Cells["GuidUnit"]));
            soldalix.GuidDate= WorkingDate.GetWorkDateGuid();
            soldalix.Memo = getCellText(row.Cells["Memo"]);
            Console.WriteLine(soldalix.GuidGoods + ":" + soldalix.Money);
               
            bool result = false;
            int _NewSoldalixId = 0;
            if (editType == "new")
            {              
                result = biz_Soldalix_In.Add(soldalix, ref _NewSoldalixId);
                // The id returned by Add is written back so the row refers to its new ledger
                // record.
                row.Cells["SoldalixGUID"].Value = _NewSoldalixId;
                if (result == false)
                {
                    return "保存失败!";
                }
            }
            if (editType == "del")
            {
                result = biz_Soldalix_In.Delete(soldalix);
            }
            // Only "new" and "del" reach the ledger; after this, a save of the same row with "old"
            // does nothing.
            row.Cells["EditType"].Value = "old";
            return "";
        }
        /// <summary>
        /// 获取单元格的值
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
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
            // On the grid's placeholder row a real row is added first; the placeholder stays last,
            // so the added row sits at RowCount - 2.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["Name"];
            }
            dgv_Main.CurrentRow.Cells["GuidGoods"].Value = oGoods.GUID;
            dgv_Main.CurrentRow.Cells["Name"].Value = oGoods.Name;
            dgv_Main.CurrentRow.Cells["NameNorm"].Value = oGoods.NameNorm;
            dgv_Main.CurrentRow.Cells["GuidUnitW"].Value = oGoods.GuidUnitW;
            dgv_Main.CurrentRow.Cells["GuidPriceListW"].Value = oGoods.GuidPriceListW;
            dgv_Main.CurrentRow.Cells["GuidPriceListL"].Value = oGoods.GuidPriceListL;
            dgv_Main.CurrentRow.Cells["GuidPriceListC"].Value = oGoods.GuidPriceListC;
            dgv_Main.CurrentRow.Cells["PriceW"].Value = oGoods.PriceW;
            dgv_Main.CurrentRow.Cells["PriceL"].Value = oGoods.PriceL;
            dgv_Main.CurrentRow.Cells["PriceC"].Value = oGoods.PriceC;
            // NumLarge is cleared so a value left from the goods previously in this row does not
            // carry over.
            dgv_Main.CurrentRow.Cells["NumLarge"].Value = "";
            o_GoodsType _GoodsType = null;
            // Single quotes are doubled so the type id can sit inside the quoted filter text.
            _GoodsType = (o_GoodsType)biz_Goods.GetGoodsType("GUID='" + ("" + oGoods.GuidType).Replace("'", "''") + "'");
            // When no goods type is found, NameType keeps whatever the row already held.
            if (_GoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["NameType"].Value = _GoodsType.Name;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
