/*
 * Extra actions for the sales-out editing grid dgv_Main, whose rows each carry a Row_Data object
 * in Tag. They swap two adjacent rows while keeping sequence numbers in place, open the 更多功能 popup
 * menu, and reprice every row from a chosen price type. They also open the order's item dialog,
 * bulk-add rows imported from Excel through mod_销售明细, and paint rows yellow whose goods the order
 * query lists as lacking stock. Order and ticket IDs come from _o数据层.oPiao.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        #region 上移下移
        /// <summary>
        /// 上下两行整行交换,序号保持原位
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            #region 验证
            // Each guard returns silently, so an out-of-range or new-row request leaves the grid
            // unchanged.
            if (index_上 < 0)
            {
                return;
            }
            if (index_下 >= dgv_Main.Rows.Count)
            {
                return;
            }
            if (dgv_Main.Rows[index_上].IsNewRow)
            {
                return;
            }
            if (dgv_Main.Rows[index_下].IsNewRow)
            {
                return;
            }
            // The current cell is required because its column is reused to place focus after the
            // swap.
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            #endregion
            // Rows without a Row_Data in Tag are not moved, since their sequence numbers could not
            // be kept.
            Row_Data oRow_上 = (Row_Data)dgv_Main.Rows[index_上].Tag;
            Row_Data oRow_下 = (Row_Data)dgv_Main.Rows[index_下].Tag;
            if (oRow_上 == null)
            {
                return;
            }
            if (oRow_下 == null)
            {
                return;
            }
            //当前列
            int _列 = dgv_Main.CurrentCell.ColumnIndex;
            // Both sequence numbers are read before the move so they can be written back crosswise
            // afterwards.
            int _序号_上 = oRow_上.o系统标记.序号;
            int _序号_下 = oRow_下.o系统标记.序号;
            //整行交换
            DataGridViewRow _row_下 = dgv_Main.Rows[index_下];
            // Removing the lower row and inserting it at the upper index pushes the old upper row
            // down by one. For indices 3 and 4, the row from 4 lands at 3 and the old row 3
            // becomes 4.
            dgv_Main.Rows.RemoveAt(index_下);
            dgv_Main.Rows.Insert(index_上, _row_下);
            //序号不换
            oRow_上.o系统标记.序号 = _序号_下;
            oRow_下.o系统标记.序号 = _序号_上;
            //标识要保存
            if (oRow_上.o系统标记.要保存吗 == "否")
            {
                oRow_上.o系统标记.要保存吗 = "是";
            }
            if (oRow_下.o系统标记.要保存吗 == "否")
            {
                oRow_下.o系统标记.要保存吗 = "是";
            }
            //定位当前单元格
            if (str_上移or下移 == "上移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[_列];
            }
            if (str_上移or下移 == "下移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[_列];
            }
        }
        #endregion

        #region 更多功能
        /// <summary>
        /// 更多功能
        /// </summary>
        void btn_更多功能_Click(object sender, EventArgs e)
        {
            #region 验证
            //至少要一行
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            //
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            #endregion
            // A negative x of menu width minus button width right-aligns the menu with the button,
            // and a negative y of the menu height opens it above the button. For a 150-wide menu
            // and an 80-wide button, x is -70.
            contextMenuStrip_更多功能.Show(this.btn_更多功能, -(this.contextMenuStrip_更多功能.Width - this.btn_更多功能.Width), -this.contextMenuStrip_更多功能.Height);
        }
        #endregion

        #region 统一设定价格
        void btnI_统一设定价格_Click(object sender, EventArgs e)
        {
            //验证:当前行要有商品
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // A 商品ID below 1 means the current row has no goods, so no repricing starts.
            if (Frame.DataType.int_from_obj(dgv_Main.CurrentRow.Cells[商品ID.Name].Value) < 1)
            {
                return;
            }
            #region 价格类型
            // Cancelling the price-type dialog leaves every price unchanged.
            FrmD_SetType o = new FrmD_SetType();
            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FrmD_SetType.Type_销售价格 _type_销售价格 = o._type_销售价格;
            //设定
            for (int _index = 0; _index < dgv_Main.Rows.Count; _index++)
            {
                if (dgv_Main.Rows[_index].IsNewRow)
                {
                    continue;
                }
                if (dgv_Main.Rows[_index] == null)
                {
                    continue;
                }
                Row_Data oRow_Data = (Row_Data)dgv_Main.Rows[_index].Tag;
                if (oRow_Data == null)
                {
                    continue;
                }
                // Gift rows (赠品标记 == 1) keep their existing price.
                if (oRow_Data.o系统标记.赠品标记 == 1)
                {
                    continue;
                }
                int _商品ID = Frame.DataType.int_from_obj(dgv_Main.Rows[_index].Cells[商品ID.Name].Value);
                if (_商品ID < 1)
                {
                    continue;
                }
                //取得了商品ID
                o_Goods _oGoods = biz_Goods.Query_oByID(_商品ID.ToString());
                if (_oGoods == null)
                {
                    continue;
                }
                // The new price is passed as text under the column key "卖价" to mod_销售明细 for row
                // _index rather than written to the cell directly.
                decimal _销售价格 = o.Get_销售价格(_type_销售价格, _oGoods);
                //设定销售价格     --->     输出行--->    修改
                mod_销售明细.Edit_一行商品(_index, "卖价", _销售价格.ToString());
            }
            #endregion
        }
        #endregion

        #region 订单未采购商品
        void btnI_订单未采购商品_Click(object sender, EventArgs e)
        {
            FrmD_销售订单无批次的单品 o = new FrmD_销售订单无批次的单品();
            // The dialog receives the current order ticket ID as a string.
            o._str_订单票ID = _o数据层.oPiao.订单票ID.ToString();
            o.ShowDialog();
        }

        #endregion

        #region 从Excel导入
        void btnI_从Excel导入_Click(object sender, EventArgs e)
        {
            //格式
            Frm_LoadExcel_销售出库商品导入 o;
            o = new Frm_LoadExcel_销售出库商品导入();
            o.ShowDialog();
            #region 数据Array不为空 ---> 开始导入
            // The import dialog returns its entries in _oSoldalixOuts; a null or empty array ends
            // the import with nothing added.
            if (o._oSoldalixOuts == null)
            {
                return;
            }
            if (o._oSoldalixOuts.Length == 0)
            {
                return;
            }
            //进度
            Frame.Frm_进度条 _fj进度 = null;
            _fj进度 = new Frame.Frm_进度条();
            _fj进度.Show();
            _fj进度.Refresh();
            // The flag stays true while rows are being added and is reset once the loop finishes.
            _is_正在读取数据 = true;
            //序 初始化 = 1
            int _序 = 1;
            //匹配方式
            string _匹配方式 = o._匹配方式;
            #region 逐帐
            foreach (Parameters.o_Soldalix_Out oSoldalix_Out in o._oSoldalixOuts)
            {
                //商品
                Parameters.o_Goods _oGoods = biz_Goods.Query_oByID(oSoldalix_Out.商品ID.ToString());

                //新库房
                Parameters.o_NowLib _oNowLib = null;
                // A stock batch is looked up only for goods with 不计算库存 == 0; other goods are added
                // with _oNowLib null.
                if (_oGoods.不计算库存 == 0)
                {
                    _oNowLib = new o_NowLib();
                    _oNowLib.商品ID = oSoldalix_Out.商品ID;
                    // Purchase price is carried only under individual costing.
                    if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
                    {
                        _oNowLib.进价 = oSoldalix_Out.进价;
                    }
                    // The stock batch is looked up by goods and warehouse; the batch number is
                    // added only when matching by batch. The looked-up result then replaces
                    // _oNowLib.
                    string _编码 = "商品ID=" + oSoldalix_Out.商品ID + " and 仓库ID=" + oSoldalix_Out.仓库ID;
                    if (_匹配方式.Contains("批号"))
                    {
                        _编码 = _编码 + " and 批号='" + oSoldalix_Out.批号.Replace("'", "''") + "'";
                    }
                    _编码 = _编码 + " and 数量>0";
                    _oNowLib = biz_NowLib.Query_oByCond(_编码);
                }

                #region 新增到新行
                para_添加商品 _o = new para_添加商品();
                //备注
                _o.o常规.帐备注 = oSoldalix_Out.帐备注;
                //单价
                _o.o常规.单价 = oSoldalix_Out.卖价;
                //数量
                _o.o常规.数量 = oSoldalix_Out.数量;
                //添加了几行
                int _i = 0;
                // Each entry becomes a new row carrying its 帐备注, its 卖价 as 单价, and its 数量.
                mod_销售明细.Add_一行商品或修改商品(enum_销售行编辑方式.新增到新行, _oGoods, _oNowLib, _o, ref _i);
                #endregion

                #region 进度
                // The bar receives the total entry count and the 1-based position _序.
                if (_fj进度 != null)
                {
                    //进度
                    _fj进度.AddValue(o._oSoldalixOuts.Length, _序);
                }
                #endregion
                _序++;
            }
            #endregion
            _is_正在读取数据 = false;//标识读取完成
            #region 关闭条
            if (_fj进度 != null)
            {
                _fj进度.Close();
                _fj进度 = null;
            }
            #endregion
            // Totals are recomputed once, after all imported rows are in.
            do_刷新合计();
            #endregion
        }
        #endregion

        #region 订单未完成的,就赋为订单未完成
        /// <summary>
        /// 标识订单未完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btn_标识订单未完成_Click(object sender, EventArgs e)
        {
            #region 验证
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            // Without an order ticket ID (oPiao absent or 订单票ID 0) there is no order to check
            // against.
            int _单据ID = 0;
            if (_o数据层.oPiao != null)
            {
                _单据ID = _o数据层.oPiao.订单票ID;
            }
            if (_单据ID == 0)
            {
                return;
            }
            #endregion
            // EndEdit commits a pending cell edit so the save below sees it.
            dgv_Main.EndEdit();

            #region 保存
            // Unless already audited, the sheet is saved first. do_save_data returns "" on
            // success; "无须保存" returns quietly, and any other text is shown before returning.
            if (_state.State != Enum_State.已审核)
            {
                string _str;
                _str = do_save_data(false, "没有保存,无须标识订单未完成!");
                if (_str != "")
                {
                    if (_str != "无须保存")
                    {
                        MessageBox.Show(_str, _type_销售方式);
                    }
                    dgv_Main.Focus();
                    return;
                }
            }
            #endregion

            #region 取消明细中的订单未完成标记
            // Every row is reset to white so only the current query result stays highlighted.
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                r.DefaultCellStyle.BackColor = Color.White;
            }
            #endregion
            DataSet _ds;
            // The query returns the order's goods without stock. Each grid row whose 商品ID text
            // matches is painted yellow, including several rows with the same goods.
            _ds = new Parameters.db_Soldalix_Out_Order().Select_销售订单无库存商品(_单据ID.ToString(), "");
            #region 匹配及更新数据
            if (_ds != null)
            {
                foreach (DataRow _dr in _ds.Tables[0].Rows)
                {
                    //取得商品ID
                    string _str商品ID;
                    _str商品ID = _dr["商品ID"].ToString();
                    foreach (DataGridViewRow _ZBiao in dgv_Main.Rows)
                    {
                        if (_ZBiao.IsNewRow)
                        {
                            continue;
                        }
                        if (_ZBiao.Cells[商品ID.Name].Value.ToString() != _str商品ID)
                        {
                            continue;
                        }
                        _ZBiao.DefaultCellStyle.BackColor = Color.Yellow;
                    }
                }
            }
            #endregion
        }
        #endregion
    }

}
