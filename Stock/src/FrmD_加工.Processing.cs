/*
 * Handles saving a processing run and the bookkeeping for its two grids. Raw-material and product
 * rows are entered in two grids, and each edit of a formatted column recomputes the matching total
 * text box. The OK button checks the rows, the totals, the target warehouse and the date. It then
 * groups the raw-material stock records and passes them, with the product DataTable, to
 * Parameters.KuCun.拆分合并加工.Do_加工. Errors come back as strings, and an empty string means success.
 * Changing the warehouse after rows exist can clear both grids and disable input, and clearing
 * also resets _int_工艺模板的原料个数, which sizes the group array used on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Finance;
using Frame;

using Common;
using Parameters;

namespace Stock
{
    public partial class FrmD_加工 : FrmBaseDialog
    {
        //#region 检验
        //保存前的检验
        private bool check_加工条件()
        {
            if (this.dgv_原料.Rows.Count < 1)
            {
                MessageBox.Show("请输入至少一条原料信息!");
                return false;
            }
            if (this.dgv_产品.Rows.Count < 1)
            {
                MessageBox.Show("请输入至少一条产品信息!");
                return false;
            }

            //检测产品数量
            for (int i = 0; i < this.dgv_产品.Rows.Count; i++)
            {
                decimal dec_数量 = DataType.decimal_from_obj(this.dgv_产品.Rows[i].Cells["数量_产品"].Value);
                if (dec_数量 == 0)
                {
                    // Only the first zero-quantity row prompts. OK leaves the loop, so later rows
                    // are not checked. Cancel puts the cursor on that row's quantity cell and
                    // stops the save.
                    if (MessageBox.Show("产品数量为0,是否继续?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        break;
                    }
                    //修改后继续
                    this.dgv_产品.Focus();
                    this.dgv_产品.CurrentCell = this.dgv_产品.Rows[i].Cells["数量_产品"];
                    return false;
                }
            }

            //成本金额要保持一致 
            decimal decDgvCostzero = DataType.decimal_from_obj(this.txt_原料金额.Text);

            decimal decDgvCostone = DataType.decimal_from_obj(this.txt_产品金额.Text);

            // Math.Round with no mode rounds the raw total to a whole number, with midpoints going
            // to the even number, but the product total is compared unrounded. A raw total of
            // 100.40 becomes 100, so a product total of 100.00 goes straight to the start prompt,
            // while 100.40 triggers the mismatch warning. On either path, OK returns true, so a
            // mismatch does not block the save.
            if (decDgvCostone == Math.Round(decDgvCostzero))
            {
                if (MessageBox.Show("是否确定开始加工?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
                {
                    return true;
                }
                return false;
            }

            if (MessageBox.Show("成本价总额不一致!是否确定数据的正确性?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
            {
                return true;
            }
            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (check_加工条件() == false)
                return;

            int int_加工后仓库ID = DataType.strToInt(Convert.ToString(this.cb_加工后仓库.SelectedValue));
            // Any id below 1 is treated as no warehouse selected.
            if (int_加工后仓库ID < 1)
            {
                MessageBox.Show("请选择加工后仓库!");
                return;
            }
            if (this.dtp_日期.Value == DateTime.MinValue)
            {
                MessageBox.Show("请输入单据日期!");
                return;
            }
            string str_错误代码 = do_开始加工(int_加工后仓库ID);
            if (str_错误代码 != "")
            {
                MessageBox.Show(str_错误代码);
                return;
            }
            MessageBox.Show("加工成功!");
            // Setting DialogResult to OK lets the caller tell a completed run from a cancelled
            // one.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 开始进行加工
        /// </summary>
        /// <returns></returns>
        private string do_开始加工(int int_加工后仓库ID)
        {
            Parameters.o_Piao_Change oPiao = new Parameters.o_Piao_Change();     //单据参数
            oPiao.备注 = this._oGongyi.工艺名称 + @" [" + this.txt_备注.Text;
            oPiao.时间 = DateTime.Now;
            oPiao.拆分或合并 = "加工";
            // Only the date part is kept, while 时间 keeps the full current time.
            oPiao.日期 = this.dtp_日期.Value.Date;

            string str_错误代码 = "";
            // There is one list per raw-material group, and _int_工艺模板的原料个数 sets the array size.
            // The number of groups formed below must fit within it.
            List<o_NowLib>[] oNowLibs = new List<o_NowLib>[this._int_工艺模板的原料个数];
            int int_该行记录ID = 0;
            int int_组号 = -1;
            o_NowLib oNowLib = null;
            foreach (DataGridViewRow dgvr in this.dgv_原料.Rows)
            {
                int int_详细明细ID = DataType.strToInt(Convert.ToString(dgvr.Cells["库存ID_原料"].Value));
                int int_明细ID = DataType.strToInt(Convert.ToString(dgvr.Cells["商品ID_原料"].Value));
                // A group holds consecutive rows with the same 商品ID_原料. Ids 5,5,7 give group 0 =
                // [5,5] and group 1 = [7]. Ids 5,7,5 give three groups, because a repeated id that
                // is not adjacent opens a new group.
                if (int_明细ID != int_该行记录ID)     //明细ID改变时进入下一组
                {
                    int_组号++;
                    int_该行记录ID = int_明细ID;
                }
                // The 库存ID_原料 cell's Tag carries the o_NowLib object for the row. Rows with a
                // stock id of 1 or more keep its values. Rows without one have the edited 进价 and
                // 数量 from the grid written into it.
                oNowLib = (o_NowLib)dgvr.Cells["库存ID_原料"].Tag;
                if (int_详细明细ID < 1)
                {          //修改成本价和数量为相应的值
                    oNowLib.进价 = DataType.decimal_from_obj(dgvr.Cells["进价_原料"].Value);
                    oNowLib.数量 = DataType.decimal_from_obj(dgvr.Cells["数量_原料"].Value);
                }
                if (oNowLibs[int_组号] == null)
                {
                    oNowLibs[int_组号] = new List<o_NowLib>();
                }
                oNowLibs[int_组号].Add(oNowLib);
            }

            // The serial-number check runs before Do_加工, so if it reports an error, the database
            // update is not called.
            str_错误代码 = check_是否包含启用序列号管理的商品(oNowLibs, (DataTable)this.dgv_产品.DataSource); //序列号检验

            if (str_错误代码 != "")
            {
                return str_错误代码;
            }

            //更新数据库
            str_错误代码 = Parameters.KuCun.拆分合并加工.Do_加工(oPiao, oNowLibs, (DataTable)this.dgv_产品.DataSource, int_加工后仓库ID);
            if (str_错误代码 != "")
            {
                return str_错误代码;
            }
            return "";
        }

        //#endregion

        //#region 加工相关


        private void dgv_产品_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns with a display format, meaning the numeric ones, trigger a
            // recomputation. Other edits leave the total unchanged.
            if (this.dgv_产品.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
                return;
            do_计算产品金额();
        }

        /// <summary>
        /// 计算产品金额
        /// </summary>
        private void do_计算产品金额()
        {
            if (this.dgv_产品.RowCount < 1)
            {
                this.txt_产品金额.Text = "";
                return;
            }
            decimal decA = 0;
            foreach (DataGridViewRow dgvr in this.dgv_产品.Rows)
            {
                // Each row adds quantity times the 进价 column. For example, 2 × 3.50 + 1 × 1.25
                // gives 8.25, shown as "8.25". check_加工条件 later reads this text.
                decA += DataType.decimal_from_obj(dgvr.Cells["数量_产品"].Value) * DataType.decimal_from_obj(dgvr.Cells["进价"].Value);
            }
            this.txt_产品金额.Text = decA.ToString("0.00");
        }

        //#endregion


        //#region 原料生成的数据相关

        private void dgv_原料_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (this.dgv_原料.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
                return;

            do_计算原料金额();
        }

        /// <summary>
        /// 计算原料金额
        /// </summary>
        private void do_计算原料金额()
        {
            if (this.dgv_原料.RowCount < 1)
            {
                this.txt_原料金额.Text = "";
                return;
            }
            decimal decA = 0;
            foreach (DataGridViewRow dgvr in this.dgv_原料.Rows)
            {
                // This is the same sum as for products, using the raw-material 进价_原料 column. The
                // resulting text is the value that check_加工条件 rounds.
                decA += DataType.decimal_from_obj(dgvr.Cells["数量_原料"].Value) * DataType.decimal_from_obj(dgvr.Cells["进价_原料"].Value);
            }
            this.txt_原料金额.Text = decA.ToString("0.00");
        }

        //#endregion

        //#region 控件操作

        private void cb_仓库_SelectedValueChanged(object sender, EventArgs e)
        {
            // With both grids empty, a warehouse change needs no confirmation.
            if (this.dgv_原料.Rows.Count <= 0 && this.dgv_产品.Rows.Count <= 0)
            {
                return;
            }
            // OK clears the grids and disables input. Cancel keeps the rows, and this handler does
            // not revert the new combo selection.
            if (MessageBox.Show("仓库发生变化，这会导至这些填写的数据都无效，是否继续", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.Cancel)
            {
                this.Clear_当前数据();
                this.Contol_控件(false);
            }
            return;
        }
        //#endregion

        //#region 数据清理

        private void Clear_当前数据()
        {
            this.dgv_原料.Rows.Clear();
            this.dgv_产品.DataSource = null;
            // Resetting this to 0 matters because do_开始加工 sizes its group array from it.
            this._int_工艺模板的原料个数 = 0;
            this.txt_产品金额.Text = "";
            this.txt_原料金额.Text = "";
        }

        /// <summary>
        /// 开启和禁用控件
        /// </summary>
        /// <param name="bl">Ture开启 Fale禁用</param>
        private void Contol_控件(bool bl)
        {
            this.tableLayoutPanel2.Enabled = bl;
            this.txt_备注.Enabled = bl;
        }


        //#endregion

        //#region 原料 输入检验相关
        //new_原料 检验格式
        private void dgv_原料_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal d;
            // Validation applies only to formatted, editable, non-empty cells.
            if (this.dgv_原料.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;
            }
            if (this.dgv_原料.Columns[e.ColumnIndex].ReadOnly)
            {
                return;
            }
            if (e.FormattedValue.ToString() == "")
            {
                return;
            }
            string str_列名 = this.dgv_原料.Columns[e.ColumnIndex].Name;

            try
            {
                if (this.dgv_原料.CurrentCell != null)
                {
                    // The value converted here is the cell's current Value, not e.FormattedValue,
                    // which is the text being entered.
                    d = Convert.ToDecimal(this.dgv_原料.CurrentCell.Value);
                    if (str_列名 == "数量_原料")
                    {
                        // Quantities are stored as whole numbers, with midpoints rounding to even:
                        // 2.5 becomes "2" and 3.5 becomes "4".
                        this.dgv_原料.CurrentCell.Value = Convert.ToInt32(Math.Round(d)).ToString();          //转换为整数
                    }
                }
            }
            catch
            {
                // A failed conversion, including one too large for Int32, cancels validation so
                // the cell keeps focus. The cell is then reset to "0" before the message is shown.
                e.Cancel = true;
                if (this.dgv_原料.CurrentCell != null)
                {
                    this.dgv_原料.CurrentCell.Value = "0";
                }
                MessageBox.Show("输入不符合格式，默认为0。");
            }
        }
        //#endregion
    }
}
