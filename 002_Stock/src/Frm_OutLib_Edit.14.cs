using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        private void Add_一行商品( o_Goods oGoods,o_NowLib oNowLib, o_NowLib_serial oNowLib_serial,bool  is_通过序列号批量新增)
        {
            // Null goods leaves the grid unchanged.
            if (oGoods == null)
            {
                return;
            }
            // Batch adding by serial number always starts a new row, even when the current row is
            // already filled.
            if (dgv_Main.CurrentRow.IsNewRow || is_通过序列号批量新增)
            {
                dgv_Main.Rows.Add();
                // Rows.Add inserts above the trailing new row, so the added row sits at RowCount -
                // 2; with 3 filled rows plus the new row, RowCount becomes 5 and index 3 is
                // selected.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["col_商品名"];
            }

            dgv_Main.CurrentRow.Cells["col_商品唯一码"].Value = oGoods.guid;
            dgv_Main.CurrentRow.Cells["col_商品名"].Value = oGoods.gn_name;
            dgv_Main.CurrentRow.Cells["col_商品编码"].Value = oGoods.gn_code;
            dgv_Main.CurrentRow.Cells["col_规格"].Value = oGoods.spec;
            dgv_Main.CurrentRow.Cells["col_单位"].Value = oGoods.unit;
            dgv_Main.CurrentRow.Cells["col_品牌"].Value = oGoods.brand;
            dgv_Main.CurrentRow.Cells["col_型号"].Value = oGoods.model;
            dgv_Main.CurrentRow.Cells["col_出货类型_Text"].Value = oGoods.ship_type_text;
            dgv_Main.CurrentRow.Cells["col_产地"].Value = oGoods.origin;
            dgv_Main.CurrentRow.Cells["col_条码"].Value = oGoods.barcode;
            dgv_Main.CurrentRow.Cells["col_销售单价"].Value = oGoods.sale_price.ToString("F2");
            dgv_Main.CurrentRow.Cells["col_进货价"].Value = oGoods.purchase_price.ToString("F2");
            dgv_Main.CurrentRow.Cells["col_最低售价"].Value = oGoods.min_price.ToString("F2");

            //根据商品类型和客户类型关联查询 价格调整系数
            int k = 折扣系数 (_oCustomer);
            decimal l = 取客户价格(k.ToString(), oGoods.guid.ToString());
            decimal 折扣;
            // Discount is the customer price over the list price, e.g. 85 over 100 gives 0.85; a
            // zero list price yields 1 instead of dividing by zero.
            if (oGoods.sale_price == 0)
            {
                折扣 = 1;
            }
            else
            {
                折扣 = l / oGoods.sale_price;
            }
            dgv_Main.CurrentRow.Cells["col_销售总计"].Value = decimal.ToDouble(l);
            dgv_Main.CurrentRow.Cells["col_客户类别_折扣系数"].Value = 折扣;
            dgv_Main.CurrentRow.Cells["col_是否打折"].Value = 1;
            dgv_Main.CurrentRow.Cells["col_序列号管理"].Value = oGoods.is_serial;

            o_GoodsType oGoodsType = (o_GoodsType)NoSqlHelper.Html_Notes_Get<o_GoodsType>("/o_GoodsType/" + oGoods.type_guid + "/");
            if (oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["col_商品类型_text"].Value = oGoodsType.type_name;
            }

            // Serial-managed goods get zeroed stock fields and return here, so oNowLib is read
            // only for other goods.
            if (oGoods.is_serial != 0)
            {
                dgv_Main.CurrentRow.Cells["col_可用数量"].Value = 0;
                dgv_Main.CurrentRow.Cells["col_出货批次_序列号"].Value = "";
                dgv_Main.CurrentRow.Cells["col_发货仓库"].Value = 0;
                dgv_Main.CurrentRow.Cells["col_发货仓库_text"].Value = "";
                dgv_Main.CurrentRow.Cells["col_库存单价"].Value = 0;
                return;
            }

            dgv_Main.CurrentRow.Cells["col_可用数量"].Value = NowLibHandler.取指定的库存数量(oNowLib).ToString("F2");
            dgv_Main.CurrentRow.Cells["col_出货批次_序列号"].Value = oNowLib.batch;
            dgv_Main.CurrentRow.Cells["col_出货批次_序列号_guid"].Value = (oNowLib_serial != null  ? ";" + oNowLib_serial.guid + ";" : "");
            dgv_Main.CurrentRow.Cells["col_发货仓库"].Value = oNowLib.stockpile;
            // DateTime.MinValue marks no date; the cell then keeps its previous value.
            if (oNowLib.date != DateTime.MinValue)
            {
                dgv_Main.CurrentRow.Cells["col_出货日期"].Value = oNowLib.date;
            }
            dgv_Main.CurrentRow.Cells["col_发货仓库_text"].Value = NowLibHandler.取仓库(oNowLib.stockpile.ToString()).name;
            dgv_Main.CurrentRow.Cells["col_库存单价"].Value = NowLibHandler.取指定的价格(oNowLib);
        }

        private void Write_用户操作(string steps) {
            list_用户操作.Add(DateTime.Now.ToString("HH:mm:ss ") + steps);
            // Keeps at most 100 entries, dropping the oldest first.
            if (list_用户操作.Count > 100)
            {
                list_用户操作.RemoveAt(0);
            }
        }

        private string return_最近用户操作() {
            string str = "时间戳：" + Common.DateTimeHelper.DateTimeToUnixTimestamp(DateTime.Now).ToString() + "\r\n";
            //判断是否是销售单进行关联
            if (_oPiaoOut != null)
            {
                str = string.Concat(new object[] { str, "单号：", _oPiaoOut.cThe_Num, "\r\n" });
            }
            // Minus one leaves out the trailing new row.
            str = string.Concat(new object[] { str, "行数：", dgv_Main.Rows.Count - 1, "\r\n" });
            for (int i = list_用户操作.Count-1; i > 0; i--) 
            {
                str = str + list_用户操作[i].ToString();
                str = str + "\r\n";
            }
            return str;
        }
    }
}
