/*
 * Fills rows of the dialog's document grids from goods and stock records and checks a sale price
 * before an outbound sale. Sales-order rows go through Set_单元格, which writes only the columns a
 * grid actually has. Processing-template rows go through Check_检查是否存在商品 and then Add_新行, whose
 * column names end in a 原料 or 产品 suffix. Stock, goods-type and warehouse details are looked up
 * through the biz_ objects. The price checks read the form's operation type, permission flags and
 * the outbound price box, and run in a fixed order: zero price first, then below cost.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;


namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region 方法

        #region Add_NewRow

        /// <summary>
        /// 销售订单添加一行商品
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="oGoods"></param>
        /// <param name="oNowLib"></param>
        /// <param name="deci_卖价"></param>
        /// <param name="deci_数量"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_销售订单(ref DataGridView dgv_Main,
            o_Goods oGoods, o_NowLib oNowLib, decimal deci_卖价, decimal deci_数量)
        {
            DataGridViewRow dgvRow = null;
            decimal deci_库存;

            // A null goods record adds nothing, so the grid is left unchanged.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();
            // Rows.Add inserts above the grid's empty new-row line when that line is shown. Count
            // - 2 then picks the row just added rather than that placeholder.
            dgvRow = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            //商品信息
            Set_商品信息(dgvRow, oGoods);

            #region 价格
            // Discount is the sale price over the retail price, for example 8 / 10 = 0.8. A zero
            // retail price gives 1 instead of dividing by zero.
            Set_单元格(dgvRow, "折扣", (oGoods.零售价 == 0 ? 1 : deci_卖价 / oGoods.零售价));
            Set_单元格(dgvRow, "零售价", oGoods.零售价);
            Set_单元格(dgvRow, "卖价", deci_卖价);
            Set_单元格(dgvRow, "数量", deci_数量);
            // The amount is price times quantity, for example 8 * 3 = 24. It is not recalculated
            // here if either cell changes later.
            Set_单元格(dgvRow, "金额", deci_卖价 * deci_数量);
            #endregion

            // The stock quantity is looked up by a condition string such as "商品ID=5", so it comes
            // from the stock table and not from the oNowLib argument.
            deci_库存 = biz_NowLib.QueryShuLiang_ByCond("商品ID=" + oGoods.商品ID.ToString());
            Set_单元格(dgvRow, "库存数量", deci_库存);
        }

        #endregion

        #region 加工模板
        /// <summary>
        /// 加工模板添加一行原料
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow_加工模板(ref DataGridView dgv_Main,
            o_Goods oGoods, o_NowLib oNowLib,
            decimal deci_原料数量)
        {
            if (oGoods != null)
            {
                // The check returns false after warning that the goods are already listed, so a
                // duplicate material is never added twice.
                if (Check_检查是否存在商品(dgv_Main, oGoods, "原料"))
                {
                    // The index that Rows.Add returns is used directly here, unlike the Count - 2
                    // lookup in the sales-order method.
                    int index = dgv_Main.Rows.Add();
                    DataGridViewRow dgvRow = dgv_Main.Rows[index];
                    Add_新行(dgvRow, oGoods, "原料", oNowLib, deci_原料数量);
                }
            }
        }
        #endregion

        #region 操作单独行

        /// <summary>
        /// Writes a cell only when the grid has that column: the documents' grids do not all hold
        /// the same columns.
        /// </summary>
        private static void Set_单元格(DataGridViewRow row, string str_列名, object value)
        {
            // Missing columns are skipped silently, so one routine can serve grids with different
            // column sets.
            if (row.DataGridView.Columns.Contains(str_列名))
            {
                row.Cells[str_列名].Value = value;
            }
        }

        /// <summary>
        /// The goods columns of a document row, under the names the documents' grids use.
        /// </summary>
        private static void Set_商品信息(DataGridViewRow row, o_Goods oGoods)
        {
            Set_单元格(row, "商品ID", oGoods.商品ID);
            Set_单元格(row, "品名", oGoods.品名);
            Set_单元格(row, "规格", oGoods.规格);
            Set_单元格(row, "单位", oGoods.单位);
            Set_单元格(row, "副单位", oGoods.副单位);
            Set_单元格(row, "条码", oGoods.条码);
            Set_单元格(row, "品牌", oGoods.品牌);
            Set_单元格(row, "商家编码", oGoods.商家编码);
            Set_单元格(row, "拼音码", oGoods.拼音码);
            Set_单元格(row, "商品备注", oGoods.商品备注);
            if (row.DataGridView.Columns.Contains("分类"))
            {
                // The type is only looked up when the grid has a 分类 column. A null code becomes an
                // empty string, and quotes are doubled for the condition text, so A'B becomes
                // 'A''B'. If no type is found, the cell is left as it was.
                o_GoodsType oGoodsType = biz_Goods.GetGoodsType("分类编号='" + (oGoods.分类编号 ?? "").Replace("'", "''") + "'");
                if (oGoodsType != null)
                {
                    row.Cells["分类"].Value = oGoodsType.名称;
                }
            }
        }

        /// <summary>
        /// 检查是否存在
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="oGoods"></param>
        /// <param name="str_原料或产品"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool Check_检查是否存在商品(DataGridView dgv, o_Goods oGoods, string str_原料或产品)
        {
            // Every row is scanned, including the empty new-row line. Convert.ToString turns its
            // null value into an empty string, which never matches an ID.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // IDs are compared as text, so the cell value and the goods ID must print the same
                // way.
                if (Convert.ToString(row.Cells["商品ID_" + str_原料或产品].Value) == oGoods.商品ID.ToString())
                {
                    MessageBox.Show(oGoods.品名 + " 已在单据中！");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 添加新行
        /// </summary>
        /// <param name="row">
        ///     行
        /// </param>
        /// <param name="oGoods">
        ///     商品
        /// </param>
        /// <param name="str_原料或产品">
        ///     原料还是产品
        /// </param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_新行(DataGridViewRow row,
            o_Goods oGoods, string str_原料或产品, o_NowLib oNowLib, decimal deci_原料数量)
        {
            int int_库ID;
            string str_库名;
            o_Lib oLib;
            os_Lib osLib;

            #region 每行数据
            // Column names are built from the kind suffix, as in the processing template's grids.
            row.Cells["商品ID_" + str_原料或产品].Value = oGoods.商品ID;
            row.Cells["品名_" + str_原料或产品].Value = oGoods.品名;
            row.Cells["单位_" + str_原料或产品].Value = oGoods.单位;
            row.Cells["规格_" + str_原料或产品].Value = oGoods.规格;
            #endregion

            #region 原料的仓库和数量
            // Only material rows get a warehouse and quantity. Product rows skip this block and
            // only receive the goods columns and the brand.
            if (str_原料或产品 == "原料")
            {
                int_库ID = 0;
                str_库名 = "";
                // With a stock record, its warehouse ID is used. The name stays empty when the
                // warehouse lookup finds nothing.
                if (oNowLib != null)
                {
                    int_库ID = oNowLib.仓库ID;
                    oLib = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString());
                    if (oLib != null)
                    {
                        str_库名 = oLib.仓库名称;
                    }
                }
                else
                {
                    // Without a stock record, the first warehouse that QueryAll returns is used.
                    // If QueryAll returns null, the ID stays 0 and the name stays empty.
                    osLib = biz_Lib.QueryAll();
                    if (osLib != null)
                    {
                        oLib = osLib.objs[0];
                        int_库ID = oLib.仓库ID;
                        str_库名 = oLib.仓库名称;
                    }
                }
                row.Cells["仓库ID"].Value = int_库ID;
                row.Cells["仓库"].Value = str_库名;
                row.Cells["数量_" + str_原料或产品].Value = deci_原料数量;
            }
            #endregion

            // The brand is written last, for both materials and products.
            row.Cells["品牌_" + str_原料或产品].Value = oGoods.品牌;
        }
        #endregion

        #region 检查方法


        /// <summary>
        /// 用于检查商品销售订单中的商品能否进行销售
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_销售_检查价格()
        {
            decimal deci_卖价;
            decimal deci_进价;

            // Only outbound sales are checked, and gift sales are let through without any price
            // rule.
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            if (rb_赠品销售.Checked)
            {
                return true;
            }

            if (_oGoods == null)
            {
                MessageBox.Show("请先选中产品T.Goods未选中！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // When the price box does not parse, TryParse leaves the price at 0, so the zero-price
            // check below stops the sale.
            decimal.TryParse(txt_单价_出库.Text, out deci_卖价);
            // With no stock record, the cost is taken as 0, so the below-cost check cannot fail.
            deci_进价 = _oNowLib == null ? 0 : _oNowLib.进价;

            // The zero-price check runs before the below-cost check. A zero price is therefore
            // reported as missing or not permitted before any cost comparison happens.
            if (!check_修改销售价权(deci_进价, deci_卖价))
            {
                return false;
            }
            if (check_低于进价销售权(deci_进价, deci_卖价))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_修改销售价权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType == en_操作类型.销售出库)
            {
                // Only a zero price is blocked here. A user with the price permission is sent back
                // to the price box with its text selected; a user without it is refused outright.
                // Any non-zero price passes.
                if (Price_销售价 == 0)
                {
                    if (_IsHave_修改销售价权)
                    {
                        MessageBox.Show("请输入销售价！");
                        txt_单价_出库.Focus();
                        txt_单价_出库.SelectAll();
                        return false;
                    }
                    MessageBox.Show("您没有权限修改销售价！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Price_进价"></param>
        /// <param name="Price_销售价"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool check_低于进价销售权(decimal Price_进价, decimal Price_销售价)
        {
            if (_strType == en_操作类型.销售出库)
            {
                // A price below cost is refused without the permission. With the permission, the
                // user must confirm. For example, with cost 5 and price 4.5, answering No rejects
                // the sale.
                if (Price_销售价 < Price_进价)
                {
                    if (!_IsHave_低于进价销售权)
                    {
                        MessageBox.Show("您没有[低于进价销售]权限，禁止销售价低于进价！");
                        return false;
                    }

                    // Button2 makes No the default answer, so pressing Enter cancels the
                    // below-cost sale.
                    if (System.Windows.Forms.DialogResult.No
                        ==
                    ((System.Windows.Forms.MessageBox.Show
                    (
                     "销售价低于进价，是否继续？",
                     "", System.Windows.Forms.MessageBoxButtons.YesNo,
                     System.Windows.Forms.MessageBoxIcon.None,
                     System.Windows.Forms.MessageBoxDefaultButton.Button2))))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #endregion
    }
}
