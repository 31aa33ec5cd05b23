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

            //对应商品类型
            if (dgv_Main.Columns.Contains("nvc_规格代码"))
            {
                // The type code is written only if the grid has this column, and stays empty when
                // the lookup returns null.
                Parameters.o_GoodsType objGT = (o_GoodsType)oWMISService.o_GetInfoByScreenID(oWMISEnum.enum_ScreenID_GoodsType, oGoods.int_商品类型, "nvc_GoodsTypeCode");
                if (objGT != null)
                {
                    dvr.Cells["nvc_规格代码"].Value = objGT.nvc_GoodsTypeCode;
                }
            }

            //商品编码
            dvr.Cells["int_商品编码"].Value = oGoods.int_系统码;
            //商品名称
            dvr.Cells["nvc_商品名称"].Value = oGoods.nvc_商品全名;
            //1kg=2斤，斤
            dvr.Cells["nvc_计量单位"].Value = oGoods.nvc_计量单位;
            dvr.Cells["nvc_规格"].Value = oGoods.nvc_规格;
            dvr.Cells["nvc_型号"].Value = oGoods.nvc_型号;
            dvr.Cells["nvc_品牌"].Value = oGoods.nvc_品牌;
            dvr.Cells["nvc_产地"].Value = oGoods.nvc_产地;

            //条形码
            dvr.Cells["nvc_条形码"].Value = oGoods.nvc_条形码;
            dvr.Cells["nvc_助记码"].Value = oGoods.nvc_助记码;

            //批发价
            dvr.Cells["dec_批发价"].Value = oGoods.dec_批发价;
            //默认二级分类
            dvr.Cells["cmb_二级分类"].Value = oGoods.int_二级分类;
            //供应商
            dvr.Cells["int_供应商档案ID"].Value = oGoods.int_供应商档案ID;
            // This guards the division when the wholesale price is zero or negative. For example,
            // a selling price of 45 over a wholesale price of 50 gives 0.9.
            if (oGoods.dec_批发价 <= new decimal(0.0))
                dvr.Cells["int_是否整件售出"].Value = new decimal(1);
            else
                dvr.Cells["int_是否整件售出"].Value = deci_卖价 / oGoods.dec_批发价;

            dvr.Cells["dec_卖价"].Value = deci_卖价;
            dvr.Cells["dec_数量"].Value = deci_数量;
            dvr.Cells["dec_销售金额"].Value = deci_卖价 * deci_数量;

            #region 在这里判断商品状态
            // Single items get an empty location and zero cost, and oNowLib is never read for
            // them. Their status, expiry and area cells are left unset.
            if (oGoods.int_是否单品 == 1)
            {
                dvr.Cells["str_库区库位"].Value = "";
                dvr.Cells["dec_进价"].Value = 0;
                dvr.Cells["int_预存默认库位"].Value = 0;
                dvr.Cells["dec_进价金额"].Value = 0;
            }
            else
            {
                // The cost amount uses the stock cost, not the selling price. For example, 12.5 ×
                // 4 = 50.
                dvr.Cells["dec_进价金额"].Value = oNowLib.dec_进价 * deci_数量;
                //库区/库位
                dvr.Cells["str_库区库位"].Value = oNowLib.str_库区库位;
                //进价
                dvr.Cells["dec_进价"].Value = oNowLib.dec_进价;
                dvr.Cells["int_预存默认库位"].Value = oNowLib.intLibID;
                //库存状态
                dvr.Cells["int_库存状态"].Value = oNowLib.int_库存状态;

                if (dgv_Main.Columns.Contains("dt_过期时间"))
                {
                    // DateTime.MinValue means no expiry, so the cell stays empty.
                    if (oNowLib.dt_过期时间 != DateTime.MinValue)
                        dvr.Cells["dt_过期时间"].Value = oNowLib.dt_过期时间;
                }

                // The area combo is filled only when this location lookup finds a record.
                Parameters.o_Lib objLib = (Parameters.o_Lib)oWMISService.o_Lib(((int)oNowLib.intLibID).ToString());
                if (objLib != null)
                {
                    dvr.Cells["dgvcmb_库区"].Value = objLib.RoadwayID;
                }
            }
            #endregion

            // This must run after the normal fill because it overwrites the price, amount and
            // ratio set above. The cost cells keep their values.
            if (is_赠品销售)
            {
                dvr.Cells["is_赠品"].Value = 1;
                dvr.Cells["dec_卖价"].Value = 0;
                dvr.Cells["dec_销售金额"].Value = 0;
                dvr.Cells["int_是否整件售出"].Value = 0;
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
            if (oGoods.int_是否单品 == 1)
            {
                // The user is told and no row is added.
                MessageBox.Show("单件商品不能调库");
                return;
            }

            //添加新的行
            dgv_Main.Rows.Add();
            // As in the sales case, Count - 2 assumes the new-row placeholder is present.
            DataGridViewRow dvr = dgv_Main.Rows[dgv_Main.Rows.Count - 2]; 

            //对应商品类型
            if (dgv_Main.Columns.Contains("nvc_规格代码"))
            {
                Parameters.o_GoodsType objGT = (o_GoodsType)oWMISService.o_GetInfoByScreenID(oWMISEnum.enum_ScreenID_GoodsType, oGoods.int_商品类型, "nvc_GoodsTypeCode");
                if (objGT != null)
                {
                    dvr.Cells["nvc_规格代码"].Value = objGT.nvc_GoodsTypeCode;
                }
            }

            //商品编码
            dvr.Cells["int_商品编码"].Value = oGoods.int_系统码;
            //商品名称
            dvr.Cells["nvc_商品名称"].Value = oGoods.nvc_商品全名;
            //1kg=2斤，斤
            dvr.Cells["nvc_计量单位"].Value = oGoods.nvc_计量单位;
            dvr.Cells["nvc_规格"].Value = oGoods.nvc_规格;
            dvr.Cells["nvc_型号"].Value = oGoods.nvc_型号;
            dvr.Cells["nvc_助记码"].Value = oGoods.nvc_助记码;
            dvr.Cells["nvc_品牌"].Value = oGoods.nvc_品牌;
            dvr.Cells["nvc_产地"].Value = oGoods.nvc_产地;
            //进价
            dvr.Cells["dec_进价"].Value = oNowLib.dec_进价;
            dvr.Cells["dec_数量"].Value = deci_数量;
            // Transfers are valued at stock cost, so oNowLib must not be null here.
            dvr.Cells["dec_金额"].Value = oNowLib.dec_进价 * deci_数量;

            //库区/库位
            dvr.Cells["str_库区库位"].Value = oNowLib.str_库区库位;
            dvr.Cells["int_预存默认库位"].Value = oNowLib.intLibID;
            //库存状态
            dvr.Cells["int_库存状态"].Value = oNowLib.int_库存状态;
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

            //对应商品类型
            if (dgv_Main.Columns.Contains("nvc_规格代码"))
            {
                Parameters.o_GoodsType objGT = (o_GoodsType)oWMISService.o_GetInfoByScreenID(oWMISEnum.enum_ScreenID_GoodsType, oGoods.int_商品类型, "nvc_GoodsTypeCode");
                if (objGT != null)
                {
                    dvr.Cells["nvc_规格代码"].Value = objGT.nvc_GoodsTypeCode;
                }
            }

            //条形码
            dvr.Cells["nvc_条形码"].Value = oGoods.nvc_条形码;
            dvr.Cells["nvc_品牌"].Value = oGoods.nvc_品牌;
            dvr.Cells["nvc_助记码"].Value = oGoods.nvc_助记码;
            //商品编码
            dvr.Cells["int_商品编码"].Value = oGoods.int_系统码;
            //商品名称
            dvr.Cells["nvc_商品名称"].Value = oGoods.nvc_商品全名;
            //1kg=2斤，斤
            dvr.Cells["nvc_计量单位"].Value = oGoods.nvc_计量单位;
            dvr.Cells["nvc_规格"].Value = oGoods.nvc_规格;
            dvr.Cells["nvc_型号"].Value = oGoods.nvc_型号;
            dvr.Cells["nvc_产地"].Value = oGoods.nvc_产地;
            //进价
            dvr.Cells["dec_进价"].Value = deci_进价;
            dvr.Cells["dec_数量"].Value = deci_数量;
            // The purchase amount uses the caller's cost. For example, 8 × 10 = 80.
            dvr.Cells["dec_金额"].Value = deci_进价 * deci_数量;
        }
    }
}
