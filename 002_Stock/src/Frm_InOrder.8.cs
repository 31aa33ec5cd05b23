using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Finance;
using DataQuery;
using Frame;
using DevComponents.DotNetBar.Controls;
using Common;
using RightManage;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 点击任务条的“关闭”按钮后，根据票状态(当前由哪个票打开)作相应的操作

        /// <summary>
        /// Runs when the editor container hides with a receipt editor open. It reloads the receipts
        /// of the order selected on the current tab, then clears the editing state.
        /// </summary>
        private void Close_入库单()
        {            
            o_Piao_In_Order o = null;
            ListView list_settled入库票s = null;
            string ss = "";

            if (!My_System.Check_BusyState(My_System.BusyState_功能.入库单))
            {
                MessageBox.Show("当前功能正忙。");
            }

            if (this._FrmInLibEdit != null)
            {
                // The edited receipt must be taken before ClearAll_入库票窗口打开操作所使用的变量 sets
                // _FrmInLibEdit to null.
                this._oPiaoIn = (o_Piao_In)this._FrmInLibEdit.提取_编辑票();
            }

            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标界面)
            {
                if (this.tab_订单.SelectedTab == this.tab_已审核)
                {
                    list_settled入库票s = lstv_入库单_审核订单;
                    o = (o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                }
                else if (this.tab_订单.SelectedTab == this.tab_完成)
                {
                    list_settled入库票s = lstv_入库单_完成订单;
                    o = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
                }
                // Both interface styles end with the order key as a string, so the single lookup
                // below serves either style.
                ss = o_Piao_In_Order.GetOrder_In_ID(o).ToString();
            }
            else
            {
                if (this.tab_订单.SelectedTab == this.tab_已审核)
                {
                    list_settled入库票s = lstv_入库单_审核订单;
                    ss = dgv_订单审核.CurrentRow.Cells["审核标志_1"].Value.ToString();
                }
                else if (this.tab_订单.SelectedTab == this.tab_完成)
                {
                    list_settled入库票s = lstv_入库单_完成订单;
                    ss = dgv_订单完成.CurrentRow.Cells["审核标志"].Value.ToString();
                }
            }

            // o is rebuilt from ss in both styles, replacing any object taken from a list item
            // Tag.
            o = o_Piao_In_Order.GetPiao_In_Order(ss);

            // Both paths refresh and clear state. The only difference is that the cursor is
            // restored only when the receipt has both a receipt number and an order number.
            if (this._oPiaoIn == null || "".Equals(o_Piao_In.GetPiao_In_No(this._oPiaoIn)) == true || "".Equals(o_Piao_In.GetOrder_In_No(this._oPiaoIn)) == true)
            {
                this.panel_Top.Visible = true;
                this.refresh_List入库单(o_Piao_In_Order.GetOrder_In_ID(o), list_settled入库票s);
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }

            this.panel_Top.Visible = true;
            this.refresh_List入库单(o_Piao_In_Order.GetOrder_In_ID(o), list_settled入库票s);
            ClearAll_入库票窗口打开操作所使用的变量();
            Cursor.Position = this._ClosePoint;
        }

        /// <summary>
        /// 点击任务条的“关闭”按钮，清空一些和票据打开操作有关的状态变量
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            // With both editors null, later visibility changes of the container call neither close
            // method.
            this._state_窗口票状态 = Frm_InOrder.State_窗口票状态.未设置;
            this._oPiaoInOrder = null;
            this._FrmInOrderEdit = null;
            this._FrmInLibEdit = null;
        }

        #endregion

        /// <summary>
        /// 编辑窗口容器隐藏时，关闭当前打开的票据.
        /// </summary>        
        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // The order editor is checked first, so if both editors are set, only Close_订单票 runs.
            if (this.panel_编辑窗口容器.Visible == false && this._FrmInOrderEdit != null)
            {
                this.Close_订单票();
            }
            else if (this.panel_编辑窗口容器.Visible == false && this._FrmInLibEdit != null)
            {
                this.Close_入库单();
            }
        }

        #region 刷新订单集合

        #region 刷新草稿集合

        private void refresh_List草稿()
        {
            string state = "";
            os_Piao_In_Order os = null;

            this.btn_审核.Enabled = false;
            this.btn_打开草稿.Enabled = false;
            this.btn_删除草稿.Enabled = false;
            this.btn_清空草稿.Enabled = false;
            this.lstv_草稿.Visible = false;
            this.lstv_草稿.Items.Clear();
            this.lstv_草稿.Visible = true;
            this.dgv_订单草稿.DataSource = null;

            // A UserID of 0 skips the operator filter.
            if (MySystemInfo.UserID != 0 && MySystemInfo.OnlySelfBill)
            {
                state = state + " AND " + MyDefine.Order_In_Operator + " = " + MySystemInfo.UserID.ToString();
            }
            // Each clause begins with " AND ", for example " AND <operator> = 5 AND <status> =
            // <draft value>".
            state = state + string.Format(@" AND {0} = {1}", MyDefine.Order_In_Status, (int)os_Piao_In_Order.Status_Enum.草稿);
            os = os_Piao_In_Order.GetFuzzyList(state);
            this.do_订单草稿_选择(false);
            // A null result returns with every button disabled and the grid empty.
            if (os == null)
                return;

            DataSet ds = func.MyDALFunc_GetListAll(new db_Supplier());
            this.dgv_订单草稿.DataSource = os.objs;

            foreach (DataGridViewRow item in this.dgv_订单草稿.Rows)
            {
                try
                {
                    // When no supplier matches, the exception is caught and the cell keeps its
                    // value.
                    item.Cells["供应商名称_1"].Value = ds.Tables[0].Select(MyDefine.Supplier_ID + "=" + item.Cells["供应商编号_2"].Value.ToString())[0][MyDefine.Supplier_Name].ToString();
                }
                catch (Exception) { }
            }

            this.do_订单草稿_选择(true);
            this.btn_清空草稿.Enabled = true;

            DataView dv = null;
            DataTable dt = null;
            string supplier_name = null;
            for (int i = 0; i < os.objs.Length; i++)
            {
                // The placeholder stays when ds is null or no supplier row matches.
                supplier_name = "查站中...";
                if (ds != null)
                {
                    dv = new DataView(ds.Tables[0]);
                    dv.RowFilter = MyDefine.Supplier_ID + "=" + os.objs[i].供应商编号_2.ToString();
                    dt = dv.ToTable();
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        supplier_name = dt.Rows[0][MyDefine.Supplier_Name].ToString();
                    }
                }

                this.Add_草稿票(os.objs[i], supplier_name);
            }

            // 清空 was already enabled; the per-item buttons depend on a selection left by Add_草稿票.
            if (this.lstv_草稿.SelectedItems.Count >= 1)
            {
                this.btn_审核.Enabled = true;
                this.btn_打开草稿.Enabled = true;
                this.btn_删除草稿.Enabled = true;
            }
            else
            {
                this.btn_审核.Enabled = false;
                this.btn_打开草稿.Enabled = false;
                this.btn_删除草稿.Enabled = false;
            }
            // The handler is called with null arguments, so it must not use sender or e.
            this.dgv_订单草稿_SelectionChanged(null, null);
        }

        #endregion

        #endregion
    }
}
