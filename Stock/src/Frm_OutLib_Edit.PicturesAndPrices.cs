/*
 * Adds three row-level features to the outbound-stock edit grid dgv_Main: entering or picking
 * serial numbers, a product picture window that follows the current row, and the context menu of
 * sale prices. Each feature reads the current row's 商品ID cell and, for serials and prices, loads
 * the goods record with biz_Goods.Query_oByID. The serial handler branches on the document's
 * approval state and on _strOutLibType, and writes its result back into the row's 商品序列号 cell. The
 * picture window is held in _FrmD_商品图片, created on first use and shared by Show_图片 and
 * dgv_Main_CurrentCellChanged.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using Frame;
using Parameters;
using RightManage;
using Finance;





namespace Stock
{
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 选择序列号
        /// </summary>
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            int 商品ID, 仓库ID;
            decimal 数量, 进价;
            商品ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            仓库ID = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["分公司ID"].Value);
            // The quantity, serial string and purchase price are read before the ID check, so
            // these cells must already hold a decimal or string value even on a row with no
            // product.
            数量 = (decimal)dgv_Main.CurrentRow.Cells["商品数量"].Value;
            string str_序列号s = (string)dgv_Main.CurrentRow.Cells["商品序列号"].Value;
            进价 = (decimal)dgv_Main.CurrentRow.Cells["商品进价"].Value;
            // Rows without a product id (0 or negative) do nothing.
            if (商品ID < 1)
            {
                return;
            }

            Parameters.o_Goods _o_Goods = biz_Goods.Query_oByID(商品ID.ToString());
            if (_o_Goods == null)
            {
                MessageBox.Show("商品(ID:" + 商品ID + ")信息不存在!");
                return;

            }
            // A value of 0 means the product does not track serial numbers, so there is nothing to
            // enter or select.
            if (_o_Goods.启用序列号 == 0)
            {
                MessageBox.Show("商品不是序列号商品,不能够执行该操作!");
                return;
            }

            //已审核的单据,只查看序列号
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                // Only the current serial string is passed in; nothing is written back, so an
                // approved document cannot be changed from here.
                Common.FrmD_QuerySerial _FrmD = new Common.FrmD_QuerySerial();
                _FrmD._str_序列号 = dgv_Main.CurrentRow.Cells["商品序列号"].Value.ToString();
                _FrmD.ShowDialog();
                return;
            }

            // For sales outbound the user types serials freely. Cancel leaves the cell unchanged
            // and returns; OK overwrites it.
            if (this._strOutLibType == "销售出库")
            {
                //录入序列号
                Common.FrmD_InputSerial _FrmD_InputSerial = new Common.FrmD_InputSerial();
                _FrmD_InputSerial._str_序列号s = str_序列号s;
                if (_FrmD_InputSerial.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                dgv_Main.CurrentRow.Cells["商品序列号"].Value = _FrmD_InputSerial._str_序列号s;
            }

            Debug.WriteLine(_state_PiaoOut.State);

            // Every type other than purchase return ends here, including sales outbound after its
            // input dialog.
            if (this._strOutLibType != "采购退货")
            {
                return;
            }

            //采购出库:从库存中选择序列号
            Common.FrmD_SelectSerial _FrmD_SelectSerial = new Common.FrmD_SelectSerial();
            // get_同商品序列号 supplies the serials the selection dialog should leave out of its list.
            _FrmD_SelectSerial._str_不显示序列号 = get_同商品序列号();
            _FrmD_SelectSerial._int_商品ID = 商品ID;
            _FrmD_SelectSerial._int_仓库ID = 仓库ID;



            _FrmD_SelectSerial._str_序列号s = str_序列号s;
            _FrmD_SelectSerial._deci_商品数量 = 数量;

            // The purchase price is given to the dialog only when the cost setting is 个别计价法;
            // otherwise the dialog keeps its own default.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                _FrmD_SelectSerial._deci_进价 = 进价;
            }

            // The cell is updated only on OK, so cancelling keeps the previous serials.
            if (_FrmD_SelectSerial.ShowDialog() == DialogResult.OK)
            {
                dgv_Main.CurrentRow.Cells["商品序列号"].Value = _FrmD_SelectSerial._str_序列号s;
            }
        }
        /// <summary>
        /// 显示图片
        /// </summary>
        void Show_图片()
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Rows whose product id converts to 0 show no picture.
            if (DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
            {
               
                return;
                
            }
            // The window is created once and then reused. Owning it ties it to this form, and its
            // group name is the form's full type name.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }

            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "-1" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
            // Focus comes back to the edit form so the user can keep working in the grid while the
            // picture stays open.
            this.Activate();
        }
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 == null)
            {
                return;
            }
            // The picture is refreshed on row change only while the window is open, so moving
            // through the grid never opens it.
            if (_FrmD_商品图片.Visible == false)
            {
                return;
            }
            this.Show_图片();
        }
        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }
        /// <summary>
        /// 刷新选择价格菜单
        /// </summary>
        /// <param name="type_显示状态">显示状态</param>
        void RefreshMenu_选择价格菜单(Type_显示状态 type_显示状态)
        {
            // Hidden mode turns off every price item and returns before any goods lookup, so item
            // texts and tags keep their last values.
            if (type_显示状态 == Type_显示状态.不显示)
            {
                MenuItem_参考售价.Visible = false;
                MenuItem_售价.Visible = false;
                MenuItem_特价.Visible = false;
                MenuItem_最低限价.Visible = false;
                MenuItem_参考价2.Visible = false ;
                MenuItem_参考价3.Visible = false ;
                MenuItem_普通限价.Visible = false;
                MenuItem_选择销售价格.Enabled = false;
                return;
            }

            if (type_显示状态 == Type_显示状态.显示可用)
            {
                MenuItem_选择销售价格.Enabled = true;
                MenuItem_参考售价.Visible = true;
                MenuItem_售价.Visible = true;
                MenuItem_特价.Visible = true;
                MenuItem_最低限价.Visible = true;
                MenuItem_参考价2.Visible = true ;
                MenuItem_参考价3.Visible = true ;
                MenuItem_普通限价.Visible = true;

                MenuItem_参考售价.Enabled = true;
                MenuItem_售价.Enabled = true;
                MenuItem_特价.Enabled = true;
                MenuItem_最低限价.Enabled = true;
                MenuItem_参考价2.Enabled = true;
                MenuItem_参考价3.Enabled = true;
                MenuItem_普通限价.Enabled = true;
            }
            else if (type_显示状态 == Type_显示状态.显示不可用)
            {
                //显示不可用
                MenuItem_选择销售价格.Enabled = false;
                MenuItem_参考售价.Visible = true;
                MenuItem_售价.Visible = true;
                MenuItem_特价.Visible = true;
                MenuItem_最低限价.Visible = true;
                MenuItem_参考价2.Visible = true;
                MenuItem_参考价3.Visible = true;
                MenuItem_普通限价.Visible = true;

                MenuItem_参考售价.Enabled = false;
                MenuItem_售价.Enabled = false;
                MenuItem_特价.Enabled = false;
                MenuItem_最低限价.Enabled = false;
                MenuItem_参考价2.Enabled = false;
                MenuItem_参考价3.Enabled = false;
                MenuItem_普通限价.Enabled = false;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            int i = DataType.int_from_obj(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            // A negative id stops here. An id of 0 still reaches the lookup, and a missing record
            // stops at the null check.
            if (i < 0)
            {
                return;
            }
            Parameters.o_Goods _o_Goods =biz_Goods.Query_oByID(i.ToString());
            if (_o_Goods == null)
            {
                return;
            }

            // This runs after the mode settings, so a product without a special price always has
            // 特价 disabled, even in 显示可用 mode.
            if (_o_Goods.是否特价商品 == 0)
            {
                MenuItem_特价.Enabled = false;
            }

            MenuItem_参考售价.ToolTipText = "选择参考售价作为销售价格";
            MenuItem_参考售价.Text = "参考售价:" + _o_Goods.参考售价.ToString("0.00");
            MenuItem_参考价2.ToolTipText = "选择参考价2作为销售价格";
            MenuItem_参考价2.Text = "参考价2:" + _o_Goods.参考价2.ToString("0.00");
            MenuItem_参考价3.ToolTipText = "选择参考价3作为销售价格";
            MenuItem_参考价3.Text = "参考价3:" + _o_Goods.参考价3.ToString("0.00");
            MenuItem_普通限价.ToolTipText = "选择普通限价作为销售价格";
            MenuItem_普通限价.Text = "普通限价:" + _o_Goods.普通限价.ToString("0.00");
            MenuItem_最低限价.ToolTipText = "选择最低限价作为销售价格";
            MenuItem_最低限价.Text = "最低限价:" + _o_Goods.最低限价.ToString("0.00");
            MenuItem_售价.ToolTipText = "选择售价作为销售价格";
            // The 售价 item shows the goods' 零售价 field.
            MenuItem_售价.Text = "售价:" + _o_Goods.零售价.ToString("0.00");
            MenuItem_特价.ToolTipText = "选择特价作为销售价格";
            MenuItem_特价.Text = "特价:" + _o_Goods.特价.ToString("0.00");

            // Each Tag holds the numeric price. The text shows it with two decimals, so a price of
            // 12.5 appears as "12.50".
            MenuItem_参考售价.Tag = _o_Goods.参考售价;
            MenuItem_参考价2.Tag = _o_Goods.参考价2;
            MenuItem_参考价3.Tag = _o_Goods.参考价3;
            MenuItem_普通限价.Tag = _o_Goods.普通限价;
            MenuItem_最低限价.Tag = _o_Goods.最低限价;
            MenuItem_售价.Tag = _o_Goods.零售价;
            MenuItem_特价.Tag = _o_Goods.特价;
        }

       
    }
}
