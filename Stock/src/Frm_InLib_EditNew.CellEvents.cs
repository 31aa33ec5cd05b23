/*
 * Handles the stock-in grid's cell events and the form's buttons. Editing a non-price cell gives
 * an empty quantity a default of 1, and typing a 条码 triggers a lookup of stored goods. Leaving a
 * formatted column recalculates totals. Typed dates and numbers are filtered and validated before
 * they are accepted. The goods-selection dialog builds a new grid line from the chosen goods, its
 * stock record and a category-name table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Parameters;
using Common;
using DevComponents.DotNetBar;

using Frame.Database;

namespace Stock
{
    /// <summary>
    /// 用于 “新装换旧”  和 “换入装旧”
    /// </summary>
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        #region 未整理的程序
        /// <summary>
        /// 数量为空时补 1，手机串号改变时重绘单元格
        /// </summary>
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }

            string cellName = dgv_Main.Columns[e.ColumnIndex].Name;
            // Returning early for these columns also stops re-entry: writing "1" into 数量 below
            // raises this event again, and that second call ends here.
            if (cellName == "进价" || cellName == "金额" || cellName == "数量")
            {
                return;
            }
            // Any other column's change fills an empty quantity with "1", so a new line always
            // counts at least one unit.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["数量"]) == "")
            {
                dgv_Main.Rows[e.RowIndex].Cells["数量"].Value = "1";
            }
            if (cellName != "条码")
            {
                return;
            }
            // A typed 条码 is looked up among the stored goods, and the line is drawn as existing or
            // new goods.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["条码"]).Trim() == "")
            {
                return;
            }
            Get_已存在商品(dgv_Main.Rows[e.RowIndex], null);
        }
        #endregion

         private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns with a display format, the date and number columns, can change totals.
            // Text columns are skipped.
            if (this.dgv_Main.Columns[e.ColumnIndex].DefaultCellStyle.Format == "")
            {
                return;
            }
            set_刷新合计();
        } 

        /// <summary>
        /// 验证输入的日期和数字
        /// </summary>
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgv_Main.EditingControl != null)
            {
                // The typed text is replaced with its filtered form before the checks below, so
                // they test what will actually be stored.
                this.dgv_Main.EditingControl.Text = CommonBiz.To_过滤特殊字符(e.FormattedValue.ToString());
            }

            DataGridViewColumn column = this.dgv_Main.Columns[e.ColumnIndex];
            if (column.DefaultCellStyle.Format == "")
            {
                return;
            }
            if (column.ReadOnly)
            {
                return;
            }

            if (column.DefaultCellStyle.Format == "yyyy-MM-dd")
            {
                int num = 0;
                bool result = int.TryParse(e.FormattedValue.ToString(), out num);
                // For an eight-digit entry, the dash at index 6 goes in first, so index 4 still
                // falls between the fourth and fifth digits. Eight digits become four, two and two
                // digits joined by dashes.
                if (e.FormattedValue.ToString().Length == 8 && result && this.dgv_Main.EditingControl != null)
                {
                    this.dgv_Main.EditingControl.Text = e.FormattedValue.ToString().Insert(6, "-").Insert(4, "-");
                }
                if (e.FormattedValue.ToString() != "")
                {
                    try
                    {
                        // This parses the editing text, which may have just been reformatted,
                        // rather than the original FormattedValue. A cell left without an editor
                        // was not typed in, so it is not checked.
                        if (this.dgv_Main.EditingControl != null)
                        {
                            Convert.ToDateTime(this.dgv_Main.EditingControl.Text);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Cancelling keeps focus in the cell until a parsable date is typed or the
                        // text is cleared.
                        MessageBox.Show(ex.Message + "，请输入正确的日期！");
                        e.Cancel = true;
                    }
                }
            }
            else if (e.FormattedValue.ToString() != "")
            {
                try
                {
                    if (this.dgv_Main.EditingControl != null)
                    {
                        Convert.ToDecimal(this.dgv_Main.EditingControl.Text);
                    }
                }
                catch
                {
                    // A non-decimal entry is reset to "0" in the editor and the edit is cancelled,
                    // so the user sees the reset value while correcting it.
                    e.Cancel = true;
                    if (this.dgv_Main.EditingControl != null)
                    {
                        this.dgv_Main.EditingControl.Text = "0";
                    }
                    MessageBox.Show("请输入正确的数字！");
                }
            }
        }

        /// <summary>
        /// 选择已有商品
        /// </summary>
        private void btn_选择已有商品_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsX frm = new Common.FrmD_SelectGoodsX();
            // The dialog gets the grid by reference along with _PiaoType, and runs in 入库 mode.
            frm._IS清空商品ID为空 = false;
            frm.set_批量添加(ref dgv_Main, _PiaoType);
            frm.set_窗口功能类型(Common.enum_选择商品类型.入库);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Parameters.o_Goods goods = frm._oGoods;
                Parameters.o_NowLib oHuaChu = frm._oNowLib;

                Dictionary<string, string> dictionary = new Dictionary<string, string>();

                // Each category's 分类编号 leads to its name.
                Parameters.os_GoodsType cnts = Parameters.biz_GoodsType.QueryAll();
                // If no categories come back, the dictionary stays empty and the line is still
                // added.
                if (cnts != null && cnts.objs != null)
                foreach (Parameters.o_GoodsType objType in cnts.objs)
                {
                    // A repeated 分类编号 overwrites the earlier entry, so the last name read wins.
                    dictionary[objType.分类编号] = objType.名称;
                }

                // The new line copies the chosen goods' descriptive fields and takes cost and date
                // from the stock record.
                Parameters.o_Soldalix_InNew soldalix = new Parameters.o_Soldalix_InNew();
                soldalix.商品ID = goods.商品ID;
                soldalix.条码 = goods.条码;
                soldalix.品名 = goods.品名;
                soldalix.规格 = goods.规格;
                soldalix.单位 = goods.单位;
                soldalix.品牌 = goods.品牌;
                soldalix.分类编号 = goods.分类编号;
                soldalix.商家编码 = goods.商家编码;
                soldalix.零售价 = goods.零售价;
                // When no stock record comes back, cost is 0 and the date is today.
                soldalix.进价 = oHuaChu == null ? 0 : oHuaChu.进价;
                soldalix.时间 = oHuaChu == null ? DateTime.Now.Date : oHuaChu.入库日期;
                this.Add_新增一行商品(soldalix, dictionary);

                // Focus returns to the button, so another item can be chosen straight away.
                btn_选择已有商品.Focus();
            }
        }
        
        /// <summary>
        /// 选择仓库 改变仓库文本
        /// </summary>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box's text is copied into txt_仓库 on each change.
            this.txt_仓库.Text = this.cb_仓库.Text;
        }

        /// <summary>
        /// 打印价签（可选择商品)
        /// </summary>
        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            // Passes the whole grid and true to the shared label-printing routine.
            Common.CommonFunction.print_价签(dgv_Main, true);
        }   


    }
}
