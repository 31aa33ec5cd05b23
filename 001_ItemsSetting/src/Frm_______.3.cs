using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Frame;
using Shop.ClientData.FrustrationItem.Table;
using DevComponents.DotNetBar;
using DevComponents;
using DevComponents.AdvTree;
using ShowCustomerInformation;
using ShopData;
using NetInterface;
using ShowItemsBar;
using ShopClient;
using ShopIVData;
using Common;
using System.Data.SqlTypes;
using ShopComponents;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {
            decimal dec_进价 = 0;
            bool bl_更新 = false;
            if (is选择记录())
            {
                Frm_批量设置默认进价 frm = new Frm_批量设置默认进价();
                // Cancelling the dialog leaves every row unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dec_进价 = frm.dec_默认进价;
                }
                else
                {
                    return;
                }
                // Every row with a non-empty item code gets the price, whether selected or not;
                // the selection check only decides whether the dialog opens.
                foreach (DataGridViewRow dgvr in this.dgv_售价.Rows)
                {
                    if (dgvr.Cells[tb_分店商品.itemcode].Value != null && dgvr.Cells[tb_分店商品.itemcode].Value.ToString() != "")
                    {
                        dgvr.Cells["默认进价"].Value = dec_进价;
                        bl_更新 = true;
                    }
                }
                // Stays false when no row has an item code, so no confirmation is shown.
                if (bl_更新)
                {
                    MessageBox.Show("批量调整进价完成");
                }
            }
            else
            {
                MessageBox.Show("请先选择记录");
            }
        }
        private void Query_查询_MagicQuery查询事件()
        {
            this.Refresh_dgv();
        }
    }
}
