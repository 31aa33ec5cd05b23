/*
 * Validates quantities on stock documents and finds duplicate stock batches for goods-entry grids
 * and in-and-out vouchers. A stock batch is identified by goods ID, batch number and, for the grid
 * lookup, warehouse. Purchase price also counts when the cost setting is 个别计价, and supplier counts
 * when 启用库存区分供应商 is on. The grid checks and the single-item stock check return message text, and
 * an empty string means no problem. The two voucher checks load flagged goods from the database,
 * show them in FrmD_整单提示, and return whether saving may go on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Parameters;
using Frame;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 共用
    /// </summary>
    public static class Common_库存唯一标识
    {
        /// <summary>
        /// 检查表格中，是否有相同的商品批次
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_HasSameLibs(DataGridView dgv)
        {
            /*
             * 2012-08-13 因为增加了供应商的区分
             */

            string str结果 = "";
            // Each pair of rows is compared once, because the inner loop starts just after row x.
            for (int x = 0; x < dgv.Rows.Count; x++)
            {
                // The grid's blank new-entry row ends the scan, since no rows after it hold data.
                if (dgv.Rows[x].IsNewRow)
                    break;

                string str_相同行 = "";
                for (int y = x + 1; y < dgv.Rows.Count; y++)
                {
                    if (dgv.Rows[y].IsNewRow)
                        break;

                    DataGridViewCellCollection cells1 = dgv.Rows[x].Cells;
                    DataGridViewCellCollection cells2 = dgv.Rows[y].Cells;

                    // Each key column below must match in turn before the pair counts as the same
                    // batch.
                    if (Frame.DataType.int_from_obj(cells1["int_商品ID"].Value) != Frame.DataType.int_from_obj(cells2["int_商品ID"].Value))
                        continue;

                    //个别计价时，进价不同视为不同批次
                    if (global_Set.str_成本核算 == Type_成本核算.个别计价.ToString()
                        && Frame.DataType.decimal_from_obj(cells1["deci_进价"].Value) != Frame.DataType.decimal_from_obj(cells2["deci_进价"].Value))
                        continue;

                    if (Frame.DataType.string_from_obj(cells1["str_批号"].Value) != Frame.DataType.string_from_obj(cells2["str_批号"].Value))
                        continue;

                    //启用了库存区分供应商的话，把供应商来区分下
                    if (global_Set.Is_启用库存区分供应商
                        && Frame.DataType.int_from_obj(cells1["int_供应商ID"].Value) != Frame.DataType.int_from_obj(cells2["int_供应商ID"].Value))
                        continue;

                    // Both row numbers are appended as one-based numbers. For example, if rows 1,
                    // 3 and 5 match, x=0 builds "、1、3、1、5" and x=2 builds "、3、5".
                    str_相同行 += "、" + (x + 1).ToString() + "、" + (y + 1).ToString();
                }

                if (str_相同行 != "")
                {
                    // Substring(1) drops the leading separator, so the example above gives
                    // "第1、3、1、5行相同！" and then "第3、5行相同！" on separate lines.
                    str结果 += "    第" + str_相同行.Substring(1) + "行相同！" + Environment.NewLine;
                }
            }
            return str结果;
        }

        /// <summary>
        /// 检查商品库位的当前数量是否足够
        /// </summary>
        /// <param name="strGoodsID"></param>
        /// <param name="strLibID"></param>
        /// <param name="str批号"></param>
        /// <param name="str_供应商ID"></param>
        /// <param name="decPrice"></param>
        /// <param name="d填写数量"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Check_检查超库存数量ok(string strGoodsID, string strLibID, string str批号, string str_供应商ID, decimal decPrice, decimal d填写数量)
        {
            /* 2012-08-13 增加了供应商库存的区分 */

            if (strGoodsID == "")
                return "  查询商品信息失败";

            if (strLibID == "")
                return "  查询商品信息失败";

            string str结果 = "";

            Parameters.o_Goods o = biz_Goods.Query_oByID(strGoodsID);
            if (o == null)
                return "  查询商品信息失败";

            // Goods flagged 不计算库存 are never short of stock, so they pass with an empty result.
            if (o.不计算库存 == 1)
                return "";

            //供应商为空时，供应商取值'000000'
            if (str_供应商ID.Trim().Length < 1)
            {
                str_供应商ID = "000000";
            }

            // The ID strings are turned into integers before they are put into the SQL, and the
            // extra filters below are appended in the same way as the grid's batch key.
            string str = "select sum(数量) from db_Lib where int_商品ID=" + Frame.DataType.strToInt(strGoodsID).ToString() + " and int_仓库ID=" + Frame.DataType.strToInt(strLibID).ToString();

            if (global_Set.str_成本核算 == Type_成本核算.个别计价.ToString())
            {
                //个别计价时，按进价来区分库存
                str = str + " and deci_进价=" + decPrice.ToString();
            }

            if (global_Set.Is_启用库存区分供应商)
            {
                //启用了库存区分供应商的话，把供应商来区分下
                str = str + " and str_供应商='" + str_供应商ID.Replace("'", "''") + "'";
            }

            if (!string.IsNullOrEmpty(str批号))
            {
                str = str + " and str_批号='" + str批号.Replace("'", "''") + "'";
            }
            else
            {
                // A missing batch number matches only stock rows whose batch is an empty string,
                // not every batch of the goods.
                str = str + " and str_批号=''";
            }

            // This is the summed on-hand quantity for the one warehouse and batch key.
            decimal dec现有数量 = biz_NowLib.QueryShuLiang_ByCond(str);

            // Equal quantities pass. The method reports a shortage only when stock is strictly
            // less than the requested amount.
            if (dec现有数量 < d填写数量)
            {
                string[] str_提示 = new string[8];
                str_提示[0] = o.品名;
                str_提示[1] = ",规格:";
                str_提示[2] = o.规格;
                str_提示[3] = " 需要数量:";
                // With the "0.#" format, a need of 10 against stock of 7.5 reads "需要数量:10
                // 库存数量:7.5".
                str_提示[4] = d填写数量.ToString("0.#");
                str_提示[5] = " 库存数量:";
                str_提示[6] = dec现有数量.ToString("0.#");
                str_提示[7] = "  库存不足";

                str结果 = string.Concat(str_提示);
            }

            return str结果;
        }

        /// <summary>
        /// 查找dgv中商品ID、仓库ID、批号（个别计价时还有进价，启用库存区分供应商时还有供应商）相同的行号，如果没有，则返回-1
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_供应商ID"></param>
        /// <param name="deci_进价"></param>
        /// <param name="str_批号"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Get_存在相同批次的行号(DataGridView dgv, int int_商品ID, int int_仓库ID, int int_供应商ID, decimal deci_进价, string str_批号)
        {
            // The result stays -1 when no row matches.
            int rowIndex = -1;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Goods, warehouse and batch are tested first. The batch is compared after
                // trimming the cell text, but the argument is used as it is.
                if (Frame.DataType.strToInt(row.Cells["int_商品ID"].Value.ToString()) != int_商品ID
                            || Frame.DataType.int_from_obj(row.Cells["int_仓库ID"].Value) != int_仓库ID
                            || row.Cells["str_批号"].Value.ToString().Trim() != str_批号)
                    continue;

                //个别计价时，进价不同视为不同批次
                if (global_Set.str_成本核算 == Type_成本核算.个别计价.ToString()
                            && Frame.DataType.strToDecimal(row.Cells["deci_进价"].Value.ToString()) != deci_进价)
                    continue;

                //启用了库存区分供应商的话，把供应商来区分下
                if (global_Set.Is_启用库存区分供应商
                            && Frame.DataType.strToInt(row.Cells["int_供应商ID"].Value.ToString()) != int_供应商ID)
                    continue;

                // The first matching row wins, so any later duplicates are not reported.
                rowIndex = row.Index;
                break;
            }

            return rowIndex;
        }

        /// <summary>
        /// 检查销售票数量是否超过库存
        /// </summary>
        /// <param name="piaoID"></param>
        /// <returns>false:超过库存     true:没有超过库存  </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check销售票_数量超过库存(string piaoID)
        {
            Parameters.db_Piao_Out o销售票 = new db_Piao_Out();
            DataSet ds = o销售票.Select负库存商品(piaoID);
            // A null result means there are no flagged goods, so the sale may proceed.
            if (ds == null)
                return true;

            //未启用库存区分供应商时，不显示此列
            if (!global_Set.Is_启用库存区分供应商 && ds.Tables[0].Columns.Contains("直接删除"))
            {
                // The column is removed before the table is copied to the dialog, so the user
                // never sees it.
                ds.Tables[0].Columns.Remove("直接删除");
            }

            FrmD_整单提示 frmtips = new FrmD_整单提示();
            // The dialog gets its own copy, so filtering the default view below does not change
            // what it shows.
            frmtips._dt = ds.Tables[0].Copy();
            bool is有警告 = false;
            DataView dataView = ds.Tables[0].DefaultView;
            // Rows that carry a warning message are counted here to decide which prompt to show
            // and what the result is.
            dataView.RowFilter = "警告信息<>''";
            DataTable dt = dataView.ToTable();
            if (dt != null && dt.Rows.Count != 0)
                is有警告 = true;

            //根据“允许库存变负值”判断是否继续操作
            if (!global_Set.Allow产生负库存)
            {
                // When negative stock is disallowed, any flagged goods block the sale, whatever
                // the warnings are. The dialog only informs the user.
                frmtips._str_提示 = "当前出库的商品及数量无法通过全年库存检查，库存变负数已被禁止。";
                frmtips._is_询问 = false;
                frmtips.ShowDialog();
                return false;
            }

            if (is有警告)
            {
                frmtips._str_提示 = "当前出库的商品及数量无法通过全年库存检查，会造成库存变负数，属不正常现象。请检查相应商品的入库、出库数量。";
                frmtips._is_询问 = false;
            }
            else
            {
                // Only when no row has a warning is the user asked whether to accept negative
                // stock.
                frmtips._str_提示 = "当前出库的商品及数量会造成库存变负数，是否继续？";
                frmtips._is_询问 = true;
            }

            // Cancel blocks the sale in either branch.
            if (frmtips.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }

            // When there are warnings, closing the dialog without Cancel still returns false. The
            // sale goes on only when there are no warnings and the user confirms.
            return !is有警告;
        }

        /// <summary>
        /// 检查入库票数量是否超过库存,,如果有，则提示，然后返回false
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_操作)
        {
            DataSet ds = new Parameters.db_Piao_In().Select负库存商品(str_入库票ID, str_仓库ID);
            // Any returned dataset counts as a problem, so the dialog is shown and the check
            // fails. A null dataset passes.
            if (ds != null)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = ds.Tables[0];
                // The caller's operation name is added to the message so the user knows which
                // action caused the warning.
                frm._str_提示 = "库存将变负数，请注意检查相应商品的出库、入库、报损等数量。当前操作：" + str_操作;
                frm._is_询问 = false;
                frm.ShowDialog();
                return false;
            }

            return true;
        }

    }
}
