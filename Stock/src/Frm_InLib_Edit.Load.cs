using System;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {  
        /// <summary>
        /// 保存 货物行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType">新增，修改</param>
        string saveRow(DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In _oz_in = new Parameters.o_Soldalix_In();
            _oz_in.入库帐ID = Frame.DataType.strToInt(getCellText(row.Cells["入库帐ID"]));
            _oz_in.入库票ID = Frame.DataType.strToInt(getCellText(row.Cells["入库票ID"]));
            _oz_in.商品ID = Frame.DataType.strToInt(getCellText(row.Cells["商品ID"]));
            _oz_in.序号 = Frame.DataType.strToInt(getCellText(row.Cells["序号"]));
            _oz_in.数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["数量"]));
            _oz_in.进价 = Frame.DataType.strToDecimal(getCellText(row.Cells["进价"]));
            // Rounded to 2 places using Math.Round's default midpoint-to-even rule. For example, 3
            // × 12.345 = 37.035 is stored as 37.04.
            _oz_in.金额 = Math.Round(_oz_in.数量 * _oz_in.进价, 2);
            _oz_in.副数量 = Frame.DataType.strToDecimal(getCellText(row.Cells["副数量"]));
            _oz_in.批号 = getCellText(row.Cells["批号"]);
            _oz_in.序列号 = getCellText(row.Cells["序列号"]);
            _oz_in.帐备注 = getCellText(row.Cells["备注"]);
            _oz_in.帐供应商ID = Frame.DataType.strToInt(getCellText(row.Cells["帐供应商ID"]));
            _oz_in.时间 = DateTime.Now;

            string s有效期 = getCellText(row.Cells["有效期"]);
            // An empty date cell leaves 有效期 unset. A date that cannot be parsed returns the
            // message before anything is stored.
            if (s有效期 != "")
            {
                try
                {
                    _oz_in.有效期 = Convert.ToDateTime(s有效期);
                }
                catch
                {
                    return "有效期 格式错误：" + s有效期;
                }
            }

            bool b成功 = false;
            if (editType == "添加")
            {
                int i账ID = 0;
                b成功 = Parameters.biz_Soldalix_In.Add(_oz_in, ref i账ID);
                row.Cells["入库帐ID"].Value = i账ID;
                if (!b成功)
                    return "保存 账 失败";
            }
            if (editType == "编辑")
            {
                b成功 = Parameters.biz_Soldalix_In.Modify(_oz_in, "");
                if (!b成功)
                    return "保存 账 失败";
            }
            row.Cells["要保存吗"].Value = "不变";
            return "";
        }

        /// <summary>
        /// A null cell or a null value both give "".
        /// </summary>
        string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }
            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();
        }

        /// <summary>
        /// The cell's value as a number; an empty or non-numeric value gives 0.
        /// </summary>
        decimal getCellValue(DataGridViewCell cell)
        {
            return Frame.DataType.strToDecimal(getCellText(cell));
        }

        decimal getCellValue(string text)
        {
            return Frame.DataType.strToDecimal(text);
        }

        void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            //按供方折扣计算进价
            decimal dec_采购折扣 = _oSupplier.采购折扣 == 0 ? 1 : _oSupplier.采购折扣;

            dec_入库价格 = dec_入库价格 * dec_采购折扣;

            decimal dec_进货件数;
            if (dgv_Main.Rows[rowIndex].Cells["数量"].Value != null)
            {
                dec_进货件数 = Frame.DataType.strToDecimal(dgv_Main.Rows[rowIndex].Cells["数量"].Value.ToString());
            }
            else 
            {
                dec_进货件数 = Frame.DataType.strToDecimal("");
            }

            // Unlike saveRow, this amount is not rounded.
            decimal dec_金额 = dec_入库价格 * dec_进货件数;

            dgv_Main.Rows[rowIndex].Cells["进价"].Value = dec_入库价格;
            dgv_Main.Rows[rowIndex].Cells["金额"].Value = dec_金额;
        }

        public Parameters.o_Piao_In _oPiaoInA
        {
            get 
            {
                return _oPiaoIn;
            }
        }

        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            // The rights are read once when the ticket opens.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("进价利润查看权", "进价利润查看权");
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("财务", "日期修改");
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("审核单据管理", "审核");
            // The opener hands in only the ticket's ID; the ticket and its supplier are read here.
            if (!string.IsNullOrEmpty(_PiaoInID) && _oPiaoIn == null)
            {
                _oPiaoIn = Parameters.biz_Piao_In.Query_oByID(_PiaoInID);
                _oSupplier = _oPiaoIn == null ? null : Parameters.biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
            }
            ReLoad();
        }

        // 一行数据增加到 dgv_Main 中
        /// <summary>
        /// 一行数据增加到 dgv_Main 中 
        /// 将o_Goods 元素 加入网格
        /// </summary>
        public void Add_一行商品(Parameters.o_Goods oGoods , Parameters.o_NowLib oNowLib)
        {
            if (oGoods == null)
            {
                return;
            }
            // Adding a row pushes the grid's new-row placeholder down, so the row just added sits
            // at RowCount - 2.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                dgv_Main.Rows.Add();
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["品名"];
            }

            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            dgv_Main.CurrentRow.Cells["商家编码"].Value = oGoods.商家编码;
            dgv_Main.CurrentRow.Cells["副单位"].Value = oGoods.副单位;
            dgv_Main.CurrentRow.Cells["商品备注"].Value = oGoods.商品备注;

            Parameters.o_GoodsType _oGoodsType = Parameters.biz_Goods.GetGoodsType("分类编号='" + (oGoods.分类编号 ?? "").Replace("'", "''") + "'");
            if (_oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["分类"].Value =
                _oGoodsType.名称;
            }

            // Returns and loss/overflow tickets take price, batch, expiry and supplier from the
            // stock record. If oNowLib is null, those cells are left as they were.
            if (_PiaoType == "采购退货" || _PiaoType == "报损单" || _PiaoType == "报溢单")
            {
                if (oNowLib != null)
                {
                    dgv_Main.CurrentRow.Cells["进价"].Value = oNowLib.进价;
                    dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
                    dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
                    // MinValue marks a stock record with no expiry date, so the cell is left
                    // empty.
                    if (oNowLib.有效期 != DateTime.MinValue)
                    {
                        dgv_Main.CurrentRow.Cells["有效期"].Value = oNowLib.有效期;
                    }
                }
            }
            else if (_PiaoType == "采购入库")
            {
                dgv_Main.CurrentRow.Cells["进价"].Value = oGoods.默认进价;
                // With a supplier loaded, the price is the goods' purchase price under the
                // supplier's discount. Otherwise the goods' 默认进价 stays as set.
                if (_oSupplier != null)
                {
                    set_采购折扣核算进价及金额(
                        dgv_Main.CurrentRow.Index,
                        Parameters.ShangPin.售价.Compute_入库价格(oGoods));
                }
            }
        }
    }
}
