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
            if (dgv_售价.Rows.Count < 1) return;
            if (dgv_售价.CurrentRow == null) return;
            #endregion
            // Throws if the price level cell is empty or not an integer.
            int int_pricelevel = Convert.ToInt32(dgv_售价.CurrentRow.Cells["tcol_price_level"].Value.ToString());
            dgv_售价.CurrentRow.Cells["tcol_special_mode"].Value.ToString();
            if (int_pricelevel < 1) return;
            var o = (o_Goods)ClientInterface.GetType(int_pricelevel.ToString());

            if (o == null)
            {
                dgv_售价.定位行("tcol_price_level", int_pricelevel.ToString());
                return;
            }
            // Any mode other than 1 is switched to 1, so after a toggle the mode is always 0 or 1.
            if (o.int_特价方式 == 1)
            {
                o.int_特价方式 = 0;
            }
            else o.int_特价方式 = 1;
            // Only the special-mode column is written back.
            if (o.SaveToDatabase("tcol_special_mode"))
            {
                RefreshData();
            }
            else
            {
                MessageManager.ShowMsgBox("ITEMSSETTING_MAINFORM_EXCP_PRELEVELNOTFOUND: " + int_pricelevel.ToString());
            }
            // RefreshData reloads the grid, so the row is found again by price level to keep the
            // cursor on the level that was toggled.
            dgv_售价.定位行("tcol_price_level", int_pricelevel.ToString());
        }

        /// <summary>
        /// 批量调整折扣
        /// </summary>
        private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {
            #region 是否有选择记录
            if (!is选择记录())
            {
                MessageManager.ShowMsgBox("ITEMSSETTING_EXCP_NOADJUSTROWSLECTED");
                return;
            }
            #endregion

            var f = new FrmD_批量设置折扣();
            if (f.ShowDialog() != DialogResult.OK) return;
            var dec_浮动比例 = f.dec_折扣;
            bool is改变 = false;
            foreach (DataGridViewRow r in dgv_售价.Rows)
            {
                #region 原数据判断
                // A row counts as ticked when its checkbox cell holds any non-empty value. The
                // same test is used in is选择记录.
                if (r.Cells["ck_chose"].Value == null
                    || r.Cells["ck_chose"].Value.ToString().Equals(""))
                { continue; }
                #endregion
                r.Cells["tcol_discount"].Value = dec_浮动比例;
                is改变 = true;
            }
            // Nothing was ticked, so no message is shown.
            if (!is改变) { return; }
            // Changes stay in the grid until the user saves.
            MessageManager.ShowMsgBox("数据已调整，请使用保存按钮");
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
                MessageManager.ShowMsgBox("ITEMSSETTING_EXCP_NOADJUSTROWSLECTED");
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
                if (r.Cells["ck_chose"].Value == null
                    || r.Cells["ck_chose"].Value.ToString().Equals("")
                    || r.Cells[str_选择价格].Value == null)
                { continue; }
                #endregion
                if (is固定金额)
                {
                    r.Cells[str_选择价格].Value = dec_浮动比例;
                }
                else r.Cells[str_选择价格].Value = Math.Round(Convert.ToDecimal(r.Cells[str_选择价格].Value.ToString()) * dec_浮动比例);
                is改变 = true;
            }

            if (!is改变) { return; }
            MessageManager.ShowMsgBox("价格列" + str_选择价格 + "已调整，请使用保存按钮");
        }

        #endregion

        #region DataGridView事件
        /// <summary>
        /// 单元格数据错误
        /// </summary>
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageManager.ShowMsgBox("ITEMSSETTING_PRICESETTING_EXCP_NUMBERFORMATEXCEPTION");
            if (dgv_售价.CurrentRow != null)
            {
                // SetValues with a single value overwrites only the row's first cell.
                dgv_售价.CurrentRow.SetValues("");
            }
            // Discards the pending edit so the grid redisplays the cell values.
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
            switch (keyData)
            {
                case Keys.F3:
                    // The key still goes on to the base handler after triggering the toggle.
                    btn_特价方式设置.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        private bool is选择记录()
        {
            foreach (DataGridViewRow r in dgv_售价.Rows)
            {
                if (r.Cells["ck_chose"].Value == null) continue;
                if (r.Cells["ck_chose"].Value.ToString().Equals("")) continue;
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
            if (!dgv_售价.Columns[e.ColumnIndex].Name.Equals("tcol_discount")) { return; }
            if (!decimal.TryParse(e.FormattedValue.ToString(), out dec_提成))
            {
                // Cancelling keeps focus in the discount cell until a number is entered.
                e.Cancel = true;
                MessageManager.ShowMsgBox("ITEMSSETTING_PRICESETTING_EXCP_NUMBERFORMATEXCEPTION");
                return;
            }
            //判断值大于0
            if (dec_提成 <= 0)
            {
                // Zero is rejected along with negative discounts.
                e.Cancel = true;
                MessageManager.ShowMsgBox("ITEMSSETTING_RETAILISNOTZERO");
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
            if (str_列名.Equals("tcol_price_1") ||
                str_列名.Equals("tcol_price_2") ||
                str_列名.Equals("tcol_price_3") ||
                str_列名.Equals("tcol_price_4") ||
                str_列名.Equals("tcol_sale_price") ||
                str_列名.Equals("tcol_discount") ||
                str_列名.Equals("tcol_retail_price") ||
                str_列名.Equals("tcol_price_5"))
            {
                // This fires for the bulk edits as well as typed ones, so rows changed by the
                // batch buttons are also marked for saving.
                dgv_售价.Rows[e.RowIndex].Cells["tcol_is_changed"].Value = "1";
            }
        }
        #endregion
        #region 查询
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
