/*
 * Edits the selling-price grid of the multi-price form: a button or F3 toggles one goods item's
 * special-price flag in storage, and two dialogs change the discount or a chosen price column on
 * ticked rows in the grid only. A row counts as ticked when its 选择 cell holds a non-empty value.
 * Any change to a price column marks the row's 是否修改 cell as "是". Discounts typed by the user must
 * parse as a decimal above zero.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 多价格设置界面
    /// </summary>
    public partial class Frm_售价管理 : FrmBaseFrame
    {
        #region UI 事件
        #region 按钮事件
        /// <summary>
        /// 切换特价方式
        /// </summary>
        private void btn_特价方式设置_Click(object sender, EventArgs e)
        {
            #region 参数非空判断
            // Nothing is toggled when the grid is empty or no row is current.
            if (dgv_售价.Rows.Count < 1) return;
            if (dgv_售价.CurrentRow == null) return;
            #endregion
            // Throws if the goods ID cell is empty or not an integer.
            int int_商品ID = Convert.ToInt32(dgv_售价.CurrentRow.Cells["商品ID"].Value.ToString());
            // IDs below 1 are treated as no goods.
            if (int_商品ID < 1) return;
            o_Goods o = biz_Goods.Query_oByID(int_商品ID.ToString());

            // When the goods is not found, the row is reselected and nothing is written.
            if (o == null)
            {
                CommFun.SelectEditRow(dgv_售价, "商品ID", int_商品ID.ToString());
                return;
            }
            // Any value other than 1 is switched to 1, so after a toggle the flag is always 0 or 1.
            if (o.是否特价商品 == 1)
            {
                o.是否特价商品 = 0;
            }
            else o.是否特价商品 = 1;
            // Only the special-price flag is written back.
            if (biz_Goods.Modify(o, "是否特价商品"))
            {
                RefreshData();
            }
            else
            {
                MessageBox.Show("保存失败,商品ID:" + int_商品ID.ToString());
            }
            // RefreshData reloads the grid, so the row is found again by goods ID to keep the
            // cursor on the goods that was toggled.
            CommFun.SelectEditRow(dgv_售价, "商品ID", int_商品ID.ToString());
        }

        /// <summary>
        /// 批量调整折扣
        /// </summary>
        private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {
            #region 是否有选择记录
            if (!is选择记录())
            {
                MessageBox.Show("请先选择记录");
                return;
            }
            #endregion

            // The dialog's discount is copied as it is into every ticked row, e.g. 0.9 becomes the
            // 折扣 of each one. Values set in code do not raise CellValidating, so the above-zero
            // check does not apply to them, but they do raise CellValueChanged, which marks the
            // rows as changed. Nothing is saved here.
            var f = new FrmD_批量设置折扣();
            if (f.ShowDialog() != DialogResult.OK) return;
            var dec_浮动比例 = f.dec_折扣;
            bool is改变 = false;
            foreach (DataGridViewRow r in dgv_售价.Rows)
            {
                #region 原数据判断
                if (r.Cells["选择"].Value == null
                    || r.Cells["选择"].Value.ToString().Equals(""))
                { continue; }
                #endregion
                r.Cells["折扣"].Value = dec_浮动比例;
                is改变 = true;
            }
            if (!is改变) { return; }
            MessageBox.Show("数据已调整，请使用保存按钮");
            return;
        }

        /// <summary>
        /// 批量调整价格
        /// </summary>
        private void btn_批量调整价格_Click(object sender, EventArgs e)
        {
            #region 是否有选择记录
            if (!is选择记录())
            {
                MessageBox.Show("请先选择记录");
                return;
            }
            #endregion

            var f = new FrmD_批量设置价格();
            if (f.ShowDialog() != DialogResult.OK) return;
            var str_选择价格 = f.str_选择价格;
            var dec_浮动比例 = f.dec_浮动比例;
            bool is固定金额 = f.is固定金额;
            bool is改变 = false;
            foreach (DataGridViewRow r in dgv_售价.Rows)
            {
                #region 原数据判断
                // Rows that are unticked or have no value in the chosen price column are skipped
                // in both modes, so an empty price stays empty even with a fixed amount.
                if (r.Cells["选择"].Value == null
                    || r.Cells["选择"].Value.ToString().Equals("")
                    || r.Cells[str_选择价格].Value == null)
                { continue; }
                #endregion
                // A fixed amount is written directly. Otherwise the price is multiplied by the
                // ratio and rounded to a whole number with decimal Math.Round, which rounds halves
                // to even: 25 × 0.9 = 22.5 gives 22, and 27 × 0.9 = 24.3 gives 24.
                if (is固定金额)
                {
                    r.Cells[str_选择价格].Value = dec_浮动比例;
                }
                else r.Cells[str_选择价格].Value = Math.Round(Convert.ToDecimal(r.Cells[str_选择价格].Value.ToString()) * dec_浮动比例);
                is改变 = true;
            }

            if (!is改变) { return; }
            MessageBox.Show("价格列" + str_选择价格 + "已调整，请使用保存按钮");
        }

        #endregion

        #region DataGridView事件
        /// <summary>
        /// 单元格数据错误
        /// </summary>
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // SetValues called with one argument sets only the first cell of the current row to an
            // empty string. RefreshEdit then reloads the editing control from the cell.
            MessageBox.Show("输入的数值格式不正确");
            if (dgv_售价.CurrentRow != null)
            {
                dgv_售价.CurrentRow.SetValues("");
            }
            dgv_售价.RefreshEdit();
        }
        #endregion
        #region ProcessCmdKey
        /// <summary>
        /// 处理快捷方式
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 clicks the special-price button. The key still goes on to the base handler
            // afterwards.
            switch (keyData)
            {
                case Keys.F3:
                    btn_特价方式设置.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        private bool is选择记录()
        {
            // Returns true at the first row whose 选择 cell is neither null nor an empty string, and
            // false when no row is ticked or the grid is empty.
            foreach (DataGridViewRow r in dgv_售价.Rows)
            {
                if (r.Cells["选择"].Value == null) continue;
                if (r.Cells["选择"].Value.ToString().Equals("")) continue;
                return true;
            }
            return false;
        }
        #endregion
        #region 数据处理

        #region 数据验证
        /// <summary>
        /// 检验数据
        /// </summary>
        private void dgv_售价_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal dec_提成 = 0;
            //折扣列
            if (!dgv_售价.Columns[e.ColumnIndex].Name.Equals("折扣")) { return; }
            if (!decimal.TryParse(e.FormattedValue.ToString(), out dec_提成))
            {
                e.Cancel = true;
                MessageBox.Show("输入的数值格式不正确");
                return;
            }
            //判断值大于0
            if (dec_提成 <= 0)
            {
                e.Cancel = true;
                MessageBox.Show("折扣必须大于0");
            }
        }

        #endregion
        #region 数据加载
        /// <summary>
        /// 价格相关列改变时标记该行已修改
        /// </summary>
        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string str_列名 = dgv_售价.Columns[e.ColumnIndex].Name;
            // Changes typed by the user and changes made by the batch buttons both mark the row
            // here. Other columns, including 选择, leave the flag unchanged.
            if (str_列名.Equals("参考售价1") ||
                str_列名.Equals("参考售价2") ||
                str_列名.Equals("参考售价3") ||
                str_列名.Equals("商品特价") ||
                str_列名.Equals("售价") ||
                str_列名.Equals("折扣") ||
                str_列名.Equals("最低限价") ||
                str_列名.Equals("普通限价"))
            {
                dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "是";
            }
        }
        #endregion
        #region 查询
        /// <summary>
        /// The query control's event only reloads the grid.
        /// </summary>
        private void Query_查询_MagicQuery查询事件()
        {
            RefreshData();
        }
        #endregion

        #endregion
        #region 窗体标准代码
        /// <summary>
        /// 这部分代码只在释放窗体的时侯使用
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is released only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
