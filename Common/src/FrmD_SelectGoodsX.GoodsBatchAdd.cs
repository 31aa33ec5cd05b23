/*
 * Handles arrow-key navigation for the goods selection form. Up and Down move the current row
 * inside the active grid. Left and Right move the active pane through set_窗体焦点控件, in the order
 * tree, goods list, batch list; the tree is reachable only in tree mode. Each handler returns true
 * when it used the key and false to let it pass on. All of them return false when none of the four
 * navigation controls has focus. set_批量添加 stores the caller's grid and type string for later batch
 * adding.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// 批量添加备选商品列表 ， 与树结合，通过编码选择树选择商品
        /// </summary>
        /// <param name="Dgv"> ref 对方选择界面 选择添加商品的容器控件 </param>
        /// <param name="strType">  判断调用选择编码添加商品的类型 </param>
        public void set_批量添加(ref DataGridView Dgv, string strType)
        {
            // Keeps a reference to the caller's grid; it is not copied.
            _dgv_Main = Dgv;
            _strType = strType;
        }
        
        //键盘事件 

        /// <summary>
        /// 上
        /// </summary>
        /// <returns></returns>
        bool Click_KeyUp()
        {
            // Focus outside the four navigation controls, such as in a batch-add input box, leaves
            // the key to that control.
            if (Is_焦点在批量添加输入框())
                return false;
            // The tree handles its own arrow keys.
            if (Tree_Goods.Focused)
                return false;

            if (_sNowControl == Tabstop_商品列表)
            {
                _Dgv_当前选中 = dgv_Goods;
                // Stops at the first row. For example, with the current row at 3, the current cell
                // moves to column 1 of row 2.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells[1];
                    return true;
                }
            }

            if (_sNowControl == Tabstop_批量备选编码)
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index > 0)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index - 1].Cells[1];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 下
        /// </summary>
        /// <returns></returns>
        bool Click_KeyDown()
        {
            if (Is_焦点在批量添加输入框())
                return false;
            if (Tree_Goods.Focused)
                return false;

            if (_sNowControl == Tabstop_商品列表)
            {
                _Dgv_当前选中 = dgv_Goods;
                // With 5 rows, index 4 is the last row: 4 < 4 is false, so the method returns
                // false and the row does not wrap.
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)//如果选择了最后一行  不退出
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells[1];
                    return true;
                }
            }

            if (_sNowControl == Tabstop_批量备选编码)
            {
                _Dgv_当前选中 = dgv_NowLib;
                if (_Dgv_当前选中.Rows.Count > 0 && _Dgv_当前选中.SelectedRows[0].Index < _Dgv_当前选中.Rows.Count - 1)
                {
                    _Dgv_当前选中.CurrentCell = _Dgv_当前选中.Rows[_Dgv_当前选中.CurrentRow.Index + 1].Cells[1];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 右
        /// </summary>
        /// <returns></returns>
        bool Click_KeyRight()
        {
            if (
                Is_焦点在批量添加输入框()        //批量添加备选商品列表 添加时空间互换
                )
                return false;

            // Right from the goods list reaches the batch list in either mode; Right from the tree
            // works only in tree mode.
            if (_sNowControl == Tabstop_商品列表)
            {
                set_窗体焦点控件(Tabstop_批量备选编码);
                return true;
            }

            if (rb_按分类树.Checked)
            {
                if (_sNowControl == Tabstop_商品树)
                {
                    set_窗体焦点控件(Tabstop_商品列表);
                    return true;
                }
            }
            return false;
        }

        bool Click_KeyLeft()
        {
            if (
                Is_焦点在批量添加输入框()        //批量添加备选商品列表 添加时空间互换
                )
                return false;

            // Left from the batch list returns to the goods list in either mode.
            if (_sNowControl == Tabstop_批量备选编码)
            {
                set_窗体焦点控件(Tabstop_商品列表);
                return true;
            }

            if (rb_按分类树.Checked)
            {
                if (_sNowControl == Tabstop_商品列表)
                {
                    set_窗体焦点控件(Tabstop_商品树);
                    return true;
                }
                // Left in the tree is consumed without change, because the tree is the leftmost
                // pane.
                if (_sNowControl == Tabstop_商品树)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True whenever none of the four controls has focus, whatever control actually holds it.
        /// </summary>
        bool Is_焦点在批量添加输入框()
        {
            return !(
                    Tree_Goods.Focused
                    || dgv_Goods.Focused
                    || dgv_NowLib.Focused
                    || txt_编码.Focused
                    );
        }
    }
}
