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

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List已完成()
        {
            string s = " WHERE 生成日期 BETWEEN '" + this.dtp_日期.txt_date.Text.ToSqlString2() + "' AND '" + this.dtp_日期.txt_date2.Text.ToSqlString2() + "'";

            this.lstv_已完成.Items.Clear();
            this.dgv_订单完成.DataSource = null;
            DataSet dataSet = new db_Piao_Out_Order().GetList(s);
            this.btn_打开已完成.Enabled = false;
            this.btn_查看入库单.Enabled = false;
            this.btn_反完成.Enabled = false;
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                this.dgv_订单完成.DataSource = dataSet.Tables[0];
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    string text;
                    if (dataRow["单据编号"].ToString() != "")
                    {
                        text = dataRow["单据编号"].ToString();
                    }
                    else
                    {
                        text = "没有订单";
                    }
                    ListViewItem listViewItem = new ListViewItem(new string[]
                    {
                        text,
                        "",
                        dataRow["单据编号"].ToString(),
                        dataRow["客户名称"].ToString(),
                        "总单价:" + Convert.ToDecimal(dataRow["总计"]) + "-总数量:" + Convert.ToDecimal(dataRow["总数量"])
                    });
                    listViewItem.Tag = dataRow["作废"];
                    listViewItem.ImageKey = "订单";
                    this.lstv_已完成.Items.Add(listViewItem);
                    listViewItem.Group = this.lstv_已完成.Groups[0];
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List出库单(int int_订单票ID, ListView lstv_出库单)
        {
            string and_piao_orderid = " where " + GlobalVariable.enum_BillTpye.piao_Out.ToString() + ".piao_orderid=" + int_订单票ID.ToString();
            string text = " Left Join " + GlobalVariable.enum_BillTpye.Piao_Order + "  ON " + GlobalVariable.enum_BillTpye.piao_Out.ToString() + ".piao_orderid = " + GlobalVariable.enum_BillTpye.Piao_Order + ".ID";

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

            DataSet dataSet = new db_Piao_Out().GetList(and_piao_orderid + text);

            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                if (lstv_出库单 == this.lstv_出库单_审核订单)
                {
                    this.dgv_订单生成销售单.DataSource = dataSet.Tables[0];
                    do_选择改变_出库单_审核订单(true);
                }
                else if (lstv_出库单 == this.lstv_出库单_完成订单)
                {
                    this.dgv_订单对应的销售单.DataSource = dataSet.Tables[0];
                }

                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    string text2;
                    if (dataRow["订单票ID"].ToString() != "")
                    {
                        text2 = dataRow["订单票ID"].ToString();
                    }
                    else
                    {
                        text2 = "没有订单";
                    }

                    string[] array = new string[]
                    {
                        text2,
                        "",
                        dataRow["单据编号"].ToString(),
                        dataRow["客户名称"].ToString(),
                        "总单价:" + dataRow["总计"].ToString() + "-总数量:" + Convert.ToDecimal(dataRow["数量"].ToString())
                    };
                    ListViewItem listViewItem = new ListViewItem(array);
                    listViewItem.Tag = dataRow["作废"];
                    if (dataRow["单据状态"].ToString() == GlobalVariable.enum_BillState.已审核.ToString())
                    {
                        listViewItem.ImageKey = GlobalVariable.enum_BillState.已审核.ToString();
                        listViewItem.Group = lstv_出库单.Groups[0];
                    }
                    else if (dataRow["单据状态"].ToString() == GlobalVariable.enum_BillState.作废.ToString())
                    {
                        listViewItem.ImageKey = GlobalVariable.enum_BillState.作废.ToString();
                        listViewItem.Group = lstv_出库单.Groups[1];
                    }

                    lstv_出库单.Items.Add(listViewItem);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReFresh_list审核订单对应出库单()
        {
            int int_订单票ID = -1;
            this.lstv_出库单_审核订单.Items.Clear();
            this.dgv_订单生成销售单.DataSource = null;
            this.btn_打开入库单.Enabled = false;
            this.btn_删除草稿销售单.Enabled = false;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已审核.Items.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
                {
                    return;
                }
                int_订单票ID = Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Text);
            }
            else
            {
                if (this.dgv_订单审核.Rows.Count < 1 || this.dgv_订单审核.SelectedRows.Count < 1)
                {
                    return;
                }
                int_订单票ID = Convert.ToInt32(this.dgv_订单审核.SelectedRows[0].Cells["ID"].Value.ToString());
            }
            this.refresh_List出库单(int_订单票ID, this.lstv_出库单_审核订单);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_list完成订单对应出库单()
        {
            int int_订单票ID = -1;
            if (this._Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                if (this.lstv_已完成.Items.Count > 0 && this.lstv_已完成.SelectedItems.Count > 0)
                {
                    int_订单票ID = Convert.ToInt32(this.lstv_已完成.SelectedItems[0].Text);
                    this.refresh_List出库单(int_订单票ID, this.lstv_出库单_完成订单);
                    return;
                }
            }
            else if (this.dgv_订单完成.Rows.Count > 0 && this.dgv_订单完成.SelectedRows.Count > 0)
            {
                int_订单票ID = Convert.ToInt32(this.dgv_订单完成.SelectedRows[0].Cells["ID"].Value.ToString());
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
            this._UserMousePostion.X = e.X;
            this._UserMousePostion.Y = e.Y;
        }

        #endregion Methods
    }
}
