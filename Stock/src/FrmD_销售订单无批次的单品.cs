using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售订单中尚未足量出库的商品（来自 v_销售订单未足量出库），供销售单对照。
    /// </summary>
    public class FrmD_销售订单无批次的单品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The sales order whose unfinished lines are listed.
        /// </summary>
        public string _str_订单票ID = "0";

        private DataGridView dgv_订单明细;

        public FrmD_销售订单无批次的单品()
        {
            this.dgv_订单明细 = new DataGridView();
            this.dgv_订单明细.Name = "dgv_订单明细";
            this.dgv_订单明细.Dock = DockStyle.Fill;
            this.dgv_订单明细.ReadOnly = true;
            this.dgv_订单明细.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_订单明细);
            this.Text = "销售订单未出库商品";
            this.Load += this.FrmD_销售订单无批次的单品_Load;
        }

        private void FrmD_销售订单无批次的单品_Load(object sender, EventArgs e)
        {
            // A ticket that came from no order (ID 0) lists nothing.
            DataSet ds = new db_Soldalix_Out_Order().Select_销售订单无库存商品(Frame.DataType.strToInt(_str_订单票ID).ToString(), "");
            if (ds != null && ds.Tables.Count > 0)
            {
                this.dgv_订单明细.DataSource = ds.Tables[0];
            }
        }
    }
}
