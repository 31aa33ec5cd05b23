/*
 * Fills rows of the outbound document grid from a product and its stock record, and keeps a
 * rolling log of user actions for a text report. Add_一行商品 writes product, price and, for goods
 * without serial tracking, batch and warehouse data into the current row, adding a row first when
 * needed. Write_用户操作 appends timestamped entries, and return_最近用户操作 reads them back newest first.
 */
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
            if (oGoods == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow || is_通过序列号批量新增)
            {
                // A new row is added when the current row is the placeholder or in serial batch
                // mode; RowCount - 2 then selects the added row, which sits above the trailing
                // placeholder.
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["col_商品名"];
            }

            dgv_Main.CurrentRow.Cells["col_商品唯一码"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["col_商品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["col_商品编码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["col_规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["col_单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["col_品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["col_型号"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["col_出货类型_Text"].Value = oGoods.副单位;
            dgv_Main.CurrentRow.Cells["col_产地"].Value = oGoods.商品备注;
            dgv_Main.CurrentRow.Cells["col_条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["col_销售单价"].Value = oGoods.零售价.ToString("F2");
            dgv_Main.CurrentRow.Cells["col_进货价"].Value = oGoods.默认进价.ToString("F2");
            dgv_Main.CurrentRow.Cells["col_最低售价"].Value = oGoods.最低限价.ToString("F2");

            //根据商品类型和客户类型关联查询 价格调整系数
            int k = _oCustomer.顾客类型ID;
            decimal l = biz_Goods.f_获得会员价(k.ToString(), oGoods.商品ID.ToString());
            decimal 折扣;
            // The discount factor is the member price over the retail price, e.g. 85 / 100 gives
            // 0.85; a zero retail price gives 1 instead of dividing by zero.
            if (oGoods.零售价 == 0)
            {
                折扣 = 1;
            }
            else
            {
                折扣 = l / oGoods.零售价;
            }
            dgv_Main.CurrentRow.Cells["col_销售总计"].Value = decimal.ToDouble(l);
            dgv_Main.CurrentRow.Cells["col_客户类别_折扣系数"].Value = 折扣;
            dgv_Main.CurrentRow.Cells["col_是否打折"].Value = 1;
            dgv_Main.CurrentRow.Cells["col_序列号管理"].Value = oGoods.启用序列号;

            o_GoodsType oGoodsType = biz_GoodsType.Query_oByID(oGoods.分类2ID.ToString());
            if (oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["col_商品类型_text"].Value = oGoodsType.名称;
            }

            // Serial-tracked goods get blank stock fields and return here, so oNowLib is not read;
            // every other product needs a non-null oNowLib.
            if (oGoods.启用序列号 != 0)
            {
                dgv_Main.CurrentRow.Cells["col_可用数量"].Value = 0;
                dgv_Main.CurrentRow.Cells["col_出货批次_序列号"].Value = "";
                dgv_Main.CurrentRow.Cells["col_发货仓库"].Value = 0;
                dgv_Main.CurrentRow.Cells["col_发货仓库_text"].Value = "";
                dgv_Main.CurrentRow.Cells["col_库存单价"].Value = 0;
                return;
            }

            dgv_Main.CurrentRow.Cells["col_可用数量"].Value = oNowLib.数量.ToString("F2");
            dgv_Main.CurrentRow.Cells["col_出货批次_序列号"].Value = oNowLib.批号;
            // The serial number is wrapped in semicolons, e.g. ";ABC;", and the cell is empty when
            // there is no serial record.
            dgv_Main.CurrentRow.Cells["col_出货批次_序列号_guid"].Value = (oNowLib_serial != null  ? ";" + oNowLib_serial.序列号 + ";" : "");
            dgv_Main.CurrentRow.Cells["col_发货仓库"].Value = oNowLib.仓库ID;
            // DateTime.MinValue is taken as no inbound date, so the date cell keeps its earlier
            // value.
            if (oNowLib.入库日期 != DateTime.MinValue)
            {
                dgv_Main.CurrentRow.Cells["col_出货日期"].Value = oNowLib.入库日期;
            }
            dgv_Main.CurrentRow.Cells["col_发货仓库_text"].Value = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString()).仓库名称;
            dgv_Main.CurrentRow.Cells["col_库存单价"].Value = oNowLib.进价;
        }

        private void Write_用户操作(string steps) {
            list_用户操作.Add(DateTime.Now.ToString("HH:mm:ss ") + steps);
            // The log holds at most 100 entries; adding the 101st drops the oldest at index 0.
            if (list_用户操作.Count > 100)
            {
                list_用户操作.RemoveAt(0);
            }
        }

        private string return_最近用户操作() {
            string str = "时间戳：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
            //判断是否是销售单进行关联
            if (_oPiaoOut != null)
            {
                str = string.Concat(new object[] { str, "单号：", _oPiaoOut.票号, "\r\n" });
            }
            // Rows.Count - 1 leaves out the grid's trailing new-row placeholder.
            str = string.Concat(new object[] { str, "行数：", dgv_Main.Rows.Count - 1, "\r\n" });
            // The loop walks from the newest entry down toward the oldest, so the report lists
            // recent actions first.
            for (int i = list_用户操作.Count-1; i > 0; i--) 
            {
                str = str + list_用户操作[i].ToString();
                str = str + "\r\n";
            }
            return str;
        }
    }
}
