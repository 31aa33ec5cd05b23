/*
 * Refreshes the out-order form's order lists and the sales tickets made from a selected order.
 * Completed and approved orders are each shown twice, as icon-list items and as a grid bound to
 * the same DataTable, filtered by entry date; the approved list can also be narrowed by customer,
 * handler and ticket number. The two selection refreshers take the chosen order's ID through
 * Get_选中ID and pass it to refresh_List出库单, which fills one of two ticket lists and its matching
 * grid. Each refresh clears its list and grid and disables dependent buttons before querying, so
 * an empty or null result leaves nothing stale enabled.
 */
namespace Stock
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Common;
    using Frame;
    using Parameters;

    public partial class Frm_OutOrder : FrmBaseFrame
    {
        #region Methods

        /// <summary>
        /// The three buttons acting on a selected completed order are disabled on every reload, and
        /// nothing in this method turns them back on, even when rows load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List已完成()
        {
            this.lstv_已完成.Items.Clear();
            this.dgv_订单完成.DataSource = null;
            // The range runs from the first day's start to the last day's end.
            DataSet dataSet = new db_Piao_Out_Order().GetList("a.状态=? and a.录入日期>=? and a.录入日期<?",
                Frm_OutOrder_Edit.状态_已完成, this.dtp_日期._BeginDate.Date, this.dtp_日期._EndDate.Date.AddDays(1));
            this.btn_打开已完成.Enabled = false;
            this.btn_查看入库单.Enabled = false;
            this.btn_反完成.Enabled = false;
            // A null DataSet or zero rows leaves both the list and the grid empty.
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                this.dgv_订单完成.DataSource = dataSet.Tables[0];
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    this.lstv_已完成.Items.Add(this.Get_订单项(dataRow, this.lstv_已完成, "已完成"));
                }
            }
        }

        /// <summary>
        /// 已审核的订单，按日期、顾客、业务员（经办人）和票号过滤。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List已审核()
        {
            this.lstv_已审核.Items.Clear();
            this.dgv_订单审核.DataSource = null;
            this.do_选中已审核票(false);

            // Placeholders are positional, so each optional filter below appends its clause and
            // its value together to keep values in the same order as the "?" marks.
            string cond = "a.状态=? and a.录入日期>=? and a.录入日期<?";
            System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
            values.Add(Frm_OutOrder_Edit.状态_已审核);
            values.Add(this.dtp_已审核._BeginDate.Date);
            // The end bound is exclusive: choosing 1 to 3 March gives 录入日期 < 4 March 00:00, which
            // takes in all of 3 March.
            values.Add(this.dtp_已审核._EndDate.Date.AddDays(1));
            // A null Tag means no customer is chosen, so no customer clause is added.
            if (this.txt_顾客.Tag != null)
            {
                cond += " and a.顾客ID=?";
                values.Add(((o_Customer)this.txt_顾客.Tag).顾客ID);
            }
            if (this.btn_业务员.Tag != null)
            {
                cond += " and a.经办人=?";
                values.Add(((o_Employee)this.btn_业务员.Tag).姓名);
            }
            if (this.txt_票号.Text.Trim() != "")
            {
                cond += " and a.票号 like ?";
                // Wrapping in "%" makes a substring match, so "123" also finds "A1234"; the text
                // is trimmed both for the empty test and for the value.
                values.Add("%" + this.txt_票号.Text.Trim() + "%");
            }
            DataSet dataSet = new db_Piao_Out_Order().GetList(cond, values.ToArray());
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                this.dgv_订单审核.DataSource = dataSet.Tables[0];
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    this.lstv_已审核.Items.Add(this.Get_订单项(dataRow, this.lstv_已审核, "已审核"));
                }
            }
        }

        /// <summary>
        /// One order as an item of the icon lists: number, customer and amount, its ID in Tag and
        /// Name (Close_出库单 reads the Name).
        /// </summary>
        private ListViewItem Get_订单项(DataRow dataRow, ListView lstv, string imageKey)
        {
            // A blank ticket number shows "没有订单" as the caption instead.
            string text = dataRow["票号"].ToString() != "" ? dataRow["票号"].ToString() : "没有订单";
            ListViewItem listViewItem = new ListViewItem(new string[]
            {
                text,
                "",
                dataRow["单据号"].ToString(),
                dataRow["顾客名称"].ToString(),
                "订单金额:" + Frame.DataType.decimal_from_obj(dataRow["订单金额"]).ToString("0.00") + "-品种数:" + dataRow["品种数"].ToString()
            });
            // Tag keeps the raw ID value and Name its string form, so a lookup by key works on the
            // string.
            listViewItem.Tag = dataRow["订单票ID"];
            listViewItem.Name = dataRow["订单票ID"].ToString();
            listViewItem.ImageKey = imageKey;
            // The list must have at least one group, or Groups[0] throws.
            listViewItem.Group = lstv.Groups[0];
            return listViewItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List出库单(int int_订单票ID, ListView lstv_出库单)
        {
            // Reference comparison picks which buttons and grid belong to the passed list; any
            // other list is only cleared and filled.
            if (lstv_出库单 == this.lstv_出库单_审核订单)
            {
                this.btn_打开入库单.Enabled = false;
                this.btn_删除草稿销售单.Enabled = false;
                this.dgv_订单生成销售单.DataSource = null;
            }
            else if (lstv_出库单 == this.lstv_出库单_完成订单)
            {
                this.btn_查看入库单.Enabled = false;
                this.dgv_订单对应的销售单.DataSource = null;
            }

            lstv_出库单.Items.Clear();

            // The sales tickets made from the order (销售票.订单票ID), oldest first.
            DataSet dataSet = new db_Piao_Out().SelectPiao_销售单管理(" and 订单票ID=" + int_订单票ID + " order by 销售票ID");

            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                if (lstv_出库单 == this.lstv_出库单_审核订单)
                {
                    this.dgv_订单生成销售单.DataSource = dataSet.Tables[0];
                    // This runs once rows exist and before any items are added to the list.
                    do_选择改变_出库单_审核订单(true);
                }
                else if (lstv_出库单 == this.lstv_出库单_完成订单)
                {
                    this.dgv_订单对应的销售单.DataSource = dataSet.Tables[0];
                }

                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    string[] array = new string[]
                    {
                        dataRow["票号"].ToString(),
                        "",
                        dataRow["单据号"].ToString(),
                        dataRow["顾客名称"].ToString(),
                        "销售金额:" + Frame.DataType.decimal_from_obj(dataRow["销售金额"]).ToString("0.00") + "-品种数:" + dataRow["品种数"].ToString()
                    };
                    ListViewItem listViewItem = new ListViewItem(array);
                    listViewItem.Tag = dataRow["销售票ID"];
                    // Drafts go to the first group, which do_选择改变_出库单_审核订单 reads as
                    // deletable; every other ticket goes to the second.
                    if (dataRow["票状态"].ToString() == FrmState.新增)
                    {
                        listViewItem.ImageKey = "草稿";
                        listViewItem.Group = lstv_出库单.Groups[0];
                    }
                    else
                    {
                        listViewItem.ImageKey = "已审核";
                        listViewItem.Group = lstv_出库单.Groups[1];
                    }

                    lstv_出库单.Items.Add(listViewItem);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReFresh_list审核订单对应出库单()
        {
            // Get_选中ID gives a negative ID when no order is selected; the list and grid then stay
            // cleared and the buttons disabled.
            int int_订单票ID = -1;
            this.lstv_出库单_审核订单.Items.Clear();
            this.dgv_订单生成销售单.DataSource = null;
            this.btn_打开入库单.Enabled = false;
            this.btn_删除草稿销售单.Enabled = false;
            int_订单票ID = this.Get_选中ID(this.lstv_已审核, this.dgv_订单审核, this.订单审核_订单票ID);
            if (int_订单票ID < 0)
            {
                return;
            }
            this.refresh_List出库单(int_订单票ID, this.lstv_出库单_审核订单);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_list完成订单对应出库单()
        {
            // Unlike the approved-order version, clearing happens only when nothing is selected,
            // since refresh_List出库单 clears the list and grid itself.
            int int_订单票ID = this.Get_选中ID(this.lstv_已完成, this.dgv_订单完成, this.订单完成_订单票ID);
            if (int_订单票ID >= 0)
            {
                this.refresh_List出库单(int_订单票ID, this.lstv_出库单_完成订单);
                return;
            }
            this.lstv_出库单_完成订单.Items.Clear();
            this.dgv_订单对应的销售单.DataSource = null;
            this.btn_查看入库单.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            // Keeps the last mouse-up point, in the list's client coordinates, in
            // _UserMousePostion.
            this._UserMousePostion.X = e.X;
            this._UserMousePostion.Y = e.Y;
        }

        #endregion Methods
    }
}
