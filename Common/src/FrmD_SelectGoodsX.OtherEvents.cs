/*
 * Event handlers for the goods selection dialog: context-menu actions, query settings, Enter-key
 * routing, coloring of batch rows by expiry date, a public event and the disposal override. Most
 * handlers end by calling Refresh_商品资料列表 to reload the goods grid. Click_KeyEnter depends on the
 * shared _KeyEnter_Num and _queryStyle fields. In query style 1, one Enter refreshes the list and
 * the next Enter selects goods.
 */
using System;
using System.Windows.Forms;
using Parameters;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsX : Frame.FrmBaseDialog
    {
        #region 菜单

        /// <summary>
        /// 【浏览商品列表上的 查看数量 菜单事件】
        /// </summary>
        private void MenuItem_查看数量_Click(object sender, EventArgs e)
        {
            //判断商品是否为空
            if (dgv_Goods.Rows.Count < 1) return;
            // With no selection the handler returns silently. Otherwise only the first selected
            // row is read.
            if (dgv_Goods.SelectedRows.Count < 1) return;
            string strtxm = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            // Convert.ToDecimal turns a null cell value into 0.
            decimal ld_合计 = Convert.ToDecimal(dgv_Goods.SelectedRows[0].Cells["总数量"].Value);
            string kfbh = "", strWhere = "";
            //库
            if (this._oLib != null && this._rule.int_仓库ID != 0)
            {
                // Both fragments begin with AND, so they are appended to an existing condition.
                // kfbh uses the bare column name and strWhere uses the G alias.
                kfbh = "AND flib = " + this._oLib.仓库ID.ToString();
                strWhere = "AND G.flib = " + this._oLib.仓库ID.ToString();
            }
            // When _oLib is set and a warehouse is given, both filter fragments limit the count
            // to that warehouse. Otherwise they stay empty and every store is counted.
            decimal ld_数量 = new Parameters.db_Piao_In().Get_草稿数量(strtxm, kfbh, strWhere);
            // The result is the grid total plus draft quantities. For example, 10 in the grid and
            // 2.5 in drafts gives 12.5.
            ld_合计 = ld_合计 + ld_数量;
            // The "0.##" format drops trailing zeros, so 12.50 shows as 12.5 and 12.00 shows as
            // 12.
            MessageBox.Show(ld_合计.ToString("0.##"));
        }
        //
        private void 刷新商品分类树ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the goods category tree.
            this._Refresh_商品树();
        }

        #endregion

        /// <summary>
        /// 【编码 控件的按键事件】
        /// </summary>
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            // Reloads the list on every key press, whatever the key.
            this.Refresh_商品资料列表();
        }
        
        /// <summary>
        /// 设置 按钮单击事件
        /// </summary>
        private void btn_设置_Click(object sender, EventArgs e)
        {
            //设置查询方式
            FrmD_设置查询方式 frm = new FrmD_设置查询方式();
            // Cancelling keeps the previous query style and render setting.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            //查询方式
            this._queryStyle = frm._queryStyle;
            //设置是否启用选择商品窗口的红色匹配渲染
            this.is_商品选择窗口启用红色匹配渲染 = Frame.CommonX.LoadReg(this.Text, "Set", "红色匹配渲染", "True") == "True";
            if (this.is_商品选择窗口启用红色匹配渲染)
                CommonFunction.Search_KeyWords(ref this.dgv_Goods, this.Font);//搜索关键字进行匹配，红色渲染
            //更改显示的
            this.rb_按编码.Checked = true;
            // The code radio button is checked and relabelled with the chosen query mode text.
            this.rb_按编码.Text = frm._str_查询模式;
            //刷新
            this.Refresh_商品资料列表();
        }

        //商品上的按键
        private void Click_KeyEnter(KeyEnterNumber Number)
        {
            //刷新
            if (Number == KeyEnterNumber.Refresh && this._queryStyle == 1)
            {
                // The next Enter then falls through to selection. With batch adding visible and
                // checked it starts a batch add; otherwise it clicks OK.
                Refresh_商品资料列表();
                this._KeyEnter_Num = KeyEnterNumber.SelectGoods;
                return;
            }
            //批量添加商品
            if (this.chk_批量添加商品.Visible && this.chk_批量添加商品.Checked)
                this.Begin_批量添加商品();
            else
                this.btn_Ok.PerformClick();
        }

        /// <summary>
        /// Colors each dgv_NowLib row by its 有效期 date. A setting of zero or fewer near-expiry days
        /// turns the coloring off.
        /// </summary>
        private void dgv_NowLib_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
                if (Frame.global_Set.i商品近效期天数 <= 0) return;
                if (e.RowIndex < 0) return;
                if (this.dgv_NowLib.Rows[e.RowIndex] == null) return;
                if (this.dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value == null) return;
                DateTime m = DateTime.Parse(this.dgv_NowLib.Rows[e.RowIndex].Cells["有效期"].Value.ToString());
                // DateTime.MinValue is treated as no date, so the row is left uncolored.
                if (m == DateTime.MinValue)
                {
                    return;
                }
                if (m < DateTime.Now.Date)
                {
                    // A date before today turns the row red. The selection color is set too, so a
                    // selected row stays red.
                    this.dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    this.dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
                    return;
                }
                // The range is inclusive. With 7 near-expiry days, a row 7 days ahead turns orange and
                // one 8 days ahead does not.
                if (m >= DateTime.Now.Date && m <= DateTime.Now.Date.AddDays(Frame.global_Set.i商品近效期天数))
                {
                    // Rows within the near-expiry window get orange (255,128,0) for both normal
                    // and selected text.
                    this.dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                    this.dgv_NowLib.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                }
        }

        /// <summary>
        /// Handlers are stored in _boiledHandler.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            // Delegate += adds to the multicast chain. -= removes the last matching occurrence.
            add { this._boiledHandler += value; }
            remove { this._boiledHandler -= value; }
        }

        //数量显示类型
        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Only a change the user makes, with the combo focused, is saved per user. A change
             // from code still refreshes the list.
             if (this.cb_数量显示类型.Focused)
             {
                 if (!o_widows_init.SetWindows(Frame.global_var.con_user_id, this.Name, this.Name + this.cb_数量显示类型.Name, this.cb_数量显示类型.SelectedIndex))
                 {
                     // Shown when SetWindows reports that the choice was not saved.
                     MessageBox.Show("没有实现的功能。");
                 }
             }
             //刷新
             this.Refresh_商品资料列表();
        }

        #region 新增商品
       /// <summary>
        /// 【新增商品】
        /// </summary>
        private void MenuItem_新增商品_Click(object sender, EventArgs e)
        {
            // Stays null on the no-right path, which returns before the dialog is used.
            FrmD_InputGoods frm = default(FrmD_InputGoods);
            // Only users with the goods-editing right may add goods.
            if (!Tools.可编辑权限("商品管理", "商品资料"))
            {
                MessageBox.Show("无权限,只有管理员才能够添加用户");
                return;
            }
            else
                frm = new FrmD_InputGoods();

            frm._strOperatorType = "新增商品";
            // Any result except Cancel, such as OK, reloads the list.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                //刷新
                this.Refresh_商品资料列表();
            }
        }

        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, then lets the base form release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
