/*
 * Ties a picture window, a sale-price menu and row moving to the grid dgv_Main, all keyed on the
 * goods ID that the current row holds in the column named by GetString(2874). The picture window
 * is created on first use and owned by this form, and it follows the current cell only while it is
 * visible. The price menu can be hidden, shown but disabled, or shown and enabled. When shown,
 * each item's tooltip and Tag are filled from the goods record returned by biz_Goods.Query_oByID.
 * Choosing an item writes its Tag price into the current line through mod_销售明细. The move items
 * swap the current row with its neighbour above or below.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using System.Data.SqlClient;
using Stock.OutLib;

namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {

        #region 商品图片

        private void Show_图片()
        {
            if (dgv_Main.CurrentRow == null)
                return;

            // Rows whose goods ID is 0 open no picture window.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells[GetString(2874)].Value) == 0)
                return;

            // The window is built on the first request and reused afterwards. AddOwnedForm makes
            // this form its owner, so it stays above this form and closes with it.
            if (this._FrmD_商品图片 == null)
            {
                this._FrmD_商品图片 = new FrmD_商品图片();
                this._FrmD_商品图片._groupName = this.FindForm().GetType().FullName;
                this.AddOwnedForm(this._FrmD_商品图片);
            }
            this._FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? GetString(11838) : dgv_Main.CurrentRow.Cells[GetString(2874)].Value.ToString());
            this._FrmD_商品图片.Visible = true;
            // Gives focus back to this form after the picture window is made visible.
            this.Activate();

        }

        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // The picture only follows the current cell once the window is open and visible, so
            // moving through rows never opens it by itself.
            if (_FrmD_商品图片 == null || !_FrmD_商品图片.Visible)
                return;
            Show_图片();
        }        

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }

        #endregion


        #region 售价选择

        private void RefreshMenu_选择价格菜单(Frm_OutLib_EditX.Type_显示状态 type_显示状态)
        {
            // Each of the three states is tested separately. Any other value leaves the items
            // unchanged and goes on to the goods lookup.
            if (type_显示状态 == Frm_OutLib_EditX.Type_显示状态.不显示)
            {
                MenuItem_参考价3.Visible = false; MenuItem_参考价2.Visible = false;
                MenuItem_选择销售价格.Enabled = false;
                MenuItem_最低限价.Visible = false; MenuItem_特价.Visible = false;
                MenuItem_售价.Visible = false; MenuItem_普通限价.Visible = false; MenuItem_参考售价.Visible = false;
            }

            if (type_显示状态 == Frm_OutLib_EditX.Type_显示状态.显示可用)
            {
                MenuItem_选择销售价格.Enabled = true;
                MenuItem_参考价3.Visible = true; MenuItem_参考价2.Visible = true; MenuItem_最低限价.Visible = true; MenuItem_特价.Visible = true;
                MenuItem_售价.Visible = true; MenuItem_普通限价.Visible = true; MenuItem_参考售价.Visible = true;
                MenuItem_参考价3.Enabled = true; MenuItem_参考价2.Enabled = true; MenuItem_最低限价.Enabled = true; MenuItem_特价.Enabled = true;
                MenuItem_售价.Enabled = true; MenuItem_普通限价.Enabled = true; MenuItem_参考售价.Enabled = true;
            }

            if (type_显示状态 == Frm_OutLib_EditX.Type_显示状态.显示不可用)
            {
                MenuItem_选择销售价格.Enabled = false;
                MenuItem_参考价3.Visible = true; MenuItem_参考价2.Visible = true; MenuItem_最低限价.Visible = true; MenuItem_特价.Visible = true;
                MenuItem_售价.Visible = true; MenuItem_普通限价.Visible = true; MenuItem_参考售价.Visible = true;
                MenuItem_参考价3.Enabled = false; MenuItem_参考价2.Enabled = false; MenuItem_最低限价.Enabled = false; MenuItem_特价.Enabled = false;
                MenuItem_售价.Enabled = false; MenuItem_普通限价.Enabled = false; MenuItem_参考售价.Enabled = false;
            }

            // A hidden menu needs no prices. The disabled state still falls through and fills the
            // texts and Tags.
            if (type_显示状态 == Frm_OutLib_EditX.Type_显示状态.不显示)
                return;

            if (dgv_Main.CurrentRow == null)
                return;
            int r = Convert.ToInt32(dgv_Main.CurrentRow.Cells[GetString(2874)].Value);
            // Only negative IDs stop here, so an ID of 0 is still looked up.
            if (r < 0)
                return;

            o_Goods goods = biz_Goods.Query_oByID(r.ToString());
            if (goods == null)
                return;

            // The special-price item stays disabled for goods not marked as special, even in the
            // enabled state.
            if (goods.是否特价商品 == 0)
                MenuItem_特价.Enabled = false;

            MenuItem_参考售价.Text = GetString(9358);
            // Each tooltip is a label followed by the price, formatted with the format string
            // GetString(4006).
            MenuItem_参考售价.ToolTipText = GetString(13926) + goods.参考售价.ToString(GetString(4006));
            MenuItem_参考价2.Text = GetString(9400);
            MenuItem_参考价2.ToolTipText = GetString(13942) + goods.参考价2.ToString(GetString(4006));
            MenuItem_参考价3.Text = GetString(9442);
            MenuItem_参考价3.ToolTipText = GetString(13958) + goods.参考价3.ToString(GetString(4006));
            MenuItem_普通限价.Text = GetString(8724);
            MenuItem_普通限价.ToolTipText = GetString(13974) + goods.普通限价.ToString(GetString(4006));
            MenuItem_最低限价.Text = GetString(8712);
            MenuItem_最低限价.ToolTipText = GetString(13990) + goods.最低限价.ToString(GetString(4006));
            MenuItem_售价.Text = GetString(8576);
            MenuItem_售价.ToolTipText = GetString(14006) + goods.零售价.ToString(GetString(4006));
            MenuItem_特价.Text = GetString(9480);
            MenuItem_特价.ToolTipText = GetString(14018) + goods.特价.ToString(GetString(4006));

            // set_卖价 later reads these Tags. If the menu was not refreshed for the current row,
            // the Tags still hold the previous goods' prices.
            MenuItem_参考售价.Tag = goods.参考售价;
            MenuItem_参考价2.Tag = goods.参考价2;
            MenuItem_参考价3.Tag = goods.参考价3;
            MenuItem_普通限价.Tag = goods.普通限价;
            MenuItem_最低限价.Tag = goods.最低限价;
            MenuItem_售价.Tag = goods.零售价;
            MenuItem_特价.Tag = goods.特价;
        }

        /// <summary>
        /// Shared click handler for all seven price items.
        /// </summary>
        private void set_卖价(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            // IDs below 1 are ignored. This differs from RefreshMenu_选择价格菜单, which stops only on
            // negative IDs.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells[GetString(2874)].Value) < 1)
                return;

            int rowindex = Convert.ToInt32(dgv_Main.CurrentRow.Cells[GetString(2874)].Value);

            // The goods record is fetched only to confirm it exists; the price itself comes from
            // the clicked item.
            o_Goods goods = biz_Goods.Query_oByID(rowindex.ToString());

            if (goods == null)
            {
                MessageBox.Show(GetString(47332));
                return;
            }

            decimal 卖价 = Convert.ToDecimal(((ToolStripMenuItem)sender).Tag);

            // Writes the chosen price as text into the column named by GetString(8584) of the line
            // at the grid's current index.
            mod_销售明细.Edit_一行商品(dgv_Main.CurrentRow.Index, GetString(8584), 卖价.ToString());
        }

        #endregion

        private void MenuItem_上移_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            // The grid's empty new-row placeholder is never moved.
            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            int up = dgv_Main.CurrentRow.Index - 1;

            int cur = dgv_Main.CurrentRow.Index;

            // Passes the upper index first. From row 3, moving up passes (2, 3) and moving down
            // passes (3, 4).
            do_上下行整行交换_只有序号不换(up, cur, GetString(9574));
        }

        private void MenuItem_下移_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            if (dgv_Main.CurrentRow.IsNewRow)
                return;

            int cur = dgv_Main.CurrentRow.Index;

            int down = dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(cur, down, GetString(9608));
        }



        /// <summary>
        /// The form's hidden-string lookup (the obfuscation runtime's table).
        /// </summary>
        private static string GetString(int id)
        {
            // Every column name, menu text and format string in these handlers comes from this
            // id-based lookup.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
