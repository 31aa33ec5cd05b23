/*
 * Keyboard, mouse and focus handlers for the goods-selection dialog. A double-click on a goods row
 * either presses OK or, when batch mode is checked and visible, opens the batch-add dialog with
 * the current goods and stock rows. The grid and tree Enter handlers pass a panel name ("商品",
 * "库存", "分类") to set_窗体焦点控件, and the batch checkbox handler refocuses according to _sNowControl,
 * which is compared against those same names. ProcessCmdKey catches arrows, Space, Escape, Enter
 * and F2 before the focused control sees them, and it reads the search-mode radio buttons to
 * decide where focus goes.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;


namespace Common
{
    /// <summary>
    /// 选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        #region 批量添加用到的事件
        /// <summary>
        /// 切换批量添加商品
        /// </summary>
        private void chk_批量添加商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_批量添加商品.Visible)
            {
                // Saves the checkbox state as the string "True" or "False", keyed by the user ID,
                // the form name, and the form name joined with the checkbox name. This only
                // happens while the checkbox is visible.
                o_widows_init.SetWindows(Frame.global_var.con_user_id, this.Name, this.Name + chk_批量添加商品.Name, chk_批量添加商品.Checked.ToString());
            }
            // Focus is left alone when no operation type or no main grid has been set.
            if (_strType == "")
            {
                return;
            }
            if (_dgv_Main == null)
            {
                return;
            }
            // In code-search mode focus goes back to the code box, and the panel checks below are
            // skipped.
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
                return;
            }
            // These three checks are independent. Any other _sNowControl value leaves focus where
            // it is.
            if (_sNowControl == "商品")
            {
                dgv_Goods.Focus();
            }
            if (_sNowControl == "库存")
            {
                dgv_NowLib.Focus();
            }
            if (_sNowControl == "分类")
            {
                Tree_Goods.Focus();
            }
        }
        /// <summary>
        /// 批量添加商品
        /// </summary>
        void Begin_批量添加商品()
        {
            #region 1.1获取数据
            // A missing row, a null ID cell, or an ID below 1 ends the method silently, without a
            // message.
            if (dgv_Goods.CurrentRow == null)
            {
                return;
            }
            if (dgv_Goods.CurrentRow.Cells["商品ID"].Value == null)
            {
                return;
            }
            int itNum = Convert.ToInt32(dgv_Goods.CurrentRow.Cells["商品ID"].Value);
            if (itNum < 1)
            {
                return;
            }
            // The goods record is fetched by its ID. If no record comes back, nothing is opened.
            o_Goods oGoods = biz_Goods.Query_oByID(itNum.ToString());
            if (oGoods == null)
            {
                return;
            }
            // A stock row is optional. oNowLib stays null when there is no current stock row, its
            // ID cell is null, or the ID is 0 or less.
            o_NowLib oNowLib = null;
            if (dgv_NowLib.CurrentRow != null && dgv_NowLib.CurrentRow.Cells["库存ID"].Value != null)
            {
                var nLib = Convert.ToInt32(dgv_NowLib.CurrentRow.Cells["库存ID"].Value);
                if (nLib > 0)
                {
                    oNowLib = biz_NowLib.Query_oByID(nLib.ToString());
                }
            }
            // The stock check runs only when negative stock is disallowed and no stock row was
            // picked. It then sums quantity for "商品ID=<id>". A total of 0 shows the message and
            // stops. A selected stock row skips the check whatever its quantity.
            if (!Frame.global_Set.Allow产生负库存 && oNowLib == null && biz_NowLib.QueryShuLiang_ByCond("商品ID=" + oGoods.商品ID) < 1)
            {
                MessageBox.Show("商品库存不足！");
                return;
            }
            #endregion

            #region 2.批量添加
            FrmD_批量添加商品 frm;
            frm = new FrmD_批量添加商品();
            frm._IS清空商品ID为空 = this._IS清空商品ID为空;
            // The caller's main grid is passed by reference so the batch dialog can add rows to
            // it.
            frm.Set_Dgv(ref _dgv_Main);
            frm._oGoods = oGoods;
            frm._oNowLib = oNowLib;
            frm.dec_折扣 = dec_折扣;
            frm._sCustomerID = _rule.int_顾客ID.ToString();
            frm._IsHave_低于进价销售权 = _IsHave_低于进价销售权;
            frm._IsHave_进价利润查看权 = _IsHave_进价利润查看权;
            frm._IsHave_修改销售价权 = this._IsHave_修改销售价权;
            frm.do_de_销售批量添加 = do_de_销售批量添加;
            // Maps the string _strType to the enum by matching names. If nothing matches,
            // frm._strType keeps the dialog's own default.
            if (_strType == FrmD_批量添加商品.en_操作类型.采购入库.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.采购入库;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.采购退货.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.采购退货;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.报溢.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.报溢;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.报损.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.报损;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.销售出库.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.销售出库;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.销售退货.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.销售退货;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.调库.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.调库;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.采购订单.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.采购订单;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.销售订单.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.销售订单;
            }
            if (_strType == FrmD_批量添加商品.en_操作类型.加工模板.ToString())
            {
                frm._strType = FrmD_批量添加商品.en_操作类型.加工模板;
            }
            // The handler is attached only for sales out and sales return, and only when one is
            // set.
            if (_strType == FrmD_批量添加商品.en_操作类型.销售出库.ToString()
                || _strType == FrmD_批量添加商品.en_操作类型.销售退货.ToString())
            {
                if (_boiledHandler != null)
                {
                    frm.do_销售出库_对赠品标记为红色字体 += new FrmD_批量添加商品.BoiledEventHandler(_boiledHandler.Invoke);
                }
            }
            // After OK in code mode, the code text is selected so the next typed or scanned code
            // replaces it. Cancel leaves focus unchanged.
            if (frm.ShowDialog() == DialogResult.OK && rb_按编码.Checked)
            {
                txt_编码.SelectAll();
                txt_编码.Focus();
            }
            #endregion
        }
        #endregion

        #region 事件



        private void dgv_Goods_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (row index -1) are ignored. On a right-click the current cell moves to
            // the clicked cell only if that cell is visible, and any exception from this is
            // discarded.
            if (e.RowIndex >= 0)
            {
                if (e.Button==System.Windows.Forms.MouseButtons.Right)
                {
                    try
                    {
                        if (dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                        {
                            dgv_Goods.CurrentCell = dgv_Goods.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// 切换数据行
        /// </summary>
        private void dgv_Goods_SelectionChanged(object sender, EventArgs e)
        {
            ShowHistoryPrice();
        }
        private void dgv_Goods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Batch mode needs the checkbox to be both checked and visible. Otherwise the
            // double-click acts as OK.
            if (chk_批量添加商品.Checked && chk_批量添加商品.Visible)
            {
                Begin_批量添加商品();
            }
            else
            {
                btn_Ok.PerformClick();
            }
        }
        private void dgv_Goods_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_当前库存列表及图片();
        }
        private void dgv_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("商品");
        }

        private void dgv_NowLib_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("库存");
        }
       
        private void dgv_NowLib_SelectionChanged(object sender, EventArgs e)
        {
            // com stays 0 when the cost lookup fails to convert. With "#,##0.#0", 0 shows as
            // "0.00" and 1234.5 as "1,234.50".
            decimal com=0;
            try
            {
                com = Convert.ToDecimal(getCurrentValue_Lib("成本价"));
                
            }
            catch (Exception)
            {
            }
            lb_进价.Text = "";
            lb_进价.Text = "进价：" + com.ToString("#,##0.#0");
        }
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Refresh_商品资料列表();
        }
        private void Tree_Goods_Enter(object sender, EventArgs e)
        {
            set_窗体焦点控件("分类");
        }
        private void Tree_Goods_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the selected node between expanded and collapsed. With no node
            // selected it does nothing.
            if (e.KeyCode==Keys.Space)
            {
                if (Tree_Goods.SelectedNode == null)
                {
                    return;
                }
                if (Tree_Goods.SelectedNode.IsExpanded)
                {
                    Tree_Goods.SelectedNode.Collapse();
                }
                else
                {
                    Tree_Goods.SelectedNode.Expand();
                }
            }
        }

        #endregion

        #region 数字回车事件 

        /// <summary>
        /// 处理快捷键 【销售开单使用】  
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes the key. Cases that break reach the final return false, so
            // the key is reported as unhandled and normal processing continues.
            switch (keyData)
            {
                #region 连击判断
                // Whether an arrow key is consumed is decided by the Click_Key* method it is
                // passed to.
                case Keys.Left:
                    return Click_KeyLeft();

                case Keys.Right:
                        return Click_KeyRight();

                case Keys.Down:
                        return Click_KeyDown();

                case Keys.Up:
                        return Click_KeyUp();

                case Keys.Space:
                        // Space is intercepted only when the user has the cost/profit view right.
                        // It then toggles the display panel and refreshes the cost label. Without
                        // that right, Space passes through.
                        if (_IsHave_进价利润查看权)
                        {
                            panel_显示区域.Visible = !panel_显示区域.Visible;
                            decimal com = Convert.ToDecimal(getCurrentValue_Lib("成本价"));
                            lb_进价.Text = "";
                            lb_进价.Text = "进价：" + com.ToString("#,##0.#0");
                            return true;
                        }
                        break;
                
                case Keys.Escape:
                        #region 跳转 焦点 按编码  切换到编码输入框
                        // Escape tries two things in order. In code mode with the code box
                        // unfocused, it refocuses the box. In tree mode with none of the three
                        // panels focused, it restores the previous focus. Only when neither
                        // applies does it set Cancel, which closes the modal dialog.
                        if (rb_按编码.Checked && !txt_编码.Focused)
                        {
                            txt_编码.Focus();
                            break;
                        }
                        if (rb_按分类树.Checked && !dgv_Goods.Focused && !dgv_NowLib.Focused && !Tree_Goods.Focused)
                        {
                            reset_返回上级焦点();
                            break;
                        }
                        #endregion

                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        break;
                #endregion

                #region 数字回车器

                case Keys.Enter:
                        //回车             
                        Click_KeyEnter(_KeyEnter_Num);
                        break;
                #endregion

                #region 更改搜索方式
                case Keys.F2:
                        // F2 forces code-search mode and flips the radio label: "按编码" becomes
                        // "按名称", and "按名称" or any other text becomes "按编码". The goods list is then
                        // reloaded under the new mode.
                        rb_按编码.Checked = true;
                        string sText = "按编码";
                        if (rb_按编码.Text == "按编码")
                        {
                            sText = "按名称";
                        }
                        else if (rb_按编码.Text == "按名称")
                        {
                            sText = "按编码";
                        }
                        rb_按编码.Text = sText;
                        Refresh_商品资料列表();
                        break;
                #endregion
            }

            return false;
        }



        #endregion

        
    }
}
