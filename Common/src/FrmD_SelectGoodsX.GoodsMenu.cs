/*
 * Handles the goods menu and selection-mode controls of the goods-selection dialog. It reads cells
 * from the selected goods and stock rows, switches between code search and the category tree, and
 * opens dialogs that copy, edit, split or merge the selected goods or show its picture. Each goods
 * action reads 商品ID from the first selected dgv_Goods row, stores it in _商品ID and reloads the
 * record through biz_Goods. After an accepted dialog it calls Refresh_商品资料列表. Copy and edit first
 * check the edit permission, while split and merge check the Batch column against Tools.允许非批次拆分合并.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
        /// <summary>
        /// Returns the named cell of the first selected goods row as text. It returns "" when
        /// either grid is empty or has no selection, so a selected goods row still yields "" if
        /// dgv_NowLib has nothing selected.
        /// </summary>
        private string getCurrentValue_Good(string CellName)
        {
            if (dgv_Goods.RowCount < 1) return "";
            if (dgv_Goods.SelectedRows.Count < 1) return "";
            if (dgv_NowLib.RowCount < 1) return "";
            if (dgv_NowLib.SelectedRows.Count < 1) return "";
            return dgv_Goods.SelectedRows[0].Cells[CellName].Value.ToString();
        }
        /// <summary>
        /// Uses the same four guards as getCurrentValue_Good but reads from the first selected
        /// dgv_NowLib row instead.
        /// </summary>
        private string getCurrentValue_Lib(string CellName)
        {
            if (dgv_Goods.RowCount < 1) return "";
            if (dgv_Goods.SelectedRows.Count < 1) return "";
            if (dgv_NowLib.RowCount < 1) return "";
            if (dgv_NowLib.SelectedRows.Count < 1) return "";
            return dgv_NowLib.SelectedRows[0].Cells[CellName].Value.ToString();
        }
        /// <summary>
        /// Tests both radio buttons on every change. Code mode switches straight to 按编码, while tree
        /// mode first clears the code and history-price boxes and then switches to 按商品树.
        /// </summary>
        private void rb_按分类树_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_按编码.Checked)
            {
                this.set_分类树或编码查询(Type_商品选择方式.按编码);
            }
            if (rb_按分类树.Checked)
            {
                this.txt_编码.Text = "";
                this.txt_历史价.Text = "";
                this.set_分类树或编码查询(Type_商品选择方式.按商品树);
            }
        }

        /// <summary>
        /// Sets the Enter-key state to Refresh on every edit, but reloads the goods list only when
        /// _queryStyle is 0; other values skip the reload.
        /// </summary>
        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            _KeyEnter_Num = KeyEnterNumber.Refresh;
            if (_queryStyle == 0)
            {
                this.Refresh_商品资料列表();
            }
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
             // The offset lines the menu's right edge up with the button's right edge and puts its
             // bottom at the button's top. For example, a 200-wide menu over an 80-wide button
             // gets x = -120.
             Point _p = new Point(-(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
             Menu_商品菜单.Show(btn_商品菜单, _p);

             Point _p1 = new Point(-(Menu_商品菜单.Width - btn_商品菜单.Width), -Menu_商品菜单.Height);
            Menu_商品菜单.Show(btn_商品菜单, _p1);
        }

        private void MenuItem_复制新增商品_Click(object sender, EventArgs e)
        {
          if(!(Tools.可编辑权限("商品管理", "商品资料") ))
            {
                Tools.系统提示("您没有编辑的权限");
                return;
            }
            if (dgv_Goods.RowCount < 1) return;
            if (dgv_Goods.SelectedRows.Count < 1) return;
            // Convert.ToInt32 throws FormatException if the cell does not hold a whole number.
            string s = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            this._商品ID = Convert.ToInt32(s);
            o_Goods _o_Goods = biz_Goods.Query_oByID(s);
            if (_o_Goods == null)
            {
                Tools.系统提示("该商品不存在，或已删除！");
                return;
            }
            // Clearing pinyin code and barcode keeps the new record from inheriting them, while
            // every other field is prefilled and the dialog opens in "add" mode.
            _o_Goods.拼音码 = "";
            _o_Goods.条码 = "";

            FrmD_InputGoods _FrmD_InputParameters = new FrmD_InputGoods();
            _FrmD_InputParameters._oGoods = _o_Goods;
            _FrmD_InputParameters._strOperatorType = "add";
            _FrmD_InputParameters._GoodsTypeNumber = _o_Goods.分类编号;

            // Fetches the category name for display only. Single quotes are doubled so the value
            // stays a valid SQL string literal, and a null category number is sent as an empty
            // string.
            o_GoodsType _o_GoodsType = biz_GoodsType.Query_oByCond("分类编号='" + (_o_Goods.分类编号 ?? "").Replace("'", "''") + "'");
            if (_o_GoodsType != null)
            {
                _FrmD_InputParameters._GoodsTypeName = _o_GoodsType.名称;
            }
            // Cancel leaves the list as it is; any other dialog result reloads it.
            if (_FrmD_InputParameters.ShowDialog() == DialogResult.Cancel) return;

            this.Refresh_商品资料列表();
        }

        private void MenuItem_修改商品信息_Click(object sender, EventArgs e)
        {
            if (!(Tools.可编辑权限("商品管理", "商品资料")) )
           {
               Tools.系统提示("您没有编辑的权限");
                return;

            }
            if (dgv_Goods.RowCount < 1) return;
            if (dgv_Goods.SelectedRows.Count < 1) return;
            
            string s = dgv_Goods.SelectedRows[0].Cells["商品ID"].Value.ToString();
            this._商品ID = Convert.ToInt32(s);
            o_Goods _o_Goods = biz_Goods.Query_oByID(s);

            if (_o_Goods == null)
            {
                Tools.系统提示("该商品不存在，或已删除！");
                return;
            }

            FrmD_InputGoods _FrmD_InputParameters = new FrmD_InputGoods();
            _FrmD_InputParameters._oGoods = _o_Goods;
            // Follows the copy flow but opens in "edit" mode and keeps the pinyin code and
            // barcode.
            _FrmD_InputParameters._strOperatorType = "edit";
            _FrmD_InputParameters._GoodsTypeNumber = _o_Goods.分类编号;

            o_GoodsType _o_GoodsType = biz_GoodsType.Query_oByCond("分类编号='" + (_o_Goods.分类编号 ?? "").Replace("'", "''") + "'");
            if (_o_GoodsType != null)
                _FrmD_InputParameters._GoodsTypeName = _o_GoodsType.名称;
            if (_FrmD_InputParameters.ShowDialog() == DialogResult.Cancel) return;
            this.Refresh_商品资料列表();
        }

        private void MenuItem_显示商品图片_Click(object sender, EventArgs e)
        {
            try
            {
                this.Show_商品图片();
            }
            catch (Exception _ex)
            {
                Tools.系统提示(_ex.Message);
            }
        }
        private void Show_商品图片()
        {
            // Disposes any earlier picture window so _FrmD_商品图片 only ever holds one.
            if (_FrmD_商品图片 != null)
                {
                    _FrmD_商品图片.Dispose();
                    _FrmD_商品图片 = null;
                }

            _FrmD_商品图片 = new FrmD_商品图片();
            _FrmD_商品图片._groupName = this.GetType().FullName;
            _FrmD_商品图片.Owner = this;
            // Reads CurrentRow rather than the selected row, and passes an empty ID when there is
            // no current row.
            _FrmD_商品图片.Show_图片(this.dgv_Goods.CurrentRow == null ? "" : this.dgv_Goods.CurrentRow.Cells["商品ID"].Value.ToString());
            _FrmD_商品图片.TopMost = true;
            _FrmD_商品图片.Show();
            // Reactivates this dialog after the topmost window appears and then restores focus, so
            // keyboard input stays with the selection dialog.
            this.Activate();

            this.reset_返回上级焦点();
        }

        private void MenuItem_拆分商品_Click(object sender, EventArgs e)
        {
            int _id;
            if (dgv_Goods.RowCount < 1) return;
            if (dgv_Goods.SelectedRows.Count < 1) return;
            _id = Convert.ToInt32(this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value);
            // An ID below 1 ends the action without any message.
            if (_id < 1) return;
            this._商品ID = _id;

            decimal _batch = Convert.ToDecimal(this.dgv_Goods.SelectedRows[0].Cells["Batch"].Value);
            // When the setting disallows non-batch splitting, a Batch value of 0 blocks the split;
            // when it allows it, any Batch value passes.
            if (!Tools.允许非批次拆分合并() && _batch == 0)
            {
                Tools.系统提示("该商品为非批次商品，不允许拆分！");
                return;
            }

            o_Goods _oGoods = biz_Goods.Query_oByID(_id.ToString());
            if (_oGoods == null)
            {
                Tools.系统提示("该商品不存在，或已删除！" + _id.ToString());
                return;
            }

            FrmD_拆分 _FrmD_拆分 = new FrmD_拆分();
            _FrmD_拆分._oGoods_当前商品 = _oGoods;
            _FrmD_拆分._oLib = this._oLib;

            // The stock row is passed only when dgv_NowLib has a current row, and without one the
            // dialog opens with nowLib unset. A stock ID that no longer resolves stops the action
            // with a message.
            if (this.dgv_NowLib.CurrentRow != null)
            {
                o_NowLib _oNowLib = biz_NowLib.Query_oByID(this.dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                if (_oNowLib == null)
                {
                    Tools.系统提示("现有库存表中对应的规格不存在！");
                    return;
                }
                _FrmD_拆分.nowLib = _oNowLib;
            }

            // Only OK refreshes the list; any other result just closes.
            if (_FrmD_拆分.ShowDialog() == DialogResult.OK)
            {
                this.Refresh_商品资料列表();
                return;
            }
        }

        /// <summary>
        /// Mirrors the split handler step for step, except that it opens FrmD_合并 and its message
        /// names merging.
        /// </summary>
        private void MenuItem_合并商品_Click(object sender, EventArgs e)
        {
            int _id;
            if (dgv_Goods.RowCount < 1) return;
            if (dgv_Goods.SelectedRows.Count < 1) return;
            _id = Convert.ToInt32(this.dgv_Goods.SelectedRows[0].Cells["商品ID"].Value);
            if (_id < 1) return;
            this._商品ID = _id;

            decimal _batch = Convert.ToDecimal(this.dgv_Goods.SelectedRows[0].Cells["Batch"].Value);
            if (!Tools.允许非批次拆分合并() && _batch == 0)
            {
                Tools.系统提示("该商品为非批次商品，不允许合并！");
                return;
            }

            o_Goods _oGoods = biz_Goods.Query_oByID(_id.ToString());
            if (_oGoods == null)
            {
                Tools.系统提示("该商品不存在，或已删除！" + _id.ToString());
                return;
            }

            FrmD_合并 _FrmD_合并 = new FrmD_合并();
            _FrmD_合并._oGoods_当前商品 = _oGoods;
            _FrmD_合并._oLib = this._oLib;

            if (this.dgv_NowLib.CurrentRow != null)
            {
                o_NowLib _oNowLib = biz_NowLib.Query_oByID(this.dgv_NowLib.CurrentRow.Cells["库存ID"].Value.ToString());
                if (_oNowLib == null)
                {
                    Tools.系统提示("现有库存表中对应的规格不存在！");
                    return;
                }
                _FrmD_合并.nowLib = _oNowLib;
            }

            if (_FrmD_合并.ShowDialog() == DialogResult.OK)
            {
                this.Refresh_商品资料列表();
                return;
            }
        }

        private void txt_历史价_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
