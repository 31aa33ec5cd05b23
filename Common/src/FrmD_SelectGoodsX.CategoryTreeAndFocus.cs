/*
 * Tracks which of three panes (category tree, goods grid dgv_Goods, batch list dgv_NowLib) is
 * active, in the string _sNowControl, and switches the form between code entry and tree browsing.
 * set_分类树或编码查询 changes mode, then calls set_窗体焦点控件. That call records the pane, gives the active
 * panel a sunken border and sets TabStop so that only the active grid can be tabbed to.
 * reset_返回上级焦点 later restores focus from the stored pane. ShowHistoryPrice looks up the selected
 * goods for the current customer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_SelectGoodsX 
    {
        //设置备选窗口到位（焦点）
        void reset_返回上级焦点()
        {
            // Code mode takes precedence over _sNowControl: code mode stores the goods list as the
            // active pane, so without this branch focus would land on the grid instead of the text
            // box.
            if (rb_按编码.Checked)
            {
                txt_编码.Focus();
            }//rb
            else if (_sNowControl == Tabstop_商品列表)
            {
                dgv_Goods.Focus();
            }
            else if (_sNowControl == Tabstop_批量备选编码)
            {
                dgv_NowLib.Focus();
            }
            else if (_sNowControl == Tabstop_商品树)
            {
                Tree_Goods.Focus();
            }
        }

        /// <summary>
        /// 刷新商品分类树
        /// </summary>
        public void _Refresh_商品树()
        {
            Tree_Goods.CollapseAll();
            // Nodes[0] needs at least one root node; with an empty tree this indexing throws
            // before the null check runs.
            Tree_Goods.SelectedNode = Tree_Goods.Nodes[0];

            if (Tree_Goods.SelectedNode != null)
                Tree_Goods.SelectedNode.Expand();
        }

        /// <summary>
        /// 商品树或编码选择商品
        /// </summary>
        /// <param name="type_商品选择方式"></param>
        void set_分类树或编码查询(Type_商品选择方式 type_商品选择方式)
        {
            // The menu item starts disabled and only the tree branch turns it back on, so code
            // mode and unmatched values leave it off.
            MenuItem_刷新商品分类树.Enabled = false;

            switch (type_商品选择方式)
            {
                case Type_商品选择方式.按编码:
                    panel_Tree.Visible = false;
                    rb_按编码.Checked = true;
                    // This marks the goods list as active, but set_窗体焦点控件 only focuses the grid
                    // while rb_按分类树 is checked, so focus stays free for txt_编码 below.
                    set_窗体焦点控件(Tabstop_商品列表);
                    txt_编码.Enabled = true;
                    txt_编码.SelectAll();
                    txt_编码.Focus();
                    break;
                case Type_商品选择方式.按商品树:
                    MenuItem_刷新商品分类树.Enabled = true;
                    panel_Tree.Visible = true;
                    rb_按分类树.Checked = true;
                    set_窗体焦点控件(Tabstop_商品树);
                    txt_编码.Enabled = false;
                    Tree_Goods.Focus();
                    break;
                default:
                    break;
            }

            // Runs for every mode, including the default branch, so the goods list is reloaded
            // with _oGoods cleared.
            _oGoods = null;
            Refresh_商品资料列表();
        }

        //设置当前窗口焦点到哪

        /// <summary>
        /// 设置批量添加窗口背景文字显示隐藏
        /// </summary>
        /// <param name="NowControl">设置商品备选窗口焦点控件</param>
        void set_窗体焦点控件(string NowControl)
        {
            // Stored first so reset_返回上级焦点 and the arrow-key handlers see the new pane; a value
            // other than the three constants only changes this field.
            _sNowControl = NowControl;

            if (_sNowControl == Tabstop_商品列表)
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_Goods.Style.Border = eBorderType.Sunken;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.TabStop = false;
                dgv_Goods.TabStop = true;
                // In code mode the grid is not focused, so typing can continue in txt_编码.
                if (rb_按分类树.Checked)
                    dgv_Goods.Focus();
            }
            else if (_sNowControl == Tabstop_批量备选编码)
            {
                panel_Tree.Style.Border = eBorderType.None;
                panel_NowLib.Style.Border = eBorderType.Sunken;
                panel_Goods.Style.Border = eBorderType.None;
                dgv_NowLib.TabStop = true;
                dgv_Goods.TabStop = false;
                if (rb_按分类树.Checked)
                    dgv_NowLib.Focus();
            }
            else if (_sNowControl == Tabstop_商品树)
            {
                panel_Tree.Style.Border = eBorderType.Sunken;
                panel_Goods.Style.Border = eBorderType.None;
                panel_NowLib.Style.Border = eBorderType.None;
                dgv_NowLib.TabStop = false;
                dgv_Goods.TabStop = false;
                Tree_Goods.Focus();
            }

            // True only when the goods list pane is the active one.
            bool ts = panel_Goods.Style.Border == eBorderType.Sunken;
            // With red match rendering on, the custom button on txt_编码 shows only while the goods
            // list is active; otherwise Search_KeyWords_取消 runs on dgv_Goods on every pane change.
            if (is_商品选择窗口启用红色匹配渲染)
            {
                txt_编码.ButtonCustom.Visible = ts;
                return;
            }
            CommonFunction.Search_KeyWords_取消(ref dgv_Goods);
        }

        /// <summary>
        /// 显示历史价
        /// </summary>
        void ShowHistoryPrice()
        {
            // An empty grid, no selected row or a customer ID below 1 hides the box; panel_History
            // keeps its visibility in this case.
            if (dgv_Goods.RowCount < 1 || dgv_Goods.SelectedRows.Count < 1 || _rule.int_顾客ID < 1)
            {
                txt_历史价.Text = "";
                txt_历史价.Visible = false;
                return;
            }

            panel_History.Visible = true;

            // Reads the 商品ID cell of the first selected row.
            int int_商品ID = Frame.DataType.int_from_obj(dgv_Goods.SelectedRows[0].Cells["商品ID"].Value);
            // The customer's last purchase of this goods.
            Parameters.o_HistoryPrice history = Parameters.biz_HistoryPrice.Query_oByCond("商品ID=" + int_商品ID + " and 顾客ID=" + _rule.int_顾客ID);

            // Without a purchase the box shows empty text but stays visible. Prices use two
            // decimals, so 12.5 shows as "12.50".
            txt_历史价.Text = (history == null) ? "" : "历史价:" + history.购买价格.ToString("0.00") + " " + history.购买时间.ToString("yyyy-MM-dd");

            txt_历史价.Visible = true;
        }

    }
}
