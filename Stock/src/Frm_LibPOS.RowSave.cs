using System;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
       #region public 方法

        /// <summary>
        /// Adds one goods line at the end of the grid and fills price, amount, cost and profit; a
        /// null oGoods adds nothing.
        /// </summary>
        public void Add_一行商品(o_Goods oGoods, o_NowLib oNowLib, decimal deci_数量,
                                 decimal deci_电子称单价_当前行使用)
        {
            if (oGoods == null)
                return;

            this.dgv_Main.Rows.Add();
            // Making a cell of the new last row current makes CurrentRow point at that row, so
            // every write below lands in the added line.
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.RowCount - 1].Cells["品名"];

            this.dgv_Main.CurrentRow.Cells["商品ID"].Value = oGoods.商品ID;
            this.dgv_Main.CurrentRow.Cells["条码"].Value = oGoods.条码;
            this.dgv_Main.CurrentRow.Cells["品名"].Value = oGoods.品名;
            this.dgv_Main.CurrentRow.Cells["规格"].Value = oGoods.规格;
            this.dgv_Main.CurrentRow.Cells["单位"].Value = oGoods.单位;
            this.dgv_Main.CurrentRow.Cells["拼音码"].Value = oGoods.拼音码;
            this.dgv_Main.CurrentRow.Cells["品牌"].Value = oGoods.品牌;
            // A new line is inserted on the next save; it starts as a sale, not a gift.
            this.dgv_Main.CurrentRow.Cells["要保存吗"].Value = "新增";
            this.dgv_Main.CurrentRow.Cells["赠品标志"].Value = 0;

            #region 价格计算

            decimal deci_单价 = 0;
            // A scale price of zero means the scale gave no price, and the member category price
            // is used instead.
            if (deci_电子称单价_当前行使用 != 0)
            {
                //电子称的单价优先。
                deci_单价 = deci_电子称单价_当前行使用;
            }
            else
            {
                // Without a customer the type is 0, which gives the plain 零售价.
                int int_会员类别 = _oCustomer == null ? 0 : _oCustomer.顾客类型ID;
                deci_单价 = Convert.ToDecimal(Parameters.biz_Goods.f_获得会员价(int_会员类别.ToString(),
                                                                           oGoods.商品ID.ToString()));
            }

            #endregion

            this.dgv_Main.CurrentRow.Cells["零售价"].Value = oGoods.零售价.ToString("0.00");
            this.dgv_Main.CurrentRow.Cells["单价"].Value = deci_单价;
            this.dgv_Main.CurrentRow.Cells["数量"].Value = deci_数量;
            // Rounded to two decimals with Math.Round's default to-even rule, so 0.125 becomes
            // 0.12.
            this.dgv_Main.CurrentRow.Cells["金额"].Value = Math.Round(deci_单价*deci_数量, 2);
            this.dgv_Main.CurrentRow.Cells["不计算库存"].Value = oGoods.不计算库存;

            // A non-zero 不计算库存 marks goods without stock tracking, so they have no cost and
            // the whole amount counts as profit; oNowLib is read only in the other branch.
            if (oGoods.不计算库存 != 0 || oNowLib == null)
            {
                //不管库存的商品，没有进货信息。
                this.dgv_Main.CurrentRow.Cells["进价"].Value = 0;
                this.dgv_Main.CurrentRow.Cells["批号"].Value = "";
                this.dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = 0;
                // Goods without stock are sold from the warehouse chosen on the form.
                this.dgv_Main.CurrentRow.Cells["仓库ID"].Value = Convert.ToInt32(cb_仓库.SelectedValue);
                this.dgv_Main.CurrentRow.Cells["仓库"].Value = cb_仓库.Text;
                this.dgv_Main.CurrentRow.Cells["成本金额"].Value = 0;

                decimal deci_毛利 = Math.Round(deci_单价*deci_数量, 2);
                this.dgv_Main.CurrentRow.Cells["利润"].Value = deci_毛利;
            }
            else
            {
                // Stored as text with two decimals; saveRow reads it back with Convert.ToDecimal.
                this.dgv_Main.CurrentRow.Cells["进价"].Value = oNowLib.进价.ToString("0.00");
                this.dgv_Main.CurrentRow.Cells["批号"].Value = oNowLib.批号;
                this.dgv_Main.CurrentRow.Cells["帐供应商ID"].Value = oNowLib.供应商ID;
                this.dgv_Main.CurrentRow.Cells["有效期"].Value = oNowLib.有效期;
                this.dgv_Main.CurrentRow.Cells["成本金额"].Value = Math.Round(oNowLib.进价*deci_数量, 2);

                // Profit is sale amount minus cost for the line, e.g. price 12.50, quantity 2 and
                // cost 8.00 give 25.00 - 16.00 = 9.00.
                decimal deci_毛利 = Math.Round(deci_单价*deci_数量 - oNowLib.进价*deci_数量, 2);
                this.dgv_Main.CurrentRow.Cells["利润"].Value = deci_毛利;

                this.dgv_Main.CurrentRow.Cells["仓库ID"].Value = oNowLib.仓库ID;
                o_Lib oLib = biz_Lib.Query_oByID(oNowLib.仓库ID.ToString());
                this.dgv_Main.CurrentRow.Cells["仓库"].Value = oLib == null ? "" : oLib.仓库名称;
            }
        }

        #endregion

        /// <summary>
        /// 保存单行数据。
        /// 数据储存至POS拨打表中。
        /// <param name="row">要保存的行。</param>
        /// <param name="editType">显示保存前的编辑状态。如：添加或修改</param>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_Out oSoldalix;
            //保存数据返回值。
            bool isSuccess;
            //新增记录的编号。
            int int_ID = 0;

            oSoldalix = new o_Soldalix_Out();
            oSoldalix.销售帐ID = Frame.DataType.int_from_obj(row.Cells["销售帐ID"].Value);
            oSoldalix.销售票ID = Frame.DataType.int_from_obj(row.Cells["销售票ID"].Value);

            // A line without its ticket's ID stops the save before anything is written.
            if (oSoldalix.销售票ID < 1)
            {
                return false;
            }

            oSoldalix.商品ID = Frame.DataType.int_from_obj(row.Cells["商品ID"].Value);
            oSoldalix.帐供应商ID = Frame.DataType.int_from_obj(row.Cells["帐供应商ID"].Value);
            oSoldalix.成本金额 = Convert.ToDecimal(row.Cells["成本金额"].Value);
            oSoldalix.进价 = Convert.ToDecimal(row.Cells["进价"].Value);
            oSoldalix.利润 = Convert.ToDecimal(row.Cells["利润"].Value);
            oSoldalix.卖价 = Convert.ToDecimal(row.Cells["单价"].Value);
            oSoldalix.批号 = getCellText(row.Cells["批号"]);
            oSoldalix.数量 = Convert.ToDecimal(row.Cells["数量"].Value);
            oSoldalix.销售金额 = Convert.ToDecimal(row.Cells["金额"].Value);
            oSoldalix.赠品标志 = Frame.DataType.int_from_obj(row.Cells["赠品标志"].Value);
            oSoldalix.时间 = DateTime.Now;
            oSoldalix.仓库ID = Frame.DataType.int_from_obj(row.Cells["仓库ID"].Value);
            if (row.Cells["有效期"].Value is DateTime)
                oSoldalix.有效期 = (DateTime)row.Cells["有效期"].Value;

            string str_零售价 = Convert.ToString(row.Cells["零售价"].Value);
            // An empty retail price leaves 折前售价 unset; text that does not parse as a decimal
            // cancels the save.
            if (str_零售价 != "")
            {
                try
                {
                    oSoldalix.折前售价 = decimal.Parse(str_零售价);
                    // The discount is the sale price over the retail price (1 when there is none).
                    oSoldalix.折扣 = oSoldalix.折前售价 == 0 ? 1 : oSoldalix.卖价 / oSoldalix.折前售价;
                }
                catch
                {
                    MessageBox.Show("商品单价获取出错！请重新选定商品！");
                    return false;
                }
            }

            isSuccess = false;
            if (editType == "新增")
            {
                int_ID = 0;
                isSuccess = Parameters.biz_Soldalix_Out.Add(oSoldalix, ref int_ID);
                // The returned ID is written to the row before the success check.
                row.Cells["销售帐ID"].Value = int_ID;
                if (!isSuccess)
                {
                    return false;
                }
            }

            if (editType == "修改")
            {
                isSuccess = Parameters.biz_Soldalix_Out.Modify(oSoldalix);
                if (!isSuccess)
                {
                    return false;
                }
            }

            // Reached after every path that did not return false, including an editType other than
            // "新增" or "修改". The saved line is unchanged until something marks it again.
            row.Cells["要保存吗"].Value = "";
            return true;
        }

        /// <summary>
        /// Marks a stored line as changed, so that the next save updates it; a line not stored yet
        /// stays 新增.
        /// </summary>
        private void set_要保存(int iRowIndex)
        {
            DataGridViewCell cell = dgv_Main.Rows[iRowIndex].Cells["要保存吗"];
            if (getCellText(cell) != "新增")
                cell.Value = "修改";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            // A missing cell and an empty value both give "".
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }       
    }
}
