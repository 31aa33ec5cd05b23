using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;
using RightManage;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_list完成订单对应入库单()
        {
            string nvcCode = "";
            o_Piao_In_Order oin = null;
            int piaozhang = 0;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标方式)
            {
                // With no item or no selection the slip list is cleared and the view button
                // hidden. Returning here skips the order lookup.
                if (this.lstv_已完成.Items.Count < 1 || this.lstv_已完成.SelectedItems.Count < 1)
                {
                    lstv_入库单_完成订单.Items.Clear();
                    btn_查看入库单.Visible = false;
                    return;
                }
                oin = (o_Piao_In_Order)this.lstv_已完成.SelectedItems[0].Tag;
                piaozhang = oin.id;
                nvcCode = piaozhang.ToString();
            }
            else
            {
                if (this.dgv_订单完成.RowCount < 1 || this.dgv_订单完成.SelectedRows.Count < 1)
                {
                    this.dgv_订单对应的入库单.DataSource = null;
                    btn_查看入库单.Visible = false;
                    return;
                }
                // The selected row must carry a 订单编码 value. In this view that code, not the id,
                // builds the order.
                nvcCode = this.dgv_订单完成.SelectedRows[0].Cells["订单编码"].Value.ToString();
            }
            // Both views arrive here with only a code string. The order passed on is rebuilt from
            // nvcCode, not taken from the list item's Tag, and its slips always fill
            // lstv_入库单_完成订单.
            oin = new o_Piao_In_Order(nvcCode);
            refresh_List入库单(oin.id, this.lstv_入库单_完成订单);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Keeps the last mouse-up point in the list's own coordinates for later use.
            _UserMousePostion.X = e.Location.X;
   
            _UserMousePostion.Y = e.Location.Y;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
   
            if (this.lstv_草稿.SelectedItems.Count >= 1)
            {
   
                do_订单草稿_选择(true);
   
   
            }
            else
            {
                do_订单草稿_选择(false);
            }
   
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void do_订单草稿_选择(bool is_选中票)
        {
   
            // The review, open and delete-draft buttons all follow the one selection flag.
            if (is_选中票)
            {
   
                this.btn_审核.Visible = true;
   
            }
            else
            {
   
                this.btn_审核.Visible = false;
            }
   
            if (is_选中票)
            {
   
                this.btn_打开草稿.Visible = true;
            }
            else
            {
   
             this.btn_打开草稿.Visible = false;
            }
   
            if (is_选中票)
            {
   
                this.btn_删除草稿.Visible = true;
            }
            else
            {
                this.btn_删除草稿.Visible = false;
   
            }
       
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tab_订单_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            DataSet ds = null;
            if (this.tab_订单.SelectedTab == this.tab_草稿)
            {
                this.btn_完成.Visible = false;
                this.btn_反完成.Visible = false;
                if (this.lstv_草稿.SelectedItems.Count >= 1)
                {
                    this.btn_审核.Visible = true;
                }
                else
                {
                    this.btn_审核.Visible = false;
                }
                // The selection handler is called with null sender and args to resync the detail
                // view, so it must not use either.
                this.dgv_订单草稿_SelectionChanged(null, null);
                // The floating slip window is hidden on the draft and completed tabs only. It
                // stays as it was on the approved tab.
                if (this._FrmD_浮窗显示票账信息.Visible)
                {
                    this._FrmD_浮窗显示票账信息.Visible = false;
                }
            }
            else if (this.tab_订单.SelectedTab == this.tab_已审核)
            {
                this.btn_审核.Visible = false;
                this.btn_反完成.Visible = false;
                if (this.lstv_已审核.SelectedItems.Count >= 1)
                {
                    this.btn_完成.Visible = true;
                }
                else
                {
                    this.btn_完成.Visible = false;
                }
                this.dgv_订单审核_SelectionChanged(null, null);
            }
            else if (this.tab_订单.SelectedTab == this.tab_完成)
            {
                this.btn_审核.Visible = false;
                this.btn_完成.Visible = false;
                if (this.lstv_已完成.SelectedItems.Count >= 1)
                {
                    this.btn_反完成.Visible = true;
                }
                else
                {
                    this.btn_反完成.Visible = false;
                }
                this.dgv_订单完成_SelectionChanged(null, null);
                if (this._FrmD_浮窗显示票账信息.Visible)
                {
                    this._FrmD_浮窗显示票账信息.Visible = false;
                }
            }

            // The supplier set is fetched once per tab change and reused for every grid below.
            // Names come from table 0, matched on its id column and read from its name column.
            ds = (DataSet)refresh_销售订单(new Parameters.db_Supplier());

            foreach (DataGridViewRow dataGridViewRow in this.dgv_订单草稿.Rows)
            {
                try
                {
                    // Fills 备注 with the name of the row whose id matches the 仓库 cell. No match
                    // makes [0] throw, and an empty cell makes the filter "id=" invalid. Either
                    // way the catch leaves only this row unchanged.
                    dataGridViewRow.Cells["备注"].Value = ds.Tables[0].Select("id=" + dataGridViewRow.Cells["仓库"].Value.ToString())[0]["name"].ToString();
                }
                catch (Exception)
                {
                }
            }
            foreach (DataGridViewRow dataGridViewRow in this.dgv_订单审核.Rows)
            {
                try
                {
                    dataGridViewRow.Cells["备注"].Value = ds.Tables[0].Select("id=" + dataGridViewRow.Cells["仓库"].Value.ToString())[0]["name"].ToString();
                }
                catch (Exception)
                {
                }
            }
            foreach (DataGridViewRow dataGridViewRow2 in this.dgv_订单完成.Rows)
            {
                try
                {
                    dataGridViewRow2.Cells["备注"].Value = ds.Tables[0].Select("id=" + dataGridViewRow2.Cells["仓库"].Value.ToString())[0]["name"].ToString();
                }
                catch (Exception)
                {
                }
            }
            foreach (DataGridViewRow dataGridViewRow3 in this.dgv_订单生成入库单.Rows)
            {
                dataGridViewRow3.Cells["订单状态"].Value = "待完成";
                // This check sits outside the try, so every row needs a non-null owner value or
                // the whole handler stops here. An empty owner clears the 待完成 status.
                if (dataGridViewRow3.Cells["owner"].Value.ToString() == "")
                {
                    dataGridViewRow3.Cells["订单状态"].Value = "";
                }
                try
                {
                    dataGridViewRow3.Cells["供应商名称"].Value = ds.Tables[0].Select("id=" + dataGridViewRow3.Cells["供应商"].Value.ToString())[0]["name"].ToString();
                }
                catch (Exception)
                {
                }
            }
            foreach (DataGridViewRow dataGridViewRow2 in this.dgv_订单对应的入库单.Rows)
            {
                dataGridViewRow2.Cells["备注"].Value = "待完成";
                // Same rule for the slip grid: a blank 供应商编号 clears the status, and a null value
                // ends the method.
                if (dataGridViewRow2.Cells["供应商编号"].Value.ToString() == "")
                {
                    dataGridViewRow2.Cells["备注"].Value = "";
                }
                try
                {
                    dataGridViewRow2.Cells["供应商名称"].Value = ds.Tables[0].Select("id=" + dataGridViewRow2.Cells["供应商"].Value.ToString())[0]["name"].ToString();
                }
                catch (Exception)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_入库单_审核订单_SelectedIndexChanged(object sender, EventArgs e)
        {

            // An empty list counts as no selection.
            if (this.lstv_入库单_审核订单.Items.Count <= 0)
            {
                do_选择改变_审核订单_入库票(false);
                return;
            }
   
            if (this.lstv_入库单_审核订单.SelectedItems.Count >= 1)
            {
   
                    do_选择改变_审核订单_入库票(true);
   
            }
            else
            {
   
                do_选择改变_审核订单_入库票(false);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void do_选择改变_审核订单_入库票(bool is_选中)
        {
            bool v = false;
   
            if (!is_选中)
            {
                btn_打开入库单.Visible = false;

                btn_删除草稿入库单.Visible = false;

                return;
            }

            btn_打开入库单.Visible = true;

            // Delete starts hidden for any selection and is shown only by the view-specific check
            // below.
            btn_删除草稿入库单.Visible = false;
   
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标方式)
            {
                if (this.lstv_入库单_审核订单.Items.Count <= 0)
                {

                    return;
                }

                if (this.lstv_入库单_审核订单.SelectedItems.Count <= 0)
                {
                    return;
                }

                // v stays false if walking the selection throws, so delete stays hidden.
                v = false;
                try
                {
                    foreach (ListViewItem listViewItem in this.lstv_入库单_审核订单.SelectedItems)
                    {
                        if (listViewItem.Index == this.lstv_入库单_审核订单.SelectedIndices[0])
                        {
 
                            v = true;
   
                        }
                    }
                }
                catch (Exception)
                {
                }
   
                this.btn_删除草稿入库单.Visible = v;
            }
            else
            {
                try
                {
                    if (this.dgv_订单生成入库单.RowCount > 0)
                    {
                        // In grid view only a slip with a blank owner can be deleted.
                        if (this.dgv_订单生成入库单.SelectedRows.Count > 0 && this.dgv_订单生成入库单.SelectedRows[0].Cells["owner"].Value.ToString().Trim() == "")
                        {
                            this.btn_删除草稿入库单.Visible = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lstv_入库单_完成订单_SelectedIndexChanged(object sender, EventArgs e)
        {
   
            if (this.lstv_入库单_完成订单.SelectedItems.Count >= 1)
            {
                this.do_选择改变_完成订单_入库票(true);
            }
            else
            {
                do_选择改变_完成订单_入库票(false);
            }
   
        }

    }
}
