/*
 * Refreshes the order-receipt form's completed-orders view and the inbound tickets belonging to
 * one order. refresh_List已完成 queries completed orders whose delivery date falls in the picked
 * range, binds them to the grid and list, then runs the grid's selection handler. refresh_List入库单
 * loads every ticket for an order ID and fills whichever of two ticket list views it is given,
 * along with that view's grid. ReFresh_list审核订单对应入库单 takes the selected order from the icon list
 * or the grid, depending on the form's view style, and passes its ID to refresh_List入库单.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 刷新“已完成订单”的显示。
        /// </summary>
        private void refresh_List已完成()
        {
            // Buttons and views are reset first, so if the query returns nothing the form shows no
            // stale orders.
            btn_反完成.Enabled = false;
            btn_打开已完成.Enabled = false;
            btn_查看入库单.Enabled = false;
            lstv_已完成.Items.Clear();
            dgv_订单完成.DataSource = null;

            // 检索订单表
            DataSet ds = Query_订单(Parameters.CaiGou.采购订单.状态_已完成, " and 交货日期>=? and 交货日期<?",
                dtp_日期._BeginDate.Date, dtp_日期._EndDate.Date.AddDays(1));
            // The upper bound is the day after the end date, compared with less-than, so the whole
            // end day counts: a range of the 1st to the 3rd matches delivery dates from the 1st up
            // to before the 4th.
            do_选择改变_已完成订单(false);
            if (ds == null) return;

            dgv_订单完成.DataSource = ds.Tables[0];
            do_选择改变_已完成订单(true);

            // 添加项目: every completed order goes into the first group.
            foreach (DataRow dr in ds.Tables[0].Rows)
                Add_订单项(lstv_已完成, dr, "订单");
            // Called with null arguments to run the selection logic once for the newly bound rows.
            dgv_订单完成_SelectionChanged(null, null);
        }

        /// <summary>
        /// 为指定的订单刷新对应的入库单清单。
        /// </summary>
        /// <param name="int_订单票ID"></param>
        /// <param name="lstv_入库单"></param>
        private void refresh_List入库单(int int_订单票ID, ListView lstv_入库单)
        {
            // Only these two known views reset their own grid and buttons; any other list view is
            // just cleared and refilled.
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
            // Ordering by ticket ID fixes the order of both the grid rows and the list items.
            DataSet ds = new Parameters.db_Piao_In().SelectByCond("a.订单票ID=" + int_订单票ID.ToString() + " order by a.入库票ID");
            Parameters.os_Piao_In os = new Parameters.os_Piao_In();
            // If mapping fails, the method returns with the list empty and the grid unbound.
            if (!os.Mapping(ds)) return;
            #endregion
            #region // 填入信息到ListView.
            if (lstv_入库单 == lstv_入库单_审核订单)
            {
                dgv_订单生成入库单.DataSource = ds.Tables[0];
                do_选择改变_审核订单_入库票(true);
            }
            else if (lstv_入库单 == lstv_入库单_完成订单)
            {
                dgv_订单对应的入库单.DataSource = ds.Tables[0];
                do_选择改变_完成订单_入库票(true);
            }

            // Row i of the table supplies the supplier name for ticket i, so this relies on the
            // mapping keeping the rows' order and count.
            for (int i = 0; i < os.objs.Length; i++)
            {
                Parameters.o_Piao_In o = os.objs[i];
                string strCount;
                // The amount is shown only to users with the cost-and-profit right; others see the
                // item count alone.
                if (_IsHave_进价利润查看权)
                {
                    // The "#0.00" format always shows two decimals, so 1234.5 appears as 1234.50.
                    strCount = "品种：" + o.品种数.ToString() + "，金额：" + o.入库金额.ToString("#0.00");
                }
                else
                {
                    strCount = "品种：" + o.品种数.ToString();
                }
                string[] s2 = new string[5];
                s2[0] = ds.Tables[0].Rows[i]["供应商名称"].ToString();
                s2[1] = "票";
                s2[2] = "日期：" + o.日期.ToString("yyyy-MM-dd");
                s2[3] = "入库票号:" + o.票号;
                s2[4] = strCount;
                ListViewItem item = new ListViewItem(s2);
                item.Tag = o;
                // An audited ticket goes into the second group, any other into the first.
                if (o.票状态 == "票审核")
                {
                    item.ImageKey = "审核";
                    // The list view must have at least two groups for this index to exist.
                    item.Group = lstv_入库单.Groups[1];
                }
                else
                {
                    item.ImageKey = "草稿";
                    item.Group = lstv_入库单.Groups[0];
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
                // With no order selected the method returns, leaving the ticket list and grid
                // empty.
                if (lstv_已审核.Items.Count < 1) return;
                if (lstv_已审核.SelectedItems.Count < 1) return;
                o = (Parameters.o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
                orderID = o.订单票ID.ToString();
            }
            else
            {
                if (dgv_订单审核.Rows.Count < 1) return;
                if (dgv_订单审核.SelectedRows.Count < 1) return;
                orderID = dgv_订单审核.SelectedRows[0].Cells["订单审核_订单票ID"].Value.ToString();
            }

            // The ID is read as text from either source and converted to an integer here.
            refresh_List入库单(Frame.DataType.strToInt(orderID), lstv_入库单_审核订单);
        }
    }
}
