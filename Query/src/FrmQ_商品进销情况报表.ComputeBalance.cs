/*
 * Computes running stock balances row by row for a goods in/out report and reports progress to a
 * background worker. do_计算结余数据 first loads history rows dated before the report's begin date,
 * optionally narrowed by goods type and the selected goods, then walks _dt_临时数据 in order and
 * carries quantity and amount totals forward. It writes results back into that shared table, so
 * the grid bound to it shows them afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        #region 后台执行计算结余数据
        private void do_计算结余数据(bool Is_计算全部行)
        {
            // Cleared before the empty-grid check, so an empty grid leaves it null.
            _dsGoods_历史进销数据统计 = null;
            if (dgv_Main.RowCount == 0) return;

            //选中的商品
            _oGoods = null;
            if (rb_商品统计.Checked)
            {
                if (dgv_商品列表.CurrentRow != null)
                {
                    // Only in per-goods mode and only if the goods list has a current row;
                    // otherwise _oGoods stays null and the query below covers all goods.
                    _oGoods = Parameters.biz_Goods.Query_oByID(dgv_商品列表.CurrentRow.Cells["商品ID"].Value.ToString());
                }
            }

            //期初数据
            string strSQL = "select * from v_商品历史进销 where 单据日期<'" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "'";
            if (_oGoodsType != null)
            {
                strSQL += " and 商品类别='" + _oGoodsType.名称 + "'";
            }
            if (_oGoods != null)
            {
                strSQL += " and 卷码=" + _oGoods.商品ID.ToString();
            }
            _dsGoods_历史进销数据统计 = Frame.Database.base_db.dbFunction.GetDataSet(strSQL);

            // Add(string) creates string-typed columns, which is why balances are stored as
            // formatted text.
            if (!_dt_临时数据.Columns.Contains("结余数量"))
            {
                _dt_临时数据.Columns.Add("结余数量");
            }
            if (!_dt_临时数据.Columns.Contains("结余"))
            {
                _dt_临时数据.Columns.Add("结余");
            }

            //开始计算
            _dtStart_开始循环 = DateTime.Now;
            string strTemp报告表名称 = "";
            Decimal decTemp数量 = new decimal(0);
            Decimal decTemp金额 = new decimal(0);
            Decimal decTemp未税金额 = new decimal(0);
            DataTable dt期初数量 = null;

            for (int i = 0; i < _dt_临时数据.Rows.Count; i++)
            {
                // In partial mode rows 0 through 50 are processed (51 rows) and the method returns
                // at i = 51.
                if (Is_计算全部行 == false && i > 50) return;

                String strTemp商品条码 = _dt_临时数据.Rows[i]["商品条码"].ToString();
                if (string.Equals(strTemp商品条码, strTemp报告表名称))
                {
                    //换了商品，重新取期初数据
                    strTemp报告表名称 = strTemp商品条码;
                    decTemp数量 = new decimal(0);
                    decTemp金额 = new decimal(0);
                    decTemp未税金额 = new decimal(0);
                    if (_dsGoods_历史进销数据统计 != null)
                    {
                        DataView dvSort = new DataView(_dsGoods_历史进销数据统计.Tables[0]);
                        dvSort.RowFilter = string.Format("商品条码='{0}'", strTemp商品条码);
                        dt期初数量 = dvSort.ToTable();
                        if (dt期初数量.Rows.Count != 0)
                        {
                            // Opening values are read by position: columns 1, 2 and 3 of the first
                            // matching history row give quantity, amount and untaxed amount.
                            decTemp数量 = Frame.DataType.decimal_from_obj(dt期初数量.Rows[0][1]);
                            decTemp金额 = Frame.DataType.decimal_from_obj(dt期初数量.Rows[0][2]);
                            decTemp未税金额 = Frame.DataType.decimal_from_obj(dt期初数量.Rows[0][3]);
                        }
                    }
                }

                //当前行的结余为 前次结余 + 入库 - 出库
                decTemp数量 = decTemp数量 + Convert.ToDecimal(_dt_临时数据.Rows[i]["入库数量"].ToString()) - Convert.ToDecimal(_dt_临时数据.Rows[i]["出库数量"].ToString());
                // Example: carried 10, in 5, out 3 gives 12.00, written to both 结余数量 and 数量.
                _dt_临时数据.Rows[i]["结余数量"] = decTemp数量.ToString("0.00");
                _dt_临时数据.Rows[i]["数量"] = decTemp数量.ToString("0.00");

                // Without this right the untaxed total is neither accumulated nor written.
                if (_IsHave_进价利润查看权)
                {
                    decTemp未税金额 = decTemp未税金额 + Frame.DataType.decimal_from_obj(_dt_临时数据.Rows[i]["入库未税金额"]) - Frame.DataType.decimal_from_obj(_dt_临时数据.Rows[i]["出库未税金额"]);
                    _dt_临时数据.Rows[i]["未税结余"] = decTemp未税金额.ToString("0.00");
                }

                // The right is checked again on every row.
                if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("金额查看", "金额查看"))
                {
                    decTemp金额 = decTemp金额 + Convert.ToDecimal(_dt_临时数据.Rows[i]["入库金额"].ToString()) - Convert.ToDecimal(_dt_临时数据.Rows[i]["出库金额"].ToString());
                    _dt_临时数据.Rows[i]["结余"] = decTemp金额.ToString("0.00");
                    _dt_临时数据.Rows[i]["金额"] = decTemp金额.ToString("0.00");
                }

                // Progress is 1-based, so the last report equals the number of rows processed.
                this.backWork_计算结余数据.ReportProgress(i + 1, "正在分析中，已经完成：" + (i + 1).ToString() + "条");
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
