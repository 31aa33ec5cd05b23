using Frame;
using System;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// 销售单表格行的生成
        /// </summary>
        private void Add_NewRow_销售(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib
            , decimal deci_卖价, decimal deci_数量, bool is_赠品销售)
        {
            //测试商品是否为空
            if (oGoods == null)
            {
                // A null product adds nothing, and the delegate is not called either.
                return;
            }

            // When the delegate is set, it handles the whole row and nothing below runs. The
            // insert index it returns is not used here.
            if (this.do_de_销售批量添加 != null)
            {
                int int_insertIndex = 0;  //要插入数据的序号,
                this.do_de_销售批量添加(oGoods, oNowLib, deci_数量, deci_卖价
                    , "", ref int_insertIndex);
                return;
            }

            //添加新的行
            dgv_Main.Rows.Add();
            // Rows.Add() inserts above the grid's uncommitted new-row placeholder, so Count - 2 is
            // the added row only while AllowUserToAddRows is on. Without the placeholder this
            // picks the row before it.
            DataGridViewRow dvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            //商品信息
            Set_商品信息(dvr, oGoods);
            Set_单元格(dvr, "零售价", oGoods.零售价);
            // The discount is the selling price over the retail price; a zero or negative retail
            // price gives 1. For example, a selling price of 45 over a retail price of 50 gives 0.9.
            if (oGoods.零售价 <= new decimal(0.0))
                Set_单元格(dvr, "折扣", new decimal(1));
            else
                Set_单元格(dvr, "折扣", deci_卖价 / oGoods.零售价);

            Set_单元格(dvr, "卖价", deci_卖价);
            Set_单元格(dvr, "数量", deci_数量);
            Set_单元格(dvr, "金额", deci_卖价 * deci_数量);

            #region 在这里判断商品状态
            // Goods that keep no stock, or a row without a stock batch, leave the batch cells
            // empty with zero cost.
            if (oGoods.不计算库存 == 1 || oNowLib == null)
            {
                Set_单元格(dvr, "进价", 0);
                Set_单元格(dvr, "成本金额", 0);
            }
            else
            {
                // The cost amount uses the stock cost, not the selling price. For example, 12.5 ×
                // 4 = 50.
                Set_单元格(dvr, "成本金额", oNowLib.进价 * deci_数量);
                Set_单元格(dvr, "进价", oNowLib.进价);
                Set_单元格(dvr, "批号", oNowLib.批号);
                // DateTime.MinValue means no expiry, so the cell stays empty.
                if (oNowLib.有效期 != DateTime.MinValue)
                    Set_单元格(dvr, "有效期", oNowLib.有效期);

                // The warehouse name is written only when the batch's warehouse is found.
                Parameters.o_Lib objLib = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString());
                if (objLib != null)
                {
                    Set_单元格(dvr, "仓库", objLib.仓库名称);
                }
            }
            #endregion

            // This must run after the normal fill because it overwrites the price, amount and
            // discount set above. The cost cells keep their values.
            if (is_赠品销售)
            {
                Set_单元格(dvr, "卖价", 0);
                Set_单元格(dvr, "金额", 0);
                Set_单元格(dvr, "折扣", 0);
            }
        }

        /// <summary>
        /// 调库单表格行的生成
        /// </summary>
        private void Add_NewRow_调库(ref DataGridView dgv_Main, o_Goods oGoods, o_NowLib oNowLib
            , decimal deci_数量)
        {
            //测试商品是否为空
            if (oGoods == null)
            {
                return;
            }

            //单品不能调库
            if (oGoods.不计算库存 == 1)
            {
                // Goods that keep no stock cannot be transferred; the user is told and no row is
                // added.
                MessageBox.Show("不计算库存的商品不能调库");
                return;
            }

            //添加新的行
            dgv_Main.Rows.Add();
            // As in the sales case, Count - 2 assumes the new-row placeholder is present.
            DataGridViewRow dvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2]; 

            //商品信息
            Set_商品信息(dvr, oGoods);
            Set_单元格(dvr, "数量", deci_数量);
            // Transfers are valued at stock cost, taken from the chosen batch when there is one.
            if (oNowLib != null)
            {
                Set_单元格(dvr, "进价", oNowLib.进价);
                Set_单元格(dvr, "金额", oNowLib.进价 * deci_数量);
                Set_单元格(dvr, "批号", oNowLib.批号);
                Set_单元格(dvr, "库存ID", oNowLib.库存ID);
            }
        }

        /// <summary>
        /// 新给采购订单赋值
        /// </summary>
        private void Add_NewRow_采购订单(ref DataGridView dgv_Main, o_Goods oGoods
            , decimal deci_进价, decimal deci_数量)
        {
            //测试商品是否为空
            if (oGoods == null)
            {
                return;
            }

            //添加新的行
            dgv_Main.Rows.Add();
            DataGridViewRow dvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            //商品信息
            Set_商品信息(dvr, oGoods);
            //进价
            Set_单元格(dvr, "进价", deci_进价);
            Set_单元格(dvr, "数量", deci_数量);
            // The purchase amount uses the caller's cost. For example, 8 × 10 = 80.
            Set_单元格(dvr, "金额", deci_进价 * deci_数量);
        }
    }
}
