using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Chooses the warehouses that a sales order is delivered from (Mod_订单); OK returns the
    /// ticked ones in 仓库List.
    /// </summary>
    public class FrmD_选择指定仓库 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The IDs of the ticked warehouses, in list order.
        /// </summary>
        public List<int> 仓库List = new List<int>();

        private CheckedListBox clb_仓库;

        public FrmD_选择指定仓库()
        {
            this.clb_仓库 = new CheckedListBox();
            this.clb_仓库.Name = "clb_仓库";
            this.clb_仓库.Dock = DockStyle.Fill;
            this.clb_仓库.CheckOnClick = true;
            this.clb_仓库.DisplayMember = "仓库名称";
            this.panel_Main.Controls.Add(this.clb_仓库);
            this.clb_仓库.BringToFront();
            this.lb_Caption.Text = "选择出库仓库";
            this.btn_Ok.DialogResult = DialogResult.None;
            this.Load += this.FrmD_选择指定仓库_Load;
            this.btn_Ok.Click += this.btn_Ok_Click;
        }

        private void FrmD_选择指定仓库_Load(object sender, EventArgs e)
        {
            os_Lib oos = biz_Lib.QueryAll();
            if (oos == null || oos.objs == null)
            {
                return;
            }
            foreach (o_Lib oLib in oos.objs)
            {
                if (oLib.已停用 == 1) continue;
                this.clb_仓库.Items.Add(oLib);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            仓库List.Clear();
            foreach (object item in this.clb_仓库.CheckedItems)
            {
                仓库List.Add(((o_Lib)item).仓库ID);
            }
            // At least one warehouse must be ticked.
            if (仓库List.Count == 0)
            {
                MessageBox.Show("请选择出库仓库。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
