using System;
using System.Windows.Forms;


namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {  
        public Frm_InLib_Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存 货物行
        /// </summary>
        /// <param name="row"></param>
        /// <param name="editType">新增，修改</param>
        string saveRow(DataGridViewRow row, string editType)
        {
            Parameters.o_Soldalix_In _oz_in = new Parameters.o_Soldalix_In();
            _oz_in.n账ID = Convert.ToInt32(getCellText(row.Cells["账ID"]));
            _oz_in.n经营方式 = Convert.ToInt32(getCellText(row.Cells["类型"]));
            _oz_in.n商品ID = Convert.ToInt32(getCellText(row.Cells["商品ID"]));
            _oz_in.n库存数量 = Convert.ToDecimal(row.Cells["进货件数"].Value);
            _oz_in.m进货价格 = Convert.ToDecimal(row.Cells["进货价格"].Value);
            // Rounded to 2 places using Math.Round's default midpoint-to-even rule. For example, 3
            // × 12.345 = 37.035 is stored as 37.04.
            _oz_in.m金额 = Math.Round(_oz_in.n库存数量 * _oz_in.m进货价格, 2);
            _oz_in.m零售价 = Convert.ToDecimal(row.Cells["零售价"].Value);
            _oz_in.s码料 = getCellText(row.Cells["次料码"]);
            _oz_in.s促销活动 = getCellText(row.Cells["促销活动"]);
            _oz_in.n是否印花 = Convert.ToInt32(getCellText(row.Cells["是否印花"]));
            _oz_in.d入库时间 = DateTime.Now;
            _oz_in.s货号 = getCellText(row.Cells["货号"]);
            _oz_in.n赠送积分 = Convert.ToInt32(row.Cells["赠送积分"].Value);

            string s入库日期 = Convert.ToString(row.Cells["入库日期"].Value);
            // An empty date cell leaves d入库日期 unset. A date that cannot be parsed returns the
            // message before anything is stored.
            if (s入库日期 != "")
            {
                try
                {
                    _oz_in.d入库日期 = Convert.ToDateTime(s入库日期);
                }
                catch
                {
                    return "入库日期 格式错误：" + s入库日期;
                }
            }

            bool b成功 = false;
            if (editType == "新增")
            {
                int i账ID = 0;
                b成功 = Parameters.biz_Soldalix_In.Add(_oz_in, ref i账ID);
                row.Cells["账ID"].Value = i账ID;
                if (!b成功)
                    return "保存 账 失败";
            }
            if (editType == "修改")
            {
                b成功 = Parameters.biz_Soldalix_In.Update(_oz_in);
            }
            row.Cells["状态"].Value = "已保存";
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

        void set_采购折扣核算进价及金额(int rowIndex, decimal dec_入库价格)
        {
            //按供方折扣计算进价
            decimal dec_采购折扣 = _oSupplier.n折扣率 == 0 ? 1 : _oSupplier.n折扣率;

            dec_入库价格 = dec_入库价格 * dec_采购折扣;

            decimal dec_进货件数;
            if (dgv_Main.Rows[rowIndex].Cells["进货件数"].Value != null)
            {
                dec_进货件数 = f1.fDecimal(dgv_Main.Rows[rowIndex].Cells["进货件数"].Value.ToString());
            }
            else 
            {
                dec_进货件数 = f1.fDecimal("");
            }

            // Unlike saveRow, this amount is not rounded.
            decimal dec_金额 = dec_入库价格 * dec_进货件数;

            dgv_Main.Rows[rowIndex].Cells["进货价格"].Value = dec_入库价格;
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
            new Frame.CommFun().ForceFormartDecimalForDGV(dgv_Main);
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
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["商品名称"];
            }

            dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.s货品ID;
            dgv_Main.CurrentRow.Cells["商品名称"].Value = oGoods.s品名;
            dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.SuttleUnitCode;
            dgv_Main.CurrentRow.Cells["版花"].Value = oGoods.s版花;
            dgv_Main.CurrentRow.Cells["支数"].Value = oGoods.n支数;            
            dgv_Main.CurrentRow.Cells["重量"].Value = oGoods.f重量;
            dgv_Main.CurrentRow.Cells["证书编号"].Value = oGoods.s证书编号;
            dgv_Main.CurrentRow.Cells["辅料费"].Value = oGoods.n辅料;
            dgv_Main.CurrentRow.Cells["交货日期"].Value = oGoods.DateOfDelivery;
            dgv_Main.CurrentRow.Cells["客户名称"].Value = oGoods.KehuName;
            dgv_Main.CurrentRow.Cells["促销活动"].Value = "";

            Parameters.o_GoodsType _oGoodsType = (Parameters.o_GoodsType)
                Parameters.biz_DefSet.biz_Return(Sql.emSql_DefSet.emDefSet_GetOne_ByMKNameAndCode, "商品类型", oGoods.GoodsTypeCode);
            if (_oGoodsType != null)
            {
                dgv_Main.CurrentRow.Cells["货品类型"].Value =
                _oGoodsType._sName;
            }

            // Return, borrow and transfer receipts take price, code, promotion, date and points
            // from the stock record. If oNowLib is null, those cells are left as they were.
            if (_PiaoType == "退货入库" || _PiaoType == "借货入库" || _PiaoType == "调拨入库")
            {
                if (oNowLib != null)
                {
                    dgv_Main.CurrentRow.Cells["进货价格"].Value = oNowLib.m进价;
                    dgv_Main.CurrentRow.Cells["次料码"].Value = oNowLib.s码料;
                    dgv_Main.CurrentRow.Cells["促销活动"].Value = oNowLib.s促销活动;
                    // MinValue marks a stock record with no receipt date, so the cell is left
                    // empty.
                    if (oNowLib.d入库日期 != DateTime.MinValue)
                    {
                        dgv_Main.CurrentRow.Cells["入库日期"].Value = oNowLib.d入库日期;
                    }
                    dgv_Main.CurrentRow.Cells["赠送积分"].Value = oNowLib.n赠送积分;
                }
            }
            else if (_PiaoType == "采购入库")
            {
                dgv_Main.CurrentRow.Cells["进货价格"].Value = oGoods.i13_进价;
                // Only in this mode, with a supplier loaded, is the price overwritten by the
                // discounted i13_入库价格. Otherwise the goods' i13_进价 stays as set.
                if (GlobalUnit.fStr操作模式() == "生成 借货出库单 界面" && _oSupplier != null)
                {
                    set_采购折扣核算进价及金额(
                        dgv_Main.CurrentRow.Index,
                        oGoods.i13_入库价格);
                }
            }
        }
    }
}
