using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Safety;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新“已完成订单”的显示。
        /// </summary>
        private void refresh_List已完成()
        {
            // Buttons, list and grid are reset before querying, so an early return on a null
            // result leaves nothing stale or clickable.
            btn_反完成.Enabled = false;
            btn_打开已完成.Enabled = false;
            btn_查看入库单.Enabled = false;
            lstv_已完成.Items.Clear();
            dgv_订单完成.DataSource = null;

            // 检索订单表
            string strSQL = "";
            strSQL += "select * from tb_Piao_In_Order where ";
            strSQL += "Is完成 = '1' and dateDelievry >= '";
            strSQL += dtp_日期.Date1;
            strSQL += "' and dateDelievry <= '";
            strSQL += dtp_日期.Date2;
            strSQL += "'";
            // The department filter applies only when both hold: a nonzero DeptID and the
            // restrict-department flag.
            if (SysContext.DeptID != 0 && SysContext.Is限定部门)
            {
                strSQL += " and DeptID = " + SysContext.DeptID.ToString();
            }
            strSQL += " order by dateDelievry";
            Parameters.os_Piao_In_Order piaoOrders = (Parameters.os_Piao_In_Order)SvrCtr.Query_Piao_In_Order(strSQL);
            // Called with false before the null check, so an empty query still leaves this state
            // switched off; it is switched back on only after the grid is filled.
            do_选择改变_已完成订单(false);
            if (piaoOrders == null) return;

            // 查询供应商
            DataSet ds = (DataSet)SvrCtr.Request(new Parameters.db_Supplier());
            dgv_订单完成.DataSource = piaoOrders.objs;
            foreach (System.Windows.Forms.DataGridViewRow dgvr_pkg in dgv_订单完成.Rows)
            {
                // A row whose supplier lookup fails keeps its cell unchanged and the loop goes on.
                try
                {
                    dgvr_pkg.Cells["col_供应商"].Value = ds.Tables[0].Select("SupplierID = " + dgvr_pkg.Cells["col_SupplierID"].Value.ToString())[0]["SupplierID"].ToString();
                }
                catch (Exception)
                {
                }
            }
            do_选择改变_已完成订单(true);

            // 添加项目
            string strSupplierID;
            ListViewItem item;
            foreach (Parameters.o_Piao_In_Order piaoOrder in piaoOrders.objs)
            {
                strSupplierID = "0";
                // When the supplier set is null, every item keeps "0" in its first column.
                if (ds != null)
                {
                    DataView dv = new DataView(ds.Tables[0]);
                    dv.RowFilter = "SupplierID = " + piaoOrder.INT_SupplierID;
                    if (dv.Count > 0) strSupplierID = dv[0]["SupplierID"].ToString();
                }
                string[] s2 = new string[5];
                s2[0] = strSupplierID;
                s2[1] = "票";
                s2[2] = "日期：" + piaoOrder.DateDelivery;
                s2[3] = "订单号：" + piaoOrder.OrderNo;
                // "#0.00" always gives two decimals: 12.345 shows as "12.35" and 0.5 as "0.50".
                s2[4] = "总量：" + piaoOrder.TotalCount.ToString() + "，方量：" + piaoOrder.TotalVolume.ToString("#0.00");

                item = new ListViewItem(s2);
                item.Tag = piaoOrder;
                item.ImageKey = "订单";
                // Every completed order goes into the first group.
                item.Group = lstv_已完成.Groups[0];
                lstv_已完成.Items.Add(item);
            }
            // Invoked directly with nulls so views that depend on the grid selection match the
            // freshly bound rows.
            dgv_订单完成_SelectionChanged(null, null);
        }

        /// <summary>
        /// 为指定的订单刷新对应的入库单清单。
        /// </summary>
        /// <param name="int_订单票ID"></param>
        /// <param name="lstv_入库单"></param>
        private void refresh_List入库单(int int_订单票ID, ListView lstv_入库单)
        {
            // The target list decides which grid and buttons are reset; any other list only has
            // its items cleared.
            if (lstv_入库单 == lstv_入库单_审核订单)
            {
                btn_打开入库单.Enabled = false;
                btn_删除草稿入库单.Enabled = false;
                dgv_订单生成入库单.DataSource = null;
            }
            else if (lstv_入库单 == lstv_入库单_完成订单)
            {
                btn_查看入库单.Enabled = false;
                dgv_订单对应的入库单.DataSource = null;
            }
            lstv_入库单.Items.Clear();

            #region 这里用来根据订单ID获取所有入库单
            string strSQL = "select * from tb_Piao_In where OrderPiaoInID = " + int_订单票ID.ToString();
            // Ordering by slip ID fixes the order of both the grid rows and the list items.
            strSQL += " order by INT_Piao_InID";
            Parameters.os_Piao_In os = (Parameters.os_Piao_In)SvrCtr.Query_Piao_In(strSQL);
            if (os == null) return;
            #endregion
            #region // 填入信息到ListView.
            // 查询供应商
            DataSet ds = (DataSet)SvrCtr.Request(new Parameters.db_Supplier());
            if (lstv_入库单 == lstv_入库单_审核订单)
            {
                dgv_订单生成入库单.DataSource = os.objs;
                foreach (System.Windows.Forms.DataGridViewRow dgvr in dgv_订单生成入库单.Rows)
                {
                    dgvr.Cells["col_生成_票ID"].Value = dgvr.Cells["col_生成_INT_Piao_InID"].Value.ToString();
                    try
                    {
                        dgvr.Cells["col_生成_供应商"].Value = ds.Tables[0].Select("SupplierID = " + dgvr.Cells["col_生成_SupplierID"].Value.ToString())[0]["SupplierID"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                do_选择改变_审核订单_入库票(true);
            }
            else if (lstv_入库单 == lstv_入库单_完成订单)
            {
                dgv_订单对应的入库单.DataSource = os.objs;
                foreach (System.Windows.Forms.DataGridViewRow dgvr in dgv_订单对应的入库单.Rows)
                {
                    dgvr.Cells["col_对应_票ID"].Value = dgvr.Cells["col_对应_INT_Piao_InID"].Value.ToString();
                    try
                    {
                        dgvr.Cells["col_对应_供应商"].Value = ds.Tables[0].Select("SupplierID = " + dgvr.Cells["col_对应_SupplierID"].Value.ToString())[0]["SupplierID"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                do_选择改变_完成订单_入库票(true);
            }

            string strSupplierID;
            Parameters.o_Supplier o_Supplier;
            ListViewItem item;
            foreach (Parameters.o_Piao_In o in os.objs)
            {
                // Each slip looks up its own supplier; when none is found the first column shows
                // "0".
                o_Supplier = (Parameters.o_Supplier)SvrCtr.Get_Supplier(o.INT_SupplierID.ToString());
                if (o_Supplier != null)
                {
                    strSupplierID = o_Supplier.SupplierName;
                }
                else
                {
                    strSupplierID = "0";
                }
                string strCount;
                // Volume is shown only to users with the cost-and-profit right; others see the
                // count alone.
                if (_IsHave_进价利润查看权)
                {
                    strCount = "总量：" + o.TotalCount.ToString() + "，方量：" + o.TotalVolume.ToString("#0.00");
                }
                else
                {
                    strCount = "总量：" + o.TotalCount.ToString();
                }
                string[] s2 = new string[5];
                s2[0] = strSupplierID;
                s2[1] = "票";
                s2[2] = "日期：" + o.DateIn;
                s2[3] = "进价票ID:" + o.INT_Piao_InID;
                s2[4] = strCount;
                item = new ListViewItem(s2);
                item.Tag = o;
                // A status other than these two gets no image or group, but the item is still
                // added.
                if (o.Status == "草稿")
                {
                    item.ImageKey = "草稿";
                    item.Group = lstv_入库单.Groups[0];
                }
                else if (o.Status == "已审核")
                {
                    item.ImageKey = "审核";
                    item.Group = lstv_入库单.Groups[1];
                }
                lstv_入库单.Items.Add(item);
            }
            lstv_入库单.Refresh();
            #endregion
        }

        /// <summary>
        /// 刷新“订单审核”一列的状态
        /// </summary>
        private void ReFresh_list审核订单对应入库单()
        {
            string orderID = "";

            Parameters.o_Piao_In_Order o = null;

            lstv_入库单_审核订单.Items.Clear();
            dgv_订单生成入库单.DataSource = null;
            btn_打开入库单.Enabled = false;
            btn_删除草稿入库单.Enabled = false;

            //检索“订单审核”一列的订单
            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                // With no selection the method returns after clearing, leaving the slip list
                // empty.
                if (lstv_已审核.Items.Count < 1) return;
                if (lstv_已审核.SelectedItems.Count < 1) return;
                o = (Parameters.o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                orderID = o.INT_OrderPiaoInID.ToString();
            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1) return;
                if (dgv_订单审核.SelectedRows.Count < 1) return;
                // In grid mode only the ID is read; the order itself is fetched from the server
                // below.
                orderID = dgv_订单审核.SelectedRows[0].Cells["INT_OrderPiaoInID"].Value.ToString();
            }

            o = (Parameters.o_Piao_In_Order)SvrCtr.Get_Piao_In_Order(orderID);
            refresh_List入库单(o.INT_OrderPiaoInID, lstv_入库单_审核订单);
        }
    }
}
