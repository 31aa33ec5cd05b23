/*
 * Keeps the outbound document grid dgv_Main and its summary boxes in step. Cell edits and the
 * Excel import call set_刷新合计 to recount rows and re-sum quantity and amount. Before saving, two
 * check methods scan every non-new row; each returns an empty string on success and a message
 * otherwise. The Excel import fills one row per imported record through Add_一行商品 and then
 * overwrites its values from the record. Other helpers set the first focus by document state and
 * reload the warehouse combo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
using Common;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 自动刷新品种 数量 金额
        /// </summary>
        private void set_刷新合计()
        {
            // The row count is taken to include the grid's trailing entry row, so a count of 1
            // means no goods and the boxes are blanked rather than showing 0. With 4 rows, 品种
            // shows 3.
            if (dgv_Main.Rows.Count <= 1)
            {
                txt_品种.Text = "";
                txt_数量.Text = "";
                txt_销售金额.Text = "";
            }
            else
            {
                txt_品种.Text = (dgv_Main.Rows.Count - 1).ToString();
                // Quantity is shown with 4 decimals and the amount with 2.
                txt_数量.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("n4");
                txt_销售金额.Text = CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString("n2");
            }
           
        }

        #region Layout


        /// <summary>
        /// 表格数据行变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in columns whose header is blank leave the totals as they are.
            if (dgv_Main.Columns[e.ColumnIndex].HeaderText.Trim() == "") { return; }
            set_刷新合计();
        }

        /// <summary>
        /// 单元格值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is a header cell, which has no row to inspect.
            if (e.RowIndex < 0) { return; }
            string strValue = dgv_Main.Columns[e.ColumnIndex].Name;
            if (strValue == "用户编码")
            {
                return;
            }
            if (strValue == "商品编码")
            {
                return;
            }
            // Any other change on a row still marked with the 空白商品 placeholder clears that
            // placeholder to an empty string.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["商品编码"]) == "空白商品")
            {
                dgv_Main.Rows[e.RowIndex].Cells["商品编码"].Value = "";
            }
        }


        #endregion

        #region override

        /// <summary>
        /// A row counts as incomplete if 商品ID is empty or "0", or if 数量, 单价, 当前库存 or 进货单号 is empty.
        /// The no-goods test runs first, so a grid with only incomplete rows gets the no-goods
        /// message rather than the incomplete one. An empty return means the rows passed.
        /// </summary>
        private string check_SoldalixInfo()
        {
            int int_数 = 0;
            int int_空 = 0;

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) { continue; }
                if (getCellText(row.Cells["商品ID"]) == "")
                {
                    int_空++;
                    continue;
                }

                if (getCellText(row.Cells["商品ID"]) == "0")
                {
                    int_空++;
                    continue;
                }
                if (getCellText(row.Cells["数量"]) == "")
                {
                    int_空++;
                    continue;
                }
                if (getCellText(row.Cells["单价"]) == "")
                {
                    int_空++;
                    continue;
                }
                if (getCellText(row.Cells["当前库存"]) == "")
                {
                    int_空++;
                    continue;
                }
                if (getCellText(row.Cells["进货单号"]) == "")
                {
                    int_空++;
                    continue;
                }
                int_数++;
            }
            if (int_数 == 0)
            {
                return "单据中没有商品信息";
            }
            if (int_空 > 0)
            {
                return "单据中有未填写完成的商品信息";
            }

            return "";
        }

        /// <summary>
        /// Stops at the first non-new row with a zero price that is not a gift (赠品 = 1). Convert
        /// turns a null cell into 0, so a null price counts as zero and a null gift flag counts as
        /// not a gift.
        /// </summary>
        private string check_PriceOut()
        {
            string str提示 = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;//非新行

                if (Convert.ToDecimal(row.Cells["单价"].Value) != 0) { continue; }//单价不为0

                if (Convert.ToInt32(row.Cells["赠品"].Value) == 1) { continue; }

                str提示 = "单据中有商品单价为0";
                break;
            }
            return str提示;
        }

        #endregion
        #region From_Init

        /// <summary>
        /// When unsaved, the salesman combo is enabled and focused. When saved, the combo is locked
        /// and the cursor goes to 用户编码 on the last row, the entry row. In any other state the combo
        /// is only locked.
        /// </summary>
        private void SetFirstFocus()
        {
            dgv_Main.Select();
            btn_顾客.Enabled = false;

            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                cb_业务员.Enabled = true;
                cb_业务员.Select();
                cb_业务员.Focus();
            }
            else if (_state_PiaoOut.State == Enum_State.已保存)
            {
                cb_业务员.Enabled = false;
                dgv_Main.Focus();
                int iLine = dgv_Main.Rows.Count - 1;
                dgv_Main.CurrentCell = dgv_Main.Rows[iLine].Cells["用户编码"];
            }
            else
            {
                cb_业务员.Enabled = false;
            }

        }

        #endregion

        #region Base


        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            string s匹配方式 = "";
            Frm_LoadExcel_销售出库商品导入 s_buildPriceExcel = new Frm_LoadExcel_销售出库商品导入();
            s_buildPriceExcel.ShowDialog();

            // If the dialog was cancelled or yielded no records, the grid stays untouched.
            if (s_buildPriceExcel._oSoldalixOuts == null )
            {
                return;
            }
            if (s_buildPriceExcel._oSoldalixOuts.Length <= 0)
            {
                return;
            }

            s匹配方式 = s_buildPriceExcel._匹配方式;
            Frame.Frm_进度条 f进度条 = null;
            f进度条 = new Frm_进度条();
            f进度条.Show();
            f进度条.Refresh();
            Write_用户操作("从Excel导入销售出库商品");
            int int_进度 = 0;
            foreach (Parameters.o_Soldalix_Out oSoldalix in s_buildPriceExcel._oSoldalixOuts)
            {
                Add_一行商品_从Excel导入(oSoldalix, s匹配方式);

                // After every record except the last, a row is added and the cursor moves to
                // RowCount - 2, the added row just above the entry row, so the next record fills
                // it. With 3 records, rows are added after the first and second only.
                if (int_进度 != s_buildPriceExcel._oSoldalixOuts.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells["用户编码"];
                }

                int_进度++;

                if (f进度条 != null)
                {
                    // Progress is reported as processed count out of the total.
                    f进度条.AddValue(s_buildPriceExcel._oSoldalixOuts.Length, int_进度);
                }
            }

            if (f进度条 != null)
            {
                f进度条.Close();
                f进度条 = null;
            }

            set_刷新合计();

        }
        /// <summary>
        /// 读入一行商品
        /// </summary>
        /// <param name="oSoldalix"></param>
        /// <param name="str_匹配方式"></param>
        private void Add_一行商品_从Excel导入(Parameters.o_Soldalix_Out oSoldalix ,string str_匹配方式)
        {
            string str查询指示 = "";
            int i商品ID = oSoldalix.商品ID;
            object[] parm = null;

            Parameters.o_Goods oGoods = null;
            Parameters.o_NowLib oNowLib = null;

            oGoods = biz_Goods.Query_oByID(i商品ID.ToString());
            oNowLib = null;

            // Only goods that track stock (不计算库存 == 0) look up a stock record. For warehouse 2,
            // goods 15 and batch A1, the filter reads 仓库ID=2 and 商品ID=15 and 批号='A1' and 数量>0.
            if (oGoods != null && oGoods.不计算库存 == 0)
            {
                parm = new object[4];
                parm[0] = "仓库ID=";
                parm[1] = oSoldalix.仓库ID;
                parm[2] = " and 商品ID=";
                parm[3] = oSoldalix.商品ID;
                str查询指示 = string.Concat(parm);

                // The batch condition applies only when the match mode contains " 批号" with a
                // leading space.
                if (str_匹配方式.Contains(" 批号"))
                {
                    str查询指示 = str查询指示 + " and 批号='" + EscapeFilter(oSoldalix.批号) + "'";
                }
                str查询指示 = str查询指示 + " and 数量>0";

                oNowLib = biz_NowLib.Query_oByCond(str查询指示);
            }

            // Add_一行商品 fills the current row from the goods and stock records. The imported price,
            // quantity, amount and note then overwrite those values.
            Add_一行商品(oGoods, oNowLib, null, false);
            dgv_Main.CurrentRow.Cells["单价"].Value = Convert.ToDecimal(oSoldalix.卖价);
            dgv_Main.CurrentRow.Cells["数量"].Value = oSoldalix.数量;
            dgv_Main.CurrentRow.Cells["销售金额"].Value = oSoldalix.销售金额;
            dgv_Main.CurrentRow.Cells["备注"].Value = oSoldalix.帐备注;

            if (oSoldalix.批号 == "")
            {
                dgv_Main.CurrentRow.Cells["批号"].Value = "";
            }
            else
            {
                dgv_Main.CurrentRow.Cells["批号"].Value = oSoldalix.批号;
            }

            // Runs the grid's 数量 validation for this row as if the quantity had been typed in.
            dgv_Main_CellValidated(dgv_Main.CurrentRow.Index, dgv_Main.Columns["数量"].Index);
        }

        private static string EscapeFilter(string value)
        {
            // Single quotes are doubled so the value stays inside the quoted filter literal; null
            // becomes an empty string.
            return (value ?? "").Replace("'", "''");
        }

        #endregion

        #region 获取出货仓库

        /// <summary>
        /// 重新填入出货仓库名
        /// </summary>
        private void refresh_仓库显示()
        {
            int iOut = 0;

            if (_strOutLibType == "仓库")
            {
                cb_仓库.Add_Space = true;
            }
            if (_strOutLibType == "库别")
            {
                cb_仓库.Add_Space = true;
            }

            // In chain mode with a positive LimitLibID, the combo is pinned to that warehouse.
            // Otherwise its data is reloaded unless the document is 已审核, and the selection is set
            // to 0.
            if (global_Set.LimitLibID > 0 && global_Set.is_连锁模式)
            {
                cb_仓库.SelectedValue = global_Set.LimitLibID;
            }
            else
            {
                iOut = 0;
                if (_state_PiaoOut.State != Enum_State.已审核)
                {
                    cb_仓库.refresh_data();
                }
                cb_仓库.SelectedValue = iOut;
            }

            // The read-only text box mirrors whatever the combo now displays.
            txt_仓库.Text = cb_仓库.Text;
        }
        #endregion


    }
}
