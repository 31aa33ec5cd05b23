/*
 * Handles the sales order query form's events: choosing a customer, upper-casing the pinyin code
 * boxes without moving the caret, passing query events to the refresh methods, and printing the
 * selected order once a fresh lookup confirms it still exists.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using Parameters;
using Finance;
using System.Data.SqlClient;
using Common;
namespace Query
{
    public partial class FrmQ_销售订单查询 : Frame.FrmBaseFrame
    {
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)//选择客户
        {
            FrmD_ChooseCustomer oDlg = new FrmD_ChooseCustomer();
            oDlg._Allow_添加顾客 = false;
            oDlg.ShowDialog();
            // A null customer leaves the earlier choice and the text box as they were.
            if (oDlg.oCustomer != null)
            {
                _oCustomer = oDlg.oCustomer;
                txt_顾客_采购明细.Text = Convert.ToString(_oCustomer); 
            }
         }
        
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码.SelectionStart;
            // Assigning Text moves the caret, so the saved position is put back afterwards.
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = pos;
        }

        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码_销售明细.SelectionStart;
            txt_拼音码_销售明细.Text = txt_拼音码_销售明细.Text.ToUpper();
            txt_拼音码_销售明细.SelectionStart = pos;
        }

        private void Query_销售单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void Query_销售明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void btn_打印_Click(object sender, System.EventArgs e)
        {
            int iID;

            if (dgv_票.RowCount < 0)
            {
                return;
            }
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            iID = Convert.ToInt32(dgv_票.CurrentRow.Cells["订单票ID"].Value);

            // Values below 1 are treated as no order and nothing is printed.
            if (iID < 1)
            {
                return;
            }
            o_Piao_Out_Order oEntity;

            // Looks the order up again by its ID, so an order missing from the store shows an
            // error instead of printing.
            oEntity = (o_Piao_Out_Order)QueryOrdersByCond("订单票ID=" + iID);
            if (oEntity == null)
            {
                System.Windows.Forms.MessageBox.Show("数据项已丢失", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Printing is driven by the ID alone; the loaded entity only serves as the existence
            // check.
            PrintSalesOrder(iID);
        }
    }
}
