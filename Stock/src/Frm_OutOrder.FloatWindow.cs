namespace Stock
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_OutOrder : FrmBaseFrame
    {
        private void btn_浮窗显示_Click(object sender, System.EventArgs e)
        {
            // This only fills the window when an audited order is selected. With none, the window
            // keeps what it showed before.
            this.do_浮窗显示票账信息();
        }

        private void btn_刷新_Click(object sender, System.EventArgs e)
        {
            this.refresh_List草稿();
            this.refresh_List已审核();
            this.refresh_List已完成();
        }

        /// <summary>
        /// Shows the selected audited order and its lines in the floating window. With no order
        /// the window is left as it is; an order that is gone hides it.
        /// </summary>
        private void do_浮窗显示票账信息()
        {
            int int_订单票ID = this.Get_选中ID(this.lstv_已审核, this.dgv_订单审核, this.订单审核_订单票ID);
            if (int_订单票ID < 0)
            {
                return;
            }
            o_Piao_Out_Order order = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            if (order == null)
            {
                this._FrmD_浮窗显示票账信息.Visible = false;
                return;
            }
            o_Customer customer = biz_Customer.Query_oByID(order.顾客ID.ToString());
            System.Data.DataSet ds = new db_Soldalix_Out_Order().Get_Soldalix_Infos_By_Out_Order_Piao_ID(int_订单票ID.ToString(), "");

            Common.o_票账信息 info = new Common.o_票账信息();
            info._票账类型 = Common.enum_浮窗显示票账类型.销售;
            info._票ID = order.订单票ID.ToString();
            info._票号 = order.票号;
            info._日期 = order.录入日期.ToString("yyyy-MM-dd");
            info._客户或供应商 = customer == null ? "" : customer.顾客名称;
            info._单据号 = order.单据号;
            info._采购员或业务员 = order.经办人;
            info._交货日期 = order.交货日期.ToString("yyyy-MM-dd");
            info._备注信息 = order.备注;
            info._合计品种 = order.品种数.ToString();
            // The total quantity is summed from the lines' 数量 column and shown with two decimals,
            // so lines of 3 and 2.5 give "5.50". With no dataset it shows "0".
            info._合计数量 = ds == null ? "0" : CommFun.GetSumFromDataTable(ds.Tables[0], "数量").ToString("0.00");
            // The amount comes from the order header and is not summed from the lines.
            info._合计金额 = order.订单金额.ToString("0.00");
            info._账明细数据 = ds == null ? null : ds.Tables[0];

            // The window is made visible before it is filled, so a window the user hid is shown
            // again on each request.
            if (!this._FrmD_浮窗显示票账信息.Visible)
            {
                this._FrmD_浮窗显示票账信息.Visible = true;
            }
            this._FrmD_浮窗显示票账信息.Show_票账信息(info);
        }
    }
}
