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
            o_GoodsType oGT;
            decimal deci_库存;

            // Null goods add no row at all.
            if (oGoods == null)
            {
                return;
            }

            dgv_Main.Rows.Add();
            // Takes the second-to-last row because Rows.Add inserts before the grid's trailing
            // new-row placeholder. This only picks the added row while that placeholder exists.
            dgvRow = (DataGridViewRow)dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            #region 业务相关选择器
            // The selector column is optional, and the goods type is looked up only when it
            // exists.
            if (dgv_Main.Columns.Contains("业务相关选择器"))
            {
                oGT = (o_GoodsType)db_GoodsType.GetOne(string.Concat("ID = '", oGoods.GoodsTypeID, "'"));
                if (oGT != null)
                {
                    dgvRow.Cells["业务相关选择器"].Value = oGT.BusinessRelated;
                }
            }
            #endregion

            #region 商品信息
            dgvRow.Cells["条形码"].Value = oGoods.Barcode;
            dgvRow.Cells["扩展字段"].Value = oGoods.F1;
            dgvRow.Cells["单位"].Value = oGoods.Unit;
            dgvRow.Cells["ID"].Value = oGoods.ID;
            dgvRow.Cells["外显ID"].Value = oGoods.ShowID;
            dgvRow.Cells["产品名"].Value = oGoods.Name;
            dgvRow.Cells["规格"].Value = oGoods.Specification;
            dgvRow.Cells["品牌"].Value = oGoods.BrandName;
            dgvRow.Cells["类型"].Value = oGoods.GoodsType;
            #endregion

            #region 价格
            // Discount is stored as a ratio of sale price to retail price, e.g. 80 / 100 = 0.8. A
            // zero retail price gives 1 so the division never runs.
            dgvRow.Cells["折扣"].Value = (oGoods.RetailPrice == 0 ? 1 : deci_卖价 / oGoods.RetailPrice);
            dgvRow.Cells["零售价"].Value = oGoods.RetailPrice.ToString("0.00");
            dgvRow.Cells["进价"].Value = oGoods.PurchasePrice.ToString("0.00");
            dgvRow.Cells["下限价"].Value = oGoods.LowestPrice.ToString("0.00");
            dgvRow.Cells["单价"].Value = deci_卖价;
            dgvRow.Cells["数量"].Value = deci_数量;
            // Total is unit price times quantity, e.g. 12.5 × 4 = 50.
            dgvRow.Cells["总价"].Value = deci_卖价 * deci_数量;
            #endregion

            // Stock is the sum over all stock records for this goods ID, not only those in
            // oNowLib.
            deci_库存 = new db_NowLib().GetSumNumber("GoodsID = " + oGoods.ID.ToString());
            dgvRow.Cells["库存"].Value = deci_库存;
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
                // Returns true only when the goods are not yet in the grid. A duplicate shows a
                // tip and adds no row.
                if (Check_检查是否存在商品(dgv_Main, oGoods, "原料"))
                {
                    int index = dgv_Main.Rows.Add();
                    DataGridViewRow dgvRow = (DataGridViewRow)dgv_Main.Rows[index];
                    Add_新行(dgvRow, oGoods, "原料", oNowLib, deci_原料数量);
                }
            }
        }
        #endregion

        #region 操作单独行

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
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Compares string forms, so a cell holding the ID as a number or as text still
                // matches.
                if (Convert.ToString(row.Cells["ID" + str_原料或产品].Value) == oGoods.ID.ToString())
                {
                    ps.Tip(oGoods.Name + " 已在单据中！");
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
            // Column names are built from the kind suffix. The ID column has no underscore, unlike
            // the others.
            row.Cells["ID" + str_原料或产品].Value = oGoods.ID;
            row.Cells["产品名_" + str_原料或产品].Value = oGoods.Name;
            row.Cells["扩展字段1_" + str_原料或产品].Value = oGoods.F1;
            row.Cells["规格_" + str_原料或产品].Value = oGoods.Specification;
            #endregion

            #region 原料的仓库和数量
            if (str_原料或产品 == "原料")
            {
                int_库ID = 0;
                str_库名 = "";
                if (oNowLib != null)
                {
                    int_库ID = oNowLib.LibID;
                    oLib = (o_Lib)db_Lib.GetOne(oNowLib.LibID.ToString());
                    if (oLib != null)
                    {
                        str_库名 = oLib.Name;
                    }
                }
                else
                {
                    // Without a stock record the first warehouse from the list is used. If the
                    // list is null, ID 0 and an empty name are written.
                    osLib = (os_Lib)db_Lib.GetList();
                    if (osLib != null)
                    {
                        oLib = osLib.objs[0];
                        int_库ID = oLib.ID;
                        str_库名 = oLib.Name;
                    }
                }
                row.Cells["仓库ID"].Value = int_库ID;
                row.Cells["仓库"].Value = str_库名;
                row.Cells["数量"].Value = deci_原料数量;
            }
            #endregion

            // Brand is written for both raw materials and products. Warehouse and quantity are
            // written only for raw materials.
            row.Cells["品牌_" + str_原料或产品].Value = oGoods.BrandName;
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

            // Only sales-out orders have their prices checked. Every other type passes.
            if (_strType != en_操作类型.销售出库)
            {
                return true;
            }

            // Gift sales skip all price and rights checks.
            if (rb_赠品销售.Checked)
            {
                return true;
            }

            if (_oGoods == null)
            {
                MessageBox.Show("请先选中产品T.Goods未选中！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Text that does not parse leaves the sale price at 0, which check_修改销售价权 then
            // rejects.
            decimal.TryParse(txt_单价_出库.Text, out deci_卖价);
            // Without a stock record the purchase price counts as 0, so the below-cost check
            // cannot trigger for a non-negative price.
            deci_进价 = _oNowLib == null ? 0 : _oNowLib.PurchasePrice;

            // A zero price is rejected before the below-cost prompt, so the user is never asked to
            // confirm a zero sale.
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
                // A zero price always fails here. The right only decides whether the user is sent
                // back to enter one or told they lack the right.
                if (Price_销售价 == 0)
                {
                    if (_IsHave_修改销售价权)
                    {
                        ps.Tip("请输入销售价！");
                        txt_单价_出库.Focus();
                        txt_单价_出库.SelectAll();
                        return false;
                    }
                    ps.Tip("您没有权限修改销售价！");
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
                if (Price_销售价 < Price_进价)
                {
                    if (!_IsHave_低于进价销售权)
                    {
                        ps.Tip("您没有[低于进价销售]权限，禁止销售价低于进价！");
                        return false;
                    }

                    // Button2 makes No the default, so pressing Enter cancels the sale.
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
